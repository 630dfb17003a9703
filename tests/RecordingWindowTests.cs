/*
 * Drives the recordings windows end to end against emulated recorders. They are listed in a
 * temporary recorders file and a disk folder, both named by environment variables. Buttons and
 * dialog controls are reached by field name through reflection. Each test logs a recorder in
 * through OpenManager, queries it, then checks the grid's bound DvrFile list, the backup grid, any
 * opened player or the messages shown. The shared state is static (AppConfig.Config,
 * AccountHandler.Account, environment variables), so the xUnit Database collection keeps these
 * tests from running in parallel with the others in it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.Controls;
using Com.QuariVik.DllLinker;
using Com.QuariVik.Entity;
using Com.Taldaren.NetDvr.Forms;
using Com.Taldaren.NetDvr.Handler;
using Xunit;

namespace NetDvr.Tests
{
    /// <summary>
    /// The recordings windows: a recorder's recordings (DvrFileManager) and a recorder's hard disk
    /// read on this PC (FormReadRecordFromHardDrive), driven through their buttons and dialogs.
    /// </summary>
    [Collection("Database")]
    public class RecordingWindowTests : IDisposable
    {
        /// <summary>
        /// A fresh folder for each test, so one test's backups and recorders file never meet
        /// another's.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "netdvr-rec-" + Guid.NewGuid().ToString("N"));
        private readonly TestDatabase database = new TestDatabase();
        private readonly Main main = new Main();
        private readonly Team team = new Team(1, "Shop");

        public RecordingWindowTests()
        {
            // Two recorders: 25 one-channel recordings a minute long on the newer protocol, and
            // 25 two-channel ones on the older protocol; backups read 600 media seconds a second.
            StringBuilder recorders = new StringBuilder();
            // Each block starts with the port, so the offline test can insert a line directly
            // after "5061\n".
            foreach (string block in new[] { "5061\nversion 6100\n", "5062\nversion 5000\n" })
            {
                recorders.Append("recorder 127.0.0.1 " + block + "backup_speed 600\nchannel Door\nchannel Yard\n");
                for (int i = 0; i < 25; i++)
                {
                    // The older recorder uses mask 3 for every recording. The newer one uses 1 for
                    // even i and 2 for odd i, so channel 2 gets i = 1, 3, ..., 23, which is 12
                    // recordings.
                    int mask = block.Contains("5000") ? 3 : 1 << (i % 2);
                    // Recording i starts (25 - i) hours ago, so i = 0 is 25 hours old and i = 24
                    // one hour old. The type cycles 1 to 4, giving type 3 at i = 2, 6, 10, 14, 18
                    // and 22: six recordings.
                    recorders.AppendFormat("rec -{0}m 60 {1} {2} 600\n", (25 - i) * 60, mask, i % 4 + 1);
                }
            }
            // The backup test reads its saved files from this Video folder under FileSafePath.
            Directory.CreateDirectory(Path.Combine(folder, "NetDvr Backup", "Video"));
            File.WriteAllText(Path.Combine(folder, "recorders.txt"), recorders.ToString());
            Environment.SetEnvironmentVariable("TALDAREN_RECORDERS", Path.Combine(folder, "recorders.txt"));
            Environment.SetEnvironmentVariable("CMSHD_DISK", Path.Combine(TestPaths.Root, "stubs", "native", "disk"));
            AppConfig.Config = new AppConfig();
            AppConfig.Config.FileSafePath = folder;
            // Grants the two popedoms used by the other tests; the refusal test replaces this
            // account with one that lacks both.
            AccountHandler.Account = Viewer("03001", "03002");
            team.Dvrs = new List<Dvr>();
            main.TeamList = new List<Team> { team };
        }

        public void Dispose()
        {
            foreach (Dvr dvr in team.Dvrs)
            {
                // Disconnects each recorder that OpenManager logged in, before its form is
                // disposed.
                DvrHandler.NetDisconnect(dvr);
            }
            // A copy is taken so that disposing forms does not change the collection being walked.
            foreach (Form form in new List<Form>(OpenForms()))
            {
                form.Dispose();
            }
            main.Dispose();
            database.Dispose();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void NewerRecorderListsRecordingsOldestFirstAndPagesByTwenty()
        {
            DvrFileManager manager = OpenManager(5061);
            DataGridView files = Get<DataGridView>(manager, "dvwFile");

            Query(manager);
            // The first page holds file ids 1 to 20, with the oldest start time first.
            Assert.Equal(Range(1, 20), FileIds(files));
            Assert.Equal("Channel 1", Files(files)[0].ChannelTip);
            Assert.True(Files(files)[0].StartTime < Files(files)[19].StartTime);

            Click(manager, "btnDown");
            // The 25 recordings leave five for the second page.
            Assert.Equal(Range(21, 25), FileIds(files));
            // Past the last page the recorder has nothing more and the page stays.
            Click(manager, "btnDown");
            // Pressing Down again finds nothing newer, so the grid keeps ids 21 to 25.
            Assert.Equal(Range(21, 25), FileIds(files));
            Click(manager, "btnUp");
            Assert.Equal(Range(1, 20), FileIds(files));

            // Channel 2 holds every second recording; type 3 (motion) every fourth.
            Get<ComboBox>(manager, "cboChannel").SelectedIndex = 2;
            Query(manager);
            // Index 2 selects channel 2, whose 12 odd-i recordings fit within one page of 20.
            Assert.Equal(12, files.Rows.Count);
            Assert.All(Files(files), file => Assert.Equal(2, file.ChannelBit));
            Get<ComboBox>(manager, "cboChannel").SelectedIndex = 0;
            Get<ComboBox>(manager, "cboRecType").SelectedIndex = 3;
            Query(manager);
            // Type 3 matches six of the 25 recordings, those with i % 4 == 2.
            Assert.Equal(6, files.Rows.Count);
            Assert.All(Files(files), file => Assert.Equal(3, file.RecType));

            // A window closing before the recordings leaves those after it out.
            Get<DateTimePicker>(manager, "dtpEndTime").Value = DateTime.Now.AddMinutes(-20 * 60 - 30);
            Get<ComboBox>(manager, "cboRecType").SelectedIndex = 0;
            Query(manager);
            // The end is 20 h 30 min ago. Only the recordings starting 25 to 21 hours ago (i = 0
            // to 4) fall before it; i = 5 starts 20 hours ago, which is after it.
            Assert.Equal(5, files.Rows.Count);
        }

        [Fact]
        public void OlderRecorderListsRecordingsNewestFirstAndPagesToOlderOnes()
        {
            DvrFileManager manager = OpenManager(5062);
            DataGridView files = Get<DataGridView>(manager, "dvwFile");

            Query(manager);
            // The older recorder also fills a first page of 20, but with the newest first.
            Assert.Equal(20, files.Rows.Count);
            Assert.True(Files(files)[0].StartTime > Files(files)[19].StartTime);
            // Mask 3 covers both channels, which the tip shows as all channels with their count.
            Assert.Equal("All channels (2)", Files(files)[0].ChannelTip);
            DateTime oldest = Files(files)[19].StartTime;

            Click(manager, "btnDown");
            Assert.Equal(5, files.Rows.Count);
            // On this recorder, Down moves to older recordings: all five remaining start before
            // the oldest entry on the first page.
            Assert.All(Files(files), file => Assert.True(file.StartTime < oldest));
            Click(manager, "btnUp");
            Assert.Equal(20, files.Rows.Count);
        }

        [Fact]
        public void QueryOnAnOfflineRecorderSaysTheSystemIsBusy()
        {
            DvrFileManager manager = OpenManager(5061);
            string recorders = Path.Combine(folder, "recorders.txt");
            // Marks the port 5061 recorder offline in the file it reads. The wait ends once
            // GetDvrInfo returns null for the logged-in handle.
            File.WriteAllText(recorders, File.ReadAllText(recorders).Replace("5061\n", "5061\noffline\n"));
            Assert.True(TestUi.WaitFor(() => DvrHandler.GetDvrInfo(team.Dvrs[0].GetHandle()) == null));

            // Answer returns the text of each message shown while the query runs.
            List<string> messages = TestUi.Answer(() => Query(manager));
            Assert.Equal(new[] { "The system is busy. Try again later." }, messages);
        }

        [Fact]
        public void PlayOpensEachChosenChannelInThePlayer()
        {
            DvrFileManager manager = OpenManager(5062);
            Query(manager);

            // Confirm presses OK in the dialog that Play opens, and no message may appear.
            List<string> messages = TestUi.Answer(() => Click(manager, "btnPlay"), DialogResult.OK, Confirm);
            Assert.Empty(messages);
            ReturnPlayer player = Assert.Single(OpenForms(), form => form is ReturnPlayer) as ReturnPlayer;
            // The player is tied to the main window that was passed to the manager.
            Assert.Same(main, player.main);
            Channel first = Get<PlayPanel>(player, "playPanel1").Tag;
            Channel second = Get<PlayPanel>(player, "playPanel2").Tag;
            Assert.True(first.GetPlay() && second.GetPlay());
            Assert.Equal(manager.stratEndDvrFile.RecId, first.GetDvrFile().RecId);
            // Both channels of a mask-3 recording are played, one in each panel.
            Assert.Equal(new List<int> { 1, 2 }, manager.channelNumList);

            // A second play goes to the open player.
            TestUi.Answer(() => Click(manager, "btnPlay"), DialogResult.OK, Confirm);
            Assert.Single(OpenForms(), form => form is ReturnPlayer);
        }

        [Fact]
        public void BackupsRunTogetherAndReachTheEndInTheVideoFolder()
        {
            DvrFileManager manager = OpenManager(5061);
            Query(manager);
            DataGridView backups = Get<DataGridView>(manager, "dvwBackup");

            // The first backup is confirmed with the dialog's default choices.
            TestUi.Answer(() => Click(manager, "btnBackup"), DialogResult.OK, Confirm);
            // Selecting row 1 makes the second backup act on that row.
            Get<DataGridView>(manager, "dvwFile").Rows[1].Selected = true;
            TestUi.Answer(() => Click(manager, "btnBackup"), DialogResult.OK, dialog =>
            {
                // A time range: the first half of the recording.
                Get<RadioButton>(dialog, "rbtnStartEnd").Checked = true;
                DateTimePicker end = Get<DateTimePicker>(dialog, "dtpEndTime");
                end.Value = end.Value.AddSeconds(-30);
                Confirm(dialog);
            });
            // Both backups are listed at once, before either one finishes.
            Assert.Equal(2, backups.Rows.Count);

            // Waits up to 15 seconds for both progress cells to read 100%.
            Assert.True(TestUi.WaitFor(() => backups.Rows[0].Cells["BackupPlan"].Value as string == "100%"
                && backups.Rows[1].Cells["BackupPlan"].Value as string == "100%", 15000));
            Assert.EndsWith("KB/s", backups.Rows[0].Cells["BackupSpeed"].Value as string);
            // When a backup completes, its remaining-time cell reads zero.
            Assert.Equal("00:00:00", backups.Rows[0].Cells["BackupOverTime"].Value);
            string[] saved = Directory.GetFiles(Path.Combine(folder, "NetDvr Backup", "Video"));
            Assert.Equal(2, saved.Length);
            // Each of the two saved files holds media beginning with the expected header.
            Assert.All(saved, path => Assert.StartsWith("STANDIN-MEDIA", File.ReadAllText(path)));
        }

        [Fact]
        public void WithoutPermissionPlayAndBackupAreRefused()
        {
            // Grants only popedom 03000, neither of the two the constructor grants.
            AccountHandler.Account = Viewer("03000");
            DvrFileManager manager = OpenManager(5061);
            Query(manager);

            List<string> messages = TestUi.Answer(() =>
            {
                Click(manager, "btnPlay");
                Click(manager, "btnBackup");
            });
            // One refusal appears per button, and it leads to neither a player nor a backup row.
            Assert.Equal(new[] { "You do not have permission to do this.", "You do not have permission to do this." }, messages);
            Assert.DoesNotContain(OpenForms(), form => form is ReturnPlayer);
            Assert.Equal(0, Get<DataGridView>(manager, "dvwBackup").Rows.Count);
        }

        [Fact]
        public void DiskListsItsRecordingsAndBacksOneUpByNameAndByTime()
        {
            // The disk window reads the recordings in the CMSHD_DISK folder set in the
            // constructor; no recorder is logged in.
            FormReadRecordFromHardDrive window = new FormReadRecordFromHardDrive(main);
            window.Show();
            ComboBox channels = Get<ComboBox>(window, "cboChannel");
            DataGridView files = Get<DataGridView>(window, "dvwFile");
            DataGridView backups = Get<DataGridView>(window, "dvwBackup");
            Assert.Equal(5, channels.Items.Count);

            Click(window, "btnQuery");
            // The default channel choice lists eight files, and index 1 narrows them to three.
            Assert.Equal(8, files.Rows.Count);
            channels.SelectedIndex = 1;
            Click(window, "btnQuery");
            DiskFile file = Assert.IsType<DiskFile>(files.Rows[0].DataBoundItem);
            Assert.Equal(3, files.Rows.Count);
            Assert.Equal("01_20250601-080000_600.rec", file.name);
            // The end time is ten minutes after the start time written in the file name.
            Assert.Equal(new DateTime(2025, 6, 1, 8, 10, 0), file.EndTime);

            TestUi.Answer(() => Click(window, "btnBackup"), DialogResult.OK, Confirm);
            Assert.True(TestUi.WaitFor(() => backups.Rows[0].Cells["BackupPlan"].Value as string == "100%", 10000));
            string source = Path.Combine(TestPaths.Root, "stubs", "native", "disk", file.name);
            // The whole-file backup is a byte-for-byte copy. Backslashes in the stored path are
            // turned into forward slashes so the path opens where those are the separator.
            Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(backups.Rows[0].Cells["BackupPath"].Value.ToString().Replace('\\', '/')));

            TestUi.Answer(() => Click(window, "btnBackup"), DialogResult.OK, dialog =>
            {
                Get<RadioButton>(dialog, "rbtnStartEnd").Checked = true;
                Get<DateTimePicker>(dialog, "dtpEndTime").Value = file.StartTime.AddMinutes(5);
                Confirm(dialog);
            });
            // The second row is the range backup; both of these waits allow 10 seconds.
            Assert.True(TestUi.WaitFor(() => backups.Rows.Count == 2 && backups.Rows[1].Cells["BackupPlan"].Value as string == "100%", 10000));
            // The range runs from StartTime to five minutes after it, half of a file that ends ten
            // minutes in, so the copy holds exactly half the source's bytes.
            Assert.Equal(new FileInfo(source).Length / 2, new FileInfo(backups.Rows[1].Cells["BackupPath"].Value.ToString().Replace('\\', '/')).Length);

            // Closing the window closes the disk.
            int handle = Get<int>(window, "diskHandle");
            window.Close();
            // Once Close has released the disk handle, the download position call on it returns
            // -1.
            Assert.Equal(-1, HardDriveBackup.CMSNET_DISK_GetDownloadPos(handle));
        }

        /// <summary>
        /// Builds an account whose single Viewer role holds one Popedom for each handle string.
        /// </summary>
        private static Account Viewer(params string[] handles)
        {
            List<Popedom> popedoms = new List<Popedom>();
            foreach (string handle in handles)
            {
                popedoms.Add(new Popedom(handle));
            }
            return new Account(new Role("Viewer", popedoms));
        }

        /// <summary>
        /// Adds a recorder on the given port to the team, logs it in and requires a nonzero handle.
        /// It then opens a file manager whose tree is filled from the main window's teams.
        /// </summary>
        private DvrFileManager OpenManager(int port)
        {
            Dvr dvr = new Dvr(team, "Recorder " + port, "127.0.0.1", "True", port, "", 1, "True");
            team.Dvrs.Add(dvr);
            DvrHandler.NetLogin(dvr);
            Assert.NotEqual(0, dvr.GetHandle());
            DvrFileManager manager = new DvrFileManager(main);
            manager.AddTreeNode();
            manager.Show();
            TreeView tree = Get<TreeView>(manager, "tvwDvrs");
            // Selects the recorder under the team node; each test adds only one recorder.
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            // Starting two days back covers the oldest recording, which began 25 hours ago.
            Get<DateTimePicker>(manager, "dtpStartTime").Value = DateTime.Now.AddDays(-2);
            return manager;
        }

        private static void Query(DvrFileManager manager)
        {
            Click(manager, "btnQuery");
            // Asserts the window is enabled again before any test reads the grid.
            Assert.True(TestUi.WaitFor(() => manager.Enabled));
        }

        private static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
            // Waits like Query but ignores a timeout, so a form left disabled makes the test fail
            // later rather than here.
            TestUi.WaitFor(() => form.Enabled);
        }

        private static void Confirm(Form dialog)
        {
            Get<Button>(dialog, "btnOK").PerformClick();
        }

        private static List<DvrFile> Files(DataGridView grid)
        {
            // The grid must be bound to a List<DvrFile>; any other data source makes this cast
            // throw.
            return (List<DvrFile>)grid.DataSource;
        }

        private static List<int> FileIds(DataGridView grid)
        {
            return Files(grid).ConvertAll(file => file.FileId);
        }

        private static List<int> Range(int first, int last)
        {
            List<int> list = new List<int>();
            for (int i = first; i <= last; i++)
            {
                list.Add(i);
            }
            return list;
        }

        private static T Get<T>(object owner, string field)
        {
            // Reads a public or non-public instance field by name. If no field has that name,
            // GetField returns null and the GetValue call throws.
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        private static IEnumerable<Form> OpenForms()
        {
            // Walks Application.OpenForms lazily, so a caller that disposes forms must copy the
            // result first.
            foreach (Form form in Application.OpenForms)
            {
                yield return form;
            }
        }
    }
}
