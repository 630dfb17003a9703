/*
 * Account-management window with three tabs: details and password change for the logged-in
 * account, a grid of all accounts with add, update, delete and search, and a role editor that
 * assigns permissions (Popedom rows) to roles. Every action first asks AccountHandler.IsPopedom
 * for a permission constant and stops with a warning if it is refused. Data is read and written
 * through OleDbService<T>, and the grid or tree is reloaded after each write.
 * AccountHandler.Account is shared state: its Role object and popedom list are patched in memory
 * whenever the edited role is the current user's, so the change applies at once. The token field
 * tells AccountBox whether to add or update, and selectNode carries the right-clicked role node
 * from the menu's Opening handler to the delete handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Com.QuariVik.Util;
using Com.QuariVik.Entity;
using Com.QuariVik.DBConn.OleDb;
using Com.QuariVik.Config;
using DevComponents.AdvTree;
using Com.QuariVik.Controls;
using Com.Taldaren.NetDvr.Handler;
using Com.QuariVik.DBConn;

namespace Com.Taldaren.NetDvr.Forms
{
    using Com.QuariVik.Properties;

    /// <summary>
    /// 帐户管理窗体
    /// </summary>
    public class AccountManager : Form
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public AccountManager(Main main)
        {
            // The constructor stores main before building controls. InitializeComponent2 must run
            // after InitializeComponent, because it fills binding sources and labels that
            // InitializeComponent creates.
            this.main = main;
            InitializeComponent();
            InitializeComponent2();
        }

        /// <summary>
        /// 初始化窗体组件
        /// </summary>
        private void InitializeComponent2()
        {
            // The Sex combo column uses ValueMember "Id" and DisplayMember "Name". The two items
            // pair the strings "True" and "False" with the localized male and female texts, so a
            // stored Sex value shows as one of those words.
            comboItemBindingSource.DataSource = new List<ComboItem>()
            {
                new ComboItem("True", QuariVik.Male),
                new ComboItem("False", QuariVik.Female)
            };
            // Roles feed the AccountRoleId combo column, which maps a RoleId to its Name. The list
            // is loaded again each time the all-accounts tab is entered, so roles edited in the
            // role tab show up there.
            roleBindingSource.DataSource = OleDbService<Role>.FindAll();
            // Mono sizes an empty ToolStripTextBox to its text, which leaves the search box 0 wide.
            txtUsername.TextBox.MinimumSize = new Size(100, 0);
            // ShowAccountInfo reads AccountHandler.Account, so the form must only be opened once
            // an account is logged in.
            ShowAccountInfo();
            // When the configuration flags a first login, the old-password box is prefilled with a
            // fixed value.
            if (AppConfig.Config.IsFirstLogin)
            {
                txtBornPwd.Text = "88888888";
            }
        }

        #region 当前帐户

        /// <summary>
        /// 修改密码
        /// </summary>
        private void btnUPPwd_Click(object sender, EventArgs e)
        {
            // The permission check comes before any validation, so a user without the right never
            // gets field-level feedback.
            if (!AccountHandler.IsPopedom(AccountHandler.AMPU))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            // The checks run in this order: any empty box, then an old password whose MD5 hash
            // differs from the stored one, then a confirmation that does not match. Only the first
            // failure is reported.
            if ("".Equals(txtBornPwd.Text) || "".Equals(txtPwdNew.Text)
                    || "".Equals(txtPwdAgain.Text))
            {
                MessageBox.Show(QuariVik.NullContent, QuariVik.Warning);
            }
            else if (!DvrUtil.ComputeMD5(txtBornPwd.Text).Equals(AccountHandler.Account.Password))
            {
                // The comparison is between hashes. The typed old password is hashed with
                // DvrUtil.ComputeMD5 and matched against Account.Password as it is stored.
                MessageBox.Show(QuariVik.OldPwdError, QuariVik.Warning);
            }
            else if (!txtPwdNew.Text.Equals(txtPwdAgain.Text))
            {
                MessageBox.Show(QuariVik.TwoPwdError, QuariVik.Warning);
            }
            else
            {
                // The account named "admin" keeps its password hash in AppConfig and is saved by
                // serializing the whole config file. Every other account is updated as a database
                // row through OleDbService.
                if ("admin".Equals(AccountHandler.Account.Username))
                {
                    AppConfig.Config.Admin = DvrUtil.ComputeMD5(txtPwdNew.Text);
                    // The in-memory account is given the same hash, so a second change in the same
                    // session checks the old password against the new value.
                    AccountHandler.Account.Password = AppConfig.Config.Admin;
                    SerializeUtil.SerializeOfBit(AppConst.AppConfigName, AppConfig.Config);
                }
                else
                {
                    AccountHandler.Account.Password = DvrUtil.ComputeMD5(txtPwdNew.Text);
                    OleDbService<Account>.Update(AccountHandler.Account);
                }
                // The three boxes are cleared only on success. After a failed attempt the typed
                // text stays for correction.
                txtBornPwd.Text = "";
                txtPwdNew.Text = "";
                txtPwdAgain.Text = "";
                MessageBox.Show(QuariVik.UpdateSucceed, QuariVik.Clue);
            }
        }

        #endregion

        #region 帐户管理界面

        /// <summary>
        /// 切换标签页前
        /// </summary>
        private void tclAccount_SelectedTabChanging(object sender,
                DevComponents.DotNetBar.TabStripTabChangingEventArgs e)
        {
            // This runs before the switch completes, so setting e.Cancel stops the switch.
            // Entering the current-account tab rebuilds its view, which picks up permission edits
            // made in the role tab.
            if (timCurrentAccount == e.NewTab)
            {
                ShowAccountInfo();
            }
            else if (timAllAccount == e.NewTab)
            {
                if (!AccountHandler.IsPopedom(AccountHandler.AMA))
                {
                    // On refusal the selection is forced back to the current-account tab as well
                    // as cancelled, so the user is never left on a tab they cannot use.
                    tclAccount.SelectedTab = timCurrentAccount;
                    MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                    e.Cancel = true;
                    return;
                }
                // Roles are loaded before accounts so the RoleId combo column can resolve names
                // when CellPainting fills in ids for the new rows.
                roleBindingSource.DataSource = OleDbService<Role>.FindAll();
                dvwAllAccount.DataSource = OleDbService<Account>.FindAll();
            }
            else if (timRoleManager == e.NewTab)
            {
                if (!AccountHandler.IsPopedom(AccountHandler.AMR))
                {
                    tclAccount.SelectedTab = timCurrentAccount;
                    MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                    e.Cancel = true;
                    return;
                }
                // The role tree is rebuilt from the database on each entry. Every node's Tag holds
                // its Role; nodes with no Tag are unsaved roles added through the context menu.
                ateRoles.Nodes.Clear();
                List<Role> list = OleDbService<Role>.FindAll();
                Node node = null;
                foreach (Role role in list)
                {
                    node = new Node();
                    node.Text = role.Name;
                    node.Tag = role;
                    ateRoles.Nodes.Add(node);
                }
            }
        }

        #endregion

        #region 当前帐户展示界面

        /// <summary>
        /// 显示当前帐户信息
        /// </summary>
        private void ShowAccountInfo()
        {
            // Username and role name are always shown. The personal fields below are skipped for
            // "admin", so for that account their labels keep whatever text they already had.
            lblAccUserName.Text = AccountHandler.Account.Username;
            lblAccRole.Text = AccountHandler.Account.Role.Name;
            if (!"admin".Equals(AccountHandler.Account.Username))
            {
                lblAccRealName.Text = AccountHandler.Account.RealName;
                lblAccSex.Text = Convert.ToBoolean(AccountHandler.Account.Sex) ? QuariVik.Male : QuariVik.Female;
                // Age is the difference in years minus one if this year's birthday has not arrived
                // yet. Example: born on 15 August of year Y, on 1 March of year Y+34 the
                // difference is 34; the birthday in year Y+34 is still ahead, so the age shown is
                // 33.
                lblAccAge.Text = (DateTime.Now.Year - AccountHandler.Account.Birthday.Year - (DateTime.Today < AccountHandler.Account.Birthday.Date.AddYears(DateTime.Now.Year - AccountHandler.Account.Birthday.Year) ? 1 : 0)).ToString();
                lblAccDepict.Text = AccountHandler.Account.Depict;
            }
            // Every category root is emptied and hidden first. Only roots that receive at least
            // one permission below become visible again, so empty categories disappear.
            for (int i = 0; i < ateHoldPop.Nodes.Count; i++)
            {
                ateHoldPop.Nodes[i].Nodes.Clear();
                ateHoldPop.Nodes[i].Visible = false;
            }
            List<Popedom> list = AccountHandler.Account.Role.GetPopedomList();
            Node node = null;
            foreach (Popedom popedom in list)
            {
                node = new Node();
                // The node text is taken from the name column for the current registry language. A
                // language value that matches none of the four cases leaves the text empty.
                switch (RegeditUtil.GetLanguageValue())
                {
                    case AppConst.LANGUAGE_DEFAULT:
                        node.Text = popedom.Name;
                        break;
                    case AppConst.LANGUAGE_ZH_CHS:
                        node.Text = popedom.Name_chs;
                        break;
                    case AppConst.LANGUAGE_ZH_CHT:
                        node.Text = popedom.Name_cht;
                        break;
                    case AppConst.LANGUAGE_KO:
                        node.Text = popedom.Name_ko;
                        break;
                }
                node.Tag = popedom;
                // The first two characters of Handle select the category root by name. For
                // example, a Handle starting "03" goes under ndH03. The roots defined in
                // InitializeComponent cover 00 to 05 and 10.
                string handle = popedom.Handle.Substring(0, 2);
                Node root = ateHoldPop.FindNodeByName("ndH" + handle);
                root.Visible = true;
                root.Nodes.Add(node);
            }
        }

        #endregion

        #region 账户管理器

        /// <summary>
        /// 菜单打开前
        /// </summary>
        private void cmnuDvwControl_Opening(object sender, CancelEventArgs e)
        {
            // Update and Delete are enabled only while a row is selected. Add stays enabled, and
            // tmnuAdd_Click checks its own permission.
            if (dvwAllAccount.SelectedRows.Count == 0)
            {
                tmnuUpdate.Enabled = false;
                tmnuDelete.Enabled = false;
            }
            else
            {
                tmnuUpdate.Enabled = true;
                tmnuDelete.Enabled = true;
            }
        }

        /// <summary>
        /// 绘制单元格
        /// </summary>
        private void dvwAllAccount_CellPainting(object sender,
                DataGridViewCellPaintingEventArgs e)
        {
            // RowIndex -1 is the header row. The AccountRoleId column has no DataPropertyName, so
            // its value is written here from the bound Account's Role. A RoleId of 0 leaves the
            // cell empty.
            if (e.RowIndex != -1)
            {
                DataGridViewRow row = dvwAllAccount.Rows[e.RowIndex];
                Account account = row.DataBoundItem as Account;
                if (account != null)
                {
                    if (account.Role.RoleId != 0)
                    {
                        // Because this runs on every paint, the role cell always reflects the
                        // current Role object even after the grid is re-bound.
                        row.Cells["AccountRoleId"].Value = account.Role.RoleId;
                    }
                }
            }
        }

        /// <summary>
        /// 单元格点击事件
        /// </summary>
        private void dvwAllAccount_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // Pressing any mouse button on a data row selects it, so the context menu opened
                // by a right-click acts on that row.
                dvwAllAccount.Rows[e.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// 按下鼠标
        /// </summary>
        private void dvwAllAccount_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing the mouse anywhere on the grid clears the selection. A press outside the
            // data rows therefore leaves no row selected, and the menu then disables Update and
            // Delete.
            dvwAllAccount.ClearSelection();
        }

        /// <summary>
        /// 添加菜单点击事件
        /// </summary>
        private void tmnuAdd_Click(object sender, EventArgs e)
        {
            if (!AccountHandler.IsPopedom(AccountHandler.AMAA))
            {
                MessageBox.Show(QuariVik.NoPopedom,QuariVik.Warning);
                return;
            }
            // token is public and must be set before AccountBox is created, because the box is
            // handed this form and is told the mode only through this field.
            token = ADD;
            AccountBox box = new AccountBox(this);
            // Any dialog result other than Abort triggers the reload and the success message.
            if (box.ShowDialog() != DialogResult.Abort)
            {
                dvwAllAccount.DataSource = OleDbService<Account>.FindAll();
                MessageBox.Show(QuariVik.AccountAddSucceed, QuariVik.Clue);
            }
        }

        /// <summary>
        /// 修改菜单点击事件
        /// </summary>
        private void tmnuUpdate_Click(object sender, EventArgs e)
        {
            if (!AccountHandler.IsPopedom(AccountHandler.AMAU))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            // This is the same flow as adding, with UPD as the mode. The row being edited is the
            // grid's current selection, which dvwAllAccount exposes publicly.
            token = UPD;
            AccountBox box = new AccountBox(this);
            if (box.ShowDialog() != DialogResult.Abort)
            {
                dvwAllAccount.DataSource = OleDbService<Account>.FindAll();
                MessageBox.Show(QuariVik.AccountAmendSucceed, QuariVik.Clue);
            }
        }

        /// <summary>
        /// 删除菜单点击事件
        /// </summary>
        private void tmnuDelete_Click(object sender, EventArgs e)
        {
            if (!AccountHandler.IsPopedom(AccountHandler.AMAD))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            // The user confirms first, and the selection is checked afterwards. Confirming with no
            // row selected does nothing.
            if (MessageBox.Show(QuariVik.AccountDelete, QuariVik.Clue, MessageBoxButtons.OKCancel)
                    == DialogResult.OK)
            {
                if (dvwAllAccount.SelectedRows.Count > 0)
                {
                    Account account = dvwAllAccount.SelectedRows[0].DataBoundItem as Account;
                    // Deleting the logged-in account is refused by comparing AccountId.
                    if (AccountHandler.Account.AccountId == account.AccountId)
                    {
                        MessageBox.Show(QuariVik.AccountDeleteError, QuariVik.Warning);
                        return;
                    }
                    OleDbService<Account>.Delete(account);
                    dvwAllAccount.DataSource = OleDbService<Account>.FindAll();
                    MessageBox.Show(QuariVik.AccountDeleteSucceed, QuariVik.Clue);
                }
            }
        }

        /// <summary>
        /// 查找
        /// </summary>
        private void tbtnFindAccount_Click(object sender, EventArgs e)
        {
            // The search uses DataBaseService rather than OleDbService and passes the trimmed text
            // from the toolbar box.
            dvwAllAccount.DataSource = DataBaseService<Account>.QueryLinkUsername(txtUsername.Text.Trim());
        }

        /// <summary>
        /// 所有帐户
        /// </summary>
        private void tbtnAllAccount_Click(object sender, EventArgs e)
        {
            // Shows every account again after a search.
            dvwAllAccount.DataSource = OleDbService<Account>.FindAll();
        }

        #endregion

        #region 角色管理器

        /// <summary>
        /// 添加级别
        /// </summary>
        private void tmnuAddRole_Click(object sender, EventArgs e)
        {
            if (!AccountHandler.IsPopedom(AccountHandler.AMRA))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            // The new node has no Tag and nothing is written to the database here. The role is
            // inserted only when its name is edited, in ateRoles_CellEditEnding.
            Node node = new Node();
            node.Text = QuariVik.NewLevel;
            ateRoles.Nodes.Add(node);
            MessageBox.Show(QuariVik.LevelAddSucceed, QuariVik.Clue);
        }

        /// <summary>
        /// 删除级别
        /// </summary>
        private void tmnuRemRole_Click(object sender, EventArgs e)
        {
            if (!AccountHandler.IsPopedom(AccountHandler.AMRD))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            if (MessageBox.Show(QuariVik.LevelDelete, QuariVik.Clue, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // selectNode is the node under the pointer when the menu opened, not the tree's
                // selected node.
                if (selectNode != null)
                {
                    Role role = selectNode.Tag as Role;
                    // An untagged node was never saved, so removing it from the tree is enough.
                    if (role == null)
                    {
                        selectNode.Remove();
                    }
                    else
                    {
                        List<Account> accountList = OleDbService<Account>.FindByEntity(new Account(role));
                        // A role still used by any account cannot be deleted.
                        if (accountList.Count > 0)
                        {
                            MessageBox.Show(QuariVik.LevelDeleteError, QuariVik.Clue);
                        }
                        else
                        {
                            // The role's permission links are deleted before the role itself, so
                            // no RolePopedom row is left pointing at a removed role.
                            List<RolePopedom> list = OleDbService<RolePopedom>.FindByEntity(new RolePopedom(role));
                            foreach (RolePopedom rolePopedom in list)
                            {
                                OleDbService<RolePopedom>.Delete(rolePopedom);
                            }
                            OleDbService<Role>.Delete(role);
                            selectNode.Remove();
                            // Both permission trees are cleared because they may be showing the
                            // deleted role. The loop bound comes from ateWithPop, which has the
                            // same seven roots as ateWithoutPop.
                            for (int i = 0; i < ateWithPop.Nodes.Count; i++)
                            {
                                ateWithPop.Nodes[i].Nodes.Clear();
                                ateWithoutPop.Nodes[i].Nodes.Clear();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 菜单打开前
        /// </summary>
        private void cmnuRoles_Opening(object sender, CancelEventArgs e)
        {
            // MousePosition is in screen coordinates, so it is converted to the tree's client area
            // before the node is looked up.
            Point clientPoint = ateRoles.PointToClient(MousePosition);
            selectNode = ateRoles.GetNodeAt(clientPoint);
            if (selectNode == null)
            {
                tmnuRemRole.Enabled = false;
            }
            else
            {
                tmnuRemRole.Enabled = true;
            }
        }

        /// <summary>
        /// 单元格编辑结束
        /// </summary>
        private void ateRoles_CellEditEnding(object sender, CellEditEventArgs e)
        {
            if (!AccountHandler.IsPopedom(AccountHandler.AMRU))
            {
                // Assigning the cell's current text back to e.NewText is how this handler rejects
                // an edit. The same pattern is used for blank names and duplicates below.
                e.NewText = e.Cell.Text;
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            if ("".Equals(e.NewText.Trim()))
            {
                e.NewText = e.Cell.Text;
                return;
            }
            // A Role built from just the name works as a query by example: FindByEntity returns
            // the roles that already have that name.
            Role role = new Role(e.NewText.Trim());
            List<Role> list = OleDbService<Role>.FindByEntity(role);
            Role _role = e.Cell.Tag as Role;
            // An untagged node is a new role. It is inserted only if the name is unused, then read
            // back by name to get its stored RoleId, and tagged with that Role.
            if (_role == null)
            {
                if (list.Count > 0)
                {
                    e.NewText = e.Cell.Text;
                    MessageBox.Show(QuariVik.NameSame, QuariVik.Clue);
                }
                else
                {
                    OleDbService<Role>.Insert(role);
                    List<Role> roleList = OleDbService<Role>.FindByEntity(role);
                    if (roleList.Count > 0)
                    {
                        e.Cell.Tag = roleList[0];
                    }
                }
            }
            else
            {
                // For an existing role, the only conflict is exactly one match with a different
                // RoleId. Renaming a role to its own name finds itself and passes.
                if (list.Count == 1 && list[0].RoleId != _role.RoleId)
                {
                    e.NewText = e.Cell.Text;
                    MessageBox.Show(QuariVik.NameSame, QuariVik.Clue);
                }
                else
                {
                    _role.Name = e.NewText.Trim();
                    OleDbService<Role>.Update(_role);
                    if (AccountHandler.Account.Role.RoleId == _role.RoleId)
                    {
                        // If the renamed role is the current user's, the account's Role is
                        // replaced so the current-account tab shows the new name.
                        AccountHandler.Account.Role = _role;
                    }
                }
            }
        }

        /// <summary>
        /// 节点单击事件
        /// </summary>
        private void ateRoles_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            // The two permission trees are emptied on every click, including clicks on an unsaved
            // node, which then leaves both trees empty.
            for (int i = 0; i < ateWithPop.Nodes.Count; i++)
            {
                ateWithPop.Nodes[i].Nodes.Clear();
                ateWithoutPop.Nodes[i].Nodes.Clear();
            }
            Role role = e.Node.Tag as Role;
            if (role != null)
            {
                // The role is reloaded by id so its permission list reflects the database, not a
                // possibly stale Tag object.
                List<Popedom> yesList = OleDbService<Role>.FindById(role.RoleId).GetPopedomList();
                List<Popedom> list = OleDbService<Popedom>.FindAll();
                Node node = null;
                foreach (Popedom popedom in list)
                {
                    node = new Node();
                    switch (RegeditUtil.GetLanguageValue())
                    {
                        case AppConst.LANGUAGE_DEFAULT:
                            node.Text = popedom.Name;
                            break;
                        case AppConst.LANGUAGE_ZH_CHS:
                            node.Text = popedom.Name_chs;
                            break;
                        case AppConst.LANGUAGE_ZH_CHT:
                            node.Text = popedom.Name_cht;
                            break;
                        case AppConst.LANGUAGE_KO:
                            node.Text = popedom.Name_ko;
                            break;
                    }
                    node.Tag = popedom;
                    string handle = popedom.Handle.Substring(0, 2);
                    // Each permission goes to exactly one tree: under its "ndW" category root if
                    // the role has it, otherwise under its "ndWO" root. The two roots share the
                    // same two-character code.
                    if (yesList.Contains(popedom))
                    {
                        Node root = ateWithPop.FindNodeByName("ndW" + handle);
                        root.Nodes.Add(node);
                    }
                    else
                    {
                        Node root = ateWithoutPop.FindNodeByName("ndWO" + handle);
                        root.Nodes.Add(node);
                    }
                }
            }
        }

        /// <summary>
        /// 添加权限
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!AccountHandler.IsPopedom(AccountHandler.AMRU))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            // The permission to grant is the node selected in the without-permission tree. Its Tag
            // must be a Popedom, which excludes the category roots.
            Node node = ateWithoutPop.SelectedNode;
            if (node != null)
            {
                Popedom popedom = node.Tag as Popedom;
                if (popedom != null)
                {
                    string handle = popedom.Handle.Substring(0, 2);
                    // With no role selected, the grant is refused with the permission warning and
                    // nothing moves.
                    if (ateRoles.SelectedNode == null)
                    {
                        MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                        return;
                    }
                    Node root = ateWithPop.FindNodeByName("ndW" + handle);
                    // The same node object is added under the matching "ndW" root, so the
                    // permission appears in the granted tree before the link row is written.
                    root.Nodes.Add(node);
                    Role role = ateRoles.SelectedNode.Tag as Role;
                    OleDbService<RolePopedom>.Insert(new RolePopedom(role, popedom));
                    // When the edited role is the current user's, the in-memory popedom list is
                    // updated as well, so IsPopedom checks reflect the grant without logging in
                    // again.
                    if (AccountHandler.Account.Role.RoleId == role.RoleId)
                    {
                        AccountHandler.Account.Role.GetPopedomList().Add(popedom);
                    }
                }
            }
        }

        /// <summary>
        /// 删除权限
        /// </summary>
        private void btnRem_Click(object sender, EventArgs e)
        {
            if (!AccountHandler.IsPopedom(AccountHandler.AMRU))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            Node node = ateWithPop.SelectedNode;
            if (node != null)
            {
                Popedom popedom = node.Tag as Popedom;
                if (popedom != null)
                {
                    // This mirrors btnAdd_Click in the other direction: the node goes under the
                    // matching "ndWO" root.
                    string handle = popedom.Handle.Substring(0, 2);
                    if (ateRoles.SelectedNode == null)
                    {
                        MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                        return;
                    }
                    Node root = ateWithoutPop.FindNodeByName("ndWO" + handle);
                    root.Nodes.Add(node);
                    Role role = ateRoles.SelectedNode.Tag as Role;
                    // The link row is found by role and permission, and only the first match is
                    // deleted. The in-memory list of the current user is changed only when a row
                    // was found.
                    List<RolePopedom> list = OleDbService<RolePopedom>.FindByEntity(new RolePopedom(role, popedom));
                    if (list.Count > 0)
                    {
                        OleDbService<RolePopedom>.Delete(list[0]);
                        if (AccountHandler.Account.Role.RoleId == role.RoleId)
                        {
                            AccountHandler.Account.Role.GetPopedomList().Remove(popedom);
                        }
                    }
                }
            }
        }


        #endregion

        #region 组件动态生成

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container that holds the binding sources, context menus and
            // tab items, then lets the Form release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountManager));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.tclAccount = new DevComponents.DotNetBar.TabControl();
            this.tpnlCurrentAccount = new DevComponents.DotNetBar.TabControlPanel();
            this.lblAccDepict = new System.Windows.Forms.TextBox();
            this.ateHoldPop = new DevComponents.AdvTree.AdvTree();
            this.columnHeader4 = new DevComponents.AdvTree.ColumnHeader();
            this.ndH00 = new DevComponents.AdvTree.Node();
            this.elementStyle7 = new DevComponents.DotNetBar.ElementStyle();
            this.ndH02 = new DevComponents.AdvTree.Node();
            this.ndH03 = new DevComponents.AdvTree.Node();
            this.ndH10 = new DevComponents.AdvTree.Node();
            this.ndH05 = new DevComponents.AdvTree.Node();
            this.ndH01 = new DevComponents.AdvTree.Node();
            this.ndH04 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle5 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle4 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle6 = new DevComponents.DotNetBar.ElementStyle();
            this.txtPwdAgain = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblAccUserName2 = new DevComponents.DotNetBar.LabelX();
            this.txtPwdNew = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblAccUserName = new DevComponents.DotNetBar.LabelX();
            this.btnUPPwd = new DevComponents.DotNetBar.ButtonX();
            this.lblAccRealName2 = new DevComponents.DotNetBar.LabelX();
            this.lblPwdAgain = new DevComponents.DotNetBar.LabelX();
            this.lblAccRealName = new DevComponents.DotNetBar.LabelX();
            this.lblPwdNew = new DevComponents.DotNetBar.LabelX();
            this.lblAccSex2 = new DevComponents.DotNetBar.LabelX();
            this.txtBornPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblAccSex = new DevComponents.DotNetBar.LabelX();
            this.lblBornPwd = new DevComponents.DotNetBar.LabelX();
            this.lblAccAge2 = new DevComponents.DotNetBar.LabelX();
            this.lblAccAge = new DevComponents.DotNetBar.LabelX();
            this.lblAccDepict2 = new DevComponents.DotNetBar.LabelX();
            this.lblAccRole2 = new DevComponents.DotNetBar.LabelX();
            this.lblAccRole = new DevComponents.DotNetBar.LabelX();
            this.timCurrentAccount = new DevComponents.DotNetBar.TabItem(this.components);
            this.tpnlAllAccount = new DevComponents.DotNetBar.TabControlPanel();
            this.tspAccount = new System.Windows.Forms.ToolStrip();
            this.tslUsername = new System.Windows.Forms.ToolStripLabel();
            this.txtUsername = new System.Windows.Forms.ToolStripTextBox();
            this.tbtnFindAccount = new System.Windows.Forms.ToolStripButton();
            this.tbtnAllAccount = new System.Windows.Forms.ToolStripButton();
            this.dvwAllAccount = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.AccountAccountId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountPassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountRealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountSex = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.comboItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AccountBirthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountRoleId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.roleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AccountRole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountDepict = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmnuDvwAcc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.timAllAccount = new DevComponents.DotNetBar.TabItem(this.components);
            this.tpnlRoleManager = new DevComponents.DotNetBar.TabControlPanel();
            this.ateWithoutPop = new DevComponents.AdvTree.AdvTree();
            this.columnHeader3 = new DevComponents.AdvTree.ColumnHeader();
            this.ndWO00 = new DevComponents.AdvTree.Node();
            this.elementStyle10 = new DevComponents.DotNetBar.ElementStyle();
            this.ndWO02 = new DevComponents.AdvTree.Node();
            this.ndWO03 = new DevComponents.AdvTree.Node();
            this.ndWO10 = new DevComponents.AdvTree.Node();
            this.ndWO05 = new DevComponents.AdvTree.Node();
            this.ndWO01 = new DevComponents.AdvTree.Node();
            this.ndWO04 = new DevComponents.AdvTree.Node();
            this.nodeConnector6 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle22 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle3 = new DevComponents.DotNetBar.ElementStyle();
            this.ateWithPop = new DevComponents.AdvTree.AdvTree();
            this.columnHeader2 = new DevComponents.AdvTree.ColumnHeader();
            this.ndW00 = new DevComponents.AdvTree.Node();
            this.elementStyle8 = new DevComponents.DotNetBar.ElementStyle();
            this.ndW02 = new DevComponents.AdvTree.Node();
            this.ndW03 = new DevComponents.AdvTree.Node();
            this.ndW10 = new DevComponents.AdvTree.Node();
            this.ndW05 = new DevComponents.AdvTree.Node();
            this.ndW01 = new DevComponents.AdvTree.Node();
            this.ndW04 = new DevComponents.AdvTree.Node();
            this.nodeConnector5 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle21 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle9 = new DevComponents.DotNetBar.ElementStyle();
            this.ateRoles = new DevComponents.AdvTree.AdvTree();
            this.columnHeader1 = new DevComponents.AdvTree.ColumnHeader();
            this.cmnuRoles = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmnuAddRole = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuRemRole = new System.Windows.Forms.ToolStripMenuItem();
            this.nodeConnector4 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle20 = new DevComponents.DotNetBar.ElementStyle();
            this.btnRem = new DevComponents.DotNetBar.ButtonX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.timRoleManager = new DevComponents.DotNetBar.TabItem(this.components);
            this.titleBar1 = new Com.QuariVik.Controls.TitleBar();
            ((System.ComponentModel.ISupportInitialize)(this.tclAccount)).BeginInit();
            this.tclAccount.SuspendLayout();
            this.tpnlCurrentAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ateHoldPop)).BeginInit();
            this.tpnlAllAccount.SuspendLayout();
            this.tspAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvwAllAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleBindingSource)).BeginInit();
            this.cmnuDvwAcc.SuspendLayout();
            this.tpnlRoleManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ateWithoutPop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ateWithPop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ateRoles)).BeginInit();
            this.cmnuRoles.SuspendLayout();
            this.SuspendLayout();
            // 
            // tclAccount
            // 
            resources.ApplyResources(this.tclAccount, "tclAccount");
            this.tclAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tclAccount.CanReorderTabs = true;
            this.tclAccount.Controls.Add(this.tpnlCurrentAccount);
            this.tclAccount.Controls.Add(this.tpnlAllAccount);
            this.tclAccount.Controls.Add(this.tpnlRoleManager);
            this.tclAccount.Name = "tclAccount";
            this.tclAccount.SelectedTabFont = new System.Drawing.Font("微软雅黑", 9F);
            this.tclAccount.SelectedTabIndex = 3;
            this.tclAccount.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tclAccount.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tclAccount.Tabs.Add(this.timCurrentAccount);
            this.tclAccount.Tabs.Add(this.timAllAccount);
            this.tclAccount.Tabs.Add(this.timRoleManager);
            this.tclAccount.SelectedTabChanging += new DevComponents.DotNetBar.TabStrip.SelectedTabChangingEventHandler(this.tclAccount_SelectedTabChanging);
            // 
            // tpnlCurrentAccount
            // 
            resources.ApplyResources(this.tpnlCurrentAccount, "tpnlCurrentAccount");
            this.tpnlCurrentAccount.Controls.Add(this.lblAccDepict);
            this.tpnlCurrentAccount.Controls.Add(this.ateHoldPop);
            this.tpnlCurrentAccount.Controls.Add(this.txtPwdAgain);
            this.tpnlCurrentAccount.Controls.Add(this.lblAccUserName2);
            this.tpnlCurrentAccount.Controls.Add(this.txtPwdNew);
            this.tpnlCurrentAccount.Controls.Add(this.lblAccUserName);
            this.tpnlCurrentAccount.Controls.Add(this.btnUPPwd);
            this.tpnlCurrentAccount.Controls.Add(this.lblAccRealName2);
            this.tpnlCurrentAccount.Controls.Add(this.lblPwdAgain);
            this.tpnlCurrentAccount.Controls.Add(this.lblAccRealName);
            this.tpnlCurrentAccount.Controls.Add(this.lblPwdNew);
            this.tpnlCurrentAccount.Controls.Add(this.lblAccSex2);
            this.tpnlCurrentAccount.Controls.Add(this.txtBornPwd);
            this.tpnlCurrentAccount.Controls.Add(this.lblAccSex);
            this.tpnlCurrentAccount.Controls.Add(this.lblBornPwd);
            this.tpnlCurrentAccount.Controls.Add(this.lblAccAge2);
            this.tpnlCurrentAccount.Controls.Add(this.lblAccAge);
            this.tpnlCurrentAccount.Controls.Add(this.lblAccDepict2);
            this.tpnlCurrentAccount.Controls.Add(this.lblAccRole2);
            this.tpnlCurrentAccount.Controls.Add(this.lblAccRole);
            this.tpnlCurrentAccount.Name = "tpnlCurrentAccount";
            this.tpnlCurrentAccount.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tpnlCurrentAccount.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tpnlCurrentAccount.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tpnlCurrentAccount.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tpnlCurrentAccount.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tpnlCurrentAccount.Style.GradientAngle = 90;
            this.tpnlCurrentAccount.TabItem = this.timCurrentAccount;
            // 
            // lblAccDepict
            // 
            resources.ApplyResources(this.lblAccDepict, "lblAccDepict");
            this.lblAccDepict.BackColor = System.Drawing.Color.Silver;
            this.lblAccDepict.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblAccDepict.Name = "lblAccDepict";
            this.lblAccDepict.ReadOnly = true;
            // 
            // ateHoldPop
            // 
            resources.ApplyResources(this.ateHoldPop, "ateHoldPop");
            this.ateHoldPop.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.ateHoldPop.AllowDrop = true;
            this.ateHoldPop.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.ateHoldPop.BackgroundStyle.Class = "TreeBorderKey";
            this.ateHoldPop.Columns.Add(this.columnHeader4);
            this.ateHoldPop.DragDropEnabled = false;
            this.ateHoldPop.GridColumnLines = false;
            this.ateHoldPop.HotTracking = true;
            this.ateHoldPop.Name = "ateHoldPop";
            this.ateHoldPop.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.ndH00,
            this.ndH02,
            this.ndH03,
            this.ndH10,
            this.ndH05,
            this.ndH01,
            this.ndH04});
            this.ateHoldPop.NodesConnector = this.nodeConnector1;
            this.ateHoldPop.NodeStyle = this.elementStyle5;
            this.ateHoldPop.PathSeparator = ";";
            this.ateHoldPop.Styles.Add(this.elementStyle5);
            this.ateHoldPop.Styles.Add(this.elementStyle4);
            this.ateHoldPop.Styles.Add(this.elementStyle6);
            this.ateHoldPop.Styles.Add(this.elementStyle7);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Name = "columnHeader4";
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            this.columnHeader4.Width.Absolute = 160;
            // 
            // ndH00
            // 
            this.ndH00.Expanded = true;
            this.ndH00.Name = "ndH00";
            this.ndH00.Style = this.elementStyle7;
            resources.ApplyResources(this.ndH00, "ndH00");
            // 
            // elementStyle7
            // 
            this.elementStyle7.BackColor = System.Drawing.Color.White;
            this.elementStyle7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(240)))));
            this.elementStyle7.BackColorGradientAngle = 90;
            this.elementStyle7.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle7.BorderBottomWidth = 1;
            this.elementStyle7.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle7.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle7.BorderLeftWidth = 1;
            this.elementStyle7.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle7.BorderRightWidth = 1;
            this.elementStyle7.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle7.BorderTopWidth = 1;
            this.elementStyle7.Class = "";
            this.elementStyle7.CornerDiameter = 4;
            this.elementStyle7.Description = "Gray";
            this.elementStyle7.Name = "elementStyle7";
            this.elementStyle7.PaddingBottom = 1;
            this.elementStyle7.PaddingLeft = 1;
            this.elementStyle7.PaddingRight = 1;
            this.elementStyle7.PaddingTop = 1;
            this.elementStyle7.TextColor = System.Drawing.Color.Black;
            // 
            // ndH02
            // 
            this.ndH02.Expanded = true;
            this.ndH02.Name = "ndH02";
            this.ndH02.Style = this.elementStyle7;
            resources.ApplyResources(this.ndH02, "ndH02");
            // 
            // ndH03
            // 
            this.ndH03.Expanded = true;
            this.ndH03.Name = "ndH03";
            this.ndH03.Style = this.elementStyle7;
            resources.ApplyResources(this.ndH03, "ndH03");
            // 
            // ndH10
            // 
            this.ndH10.Expanded = true;
            this.ndH10.Name = "ndH10";
            this.ndH10.Style = this.elementStyle7;
            resources.ApplyResources(this.ndH10, "ndH10");
            // 
            // ndH05
            // 
            this.ndH05.Expanded = true;
            this.ndH05.Name = "ndH05";
            this.ndH05.Style = this.elementStyle7;
            resources.ApplyResources(this.ndH05, "ndH05");
            // 
            // ndH01
            // 
            this.ndH01.Expanded = true;
            this.ndH01.Name = "ndH01";
            this.ndH01.Style = this.elementStyle7;
            resources.ApplyResources(this.ndH01, "ndH01");
            // 
            // ndH04
            // 
            this.ndH04.Expanded = true;
            this.ndH04.Name = "ndH04";
            this.ndH04.Style = this.elementStyle7;
            resources.ApplyResources(this.ndH04, "ndH04");
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle5
            // 
            this.elementStyle5.Class = "";
            this.elementStyle5.Name = "elementStyle5";
            this.elementStyle5.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle4
            // 
            this.elementStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(232)))));
            this.elementStyle4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(170)))));
            this.elementStyle4.BackColorGradientAngle = 90;
            this.elementStyle4.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderBottomWidth = 1;
            this.elementStyle4.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle4.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderLeftWidth = 1;
            this.elementStyle4.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderRightWidth = 1;
            this.elementStyle4.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderTopWidth = 1;
            this.elementStyle4.Class = "";
            this.elementStyle4.CornerDiameter = 4;
            this.elementStyle4.Description = "Silver";
            this.elementStyle4.Name = "elementStyle4";
            this.elementStyle4.PaddingBottom = 1;
            this.elementStyle4.PaddingLeft = 1;
            this.elementStyle4.PaddingRight = 1;
            this.elementStyle4.PaddingTop = 1;
            this.elementStyle4.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle6
            // 
            this.elementStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(236)))), ((int)(((byte)(240)))));
            this.elementStyle6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(188)))), ((int)(((byte)(202)))));
            this.elementStyle6.BackColorGradientAngle = 90;
            this.elementStyle6.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderBottomWidth = 1;
            this.elementStyle6.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle6.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderLeftWidth = 1;
            this.elementStyle6.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderRightWidth = 1;
            this.elementStyle6.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderTopWidth = 1;
            this.elementStyle6.Class = "";
            this.elementStyle6.CornerDiameter = 4;
            this.elementStyle6.Description = "Teal";
            this.elementStyle6.Name = "elementStyle6";
            this.elementStyle6.PaddingBottom = 1;
            this.elementStyle6.PaddingLeft = 1;
            this.elementStyle6.PaddingRight = 1;
            this.elementStyle6.PaddingTop = 1;
            this.elementStyle6.TextColor = System.Drawing.Color.Black;
            // 
            // txtPwdAgain
            // 
            resources.ApplyResources(this.txtPwdAgain, "txtPwdAgain");
            this.txtPwdAgain.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPwdAgain.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.txtPwdAgain.Border.BorderBottomWidth = 2;
            this.txtPwdAgain.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(227)))), ((int)(((byte)(231)))));
            this.txtPwdAgain.Border.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(195)))), ((int)(((byte)(198)))));
            this.txtPwdAgain.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.txtPwdAgain.Border.BorderLeftWidth = 2;
            this.txtPwdAgain.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.txtPwdAgain.Border.BorderRightWidth = 2;
            this.txtPwdAgain.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.txtPwdAgain.Border.BorderTopWidth = 2;
            this.txtPwdAgain.Border.Class = "TextBoxBorder";
            this.txtPwdAgain.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtPwdAgain.ButtonCustom.DisplayPosition")));
            this.txtPwdAgain.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtPwdAgain.ButtonCustom.Image")));
            this.txtPwdAgain.ButtonCustom.Text = resources.GetString("txtPwdAgain.ButtonCustom.Text");
            this.txtPwdAgain.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtPwdAgain.ButtonCustom2.DisplayPosition")));
            this.txtPwdAgain.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtPwdAgain.ButtonCustom2.Image")));
            this.txtPwdAgain.ButtonCustom2.Text = resources.GetString("txtPwdAgain.ButtonCustom2.Text");
            this.txtPwdAgain.Name = "txtPwdAgain";
            // 
            // lblAccUserName2
            // 
            resources.ApplyResources(this.lblAccUserName2, "lblAccUserName2");
            this.lblAccUserName2.BackColor = System.Drawing.Color.Silver;
            this.lblAccUserName2.BackgroundStyle.Class = "";
            this.lblAccUserName2.Name = "lblAccUserName2";
            this.lblAccUserName2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtPwdNew
            // 
            resources.ApplyResources(this.txtPwdNew, "txtPwdNew");
            this.txtPwdNew.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPwdNew.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.txtPwdNew.Border.BorderBottomWidth = 2;
            this.txtPwdNew.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(227)))), ((int)(((byte)(231)))));
            this.txtPwdNew.Border.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(195)))), ((int)(((byte)(198)))));
            this.txtPwdNew.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.txtPwdNew.Border.BorderLeftWidth = 2;
            this.txtPwdNew.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.txtPwdNew.Border.BorderRightWidth = 2;
            this.txtPwdNew.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.txtPwdNew.Border.BorderTopWidth = 2;
            this.txtPwdNew.Border.Class = "TextBoxBorder";
            this.txtPwdNew.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtPwdNew.ButtonCustom.DisplayPosition")));
            this.txtPwdNew.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtPwdNew.ButtonCustom.Image")));
            this.txtPwdNew.ButtonCustom.Text = resources.GetString("txtPwdNew.ButtonCustom.Text");
            this.txtPwdNew.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtPwdNew.ButtonCustom2.DisplayPosition")));
            this.txtPwdNew.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtPwdNew.ButtonCustom2.Image")));
            this.txtPwdNew.ButtonCustom2.Text = resources.GetString("txtPwdNew.ButtonCustom2.Text");
            this.txtPwdNew.Name = "txtPwdNew";
            // 
            // lblAccUserName
            // 
            resources.ApplyResources(this.lblAccUserName, "lblAccUserName");
            this.lblAccUserName.BackColor = System.Drawing.Color.Silver;
            this.lblAccUserName.BackgroundStyle.Class = "";
            this.lblAccUserName.Name = "lblAccUserName";
            this.lblAccUserName.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnUPPwd
            // 
            resources.ApplyResources(this.btnUPPwd, "btnUPPwd");
            this.btnUPPwd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUPPwd.FocusCuesEnabled = false;
            this.btnUPPwd.Name = "btnUPPwd";
            this.btnUPPwd.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnUPPwd.Click += new System.EventHandler(this.btnUPPwd_Click);
            // 
            // lblAccRealName2
            // 
            resources.ApplyResources(this.lblAccRealName2, "lblAccRealName2");
            this.lblAccRealName2.BackColor = System.Drawing.Color.Silver;
            this.lblAccRealName2.BackgroundStyle.Class = "";
            this.lblAccRealName2.Name = "lblAccRealName2";
            this.lblAccRealName2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblPwdAgain
            // 
            resources.ApplyResources(this.lblPwdAgain, "lblPwdAgain");
            this.lblPwdAgain.BackColor = System.Drawing.Color.Silver;
            this.lblPwdAgain.BackgroundStyle.Class = "";
            this.lblPwdAgain.Name = "lblPwdAgain";
            this.lblPwdAgain.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblAccRealName
            // 
            resources.ApplyResources(this.lblAccRealName, "lblAccRealName");
            this.lblAccRealName.BackColor = System.Drawing.Color.Silver;
            this.lblAccRealName.BackgroundStyle.Class = "";
            this.lblAccRealName.Name = "lblAccRealName";
            this.lblAccRealName.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblPwdNew
            // 
            resources.ApplyResources(this.lblPwdNew, "lblPwdNew");
            this.lblPwdNew.BackColor = System.Drawing.Color.Silver;
            this.lblPwdNew.BackgroundStyle.Class = "";
            this.lblPwdNew.Name = "lblPwdNew";
            this.lblPwdNew.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblAccSex2
            // 
            resources.ApplyResources(this.lblAccSex2, "lblAccSex2");
            this.lblAccSex2.BackColor = System.Drawing.Color.Silver;
            this.lblAccSex2.BackgroundStyle.Class = "";
            this.lblAccSex2.Name = "lblAccSex2";
            this.lblAccSex2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtBornPwd
            // 
            resources.ApplyResources(this.txtBornPwd, "txtBornPwd");
            this.txtBornPwd.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtBornPwd.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.txtBornPwd.Border.BorderBottomWidth = 2;
            this.txtBornPwd.Border.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(227)))), ((int)(((byte)(231)))));
            this.txtBornPwd.Border.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(195)))), ((int)(((byte)(198)))));
            this.txtBornPwd.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.txtBornPwd.Border.BorderLeftWidth = 2;
            this.txtBornPwd.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.txtBornPwd.Border.BorderRightWidth = 2;
            this.txtBornPwd.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.txtBornPwd.Border.BorderTopWidth = 2;
            this.txtBornPwd.Border.Class = "TextBoxBorder";
            this.txtBornPwd.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtBornPwd.ButtonCustom.DisplayPosition")));
            this.txtBornPwd.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtBornPwd.ButtonCustom.Image")));
            this.txtBornPwd.ButtonCustom.Text = resources.GetString("txtBornPwd.ButtonCustom.Text");
            this.txtBornPwd.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtBornPwd.ButtonCustom2.DisplayPosition")));
            this.txtBornPwd.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtBornPwd.ButtonCustom2.Image")));
            this.txtBornPwd.ButtonCustom2.Text = resources.GetString("txtBornPwd.ButtonCustom2.Text");
            this.txtBornPwd.Name = "txtBornPwd";
            // 
            // lblAccSex
            // 
            resources.ApplyResources(this.lblAccSex, "lblAccSex");
            this.lblAccSex.BackColor = System.Drawing.Color.Silver;
            this.lblAccSex.BackgroundStyle.Class = "";
            this.lblAccSex.Name = "lblAccSex";
            this.lblAccSex.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblBornPwd
            // 
            resources.ApplyResources(this.lblBornPwd, "lblBornPwd");
            this.lblBornPwd.BackColor = System.Drawing.Color.Silver;
            this.lblBornPwd.BackgroundStyle.Class = "";
            this.lblBornPwd.Name = "lblBornPwd";
            this.lblBornPwd.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblAccAge2
            // 
            resources.ApplyResources(this.lblAccAge2, "lblAccAge2");
            this.lblAccAge2.BackColor = System.Drawing.Color.Silver;
            this.lblAccAge2.BackgroundStyle.Class = "";
            this.lblAccAge2.Name = "lblAccAge2";
            this.lblAccAge2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblAccAge
            // 
            resources.ApplyResources(this.lblAccAge, "lblAccAge");
            this.lblAccAge.BackColor = System.Drawing.Color.Silver;
            this.lblAccAge.BackgroundStyle.Class = "";
            this.lblAccAge.Name = "lblAccAge";
            this.lblAccAge.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblAccDepict2
            // 
            resources.ApplyResources(this.lblAccDepict2, "lblAccDepict2");
            this.lblAccDepict2.BackColor = System.Drawing.Color.Silver;
            this.lblAccDepict2.BackgroundStyle.Class = "";
            this.lblAccDepict2.Name = "lblAccDepict2";
            this.lblAccDepict2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblAccRole2
            // 
            resources.ApplyResources(this.lblAccRole2, "lblAccRole2");
            this.lblAccRole2.BackColor = System.Drawing.Color.Silver;
            this.lblAccRole2.BackgroundStyle.Class = "";
            this.lblAccRole2.Name = "lblAccRole2";
            this.lblAccRole2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblAccRole
            // 
            resources.ApplyResources(this.lblAccRole, "lblAccRole");
            this.lblAccRole.BackColor = System.Drawing.Color.Silver;
            this.lblAccRole.BackgroundStyle.Class = "";
            this.lblAccRole.Name = "lblAccRole";
            this.lblAccRole.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // timCurrentAccount
            // 
            this.timCurrentAccount.AttachedControl = this.tpnlCurrentAccount;
            this.timCurrentAccount.Name = "timCurrentAccount";
            resources.ApplyResources(this.timCurrentAccount, "timCurrentAccount");
            // 
            // tpnlAllAccount
            // 
            resources.ApplyResources(this.tpnlAllAccount, "tpnlAllAccount");
            this.tpnlAllAccount.Controls.Add(this.tspAccount);
            this.tpnlAllAccount.Controls.Add(this.dvwAllAccount);
            this.tpnlAllAccount.Name = "tpnlAllAccount";
            this.tpnlAllAccount.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tpnlAllAccount.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tpnlAllAccount.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tpnlAllAccount.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tpnlAllAccount.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tpnlAllAccount.Style.GradientAngle = 90;
            this.tpnlAllAccount.TabItem = this.timAllAccount;
            // 
            // tspAccount
            // 
            resources.ApplyResources(this.tspAccount, "tspAccount");
            this.tspAccount.BackColor = System.Drawing.Color.Transparent;
            this.tspAccount.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspAccount.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslUsername,
            this.txtUsername,
            this.tbtnFindAccount,
            this.tbtnAllAccount});
            this.tspAccount.Name = "tspAccount";
            this.tspAccount.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tslUsername
            // 
            resources.ApplyResources(this.tslUsername, "tslUsername");
            this.tslUsername.Name = "tslUsername";
            // 
            // txtUsername
            // 
            resources.ApplyResources(this.txtUsername, "txtUsername");
            this.txtUsername.Name = "txtUsername";
            // 
            // tbtnFindAccount
            // 
            resources.ApplyResources(this.tbtnFindAccount, "tbtnFindAccount");
            this.tbtnFindAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbtnFindAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnFindAccount.Name = "tbtnFindAccount";
            this.tbtnFindAccount.Click += new System.EventHandler(this.tbtnFindAccount_Click);
            // 
            // tbtnAllAccount
            // 
            resources.ApplyResources(this.tbtnAllAccount, "tbtnAllAccount");
            this.tbtnAllAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbtnAllAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnAllAccount.Name = "tbtnAllAccount";
            this.tbtnAllAccount.Click += new System.EventHandler(this.tbtnAllAccount_Click);
            // 
            // dvwAllAccount
            // 
            resources.ApplyResources(this.dvwAllAccount, "dvwAllAccount");
            this.dvwAllAccount.AllowUserToAddRows = false;
            this.dvwAllAccount.AllowUserToDeleteRows = false;
            this.dvwAllAccount.AllowUserToResizeColumns = false;
            this.dvwAllAccount.AllowUserToResizeRows = false;
            this.dvwAllAccount.BackgroundColor = System.Drawing.Color.White;
            this.dvwAllAccount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvwAllAccount.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvwAllAccount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvwAllAccount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AccountAccountId,
            this.AccountUsername,
            this.AccountPassword,
            this.AccountRealName,
            this.AccountSex,
            this.AccountBirthday,
            this.AccountRoleId,
            this.AccountRole,
            this.AccountDepict});
            this.dvwAllAccount.ContextMenuStrip = this.cmnuDvwAcc;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvwAllAccount.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvwAllAccount.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dvwAllAccount.HighlightSelectedColumnHeaders = false;
            this.dvwAllAccount.MultiSelect = false;
            this.dvwAllAccount.Name = "dvwAllAccount";
            this.dvwAllAccount.ReadOnly = true;
            this.dvwAllAccount.RowHeadersVisible = false;
            this.dvwAllAccount.RowTemplate.Height = 20;
            this.dvwAllAccount.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvwAllAccount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvwAllAccount.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvwAllAccount_CellMouseDown);
            this.dvwAllAccount.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvwAllAccount_CellPainting);
            this.dvwAllAccount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dvwAllAccount_MouseDown);
            // 
            // AccountAccountId
            // 
            this.AccountAccountId.DataPropertyName = "AccountId";
            resources.ApplyResources(this.AccountAccountId, "AccountAccountId");
            this.AccountAccountId.Name = "AccountAccountId";
            this.AccountAccountId.ReadOnly = true;
            // 
            // AccountUsername
            // 
            this.AccountUsername.DataPropertyName = "Username";
            resources.ApplyResources(this.AccountUsername, "AccountUsername");
            this.AccountUsername.Name = "AccountUsername";
            this.AccountUsername.ReadOnly = true;
            // 
            // AccountPassword
            // 
            this.AccountPassword.DataPropertyName = "Password";
            resources.ApplyResources(this.AccountPassword, "AccountPassword");
            this.AccountPassword.Name = "AccountPassword";
            this.AccountPassword.ReadOnly = true;
            // 
            // AccountRealName
            // 
            this.AccountRealName.DataPropertyName = "RealName";
            resources.ApplyResources(this.AccountRealName, "AccountRealName");
            this.AccountRealName.Name = "AccountRealName";
            this.AccountRealName.ReadOnly = true;
            // 
            // AccountSex
            // 
            this.AccountSex.DataPropertyName = "Sex";
            this.AccountSex.DataSource = this.comboItemBindingSource;
            this.AccountSex.DisplayMember = "Name";
            this.AccountSex.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.AccountSex, "AccountSex");
            this.AccountSex.Name = "AccountSex";
            this.AccountSex.ReadOnly = true;
            this.AccountSex.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AccountSex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.AccountSex.ValueMember = "Id";
            // 
            // comboItemBindingSource
            // 
            this.comboItemBindingSource.DataSource = typeof(Com.QuariVik.Entity.ComboItem);
            // 
            // AccountBirthday
            // 
            this.AccountBirthday.DataPropertyName = "Birthday";
            resources.ApplyResources(this.AccountBirthday, "AccountBirthday");
            this.AccountBirthday.Name = "AccountBirthday";
            this.AccountBirthday.ReadOnly = true;
            // 
            // AccountRoleId
            // 
            this.AccountRoleId.DataSource = this.roleBindingSource;
            this.AccountRoleId.DisplayMember = "Name";
            this.AccountRoleId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.AccountRoleId, "AccountRoleId");
            this.AccountRoleId.Name = "AccountRoleId";
            this.AccountRoleId.ReadOnly = true;
            this.AccountRoleId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AccountRoleId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.AccountRoleId.ValueMember = "RoleId";
            // 
            // roleBindingSource
            // 
            this.roleBindingSource.DataSource = typeof(Com.QuariVik.Entity.Role);
            // 
            // AccountRole
            // 
            this.AccountRole.DataPropertyName = "Role";
            resources.ApplyResources(this.AccountRole, "AccountRole");
            this.AccountRole.Name = "AccountRole";
            this.AccountRole.ReadOnly = true;
            // 
            // AccountDepict
            // 
            this.AccountDepict.DataPropertyName = "Depict";
            resources.ApplyResources(this.AccountDepict, "AccountDepict");
            this.AccountDepict.Name = "AccountDepict";
            this.AccountDepict.ReadOnly = true;
            // 
            // cmnuDvwAcc
            // 
            resources.ApplyResources(this.cmnuDvwAcc, "cmnuDvwAcc");
            this.cmnuDvwAcc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuAdd,
            this.tmnuUpdate,
            this.tmnuDelete});
            this.cmnuDvwAcc.Name = "cmnuDataGrid";
            this.cmnuDvwAcc.Opening += new System.ComponentModel.CancelEventHandler(this.cmnuDvwControl_Opening);
            // 
            // tmnuAdd
            // 
            resources.ApplyResources(this.tmnuAdd, "tmnuAdd");
            this.tmnuAdd.Name = "tmnuAdd";
            this.tmnuAdd.Click += new System.EventHandler(this.tmnuAdd_Click);
            // 
            // tmnuUpdate
            // 
            resources.ApplyResources(this.tmnuUpdate, "tmnuUpdate");
            this.tmnuUpdate.Name = "tmnuUpdate";
            this.tmnuUpdate.Click += new System.EventHandler(this.tmnuUpdate_Click);
            // 
            // tmnuDelete
            // 
            resources.ApplyResources(this.tmnuDelete, "tmnuDelete");
            this.tmnuDelete.Name = "tmnuDelete";
            this.tmnuDelete.Click += new System.EventHandler(this.tmnuDelete_Click);
            // 
            // timAllAccount
            // 
            this.timAllAccount.AttachedControl = this.tpnlAllAccount;
            this.timAllAccount.Name = "timAllAccount";
            resources.ApplyResources(this.timAllAccount, "timAllAccount");
            // 
            // tpnlRoleManager
            // 
            resources.ApplyResources(this.tpnlRoleManager, "tpnlRoleManager");
            this.tpnlRoleManager.Controls.Add(this.ateWithoutPop);
            this.tpnlRoleManager.Controls.Add(this.ateWithPop);
            this.tpnlRoleManager.Controls.Add(this.ateRoles);
            this.tpnlRoleManager.Controls.Add(this.btnRem);
            this.tpnlRoleManager.Controls.Add(this.btnAdd);
            this.tpnlRoleManager.Name = "tpnlRoleManager";
            this.tpnlRoleManager.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tpnlRoleManager.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tpnlRoleManager.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tpnlRoleManager.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tpnlRoleManager.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tpnlRoleManager.Style.GradientAngle = 90;
            this.tpnlRoleManager.TabItem = this.timRoleManager;
            // 
            // ateWithoutPop
            // 
            resources.ApplyResources(this.ateWithoutPop, "ateWithoutPop");
            this.ateWithoutPop.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.ateWithoutPop.AllowDrop = true;
            this.ateWithoutPop.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.ateWithoutPop.BackgroundStyle.Class = "TreeBorderKey";
            this.ateWithoutPop.Columns.Add(this.columnHeader3);
            this.ateWithoutPop.DragDropEnabled = false;
            this.ateWithoutPop.GridColumnLines = false;
            this.ateWithoutPop.HotTracking = true;
            this.ateWithoutPop.Name = "ateWithoutPop";
            this.ateWithoutPop.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.ndWO00,
            this.ndWO02,
            this.ndWO03,
            this.ndWO10,
            this.ndWO05,
            this.ndWO01,
            this.ndWO04});
            this.ateWithoutPop.NodesConnector = this.nodeConnector6;
            this.ateWithoutPop.NodeStyle = this.elementStyle22;
            this.ateWithoutPop.PathSeparator = ";";
            this.ateWithoutPop.Styles.Add(this.elementStyle22);
            this.ateWithoutPop.Styles.Add(this.elementStyle2);
            this.ateWithoutPop.Styles.Add(this.elementStyle3);
            this.ateWithoutPop.Styles.Add(this.elementStyle10);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Name = "columnHeader3";
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            this.columnHeader3.Width.Absolute = 160;
            // 
            // ndWO00
            // 
            this.ndWO00.Expanded = true;
            this.ndWO00.Name = "ndWO00";
            this.ndWO00.Style = this.elementStyle10;
            resources.ApplyResources(this.ndWO00, "ndWO00");
            // 
            // elementStyle10
            // 
            this.elementStyle10.BackColor = System.Drawing.Color.White;
            this.elementStyle10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(240)))));
            this.elementStyle10.BackColorGradientAngle = 90;
            this.elementStyle10.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle10.BorderBottomWidth = 1;
            this.elementStyle10.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle10.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle10.BorderLeftWidth = 1;
            this.elementStyle10.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle10.BorderRightWidth = 1;
            this.elementStyle10.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle10.BorderTopWidth = 1;
            this.elementStyle10.Class = "";
            this.elementStyle10.CornerDiameter = 4;
            this.elementStyle10.Description = "Gray";
            this.elementStyle10.Name = "elementStyle10";
            this.elementStyle10.PaddingBottom = 1;
            this.elementStyle10.PaddingLeft = 1;
            this.elementStyle10.PaddingRight = 1;
            this.elementStyle10.PaddingTop = 1;
            this.elementStyle10.TextColor = System.Drawing.Color.Black;
            // 
            // ndWO02
            // 
            this.ndWO02.Expanded = true;
            this.ndWO02.Name = "ndWO02";
            this.ndWO02.Style = this.elementStyle10;
            resources.ApplyResources(this.ndWO02, "ndWO02");
            // 
            // ndWO03
            // 
            this.ndWO03.Expanded = true;
            this.ndWO03.Name = "ndWO03";
            this.ndWO03.Style = this.elementStyle10;
            resources.ApplyResources(this.ndWO03, "ndWO03");
            // 
            // ndWO10
            // 
            this.ndWO10.Expanded = true;
            this.ndWO10.Name = "ndWO10";
            this.ndWO10.Style = this.elementStyle10;
            resources.ApplyResources(this.ndWO10, "ndWO10");
            // 
            // ndWO05
            // 
            this.ndWO05.Expanded = true;
            this.ndWO05.Name = "ndWO05";
            this.ndWO05.Style = this.elementStyle10;
            resources.ApplyResources(this.ndWO05, "ndWO05");
            // 
            // ndWO01
            // 
            this.ndWO01.Expanded = true;
            this.ndWO01.Name = "ndWO01";
            this.ndWO01.Style = this.elementStyle10;
            resources.ApplyResources(this.ndWO01, "ndWO01");
            // 
            // ndWO04
            // 
            this.ndWO04.Expanded = true;
            this.ndWO04.Name = "ndWO04";
            this.ndWO04.Style = this.elementStyle10;
            resources.ApplyResources(this.ndWO04, "ndWO04");
            // 
            // nodeConnector6
            // 
            this.nodeConnector6.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle22
            // 
            this.elementStyle22.Class = "";
            this.elementStyle22.Name = "elementStyle22";
            this.elementStyle22.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle2
            // 
            this.elementStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.elementStyle2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(153)))), ((int)(((byte)(183)))));
            this.elementStyle2.BackColorGradientAngle = 90;
            this.elementStyle2.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderBottomWidth = 1;
            this.elementStyle2.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle2.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderLeftWidth = 1;
            this.elementStyle2.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderRightWidth = 1;
            this.elementStyle2.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderTopWidth = 1;
            this.elementStyle2.Class = "";
            this.elementStyle2.CornerDiameter = 4;
            this.elementStyle2.Description = "SilverMist";
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.PaddingBottom = 1;
            this.elementStyle2.PaddingLeft = 1;
            this.elementStyle2.PaddingRight = 1;
            this.elementStyle2.PaddingTop = 1;
            this.elementStyle2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(86)))), ((int)(((byte)(113)))));
            // 
            // elementStyle3
            // 
            this.elementStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(232)))));
            this.elementStyle3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(170)))));
            this.elementStyle3.BackColorGradientAngle = 90;
            this.elementStyle3.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderBottomWidth = 1;
            this.elementStyle3.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle3.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderLeftWidth = 1;
            this.elementStyle3.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderRightWidth = 1;
            this.elementStyle3.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderTopWidth = 1;
            this.elementStyle3.Class = "";
            this.elementStyle3.CornerDiameter = 4;
            this.elementStyle3.Description = "Silver";
            this.elementStyle3.Name = "elementStyle3";
            this.elementStyle3.PaddingBottom = 1;
            this.elementStyle3.PaddingLeft = 1;
            this.elementStyle3.PaddingRight = 1;
            this.elementStyle3.PaddingTop = 1;
            this.elementStyle3.TextColor = System.Drawing.Color.Black;
            // 
            // ateWithPop
            // 
            resources.ApplyResources(this.ateWithPop, "ateWithPop");
            this.ateWithPop.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.ateWithPop.AllowDrop = true;
            this.ateWithPop.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.ateWithPop.BackgroundStyle.Class = "TreeBorderKey";
            this.ateWithPop.Columns.Add(this.columnHeader2);
            this.ateWithPop.DragDropEnabled = false;
            this.ateWithPop.GridColumnLines = false;
            this.ateWithPop.HotTracking = true;
            this.ateWithPop.Name = "ateWithPop";
            this.ateWithPop.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.ndW00,
            this.ndW02,
            this.ndW03,
            this.ndW10,
            this.ndW05,
            this.ndW01,
            this.ndW04});
            this.ateWithPop.NodesConnector = this.nodeConnector5;
            this.ateWithPop.NodeStyle = this.elementStyle21;
            this.ateWithPop.PathSeparator = ";";
            this.ateWithPop.Styles.Add(this.elementStyle21);
            this.ateWithPop.Styles.Add(this.elementStyle1);
            this.ateWithPop.Styles.Add(this.elementStyle8);
            this.ateWithPop.Styles.Add(this.elementStyle9);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Name = "columnHeader2";
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            this.columnHeader2.Width.Absolute = 160;
            // 
            // ndW00
            // 
            this.ndW00.Expanded = true;
            this.ndW00.Name = "ndW00";
            this.ndW00.Style = this.elementStyle8;
            resources.ApplyResources(this.ndW00, "ndW00");
            // 
            // elementStyle8
            // 
            this.elementStyle8.BackColor = System.Drawing.Color.White;
            this.elementStyle8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(240)))));
            this.elementStyle8.BackColorGradientAngle = 90;
            this.elementStyle8.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle8.BorderBottomWidth = 1;
            this.elementStyle8.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle8.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle8.BorderLeftWidth = 1;
            this.elementStyle8.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle8.BorderRightWidth = 1;
            this.elementStyle8.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle8.BorderTopWidth = 1;
            this.elementStyle8.Class = "";
            this.elementStyle8.CornerDiameter = 4;
            this.elementStyle8.Description = "Gray";
            this.elementStyle8.Name = "elementStyle8";
            this.elementStyle8.PaddingBottom = 1;
            this.elementStyle8.PaddingLeft = 1;
            this.elementStyle8.PaddingRight = 1;
            this.elementStyle8.PaddingTop = 1;
            this.elementStyle8.TextColor = System.Drawing.Color.Black;
            // 
            // ndW02
            // 
            this.ndW02.Expanded = true;
            this.ndW02.Name = "ndW02";
            this.ndW02.Style = this.elementStyle8;
            resources.ApplyResources(this.ndW02, "ndW02");
            // 
            // ndW03
            // 
            this.ndW03.Expanded = true;
            this.ndW03.Name = "ndW03";
            this.ndW03.Style = this.elementStyle8;
            resources.ApplyResources(this.ndW03, "ndW03");
            // 
            // ndW10
            // 
            this.ndW10.Expanded = true;
            this.ndW10.Name = "ndW10";
            this.ndW10.Style = this.elementStyle8;
            resources.ApplyResources(this.ndW10, "ndW10");
            // 
            // ndW05
            // 
            this.ndW05.Expanded = true;
            this.ndW05.Name = "ndW05";
            this.ndW05.Style = this.elementStyle8;
            resources.ApplyResources(this.ndW05, "ndW05");
            // 
            // ndW01
            // 
            this.ndW01.Expanded = true;
            this.ndW01.Name = "ndW01";
            this.ndW01.Style = this.elementStyle8;
            resources.ApplyResources(this.ndW01, "ndW01");
            // 
            // ndW04
            // 
            this.ndW04.Expanded = true;
            this.ndW04.Name = "ndW04";
            this.ndW04.Style = this.elementStyle8;
            resources.ApplyResources(this.ndW04, "ndW04");
            // 
            // nodeConnector5
            // 
            this.nodeConnector5.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle21
            // 
            this.elementStyle21.Class = "";
            this.elementStyle21.Name = "elementStyle21";
            this.elementStyle21.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(232)))));
            this.elementStyle1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(170)))));
            this.elementStyle1.BackColorGradientAngle = 90;
            this.elementStyle1.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle1.BorderBottomWidth = 1;
            this.elementStyle1.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle1.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle1.BorderLeftWidth = 1;
            this.elementStyle1.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle1.BorderRightWidth = 1;
            this.elementStyle1.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle1.BorderTopWidth = 1;
            this.elementStyle1.Class = "";
            this.elementStyle1.CornerDiameter = 4;
            this.elementStyle1.Description = "Silver";
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.PaddingBottom = 1;
            this.elementStyle1.PaddingLeft = 1;
            this.elementStyle1.PaddingRight = 1;
            this.elementStyle1.PaddingTop = 1;
            this.elementStyle1.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle9
            // 
            this.elementStyle9.BackColor = System.Drawing.Color.White;
            this.elementStyle9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(240)))));
            this.elementStyle9.BackColorGradientAngle = 90;
            this.elementStyle9.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle9.BorderBottomWidth = 1;
            this.elementStyle9.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle9.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle9.BorderLeftWidth = 1;
            this.elementStyle9.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle9.BorderRightWidth = 1;
            this.elementStyle9.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle9.BorderTopWidth = 1;
            this.elementStyle9.Class = "";
            this.elementStyle9.CornerDiameter = 4;
            this.elementStyle9.Description = "Gray";
            this.elementStyle9.Name = "elementStyle9";
            this.elementStyle9.PaddingBottom = 1;
            this.elementStyle9.PaddingLeft = 1;
            this.elementStyle9.PaddingRight = 1;
            this.elementStyle9.PaddingTop = 1;
            this.elementStyle9.TextColor = System.Drawing.Color.Black;
            // 
            // ateRoles
            // 
            resources.ApplyResources(this.ateRoles, "ateRoles");
            this.ateRoles.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.ateRoles.AllowDrop = true;
            this.ateRoles.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.ateRoles.BackgroundStyle.Class = "TreeBorderKey";
            this.ateRoles.CellEdit = true;
            this.ateRoles.Columns.Add(this.columnHeader1);
            this.ateRoles.ContextMenuStrip = this.cmnuRoles;
            this.ateRoles.DragDropEnabled = false;
            this.ateRoles.HotTracking = true;
            this.ateRoles.Name = "ateRoles";
            this.ateRoles.NodesConnector = this.nodeConnector4;
            this.ateRoles.NodeStyle = this.elementStyle20;
            this.ateRoles.PathSeparator = ";";
            this.ateRoles.SelectionPerCell = true;
            this.ateRoles.Styles.Add(this.elementStyle20);
            this.ateRoles.CellEditEnding += new DevComponents.AdvTree.CellEditEventHandler(this.ateRoles_CellEditEnding);
            this.ateRoles.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.ateRoles_NodeClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Name = "columnHeader1";
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            this.columnHeader1.Width.Absolute = 120;
            // 
            // cmnuRoles
            // 
            resources.ApplyResources(this.cmnuRoles, "cmnuRoles");
            this.cmnuRoles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuAddRole,
            this.tmnuRemRole});
            this.cmnuRoles.Name = "cmnuRoles";
            this.cmnuRoles.Opening += new System.ComponentModel.CancelEventHandler(this.cmnuRoles_Opening);
            // 
            // tmnuAddRole
            // 
            resources.ApplyResources(this.tmnuAddRole, "tmnuAddRole");
            this.tmnuAddRole.Name = "tmnuAddRole";
            this.tmnuAddRole.Click += new System.EventHandler(this.tmnuAddRole_Click);
            // 
            // tmnuRemRole
            // 
            resources.ApplyResources(this.tmnuRemRole, "tmnuRemRole");
            this.tmnuRemRole.Name = "tmnuRemRole";
            this.tmnuRemRole.Click += new System.EventHandler(this.tmnuRemRole_Click);
            // 
            // nodeConnector4
            // 
            this.nodeConnector4.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle20
            // 
            this.elementStyle20.Class = "";
            this.elementStyle20.Name = "elementStyle20";
            this.elementStyle20.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // btnRem
            // 
            resources.ApplyResources(this.btnRem, "btnRem");
            this.btnRem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRem.FocusCuesEnabled = false;
            this.btnRem.Name = "btnRem";
            this.btnRem.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnRem.Click += new System.EventHandler(this.btnRem_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.FocusCuesEnabled = false;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // timRoleManager
            // 
            this.timRoleManager.AttachedControl = this.tpnlRoleManager;
            this.timRoleManager.Name = "timRoleManager";
            resources.ApplyResources(this.timRoleManager, "timRoleManager");
            // 
            // titleBar1
            // 
            resources.ApplyResources(this.titleBar1, "titleBar1");
            this.titleBar1.Name = "titleBar1";
            this.titleBar1.ShowCloseBox = true;
            this.titleBar1.ShowMaximizeBox = false;
            this.titleBar1.ShowMinimizeBox = true;
            this.titleBar1.Title = null;
            // 
            // AccountManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.titleBar1);
            this.Controls.Add(this.tclAccount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AccountManager";
            ((System.ComponentModel.ISupportInitialize)(this.tclAccount)).EndInit();
            this.tclAccount.ResumeLayout(false);
            this.tpnlCurrentAccount.ResumeLayout(false);
            this.tpnlCurrentAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ateHoldPop)).EndInit();
            this.tpnlAllAccount.ResumeLayout(false);
            this.tspAccount.ResumeLayout(false);
            this.tspAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvwAllAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleBindingSource)).EndInit();
            this.cmnuDvwAcc.ResumeLayout(false);
            this.tpnlRoleManager.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ateWithoutPop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ateWithPop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ateRoles)).EndInit();
            this.cmnuRoles.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Mode values written to token. ADD marks a new account and UPD an edit of the selected
        /// row.
        /// </summary>
        public static string ADD = "Add";
        public static string UPD = "Upd";
        /// <summary>
        /// Reference to the window that created this form, kept public.
        /// </summary>
        public Main main;
        /// <summary>
        /// Set to ADD or UPD just before AccountBox is created. It is public so the dialog can read
        /// it.
        /// </summary>
        public string token;
        private IContainer components;
        private DevComponents.DotNetBar.TabControl tclAccount;
        private DevComponents.DotNetBar.TabControlPanel tpnlCurrentAccount;
        private DevComponents.DotNetBar.TabItem timCurrentAccount;
        private DevComponents.DotNetBar.TabControlPanel tpnlAllAccount;
        private DevComponents.DotNetBar.TabItem timAllAccount;
        private DevComponents.DotNetBar.TabControlPanel tpnlRoleManager;
        private DevComponents.DotNetBar.TabItem timRoleManager;
        private ToolStrip tspAccount;
        private ToolStripLabel tslUsername;
        private ToolStripTextBox txtUsername;
        private ToolStripButton tbtnFindAccount;
        private ToolStripButton tbtnAllAccount;
        private BindingSource roleBindingSource;
        private ContextMenuStrip cmnuDvwAcc;
        private ToolStripMenuItem tmnuAdd;
        private ToolStripMenuItem tmnuUpdate;
        private ToolStripMenuItem tmnuDelete;
        /// <summary>
        /// Public so the account dialog can reach the grid, for example its selected row when
        /// updating.
        /// </summary>
        public DevComponents.DotNetBar.Controls.DataGridViewX dvwAllAccount;
        private BindingSource comboItemBindingSource;
        private DevComponents.DotNetBar.LabelX lblAccUserName2;
        private DevComponents.DotNetBar.LabelX lblAccUserName;
        private DevComponents.DotNetBar.LabelX lblAccRealName;
        private DevComponents.DotNetBar.LabelX lblAccRealName2;
        private DevComponents.DotNetBar.LabelX lblAccAge;
        private DevComponents.DotNetBar.LabelX lblAccAge2;
        private DevComponents.DotNetBar.LabelX lblAccSex;
        private DevComponents.DotNetBar.LabelX lblAccSex2;
        private DevComponents.DotNetBar.LabelX lblAccRole;
        private DevComponents.DotNetBar.LabelX lblAccRole2;
        private DevComponents.DotNetBar.LabelX lblAccDepict2;
        private DevComponents.DotNetBar.LabelX lblBornPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBornPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPwdAgain;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPwdNew;
        private DevComponents.DotNetBar.ButtonX btnUPPwd;
        private DevComponents.DotNetBar.LabelX lblPwdAgain;
        private DevComponents.DotNetBar.LabelX lblPwdNew;
        private DevComponents.AdvTree.AdvTree ateHoldPop;
        private DevComponents.AdvTree.Node ndH00;
        private DevComponents.AdvTree.Node ndH02;
        private DevComponents.AdvTree.Node ndH03;
        private DevComponents.AdvTree.Node ndH10;
        private DevComponents.AdvTree.Node ndH05;
        private DevComponents.AdvTree.Node ndH01;
        private DevComponents.AdvTree.Node ndH04;
        private DevComponents.AdvTree.ColumnHeader columnHeader4;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle5;
        private DevComponents.DotNetBar.ElementStyle elementStyle4;
        private DevComponents.AdvTree.AdvTree ateWithoutPop;
        private DevComponents.AdvTree.ColumnHeader columnHeader3;
        private DevComponents.AdvTree.Node ndWO00;
        private DevComponents.AdvTree.Node ndWO02;
        private DevComponents.AdvTree.Node ndWO03;
        private DevComponents.AdvTree.Node ndWO10;
        private DevComponents.AdvTree.Node ndWO05;
        private DevComponents.AdvTree.Node ndWO01;
        private DevComponents.AdvTree.Node ndWO04;
        private DevComponents.AdvTree.NodeConnector nodeConnector6;
        private DevComponents.DotNetBar.ElementStyle elementStyle22;
        private DevComponents.AdvTree.AdvTree ateWithPop;
        private DevComponents.AdvTree.ColumnHeader columnHeader2;
        private DevComponents.AdvTree.Node ndW00;
        private DevComponents.AdvTree.Node ndW02;
        private DevComponents.AdvTree.Node ndW03;
        private DevComponents.AdvTree.Node ndW10;
        private DevComponents.AdvTree.Node ndW05;
        private DevComponents.AdvTree.Node ndW01;
        private DevComponents.AdvTree.Node ndW04;
        private DevComponents.AdvTree.NodeConnector nodeConnector5;
        private DevComponents.DotNetBar.ElementStyle elementStyle21;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.DotNetBar.ElementStyle elementStyle3;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.AdvTree.AdvTree ateRoles;
        private DevComponents.AdvTree.ColumnHeader columnHeader1;
        private ContextMenuStrip cmnuRoles;
        private ToolStripMenuItem tmnuAddRole;
        private ToolStripMenuItem tmnuRemRole;
        private DevComponents.AdvTree.NodeConnector nodeConnector4;
        private DevComponents.DotNetBar.ElementStyle elementStyle20;
        private DevComponents.DotNetBar.ButtonX btnRem;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private TextBox lblAccDepict;
        private DevComponents.DotNetBar.ElementStyle elementStyle10;
        private DevComponents.DotNetBar.ElementStyle elementStyle8;
        private DevComponents.DotNetBar.ElementStyle elementStyle9;
        private DevComponents.DotNetBar.ElementStyle elementStyle7;
        private DevComponents.DotNetBar.ElementStyle elementStyle6;
        private Com.QuariVik.Controls.TitleBar titleBar1;
        private DataGridViewTextBoxColumn AccountAccountId;
        private DataGridViewTextBoxColumn AccountUsername;
        private DataGridViewTextBoxColumn AccountPassword;
        private DataGridViewTextBoxColumn AccountRealName;
        private DataGridViewComboBoxColumn AccountSex;
        private DataGridViewTextBoxColumn AccountBirthday;
        private DataGridViewComboBoxColumn AccountRoleId;
        private DataGridViewTextBoxColumn AccountRole;
        private DataGridViewTextBoxColumn AccountDepict;
        /// <summary>
        /// The role node under the pointer when cmnuRoles opened. It is null when the menu was
        /// opened over empty space, and it is read by tmnuRemRole_Click.
        /// </summary>
        private Node selectNode;
    }
}
