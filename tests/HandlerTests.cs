/*
 * Prepares recorders for the handler tests and runs logins, queries, log paging and a backup
 * against them. Recorders.Use writes a recorder description file, points TALDAREN_RECORDERS at it,
 * installs fresh settings whose file folder lives under a new temp folder and logs admin in.
 * HandlerTests builds the database before calling Use, so the login can reach it. It records every
 * recorder it logs in and disconnects them all in Dispose before releasing the database and
 * deleting the folder. The query and log tests page through fixed sets of entries and check the
 * page sizes and state after each step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.DBConn.OleDb;
using Com.QuariVik.Entity;
using Com.QuariVik.Util;
using Com.Taldaren.NetDvr.DispLinker;
using Com.Taldaren.NetDvr.Forms;
using Com.Taldaren.NetDvr.Handler;
using Xunit;

namespace NetDvr.Tests
{
    /// <summary>
    /// The recorders of these tests: the example file's recorder (127.0.0.1:5050, version 6100),
    /// the same recordings on an older-protocol recorder (5051, version 5000) and a one-channel
    /// recorder (5052) that tests take offline. Also the settings and the admin login they share.
    /// </summary>
    static class Recorders
    {
        /// <summary>
        /// A GUID in "N" form makes the file name unique for each run of the test process, and
        /// every test in the process shares it.
        /// </summary>
        public static readonly string File = Path.Combine(Path.GetTempPath(), "netdvr-recorders-" + Guid.NewGuid().ToString("N") + ".txt");

        public static string Text
        {
            get
            {
                // The example file is read again on each access.
                string example = System.IO.File.ReadAllText(Path.Combine(TestPaths.Root, "stubs", "native", "recorders.txt"));
                // Replace matches only the exact header text with "\n" line endings. The second
                // copy then lists the same recordings under port 5051 and version 5000, and a
                // third recorder on 5052 has the single channel Door.
                return example + example.Replace("recorder 127.0.0.1 5050 123456\nversion 6100", "recorder 127.0.0.1 5051 123456\nversion 5000")
                    + "recorder 127.0.0.1 5052 123456\nchannel Door\n";
            }
        }

        /// <summary>
        /// Points the stand-in at the file, makes fresh settings with their folders under a temp
        /// folder and logs admin in (the database must be up).
        /// </summary>
        public static string Use()
        {
            // The file is rewritten on every call, before the variable points to it.
            System.IO.File.WriteAllText(File, Text);
            Environment.SetEnvironmentVariable("TALDAREN_RECORDERS", File);
            string folder = Path.Combine(Path.GetTempPath(), "netdvr-files-" + Guid.NewGuid().ToString("N"));
            AppConfig.Config = new AppConfig();
            AppConfig.Config.FileSafePath = folder;
            // The video and picture folders are created only after FileSafePath is set to the new
            // folder.
            Directory.CreateDirectory(AppConfig.Config.VideoSafePath);
            Directory.CreateDirectory(AppConfig.Config.PictureSafePath);
            AccountHandler.Login(new Account("admin", DvrUtil.ComputeMD5("88888888")));
            // Returned so the caller can delete the folder recursively.
            return folder;
        }

        public static Dvr NewDvr(int port)
        {
            // The recorder is never stored. It sits in group 1's list and points back to that
            // group.
            Team team = new Team(1, "Office", "False");
            Dvr dvr = new Dvr(team, "Gate " + port, "127.0.0.1", "True", port, "123456", 1, "False");
            // Using the port as the id keeps recorders on different ports apart.
            dvr.DvrId = port;
            team.Dvrs = new List<Dvr> { dvr };
            return dvr;
        }
    }

    [Collection("Database")]
    public class HandlerTests : IDisposable
    {
        private readonly TestDatabase database = new TestDatabase();
        /// <summary>
        /// Field initializers run in textual order, so the database exists before Use logs admin
        /// in.
        /// </summary>
        private readonly string folder = Recorders.Use();
        private readonly List<Dvr> logged = new List<Dvr>();

        public void Dispose()
        {
            // Every recorder passed to Login is disconnected, including those whose login failed.
            logged.ForEach(d => DvrHandler.NetDisconnect(d));
            database.Dispose();
            Directory.Delete(folder, true);
        }

        private Dvr Login(int port)
        {
            Dvr dvr = Recorders.NewDvr(port);
            DvrHandler.NetLogin(dvr);
            logged.Add(dvr);
            return dvr;
        }

        [Fact]
        public void AccountLoginChecksAdminThenTheDatabaseAndKeepsTheAccountOnAWrongPassword()
        {
            Account admin = AccountHandler.Login(new Account("admin", DvrUtil.ComputeMD5("88888888")));
            // Admin holds all 32 seeded permissions.
            Assert.Equal(32, admin.Role.GetPopedomList().Count);
            Assert.True(AccountHandler.IsPopedom(AccountHandler.DM));

            // A role with one permission, and an account using it, are stored so that the next
            // login must come from the database.
            Role role = new Role("Guard", new List<Popedom>());
            OleDbService<Role>.Insert(role);
            role = OleDbService<Role>.FindByEntity(new Role("Guard")).Single();
            OleDbService<RolePopedom>.Insert(new RolePopedom(role, OleDbService<Popedom>.FindByEntity(new Popedom(AccountHandler.SL)).Single()));
            OleDbService<Account>.Insert(new Account("guard", DvrUtil.ComputeMD5("pw"), "Guard", "True", DateTime.Today, role, ""));

            Account guard = AccountHandler.Login(new Account("guard", DvrUtil.ComputeMD5("pw")));
            Assert.Equal("guard", AccountHandler.Account.Username);
            Assert.True(AccountHandler.IsPopedom(AccountHandler.SL));
            Assert.False(AccountHandler.IsPopedom(AccountHandler.DM));

            // A wrong password returns null for both the stored account and admin, and the
            // logged-in account stays the same instance.
            Assert.Null(AccountHandler.Login(new Account("guard", DvrUtil.ComputeMD5("wrong"))));
            Assert.Null(AccountHandler.Login(new Account("admin", DvrUtil.ComputeMD5("wrong"))));
            Assert.Same(guard, AccountHandler.Account);
        }

        [Fact]
        public void LoginWindowAsksForAUsernameAndAcceptsAdmin()
        {
            AppConfig.Config.IsFirstLogin = true;
            using (Login login = new Login())
            {
                login.Show();
                // The login fields sit inside the form's first child control.
                TextBox username = (TextBox)login.Controls[0].Controls["txtUsername"];
                Button ok = (Button)login.Controls[0].Controls["btnOK"];
                username.Text = " ";
                // A blank username produces NullContent, and an admin password that is too short
                // produces LoginError.
                Assert.Equal(new[] { Com.QuariVik.Properties.QuariVik.NullContent }, TestUi.Answer(() => ok.PerformClick()));
                username.Text = "admin";
                Assert.Equal(new[] { Com.QuariVik.Properties.QuariVik.LoginError }, TestUi.Answer(() =>
                {
                    login.Controls[0].Controls["txtPassword"].Text = "8888";
                    ok.PerformClick();
                }));
                login.Controls[0].Controls["txtPassword"].Text = "88888888";
                // The correct password shows no message, so the click is not wrapped in Answer.
                ok.PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal("admin", AppConfig.Config.LastLoginUserName);
            }
        }

        [Fact]
        public void RecorderLoginReadsVersionAndChannelsAndDisconnectClearsTheHandles()
        {
            Dvr dvr = Login(5050);
            // A successful login gives a non-zero handle, version 6100 and four named channels
            // numbered 1 to 4, each with its own handle.
            Assert.NotEqual(0, dvr.GetHandle());
            Assert.Equal(6100, dvr.GetVersion());
            Assert.Equal(new[] { "Front door", "Yard", "Hall", "Garage" }, dvr.Channels.Select(c => c.Name));
            Assert.Equal(new[] { 1, 2, 3, 4 }, dvr.Channels.Select(c => c.Number));
            Assert.All(dvr.Channels, c => Assert.NotEqual(0, c.GetHandle()));

            // The channel handles are copied before disconnecting, because afterwards every handle
            // reads 0.
            int[] handles = dvr.Channels.Select(c => c.GetHandle()).ToArray();
            DvrHandler.NetDisconnect(dvr);
            Assert.Equal(0, dvr.GetHandle());
            Assert.All(dvr.Channels, c => Assert.Equal(0, c.GetHandle()));
            // De-initialising an old channel handle returns a negative value once the disconnect
            // has happened.
            Assert.All(handles, h => Assert.True(DvrInit.taldarenDispDeInit(h) < 0));

            // A login with the wrong password leaves the handle at 0 and Channels null.
            Dvr wrong = Recorders.NewDvr(5050);
            wrong.Password = "bad";
            DvrHandler.NetLogin(wrong);
            Assert.Equal(0, wrong.GetHandle());
            Assert.Null(wrong.Channels);
        }

        [Theory]
        [InlineData(5050)]
        [InlineData(5051)]
        public void RecordingQueryPagesThroughAllTwentyFiveRecordings(int port)
        {
            // Within the last five days, the 25 recordings come back in pages of 20. After the
            // first page NowPage is 2 and IsOver is false.
            QueryHandler.Dvr = Login(port);
            List<DvrFile> first = QueryHandler.QueryDvrFile(DateTime.Now.AddDays(-5), DateTime.Now, 0, 0, 0, "");
            Assert.Equal(20, first.Count);
            Assert.Equal(2, QueryHandler.NowPage);
            Assert.False(QueryHandler.IsOver);
            // The newer protocol lists forward from the start, the older one backward from the end.
            Assert.Equal(port == 5050, first[0].StartTime < first[19].StartTime);

            // The next page holds the other 5, sets IsOver and shares no RecId with the first. A
            // further PageDown is empty, and PageUp returns the first page again.
            List<DvrFile> rest = QueryHandler.PageDown();
            Assert.Equal(5, rest.Count);
            Assert.True(QueryHandler.IsOver);
            Assert.Empty(first.Select(f => f.RecId).Intersect(rest.Select(f => f.RecId)));
            Assert.Empty(QueryHandler.PageDown());

            Assert.Equal(first.Select(f => f.RecId), QueryHandler.PageUp().Select(f => f.RecId));
        }

        [Fact]
        public void RecorderLogPagesOlderAndNewer()
        {
            Dvr dvr = Login(5050);
            using (Main main = new Main())
            using (LogManager logManager = new LogManager(main))
            {
                // The LogHandler is taken from LogManager's private field, so paging runs without
                // the window's controls.
                LogHandler logHandler = (LogHandler)typeof(LogManager).GetField("logLogic", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(logManager);
                logHandler.Handle = dvr.GetHandle();
                logHandler.Size = 10;
                // With 10 entries per page the test expects 10 newest, then 10 and 5 paging up,
                // then nothing, then 5 paging back down.
                List<Log> newest = logHandler.FindDvrLogs(0, 0);
                Assert.Equal(10, newest.Count);
                Assert.Equal(10, logHandler.PageUp().Count);
                Assert.Equal(5, logHandler.PageUp().Count);
                Assert.Empty(logHandler.PageUp());
                Assert.Equal(5, logHandler.PageDown().Count);
                Assert.Equal(2, logHandler.FindDvrLogs(10, 0).Count);

                // With no recorder handle the query returns null rather than an empty list.
                logHandler.Handle = 0;
                Assert.Null(logHandler.FindDvrLogs(0, 0));
            }
        }

        [Fact]
        public void DeviceBackupWritesTheFileAndReachesPlanOne()
        {
            QueryHandler.Dvr = Login(5050);
            // The last 15 minutes hold exactly one recording.
            DvrFile file = QueryHandler.QueryDvrFile(DateTime.Now.AddMinutes(-15), DateTime.Now, 0, 0, 0, "").Single();
            string path = Path.Combine(folder, "backup.mpg");
            BackupFileInfo info = BackupHandler.BackupDvrFile(new BackupFileInfo(path, false, file));
            // The backup reports itself as started immediately. The test then polls for up to 20
            // seconds until Plan is 1 and the handle is released, and checks that the file is not
            // empty.
            Assert.True(info.IsNowBackup);
            Assert.True(TestUi.WaitFor(() => info.Plan == 1 && info.Handle == 0, 20000));
            Assert.True(new FileInfo(path).Length > 0);
        }
    }
}
