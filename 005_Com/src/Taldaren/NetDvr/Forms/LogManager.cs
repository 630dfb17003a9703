/*
 * Shows device logs for a DVR picked from a tree of teams and their DVRs, fetching them on a
 * thread-pool thread through a LogHandler and binding the result to the grid. Clicking a DVR node
 * with a nonzero handle stores that handle on the handler and runs QueryResult, and changing any
 * of the three combo boxes reruns the query only while that handle is nonzero. Every query or
 * paging call disables the form and shows the marquee bar. It then marshals back with Invoke to
 * assign LogList, which fills the localized event and user columns, and re-enables the form. The
 * tree is rebuilt whenever Main raises netDisconnectEvent, and that subscription is removed when
 * the form closes.
 */
using System;
using System.Windows.Forms;
using Com.QuariVik.DBConn.OleDb;
using Com.QuariVik.Entity;
using System.Collections.Generic;
using Com.QuariVik.Util;
using Com.QuariVik.Config;
using Com.QuariVik.Controls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Com.Taldaren.NetDvr.Forms
{
    using Com.QuariVik.Properties;

    public partial class LogManager : Form
    {

        /// <summary>
        /// Supplies TeamList for the DVR tree and the netDisconnectEvent this form subscribes to.
        /// </summary>
        Main main;
        /// <summary>
        /// Carries Handle and Size between calls: they are set before each query or paging request
        /// and stay on the handler afterwards.
        /// </summary>
        Com.Taldaren.NetDvr.Handler.LogHandler logLogic;
        /// <summary>
        /// 系统日志列表
        /// </summary>
        private List<Log> logList;
        /// <summary>
        /// Setting the list rebinds the grid, then fills the two columns that have no
        /// DataPropertyName, LogEvent and LogUsername, row by row from each bound Log.
        /// </summary>
        public List<Log> LogList
        {
            get { return logList; }
            set
            {
                logList = value;
                dvwLog.DataSource = logList;

                // The rows are walked after the DataSource assignment because that assignment is
                // what creates them.
                foreach (DataGridViewRow gridviewRow in dvwLog.Rows)
                {
                    Log log = gridviewRow.DataBoundItem as Log;
                    if (log != null)
                    {
                        // Costs one database lookup per row that has a Popedom; the text stays
                        // empty if the stored language matches none of the four cases.
                        if (log.Popedom != null)
                        {
                            Popedom popedom = OleDbService<Popedom>.FindById(log.Popedom.PopedomId);
                            if (popedom != null)
                            {
                                string name = "";
                                switch (RegeditUtil.GetLanguageValue())
                                {
                                    case AppConst.LANGUAGE_DEFAULT:
                                        name = popedom.Name;
                                        break;
                                    case AppConst.LANGUAGE_ZH_CHS:
                                        name = popedom.Name_chs;
                                        break;
                                    case AppConst.LANGUAGE_ZH_CHT:
                                        name = popedom.Name_cht;
                                        break;
                                    case AppConst.LANGUAGE_KO:
                                        name = popedom.Name_ko;
                                        break;
                                }
                                gridviewRow.Cells["LogEvent"].Value = name;
                            }
                        }
                        // Runs after the Popedom branch and writes the same cell, so when a log
                        // has both, the event type name is what shows.
                        if (log.EventType != null)
                        {
                            string name = "";
                            switch (RegeditUtil.GetLanguageValue())
                            {
                                case AppConst.LANGUAGE_DEFAULT:
                                    name = log.EventType.Name;
                                    break;
                                case AppConst.LANGUAGE_ZH_CHS:
                                    name = log.EventType.Name_chs;
                                    break;
                                case AppConst.LANGUAGE_ZH_CHT:
                                    name = log.EventType.Name_cht;
                                    break;
                                case AppConst.LANGUAGE_KO:
                                    name = log.EventType.Name_ko;
                                    break;
                            }
                            gridviewRow.Cells["LogEvent"].Value = name;
                        }
                        // A null account is shown as "admin". AccountId 0 uses the username
                        // carried on the log without a lookup. Any other id is looked up, and the
                        // cell stays empty if no account is found.
                        if (log.Account == null)
                        {
                            gridviewRow.Cells["LogUsername"].Value = "admin";
                        }
                        else if (log.Account.AccountId == 0)
                        {
                            gridviewRow.Cells["LogUsername"].Value = log.Account.Username;
                        }
                        else
                        {
                            Account account = OleDbService<Account>.FindById(log.Account.AccountId);
                            if (account != null)
                            {
                                gridviewRow.Cells["LogUsername"].Value = account.Username;
                            }
                        }

                    }
                }

            }
        }

        /// <summary>
        /// 设备日志类别
        /// </summary>
        public List<EventType> eventTypeList;

        /// <summary>
        /// 设备日志操作者类别
        /// </summary>
        public List<DvrAdmin> dvrAdminList;

        /// <summary>
        /// The event type and admin lists are loaded before InitializeComponent. The display member
        /// is chosen after it, replacing the designer's "Name" with the column for the current
        /// language.
        /// </summary>
        public LogManager(Main main)
        {
            this.main = main;
            logLogic = new Com.Taldaren.NetDvr.Handler.LogHandler(this);

            eventTypeList = OleDbService<EventType>.FindAll();
            dvrAdminList = OleDbService<DvrAdmin>.FindAll();

            InitializeComponent();
            string name = "";
            switch (RegeditUtil.GetLanguageValue())
            {
                case AppConst.LANGUAGE_DEFAULT:
                    name = "Name";
                    break;
                case AppConst.LANGUAGE_ZH_CHS:
                    name = "Name_chs";
                    break;
                case AppConst.LANGUAGE_ZH_CHT:
                    name = "Name_cht";
                    break;
                case AppConst.LANGUAGE_KO:
                    name = "Name_ko";
                    break;
            }
            // If the language matches no case the member is empty, and the combo then shows each
            // item's ToString.
            cboEventType.DisplayMember = name;
            cboDvrAdmin.DisplayMember = name;

            // Assigning these DataSources can raise SelectedIndexChanged, which queries only if
            // logLogic.Handle is already nonzero.
            cboEventType.DataSource = OleDbService<EventTypeInput>.FindAll();
            cboDvrAdmin.DataSource = OleDbService<DvrAdminInput>.FindAll();

            // Position matters: QueryResult treats SelectedIndex 3, the -1 "All" entry, as the
            // full fetch, so reordering or inserting items changes which choice does that. The
            // other values are the page sizes read through ValueMember "Id".
            cboItemNum.DataSource = new List<ComboItem>() {                
                new ComboItem(20,string.Format(QuariVik.PageItems,20)),
                new ComboItem(100,string.Format(QuariVik.PageItems,100)),
                new ComboItem(500,string.Format(QuariVik.PageItems,500)),                
                new ComboItem(-1,QuariVik.All)
            };

            // Rebuilds the tree whenever Main signals a disconnect; the handler is detached in
            // FormClosing.
            main.netDisconnectEvent += AddTreeNode;
        }


        /// <summary>
        /// Clears and rebuilds the tree: team nodes keyed by TeamId, DVR children keyed by DvrId.
        /// Each node's Tag holds its object so the mouse handler can tell DVRs from teams.
        /// </summary>
        public void AddTreeNode()
        {
            tvwDvrs.Nodes.Clear();
            foreach (Team team in main.TeamList)
            {
                System.Windows.Forms.TreeNode tn = new System.Windows.Forms.TreeNode(team.Name);
                tn.Name = team.TeamId.ToString();
                tn.Tag = team;
                tn.ImageKey = "team1";
                tn.SelectedImageKey = "team1";
                tvwDvrs.Nodes.Add(tn);
                foreach (Dvr dvr in team.Dvrs)
                {
                    string iconKey = "dvr2";
                    System.Windows.Forms.TreeNode tnChild = new System.Windows.Forms.TreeNode(dvr.Name);
                    tnChild.Name = dvr.DvrId.ToString();
                    tnChild.Tag = dvr;

                    tn.Nodes.Add(tnChild);

                    // A nonzero handle picks the "dvr1" icon. The mouse handler uses the same
                    // nonzero test to decide whether to query.
                    if (dvr.GetHandle() != 0)
                    {
                        iconKey = "dvr1";
                    }
                    tnChild.ImageKey = iconKey;
                    tnChild.SelectedImageKey = iconKey;

                }
            }
        }

        /// <summary>
        /// The filter values are read here on the UI thread, before any work is queued, so the
        /// worker lambdas only use captured ints.
        /// </summary>
        public void QueryResult()
        {
            Enabled = false;
            pbrLogQuery.Visible = true;
            // Empties the grid first, so a failed fetch leaves it empty rather than showing the
            // previous DVR's logs.
            LogList = new List<Log>();
            int dvrAdminId = Convert.ToInt32(cboDvrAdmin.SelectedValue);
            int eventTypeId = Convert.ToInt32(cboEventType.SelectedValue);
            // Index 3 is "All": the user must confirm, paging is turned off, and Size is fixed at
            // 500 for the full fetch.
            if (cboItemNum.SelectedIndex == 3)
            {
                if (System.Windows.Forms.MessageBox.Show(QuariVik.QueryLog, QuariVik.Clue, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    // Restores the last paged choice after the user declines. This re-raises
                    // SelectedIndexChanged, which reruns a paged query with that size, so the form
                    // is re-enabled first and that query disables it until it ends.
                    Enabled = true;
                    pbrLogQuery.Visible = false;                    
                    cboItemNum.SelectedIndex = index;
                    return;
                }
                btnUp.Enabled = false;
                btnDown.Enabled = false;
                logLogic.Size = 500;
                System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(
                    obj =>
                    {
                        List<Log> tempList = logLogic.FindAllDvrLogs(dvrAdminId, eventTypeId);
                        this.Invoke(new ControlToThread(() =>
                       {
                           if (tempList == null)
                           {
                               MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                           }
                           else
                           {
                               LogList = tempList;
                           }
                           Enabled = true;
                           pbrLogQuery.Visible = false;
                       }));
                    }));

            }
            else
            {
                // Remembers the last paged choice so a declined "All" can go back to it. For
                // example, choosing the 100-row entry stores index 1 and Size 100. Picking "All"
                // and answering No then sets SelectedIndex back to 1.
                index = cboItemNum.SelectedIndex;
                btnUp.Enabled = true;
                btnDown.Enabled = true;
                logLogic.Size = (int)cboItemNum.SelectedValue;
                System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(
                     obj =>
                    {
                        // A null result is treated as failure and shows SystemBusy; any other
                        // list, even an empty one, is bound.
                        List<Log> tempList = logLogic.FindDvrLogs(dvrAdminId, eventTypeId);
                        // Invoke blocks this worker until the UI update has run, and that update
                        // is the only place the form is re-enabled.
                        this.Invoke(new ControlToThread(() =>
                       {
                           if (tempList == null)
                           {
                               MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                           }
                           else
                           {
                               LogList = tempList;
                           }
                           Enabled = true;
                           pbrLogQuery.Visible = false;
                       }));
                    }));
            }
        }

        /// <summary>
        /// Reacts to any mouse button and selects the node under the cursor itself. Clicks on team
        /// nodes or empty space do nothing.
        /// </summary>
        private void tvwDvrs_MouseDown(object sender, MouseEventArgs e)
        {
            TreeNode tn = tvwDvrs.GetNodeAt(e.Location);
            if (tn != null)
            {
                tvwDvrs.SelectedNode = tn;
                Dvr currentDvr = tn.Tag as Dvr;
                if (currentDvr != null)
                {
                    // The handle is stored even when it is 0, which stops later combo changes from
                    // querying until a connected DVR is clicked.
                    logLogic.Handle = currentDvr.GetHandle();
                    if (logLogic.Handle != 0)
                    {
                        QueryResult();
                    }
                }
            }
        }

        /// <summary>
        /// Last paged index restored after a declined "All"; it starts at 0, the 20-row entry.
        /// </summary>
        int index = 0;
        /// <summary>
        /// Shared by all three combo boxes, so changing the page size, event type or operator
        /// filter reruns the full query.
        /// </summary>
        private void cboItemNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (logLogic.Handle != 0)
            {
                QueryResult();
            }
        }

        /// <summary>
        /// These buttons are disabled while "All" is selected, so SelectedValue here is one of 20,
        /// 100 or 500. Size is copied again before PageUp.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            logLogic.Size = (int)cboItemNum.SelectedValue;
            Enabled = false;
            pbrLogQuery.Visible = true;
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(
                obj =>
                {
                    List<Log> tempList = logLogic.PageUp();
                    this.Invoke(new ControlToThread(() =>
                       {
                           if (tempList == null)
                           {
                               MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                           }
                           else
                           {
                               LogList = tempList;
                           }
                           Enabled = true;
                           pbrLogQuery.Visible = false;
                       }));
                }));
        }

        /// <summary>
        /// Mirrors btnUp_Click but asks the handler for the next page.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            logLogic.Size = (int)cboItemNum.SelectedValue;
            Enabled = false;
            pbrLogQuery.Visible = true;
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(
                obj =>
                {
                    List<Log> tempList = logLogic.PageDown();
                    this.Invoke(new ControlToThread(() =>
                        {
                            if (tempList == null)
                            {
                                MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                            }
                            else
                            {
                                LogList = tempList;
                            }
                            Enabled = true;
                            pbrLogQuery.Visible = false;
                        }));
                }));
        }

        /// <summary>
        /// The permission check comes first. Export then needs a non-empty current list, and
        /// SaveLogFile is called with no arguments only after the dialog returns OK.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (!Com.Taldaren.NetDvr.Handler.AccountHandler.IsPopedom(Com.Taldaren.NetDvr.Handler.AccountHandler.LMLE))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            if (logList != null && logList.Count > 0)
            {
                if (sdlgSaveLogFile.ShowDialog() == DialogResult.OK)
                {
                    logLogic.SaveLogFile();
                }
            }
            else
            {
                MessageBox.Show(QuariVik.LogNoExport, QuariVik.Clue, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Detaches from Main so a closed form is no longer asked to rebuild its tree.
        /// </summary>
        private void LogManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            main.netDisconnectEvent -= AddTreeNode;
        }
    }
}
