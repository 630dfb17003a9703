/*
 * Drives the log window through its private controls against the example recorder. Run logs an
 * operator in with one permission code, connects the recorder, opens LogManager and clicks the
 * recorder's tree node through the private mouse handler. It then waits for the first page of 20
 * rows before it hands the form and grid to the test. Tests click buttons, change combo boxes and
 * answer the message boxes that follow through TestUi.Answer, and wait with TestUi.WaitFor until
 * the form is enabled again after each query. The "Database" collection keeps these tests from
 * running alongside other database tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.Entity;
using Com.Taldaren.NetDvr.Forms;
using Com.Taldaren.NetDvr.Handler;
using Xunit;

namespace NetDvr.Tests
{
    /// <summary>
    /// LogManager against the example recorder's 25 log entries (newest first; operation types
    /// cycle 1..10, so type 5 "Playback" has three; event types cycle 1..5, five each).
    /// </summary>
    [Collection("Database")]
    public class LogManagerTests
    {
        [Fact]
        public void PicksARecorderPagesFiltersAndReadsAll()
        {
            Run(null, (lm, grid) =>
            {
                // The page size starts at 20, so 25 entries give a first page of 20 rows. Entries
                // come newest first, so row 0 is the latest entry.
                Assert.Equal(20, grid.Rows.Count);
                Assert.Equal("System", grid.Rows[0].Cells["LogUsername"].Value);
                Assert.Equal("Login", grid.Rows[0].Cells["LogEvent"].Value);
                // The time cell must parse with DateTime.Parse, and the newest entry must fall
                // between 4 and 7 minutes before now.
                Assert.InRange((DateTime.Now - DateTime.Parse(grid.Rows[0].Cells["LogMakeTime"].Value.ToString())).TotalMinutes, 4, 7);

                // btnUp leads to the page of older entries, which holds the remaining 5 of 25.
                // btnDown returns to the first page of 20.
                Click(lm, "btnUp");
                Assert.True(TestUi.WaitFor(() => lm.Enabled && grid.Rows.Count == 5));
                Click(lm, "btnDown");
                Assert.True(TestUi.WaitFor(() => lm.Enabled && grid.Rows.Count == 20));

                ComboBox size = Get<ComboBox>(lm, "cboItemNum");
                // Choosing index 3 raises exactly one question. Answering No puts the combo box
                // back to index 0.
                List<string> asked = TestUi.Answer(() => size.SelectedIndex = 3, DialogResult.No);
                Assert.Single(asked);
                Assert.Equal(0, size.SelectedIndex);
                // The paged query that the restored size starts keeps the form off until it ends.
                Assert.False(lm.Enabled);
                Assert.True(TestUi.WaitFor(() => lm.Enabled && grid.Rows.Count == 20));
                // Answering Yes keeps index 3, whose page size takes all 25 entries, so there is
                // no further page and btnUp is disabled.
                TestUi.Answer(() => size.SelectedIndex = 3, DialogResult.Yes);
                Assert.True(TestUi.WaitFor(() => lm.Enabled && grid.Rows.Count == 25));
                Assert.False(Get<Button>(lm, "btnUp").Enabled);

                // Operation types cycle 1..10 over the 25 entries, so type 5 matches entries 5, 15
                // and 25, which gives three rows. They show "Playback" in the LogUsername column.
                TestUi.Answer(() => Get<ComboBox>(lm, "cboDvrAdmin").SelectedValue = 5, DialogResult.Yes);
                Assert.True(TestUi.WaitFor(() => lm.Enabled && grid.Rows.Count == 3));
                foreach (DataGridViewRow row in grid.Rows)
                {
                    Assert.Equal("Playback", row.Cells["LogUsername"].Value);
                }

                // -1 clears the operation filter, so all 25 come back at the larger page size.
                // Event types cycle 1..5, so event type 2 then leaves five rows.
                TestUi.Answer(() => Get<ComboBox>(lm, "cboDvrAdmin").SelectedValue = -1, DialogResult.Yes);
                Assert.True(TestUi.WaitFor(() => lm.Enabled && grid.Rows.Count == 25));
                TestUi.Answer(() => Get<ComboBox>(lm, "cboEventType").SelectedValue = 2, DialogResult.Yes);
                Assert.True(TestUi.WaitFor(() => lm.Enabled && grid.Rows.Count == 5));
                foreach (DataGridViewRow row in grid.Rows)
                {
                    Assert.Equal("Motion detection", row.Cells["LogEvent"].Value);
                }
            });
        }

        [Fact]
        public void ExportsTheShownRowsAsCsv()
        {
            // A unique name in the temp folder keeps parallel or repeated runs apart. The file
            // already exists, so the save dialog picks an existing file.
            string path = Path.Combine(Path.GetTempPath(), "netdvr-log-" + Guid.NewGuid().ToString("N") + ".csv");
            // An older export is picked and replaced.
            File.WriteAllText(path, "old\nlog\n");
            Run("04001", (lm, grid) =>
            {
                lm.sdlgSaveLogFile.InitialDirectory = Path.GetTempPath();
                // The save dialog's folder is set before Export is clicked. Exactly one message
                // box is answered with Yes while Pick types the path and confirms.
                Assert.Single(TestUi.Answer(() => Click(lm, "btnExport"), DialogResult.Yes, form => Pick(lm.sdlgSaveLogFile, form, path)));
            });
            string[] lines = File.ReadAllLines(path);
            File.Delete(path);
            // There is one header line plus the 20 rows of the shown first page, not all 25
            // entries.
            Assert.Equal(21, lines.Length);
            Assert.Equal("Time,Event,Operator", lines[0]);
            Assert.EndsWith(",Login,System", lines[1]);
        }

        [Fact]
        public void ExportNeedsThePermissionAndRows()
        {
            // With only "04000" the window still loads its first page, but Export shows just the
            // permission message.
            Run("04000", (lm, grid) =>
            {
                Assert.Equal(new List<string> { "You do not have permission to do this." }, TestUi.Answer(() => Click(lm, "btnExport")));
            });
            // A fresh database and a Main with no teams leave the grid empty. Under "04001" the
            // permission check passes, so the empty-grid message is reached.
            using (new TestDatabase())
            {
                Login("04001");
                LogManager lm = new LogManager(new Main() { TeamList = new List<Team>() });
                lm.Show();
                Assert.Equal(new List<string> { "There is no log to export." }, TestUi.Answer(() => Click(lm, "btnExport")));
                lm.Close();
            }
        }

        /// <summary>
        /// Opens LogManager for a logged-in example recorder, clicks its node and waits for the
        /// first page.
        /// </summary>
        private static void Run(string popedom, Action<LogManager, DataGridView> test)
        {
            // The recorders file is named before any recorder is logged in.
            Environment.SetEnvironmentVariable("TALDAREN_RECORDERS", Path.Combine(TestPaths.Root, "stubs", "native", "recorders.txt"));
            using (new TestDatabase())
            {
                Login(popedom);
                Team team = new Team(1, "Office");
                Dvr dvr = new Dvr(team, "Front", "127.0.0.1", "True", 5050, "123456", 1, "True");
                team.Dvrs = new List<Dvr> { dvr };
                DvrHandler.NetLogin(dvr);
                Main main = new Main() { TeamList = new List<Team> { team } };
                LogManager lm = new LogManager(main);
                lm.AddTreeNode();
                lm.Show();
                TreeView tree = Get<TreeView>(lm, "tvwDvrs");
                tree.ExpandAll();
                // tvwDvrs_MouseDown is private, so it is invoked by reflection. The click point
                // lies two pixels inside the first recorder node, whose bounds exist only once the
                // tree is shown and expanded.
                MethodInfo mouseDown = typeof(LogManager).GetMethod("tvwDvrs_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                System.Drawing.Rectangle bounds = tree.Nodes[0].Nodes[0].Bounds;
                mouseDown.Invoke(lm, new object[] { tree, new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 2, bounds.Y + 2, 0) });
                Assert.True(TestUi.WaitFor(() => lm.Enabled && lm.dvwLog.Rows.Count == 20));
                // finally closes the form, logs the recorder out and disposes Main even when an
                // assertion fails. The next test then starts with no open link.
                try
                {
                    test(lm, lm.dvwLog);
                }
                finally
                {
                    lm.Close();
                    DvrHandler.NetDisconnect(dvr);
                    main.Dispose();
                }
            }
        }

        private static void Login(string popedom)
        {
            // Replaces the global account with one whose role holds a single Popedom built from
            // the given code.
            Role role = new Role("Operator");
            role.SetPopedomList(new List<Popedom> { new Popedom(popedom) });
            AccountHandler.Account = new Account() { Username = "op", Role = role };
        }

        /// <summary>
        /// Types the name into the open file dialog and presses its OK button (later, so that a
        /// message the dialog shows is answered too).
        /// </summary>
        internal static void Pick(FileDialog dialog, Form form, string name)
        {
            // fileNameComboBox and openSaveButton are private fields of the dialog, read through
            // Get.
            Get<ComboBox>(dialog, "fileNameComboBox").Text = name;
            // BeginInvoke queues the OK click, so Pick returns first and the caller can answer a
            // message box that OK brings up.
            form.BeginInvoke(new MethodInvoker(Get<Button>(dialog, "openSaveButton").PerformClick));
        }

        private static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        internal static T Get<T>(object owner, string field)
        {
            Type type = owner.GetType();
            FieldInfo info = null;
            // Type.GetField does not return private fields declared on base classes, so each base
            // type is searched in turn. If no type declares the field, info stays null and
            // GetValue throws.
            while (info == null && type != null)
            {
                info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                type = type.BaseType;
            }
            return (T)info.GetValue(owner);
        }
    }
}
