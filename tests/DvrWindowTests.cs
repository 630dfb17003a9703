/*
 * Drives the recorder management window through its right-click menu and checks the database, the
 * grids and Main's server tree after each action. Each test starts with a fresh database, fresh
 * settings, an admin login and a Main window that has an empty group list and a MainLogic. Press
 * selects a grid row the way a mouse does. Use opens the context menu, clicks an item under
 * TestUi.Answer and returns the message texts collected there, while a callback fills the opened
 * box with Fill and submits it with Confirm. The helpers are internal static, so other classes in
 * the test assembly can call them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.Controls;
using Com.QuariVik.DBConn.OleDb;
using Com.QuariVik.Entity;
using Com.QuariVik.Properties;
using Com.Taldaren.NetDvr.Forms;
using Com.Taldaren.NetDvr.Handler;
using Com.Taldaren.NetDvr.Logic;
using Xunit;

namespace NetDvr.Tests
{
    /// <summary>
    /// DvrManager with TeamBox and DvrBox as the user drives them; Main's tree follows.
    /// </summary>
    [Collection("Database")]
    public class DvrWindowTests : IDisposable
    {
        private readonly TestDatabase database = new TestDatabase();
        private readonly Main main;
        private DvrManager manager;

        public DvrWindowTests()
        {
            // The settings are replaced before logging in, because the admin login is checked
            // against AppConfig.Config.Admin.
            AppConfig.Config = new AppConfig();
            // Admin is logged in so that the permission checks in the window pass.
            AccountHandler.Login(new Account("admin", AppConfig.Config.Admin));
            main = new Main();
            main.TeamList = new List<Team>();
            // The tree's background work marshals back through Invoke, which needs a handle.
            Assert.NotEqual(IntPtr.Zero, main.Handle);
            // MainLogic is created only once the window has a handle.
            main.mainLogic = new MainLogic(main);
        }

        public void Dispose()
        {
            // Lets queued disconnects finish their Invoke calls before the window goes.
            TestUi.WaitFor(() => false, 300);
            // manager is null when a test never opens the window, and it is disposed before the
            // Main it was built with.
            manager?.Dispose();
            main.Dispose();
            database.Dispose();
        }

        /// <summary>
        /// Looks up a public or non-public instance field on the runtime type. An unknown name
        /// makes GetField return null, and GetValue then throws; a field of another type fails at
        /// the cast.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        // A right mouse press on a grid row, or below the rows when row is -1.
        internal static void Press(DataGridView grid, int row)
        {
            // For row -1 the point is the bottom centre of the grid, 4 pixels above the edge; a
            // 200x150 grid gives (100, 146). Otherwise the point is the centre of the row's first
            // cell.
            Rectangle r = row < 0 ? new Rectangle(grid.Width / 2, grid.Height - 4, 0, 0) : grid.GetCellDisplayRectangle(0, row, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Right, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // The protected handlers are called directly, down and then up, so anything attached
            // to MouseDown and MouseUp runs as it would for a real click.
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
            {
                typeof(DataGridView).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { e });
            }
        }

        // Fills a box's fields: pairs of control name and text (or bool for Checked).
        internal static void Fill(Form box, params object[] pairs)
        {
            // The pairs are taken two at a time, so Fill(box, "txtName", "Hall", "cbxConnect",
            // false) sets the Text of txtName and then the Checked of cbxConnect.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                // IpTextBox hides Control.Text with its own Text, which is the one to set.
                Control control = Field<Control>(box, (string)pairs[i]);
                // A bool value goes to Checked. Any other value goes to a Text declared on the
                // control's own type, or to Control.Text when that type declares none.
                PropertyInfo property = pairs[i + 1] is bool ? control.GetType().GetProperty("Checked")
                        : control.GetType().GetProperty("Text", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly) ?? typeof(Control).GetProperty("Text");
                property.SetValue(control, pairs[i + 1], null);
            }
        }

        // Presses the front one of the stacked Add and Update buttons (they must share one place)
        // and cancels the box if it stays open. Posted, so TestUi.Answer's timer (not re-entered
        // under Mono) can answer the message boxes it opens.
        internal static void Confirm(Form box, string expected)
        {
            Button add = Field<Button>(box, "btnAdd");
            Button update = Field<Button>(box, "btnUpdate");
            Assert.Equal(add.Bounds, update.Bounds);
            // The control with the lower index in its parent's collection is drawn in front, and
            // the name check confirms that the box opened in the expected mode.
            Button front = add.Parent.Controls.GetChildIndex(add) < add.Parent.Controls.GetChildIndex(update) ? add : update;
            Assert.Equal(expected, front.Name);
            // If the click leaves the box open, for example after a validation message, setting
            // DialogResult to Abort closes the modal box so that Use can return.
            box.BeginInvoke(new MethodInvoker(() =>
            {
                front.PerformClick();
                if (box.Visible)
                {
                    box.DialogResult = DialogResult.Abort;
                }
            }));
        }

        private DataGridView Teams => manager.dvwTeam;

        private DataGridView Dvrs => manager.dvwDvr;

        private void Open()
        {
            // A new window is built on each call, so it reads the groups and recorders stored at
            // that moment.
            manager = new DvrManager(main);
            manager.Show();
            // Lets the shown window handle its pending messages before the grids are pressed.
            Application.DoEvents();
        }

        private List<string> Use(DataGridView grid, int row, string item, Action<Form> box = null)
        {
            return Use(Field<ContextMenuStrip>(manager, "cmnuDvwControl"), grid, row, item, box);
        }

        // Right-clicks the grid, picks the menu item and answers what it opens.
        internal static List<string> Use(ContextMenuStrip menu, DataGridView grid, int row, string item, Action<Form> box)
        {
            // Pressing first selects the row the menu item acts on, and row -1 presses below the
            // rows.
            Press(grid, row);
            menu.Show(grid, Point.Empty);
            try
            {
                return TestUi.Answer(() => menu.Items[item].PerformClick(), DialogResult.OK, box);
            }
            finally
            {
                // The menu is closed even when the click or an assertion in the box callback
                // throws.
                menu.Close();
            }
        }

        private Team NewTeam(string name)
        {
            // The group is written straight to the database, read back for its id and added to
            // Main's list and tree, as if it had been there when the application loaded.
            OleDbService<Team>.Insert(new Team(name, "True"));
            Team team = OleDbService<Team>.FindByEntity(new Team(name))[0];
            main.TeamList.Add(team);
            main.mainLogic.AddTreeNode();
            return team;
        }

        private TreeNode Node(int teamId, int dvrId = 0)
        {
            // Group nodes are keyed by the group id as text and recorder nodes by the recorder id
            // under their group. A dvrId of 0 returns the group node, and a missing group node
            // yields null.
            TreeNode node = Field<TreeView>(main, "tvwServers").Nodes[teamId.ToString()];
            return dvrId == 0 || node == null ? node : node.Nodes[dvrId.ToString()];
        }

        [Fact]
        public void TeamAddEditDelete()
        {
            Open();
            // The padded name " Lobby " is stored trimmed, and the ticked box is stored as a true
            // IsConnect.
            List<string> messages = Use(Teams, -1, "tmnuAdd", box => { Fill(box, "txtName", " Lobby ", "cbxConnect", true); Confirm(box, "btnAdd"); });
            Assert.Equal(new[] { QuariVik.TeamAddSucceed }, messages);
            Team team = OleDbService<Team>.FindAll().Single();
            Assert.Equal("Lobby", team.Name);
            Assert.True(Convert.ToBoolean(team.IsConnect));
            Assert.Equal("Lobby", Node(team.TeamId).Text);
            Assert.Equal(1, Teams.Rows.Count);

            // The update box opens filled with the selected group's current name.
            messages = Use(Teams, 0, "tmnuUpdate", box =>
            {
                Assert.Equal("Lobby", Field<Control>(box, "txtName").Text);
                Fill(box, "txtName", "Hall", "cbxConnect", false);
                Confirm(box, "btnUpdate");
            });
            Assert.Equal(new[] { QuariVik.TeamAmendSucceed }, messages);
            team = OleDbService<Team>.FindById(team.TeamId);
            Assert.Equal("Hall", team.Name);
            Assert.False(Convert.ToBoolean(team.IsConnect));
            Assert.Equal("Hall", Node(team.TeamId).Text);

            // Deleting shows a confirmation and then a success message, and the group leaves the
            // database, the tree, Main's list and the grid.
            messages = Use(Teams, 0, "tmnuDelete");
            Assert.Equal(new[] { QuariVik.TeamDelete, QuariVik.TeamDeleteSucceed }, messages);
            Assert.Empty(OleDbService<Team>.FindAll());
            Assert.Null(Node(team.TeamId));
            Assert.Empty(main.TeamList);
            Assert.Equal(0, Teams.Rows.Count);
        }

        [Fact]
        public void TeamNamesAreCheckedAndTeamsWithRecordersStay()
        {
            Team lobby = NewTeam("Lobby");
            NewTeam("Hall");
            Open();
            // A blank name gives NullContent, an 11-letter name gives the length message and an
            // existing name gives NameSame. Confirm aborts each box because it stays open.
            foreach (string name in new[] { " ", "Abcdefghijk", "Lobby" })
            {
                List<string> messages = Use(Teams, -1, "tmnuAdd", box => { Fill(box, "txtName", name); Confirm(box, "btnAdd"); });
                Assert.Equal(name == " " ? QuariVik.NullContent : name == "Lobby" ? QuariVik.NameSame : QuariVik.TeamNameLength, messages.Single());
            }
            // None of the refused names was stored.
            Assert.Equal(2, OleDbService<Team>.FindAll().Count);

            // Renaming Hall to Lobby is refused; keeping its own name is not a clash.
            Assert.Equal(QuariVik.NameSame, Use(Teams, 1, "tmnuUpdate", box => { Fill(box, "txtName", "Lobby"); Confirm(box, "btnUpdate"); }).Single());
            // Submitting the second row with only the checkbox changed succeeds.
            Assert.Equal(QuariVik.TeamAmendSucceed, Use(Teams, 1, "tmnuUpdate", box => { Fill(box, "cbxConnect", false); Confirm(box, "btnUpdate"); }).Single());

            // Once Lobby has a recorder in the database, deleting it is confirmed and then refused
            // with DVRDeleteError, and both groups remain.
            OleDbService<Dvr>.Insert(new Dvr(lobby, "Door", "127.0.0.1", "True", 5050, "123456", 1, "False"));
            Assert.Equal(new[] { QuariVik.TeamDelete, QuariVik.DVRDeleteError }, Use(Teams, 0, "tmnuDelete"));
            Assert.Equal(2, OleDbService<Team>.FindAll().Count);

            // Hall's empty list is shown while Lobby is picked with the keyboard.
            Press(Teams, 1);
            // The selection moves to Lobby without a mouse press. The expected refusal shows that
            // deletion acts on the selected row, not on the recorder list that was last shown.
            Teams.ClearSelection();
            Teams.Rows[0].Selected = true;
            ContextMenuStrip menu = Field<ContextMenuStrip>(manager, "cmnuDvwControl");
            menu.Show(Teams, Point.Empty);
            Assert.Equal(new[] { QuariVik.TeamDelete, QuariVik.DVRDeleteError }, TestUi.Answer(() => menu.Items["tmnuDelete"].PerformClick()));
            menu.Close();
            Assert.Equal(2, OleDbService<Team>.FindAll().Count);
            Assert.NotNull(Node(lobby.TeamId));
        }

        [Fact]
        public void RecorderAddEditDelete()
        {
            Team team = NewTeam("Lobby");
            Open();
            // Pressing the group row picks Lobby, which the add box then preselects in its group
            // list.
            Press(Teams, 0);
            List<string> messages = Use(Dvrs, -1, "tmnuAdd", box =>
            {
                Assert.Equal(team.TeamId, Field<ComboBox>(box, "cboTeamList").SelectedValue);
                Fill(box, "txtName", "Door", "txtIP", "127.0.0.1", "txtPort", "5050", "txtPwd", "123456", "cbxConnect", true);
                Confirm(box, "btnAdd");
            });
            Assert.Equal(new[] { QuariVik.DVRAddSucceed }, messages);
            Dvr dvr = OleDbService<Dvr>.FindAll().Single();
            // The recorder is stored as an IP entry with coding stream 2, although the box was
            // never given a stream, and it is connected because the box was ticked.
            Assert.Equal(new object[] { team.TeamId, "127.0.0.1", "True", 5050, "123456", 2, "True" },
                    new object[] { dvr.Team.TeamId, dvr.Ip, dvr.IsIp, dvr.Port, dvr.Password, dvr.CodingStream, dvr.IsConnect });
            Assert.Equal("Door", Node(team.TeamId, dvr.DvrId).Text);
            Assert.Equal(1, Dvrs.Rows.Count);

            // The recorder is edited from the list of all recorders, with no group picked.
            Field<ToolStripButton>(manager, "tbtnAllDvr").PerformClick();
            // With no group selected, the update still has to find the recorder's own group.
            Teams.ClearSelection();
            messages = Use(Dvrs, 0, "tmnuUpdate", box =>
            {
                Assert.Equal("127.0.0.1", Field<IpTextBox>(box, "txtIP").Text);
                // Choosing the domain option disables the IP box. The domain text is then stored
                // as Ip, with IsIp "False", and stream 1 replaces 2.
                Fill(box, "rbtnDomain", true);
                Assert.False(Field<Control>(box, "txtIP").Enabled);
                Fill(box, "txtName", "Gate", "txtDomain", "cam.local");
                Field<ComboBox>(box, "cboCodingStream").SelectedValue = 1;
                Confirm(box, "btnUpdate");
            });
            Assert.Equal(new[] { QuariVik.DVRAmendSucceed }, messages);
            dvr = OleDbService<Dvr>.FindById(dvr.DvrId);
            Assert.Equal(new object[] { "Gate", "cam.local", "False", 1 }, new object[] { dvr.Name, dvr.Ip, dvr.IsIp, dvr.CodingStream });
            Assert.Equal("Gate", Node(team.TeamId, dvr.DvrId).Text);
            // Main's in-memory group now holds the renamed recorder.
            Assert.Equal("Gate", main.TeamList[0].Dvrs.Single().Name);

            messages = Use(Dvrs, 0, "tmnuDelete");
            // Deleting confirms first and then removes the recorder from the database, the tree,
            // the group's list and the grid.
            Assert.Equal(new[] { QuariVik.DVRDelete, QuariVik.DVRDeleteSucceed }, messages);
            Assert.Empty(OleDbService<Dvr>.FindAll());
            Assert.Null(Node(team.TeamId, dvr.DvrId));
            Assert.Empty(main.TeamList[0].Dvrs);
            Assert.Equal(0, Dvrs.Rows.Count);
        }

        [Fact]
        public void RecorderFieldsAreChecked()
        {
            Open();
            // With no group stored, Add produces only the DVRAdd message.
            Assert.Equal(QuariVik.DVRAdd, Use(Dvrs, -1, "tmnuAdd").Single());
            // Disposed so that the next Open builds a window that sees the group added below.
            manager.Dispose();

            Team team = NewTeam("Lobby");
            OleDbService<Dvr>.Insert(new Dvr(team, "Door", "127.0.0.1", "True", 5050, "123456", 1, "False"));
            Open();
            Press(Teams, 0);
            // "..." is an IP box with every octet empty and gives NullContent. An 11-letter name
            // gives DvrNameLength, and the name of the stored recorder gives NameSame.
            string[][] cases =
            {
                new[] { "Gate", "...", QuariVik.NullContent },
                new[] { "Abcdefghijk", "10.0.0.2", QuariVik.DvrNameLength },
                new[] { "Door", "10.0.0.2", QuariVik.NameSame },
            };
            foreach (string[] c in cases)
            {
                List<string> messages = Use(Dvrs, -1, "tmnuAdd", box =>
                {
                    Fill(box, "txtName", c[0], "txtIP", c[1], "txtPort", "5050", "txtPwd", "1");
                    Confirm(box, "btnAdd");
                });
                Assert.Equal(c[2], messages.Single());
            }
            // Only the recorder inserted directly is in the database.
            Assert.Single(OleDbService<Dvr>.FindAll());

            // A digit typed over the selected port, or over pasted text, is taken; a port that
            // is not a number is refused.
            List<string> refused = Use(Dvrs, -1, "tmnuAdd", box =>
            {
                // Both texts are selected and a digit key is sent through OnKeyPress. The key
                // stays unhandled, and the text stays unchanged because only a real keyboard would
                // insert it.
                TextBox port = Field<TextBox>(box, "txtPort");
                foreach (string text in new[] { "5050", "port" })
                {
                    port.Text = text;
                    port.SelectAll();
                    KeyPressEventArgs key = new KeyPressEventArgs('8');
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(port, new object[] { key });
                    Assert.False(key.Handled);
                    Assert.Equal(text, port.Text);
                }
                // The loop leaves "port" in the box, so submitting is refused with NullContent.
                Fill(box, "txtName", "Gate", "txtIP", "10.0.0.2", "txtPwd", "1");
                Confirm(box, "btnAdd");
            });
            Assert.Equal(QuariVik.NullContent, refused.Single());
        }

        [Fact]
        public void ChangesNeedTheirPermissions()
        {
            // Logs in a user whose role holds only the "02000" permission.
            AccountWindowTests.LogIn("ann", "pw", AccountWindowTests.NewRole("Viewer", "02000"));
            OleDbService<Dvr>.Insert(new Dvr(NewTeam("Lobby"), "Door", "127.0.0.1", "True", 5050, "123456", 1, "False"));
            Open();
            Press(Teams, 0);
            // Every add, update and delete on both grids is refused with NoPopedom, and the stored
            // group and recorder keep their names.
            foreach (string item in new[] { "tmnuAdd", "tmnuUpdate", "tmnuDelete" })
            {
                Assert.Equal(QuariVik.NoPopedom, Use(Teams, 0, item).Single());
                Assert.Equal(QuariVik.NoPopedom, Use(Dvrs, 0, item).Single());
            }
            Assert.Equal("Lobby", OleDbService<Team>.FindAll().Single().Name);
            Assert.Equal("Door", OleDbService<Dvr>.FindAll().Single().Name);
        }
    }
}
