/*
 * Drives the account window (AccountManager) and the box it opens for an account through their
 * private controls, against a new TestDatabase and AppConfig for each test. Each test seeds roles,
 * permissions and accounts through OleDbService, logs in through AccountHandler, and then calls
 * Open before it touches any control. Actions run inside TestUi.Answer, whose returned strings the
 * tests match against QuariVik message texts; the stored rows are then read back to check the
 * effect. Dispose closes the window first and then the database.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.DBConn.OleDb;
using Com.QuariVik.Entity;
using Com.QuariVik.Properties;
using Com.QuariVik.Util;
using Com.Taldaren.NetDvr.Forms;
using Com.Taldaren.NetDvr.Handler;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Xunit;
using static NetDvr.Tests.DvrWindowTests;

namespace NetDvr.Tests
{
    /// <summary>
    /// AccountManager and AccountBox as the user drives them.
    /// </summary>
    [Collection("Database")]
    public class AccountWindowTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a database of its own.
        /// </summary>
        private readonly TestDatabase database = new TestDatabase();
        /// <summary>
        /// Null until Open runs; tests that reopen the window dispose the previous one first.
        /// </summary>
        private AccountManager manager;

        public AccountWindowTests()
        {
            // Tests that log in as admin pass AppConfig.Config.Admin, so this is the value they
            // are checked against.
            AppConfig.Config = new AppConfig();
        }

        public void Dispose()
        {
            // The ?. covers a test that fails before Open has set manager.
            manager?.Dispose();
            database.Dispose();
        }

        /// <summary>
        /// Inserts the role and then finds it again by name, because the RoleId it returns is
        /// assigned by the database. Each handle must match a stored Popedom, or [0] throws. For
        /// example, NewRole("Staff", "01000", "01001") stores one role and two RolePopedom rows.
        /// </summary>
        internal static Role NewRole(string name, params string[] handles)
        {
            OleDbService<Role>.Insert(new Role(name));
            Role role = OleDbService<Role>.FindByEntity(new Role(name))[0];
            foreach (string handle in handles)
            {
                OleDbService<RolePopedom>.Insert(new RolePopedom(role, OleDbService<Popedom>.FindByEntity(new Popedom(handle))[0]));
            }
            return role;
        }

        /// <summary>
        /// The stored password and the login both use the MD5 of the plain password, so they match.
        /// The sex text "False" is what the window later shows as QuariVik.Female.
        /// </summary>
        internal static void LogIn(string username, string password, Role role)
        {
            OleDbService<Account>.Insert(new Account(username, DvrUtil.ComputeMD5(password), "Ann Lee", "False", new DateTime(1990, 5, 1), role, "day shift"));
            Assert.NotNull(AccountHandler.Login(new Account(username, DvrUtil.ComputeMD5(password))));
        }

        private void Open()
        {
            manager = new AccountManager(null);
            manager.Show();
            // Handles the messages queued by Show, so the form has loaded before the test reads
            // its labels.
            Application.DoEvents();
        }

        private T Get<T>(string name)
        {
            return Field<T>(manager, name);
        }

        private List<string> ShowTab(string tab)
        {
            // A tab the user may not open gives NoPopedom here, and the selection stays where it
            // was.
            return TestUi.Answer(() => Get<DevComponents.DotNetBar.TabControl>("tclAccount").SelectedTab = Get<TabItem>(tab));
        }

        private List<string> Click(string button)
        {
            return TestUi.Answer(() => Get<ButtonX>(button).PerformClick());
        }

        /// <summary>
        /// Row -1 is used for Add, where no row is involved. The box callback fills in and closes
        /// the dialog the menu item opens.
        /// </summary>
        private List<string> Use(int row, string item, Action<Form> box = null)
        {
            return DvrWindowTests.Use(Get<ContextMenuStrip>("cmnuDvwAcc"), manager.dvwAllAccount, row, item, box);
        }

        private static TreeNode ViewOf(Node node)
        {
            // An AdvTree Node is shown through a WinForms TreeNode, which is reached through the
            // non-public View property.
            return (TreeNode)typeof(Node).GetProperty("View", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(node, null);
        }

        private static void ClickNode(Node node)
        {
            TreeView view = ViewOf(node).TreeView;
            view.SelectedNode = ViewOf(node);
            // Calls the protected OnNodeMouseClick, so NodeMouseClick handlers run as they would
            // for one left click.
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(view, new object[] { new TreeNodeMouseClickEventArgs(ViewOf(node), MouseButtons.Left, 1, 0, 0) });
        }

        private static List<string> Rename(Node node, string text)
        {
            ViewOf(node).BeginEdit();
            // BeginEdit adds the label-edit TextBox to the tree view, and Single asserts there is
            // exactly one.
            ViewOf(node).TreeView.Controls.OfType<TextBox>().Single().Text = text;
            // EndEdit(false) commits the edit rather than cancelling it, so the rename handlers
            // run.
            return TestUi.Answer(() => ViewOf(node).EndEdit(false));
        }

        // Right-clicks a role node (the menu picks the node under the mouse) and deletes it.
        private List<string> DeleteRole(Node node)
        {
            TreeNode shown = ViewOf(node);
            // Node bounds are relative to the tree view, so the point is converted to screen
            // coordinates: 5 pixels in from the left edge and halfway down the node.
            Cursor.Position = shown.TreeView.PointToScreen(new Point(shown.Bounds.X + 5, shown.Bounds.Y + shown.Bounds.Height / 2));
            ContextMenuStrip menu = Get<ContextMenuStrip>("cmnuRoles");
            menu.Show(Get<AdvTree>("ateRoles"), Point.Empty);
            // Checks that the remove item is enabled before clicking it.
            Assert.True(menu.Items["tmnuRemRole"].Enabled);
            return TestUi.Answer(() => menu.Items["tmnuRemRole"].PerformClick());
        }

        [Fact]
        public void OwnAccountShowsAndChangesItsPassword()
        {
            LogIn("ann", "old", NewRole("Staff", "01000", "01001"));
            Open();
            // A stored sex of "False" is shown as QuariVik.Female.
            Assert.Equal(new[] { "ann", "Ann Lee", QuariVik.Female, "Staff", "day shift" }, new[] { "lblAccUserName", "lblAccRealName", "lblAccSex", "lblAccRole", "lblAccDepict" }.Select(n => Get<Control>(n).Text));
            AdvTree held = Get<AdvTree>("ateHoldPop");
            // Granted permissions are grouped by handle: the 01xxx handles sit under ndH01. ndH02
            // is hidden because the role holds no 02xxx handle.
            Assert.Equal(new[] { "01000", "01001" }, held.FindNodeByName("ndH01").Nodes.Cast<Node>().Select(n => ((Popedom)n.Tag).Handle));
            Assert.False(held.FindNodeByName("ndH02").Visible);

            // Each row holds the old password, the new one, its repeat, and the expected message.
            // Only the last row succeeds, so every row before it still checks against "old".
            string[][] cases =
            {
                new[] { "old", "new1", "", QuariVik.NullContent },
                new[] { "wrong", "new1", "new1", QuariVik.OldPwdError },
                new[] { "old", "new1", "new2", QuariVik.TwoPwdError },
                new[] { "old", "new1", "new1", QuariVik.UpdateSucceed },
            };
            foreach (string[] c in cases)
            {
                Get<Control>("txtBornPwd").Text = c[0];
                Get<Control>("txtPwdNew").Text = c[1];
                Get<Control>("txtPwdAgain").Text = c[2];
                Assert.Equal(c[3], Click("btnUPPwd").Single());
            }
            Assert.Equal(DvrUtil.ComputeMD5("new1"), OleDbService<Account>.FindByEntity(new Account("ann"))[0].Password);
            // A successful change clears the old-password field.
            Assert.Equal("", Get<Control>("txtBornPwd").Text);

            // admin's password is kept in config.ini; a second change in one session checks against the first.
            manager.Dispose();
            AccountHandler.Login(new Account("admin", DvrUtil.ComputeMD5("88888888")));
            Open();
            // The second change checks the old password against pass1234, which the first change
            // set.
            foreach (string[] c in new[] { new[] { "88888888", "pass1234" }, new[] { "pass1234", "pass5678" } })
            {
                Get<Control>("txtBornPwd").Text = c[0];
                Get<Control>("txtPwdNew").Text = Get<Control>("txtPwdAgain").Text = c[1];
                Assert.Equal(QuariVik.UpdateSucceed, Click("btnUPPwd").Single());
            }
            Assert.NotNull(AccountHandler.Login(new Account("admin", DvrUtil.ComputeMD5("pass5678"))));
            // Deleting the config file keeps the changed admin password out of later tests.
            System.IO.File.Delete(AppConst.AppConfigName);
        }

        [Fact]
        public void AccountAddEditFindDelete()
        {
            AccountHandler.Login(new Account("admin", AppConfig.Config.Admin));
            Role role = NewRole("Staff");
            Open();
            // The admin opens the page with no message.
            Assert.Empty(ShowTab("timAllAccount"));
            List<string> messages = Use(-1, "tmnuAdd", box =>
            {
                // Fill takes name/value pairs. Checking rbtnFair stores Sex as "False", as the
                // next assertion shows.
                Fill(box, "txtName", "bob", "txtPwd", "pw", "txtPwdAgain", "pw", "txtRealName", "Bob Ray", "rbtnFair", true, "txtDepict", "nights");
                Confirm(box, "btnAdd");
            });
            Assert.Equal(new[] { QuariVik.AccountAddSucceed }, messages);
            Account bob = OleDbService<Account>.FindAll().Single();
            // Staff is the only role, and it is the role the new account gets.
            Assert.Equal(new object[] { "bob", DvrUtil.ComputeMD5("pw"), "Bob Ray", "False", role.RoleId, "nights" },
                    new object[] { bob.Username, bob.Password, bob.RealName, bob.Sex, bob.Role.RoleId, bob.Depict });
            Assert.Equal(1, manager.dvwAllAccount.Rows.Count);

            messages = Use(0, "tmnuUpdate", box =>
            {
                Assert.Equal("bob", Field<Control>(box, "txtName").Text);
                Assert.True(Field<RadioButton>(box, "rbtnFair").Checked);
                Fill(box, "txtRealName", "Robert Ray", "rbtnMale", true);
                Confirm(box, "btnUpdate");
            });
            Assert.Equal(new[] { QuariVik.AccountAmendSucceed }, messages);
            bob = OleDbService<Account>.FindById(bob.AccountId);
            // Editing without new password fields keeps the stored hash.
            Assert.Equal(new[] { "Robert Ray", "True", DvrUtil.ComputeMD5("pw") }, new[] { bob.RealName, bob.Sex, bob.Password });

            Get<ToolStripTextBox>("txtUsername").Text = "zz";
            Get<ToolStripButton>("tbtnFindAccount").PerformClick();
            // "zz" matches no username, while "b" matches bob.
            Assert.Equal(0, manager.dvwAllAccount.Rows.Count);
            Get<ToolStripTextBox>("txtUsername").Text = "b";
            Get<ToolStripButton>("tbtnFindAccount").PerformClick();
            Assert.Equal(1, manager.dvwAllAccount.Rows.Count);

            // Delete asks for confirmation with AccountDelete before it reports success.
            Assert.Equal(new[] { QuariVik.AccountDelete, QuariVik.AccountDeleteSucceed }, Use(0, "tmnuDelete"));
            Assert.Empty(OleDbService<Account>.FindAll());
            Assert.Equal(0, manager.dvwAllAccount.Rows.Count);
        }

        [Fact]
        public void AccountBoxChecksItsFieldsAndNobodyDeletesThemselves()
        {
            AccountHandler.Login(new Account("admin", AppConfig.Config.Admin));
            Open();
            ShowTab("timAllAccount");
            Use(-1, "tmnuAdd", box =>
            {
                // With no role stored, Add is disabled and the label says why. Abort closes the
                // box without adding anything.
                Assert.False(Field<Button>(box, "btnAdd").Enabled);
                Assert.Equal(QuariVik.AccountAddNoLevel, Field<Control>(box, "labelX1").Text);
                box.DialogResult = DialogResult.Abort;
            });
            manager.Dispose();

            LogIn("ann", "pw", NewRole("Staff", "01000", "01010", "01011", "01013"));
            Open();
            ShowTab("timAllAccount");
            // First mismatched passwords, then a username that already exists.
            foreach (string[] c in new[] { new[] { "bob", "a", "b", QuariVik.TwoPwdError }, new[] { "ann", "a", "a", QuariVik.NameSame } })
            {
                List<string> messages = Use(-1, "tmnuAdd", box => { Fill(box, "txtName", c[0], "txtPwd", c[1], "txtPwdAgain", c[2]); Confirm(box, "btnAdd"); });
                Assert.Equal(c[3], messages.Single());
            }
            // Row 0 is the logged-in account, so deleting it is refused after the confirmation.
            Assert.Equal(new[] { QuariVik.AccountDelete, QuariVik.AccountDeleteError }, Use(0, "tmnuDelete"));
            Assert.Single(OleDbService<Account>.FindAll());
        }

        [Fact]
        public void RoleAddRenameGrantRevokeDelete()
        {
            AccountHandler.Login(new Account("admin", AppConfig.Config.Admin));
            Open();
            Assert.Empty(ShowTab("timRoleManager"));
            AdvTree roles = Get<AdvTree>("ateRoles");
            // A new role gets the QuariVik.NewLevel name, which is then renamed.
            Assert.Equal(QuariVik.LevelAddSucceed, TestUi.Answer(() => Get<ToolStripMenuItem>("tmnuAddRole").PerformClick()).Single());
            Node node = roles.Nodes[0];
            Assert.Equal(QuariVik.NewLevel, node.Text);
            Assert.Empty(Rename(node, "Guards"));
            Role role = OleDbService<Role>.FindAll().Single();
            Assert.Equal("Guards", role.Name);
            Assert.Equal(role.RoleId, ((Role)node.Tag).RoleId);

            ClickNode(node);
            AdvTree with = Get<AdvTree>("ateWithPop");
            AdvTree without = Get<AdvTree>("ateWithoutPop");
            // Permission 01001 starts in the ungranted tree, under ndWO01.
            Node password = without.FindNodeByName("ndWO01").Nodes.Cast<Node>().Single(n => ((Popedom)n.Tag).Handle == "01001");
            ClickNode(password);
            // Granting moves the same Node instance into the granted tree and stores one
            // RolePopedom.
            Assert.Empty(Click("btnAdd"));
            Assert.Same(password, with.FindNodeByName("ndW01").Nodes.Cast<Node>().Single());
            Assert.Equal("01001", OleDbService<Role>.FindById(role.RoleId).GetPopedomList().Single().Handle);

            // With no role picked, the permission stays granted.
            ViewOf(node).TreeView.SelectedNode = null;
            ClickNode(password);
            // With no role selected, revoking gives NoPopedom and the grant stays.
            Assert.Equal(new[] { QuariVik.NoPopedom }, Click("btnRem"));
            Assert.Same(password, with.FindNodeByName("ndW01").Nodes.Cast<Node>().Single());
            ViewOf(node).TreeView.SelectedNode = ViewOf(node);

            ClickNode(password);
            // Revoking moves the node back to the ungranted tree and deletes the RolePopedom row.
            Assert.Empty(Click("btnRem"));
            Assert.Empty(with.FindNodeByName("ndW01").Nodes.Cast<Node>());
            Assert.Contains(password, without.FindNodeByName("ndWO01").Nodes.Cast<Node>());
            Assert.Empty(OleDbService<RolePopedom>.FindAll());

            // A role that no account uses is deleted after the LevelDelete confirmation alone.
            Assert.Equal(new[] { QuariVik.LevelDelete }, DeleteRole(node));
            Assert.Empty(OleDbService<Role>.FindAll());
            Assert.Equal(0, roles.Nodes.Count);
        }

        [Fact]
        public void RoleNamesAreCheckedAndRolesInUseStay()
        {
            LogIn("ann", "pw", NewRole("Staff", "01000", "01020", "01021", "01022", "01023"));
            NewRole("Guards");
            Open();
            ShowTab("timRoleManager");
            Node staff = Get<AdvTree>("ateRoles").Nodes[0];
            // A name already in use is refused and the node shows its old text again.
            Assert.Equal(new[] { QuariVik.NameSame }, Rename(staff, "Guards"));
            Assert.Equal("Staff", staff.Text);
            // A blank name is dropped without any message.
            Assert.Empty(Rename(staff, " "));
            Assert.Equal("Staff", staff.Text);
            Assert.Equal(new[] { "Staff", "Guards" }, OleDbService<Role>.FindAll().Select(r => r.Name));

            // Granting to one's own role takes effect at once.
            ClickNode(staff);
            ClickNode(Get<AdvTree>("ateWithoutPop").FindNodeByName("ndWO02").Nodes[0]);
            Click("btnAdd");
            // The first permission under ndWO02 is 02000, and the logged-in account's permissions
            // include it at once.
            Assert.True(AccountHandler.IsPopedom("02000"));

            // Staff belongs to the logged-in account, so the delete fails after the confirmation
            // and both roles stay.
            Assert.Equal(new[] { QuariVik.LevelDelete, QuariVik.LevelDeleteError }, DeleteRole(staff));
            Assert.Equal(2, OleDbService<Role>.FindAll().Count);
        }

        [Fact]
        public void PagesAndPasswordNeedTheirPermissions()
        {
            // Permission 01000 alone allows only the current-account page.
            LogIn("ann", "pw", NewRole("Staff", "01000"));
            Open();
            foreach (string tab in new[] { "timAllAccount", "timRoleManager" })
            {
                Assert.Equal(new[] { QuariVik.NoPopedom }, ShowTab(tab));
                Assert.Same(Get<TabItem>("timCurrentAccount"), Get<DevComponents.DotNetBar.TabControl>("tclAccount").SelectedTab);
            }
            Get<Control>("txtBornPwd").Text = "pw";
            Get<Control>("txtPwdNew").Text = Get<Control>("txtPwdAgain").Text = "new";
            // Without the password permission the change is refused and the stored hash stays that
            // of "pw".
            Assert.Equal(new[] { QuariVik.NoPopedom }, Click("btnUPPwd"));
            Assert.Equal(DvrUtil.ComputeMD5("pw"), OleDbService<Account>.FindAll().Single().Password);
        }
    }
}
