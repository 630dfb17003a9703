using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.Entity;
using Com.Taldaren.NetDvr.Handler;

namespace Com.Taldaren.NetDvr.Forms
{
    using Com.QuariVik.Properties;

    /// <summary>
    /// 远程录像管理
    /// </summary>
    public partial class DvrFileManager : Form
    {
        private Main main;

        /// <summary>
        /// 树中选中的硬盘录像机
        /// </summary>
        private Dvr dvr;

        /// <summary>
        /// 选中的录像文件
        /// </summary>
        public DvrFile selectDvrFile;

        /// <summary>
        /// 是否播放，否则为备份
        /// </summary>
        public bool isPlay;

        /// <summary>
        /// DvrFileBox 选定的时间段与通道
        /// </summary>
        public DvrFile stratEndDvrFile;

        /// <summary>
        /// DvrFileBox 选定的通道号
        /// </summary>
        public List<int> channelNumList;

        /// <summary>
        /// 是否按时间段
        /// </summary>
        public bool isStratEnd;

        public DvrFileManager(Main main)
        {
            this.main = main;
            InitializeComponent();
            this.dvwFile.AutoGenerateColumns = false;
            // The search covers the last week by default; type and channel start at "all".
            this.dtpStartTime.Value = DateTime.Today.AddDays(-7);
            this.dtpEndTime.Value = DateTime.Now;
            this.cboRecType.SelectedIndex = 0;

            // Removed in FormClosing so the main form does not keep calling into a closed window.
            main.netDisconnectEvent += AddTreeNode;
        }

        /// <summary>
        /// 加载硬盘录像机树
        /// </summary>
        public void AddTreeNode()
        {
            // Only recorders with a login handle can be searched, so the others are left out, and
            // a recorder must be picked again from the new tree.
            tvwDvrs.Nodes.Clear();
            dvr = null;
            foreach (Team team in main.TeamList)
            {
                TreeNode tn = new TreeNode(team.Name);
                tn.Tag = team;
                foreach (Dvr teamDvr in team.Dvrs)
                {
                    if (teamDvr.GetHandle() != 0)
                    {
                        TreeNode tnChild = new TreeNode(teamDvr.Name);
                        tnChild.Tag = teamDvr;
                        tn.Nodes.Add(tnChild);
                    }
                }
                tvwDvrs.Nodes.Add(tn);
            }
            tvwDvrs.ExpandAll();
        }

        private void tvwDvrs_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Dvr selectDvr = e.Node.Tag as Dvr;
            if (selectDvr == null)
            {
                return;
            }
            dvr = selectDvr;
            // Index 0 is every channel; index n is channel n.
            cboChannel.Items.Clear();
            cboChannel.Items.Add(QuariVik.All);
            if (dvr.Channels != null)
            {
                foreach (Channel channel in dvr.Channels)
                {
                    cboChannel.Items.Add(channel.Name);
                }
            }
            cboChannel.SelectedIndex = 0;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (dvr == null)
            {
                return;
            }
            QueryHandler.Dvr = dvr;
            DateTime startTime = dtpStartTime.Value;
            DateTime endTime = dtpEndTime.Value;
            // Type index 0 and channel mask -1 ask the recorder for every type and channel.
            int recType = cboRecType.SelectedIndex;
            int chanInfo = cboChannel.SelectedIndex > 0 ? 1 << (cboChannel.SelectedIndex - 1) : -1;
            Query(() => QueryHandler.QueryDvrFile(startTime, endTime, recType, chanInfo, 0, ""), false);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (dvwFile.DataSource != null)
            {
                Query(QueryHandler.PageUp, true);
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (dvwFile.DataSource != null)
            {
                Query(QueryHandler.PageDown, true);
            }
        }

        /// <summary>
        /// Runs a search or page step on a worker and shows its records. A page step past either
        /// end gives no records and keeps the page shown; null means the recorder did not answer.
        /// </summary>
        private void Query(Func<List<DvrFile>> query, bool isPage)
        {
            Enabled = false;
            ThreadPool.QueueUserWorkItem(new WaitCallback(obj =>
            {
                List<DvrFile> list = query();
                this.Invoke(new ControlToThread(() =>
                {
                    if (list == null)
                    {
                        MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                    }
                    else if (list.Count > 0 || !isPage)
                    {
                        dvwFile.DataSource = list;
                    }
                    Enabled = true;
                }));
            }));
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (!AccountHandler.IsPopedom(AccountHandler.DFFP))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            if (!ShowDvrFileBox(true))
            {
                return;
            }
            List<Channel> channelList = new List<Channel>();
            foreach (int channelNum in channelNumList)
            {
                Channel channel = PlayHandler.PlayFile(stratEndDvrFile, channelNum, isStratEnd);
                if (channel.GetPlay())
                {
                    channelList.Add(channel);
                }
            }
            if (channelList.Count == 0)
            {
                MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                return;
            }
            // An open player of this main window takes the channels; otherwise a new one opens.
            ReturnPlayer returnPlayer = null;
            foreach (Form form in Application.OpenForms)
            {
                if (form is ReturnPlayer && (form as ReturnPlayer).main == main)
                {
                    returnPlayer = form as ReturnPlayer;
                }
            }
            if (returnPlayer == null)
            {
                returnPlayer = new ReturnPlayer(main);
            }
            returnPlayer.Show();
            returnPlayer.BringToFront();
            returnPlayer.PlayRemoteFile(channelList);
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (!AccountHandler.IsPopedom(AccountHandler.DFFB))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            if (!ShowDvrFileBox(false))
            {
                return;
            }
            string nowTime = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_ffff");
            string path = AppConfig.Config.VideoSafePath + "\\" + nowTime + ".mpg";
            BackupFileInfo backupFileInfo = BackupHandler.BackupDvrFile(new BackupFileInfo(path, isStratEnd, stratEndDvrFile));
            if (backupFileInfo.IsNowBackup)
            {
                // Each backup keeps its row; the timer refreshes them all while the window is open.
                int index = dvwBackup.Rows.Add(path);
                dvwBackup.Rows[index].Tag = backupFileInfo;
                tmrBackup_Tick(null, null);
                tmrBackup.Enabled = true;
            }
        }

        /// <summary>
        /// Opens DvrFileBox on the selected record; true when the user confirmed channels and times.
        /// </summary>
        private bool ShowDvrFileBox(bool play)
        {
            if (dvwFile.SelectedRows.Count == 0)
            {
                return false;
            }
            selectDvrFile = dvwFile.SelectedRows[0].DataBoundItem as DvrFile;
            isPlay = play;
            return new DvrFileBox(this).ShowDialog() == DialogResult.OK;
        }

        private void tmrBackup_Tick(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dvwBackup.Rows)
            {
                BackupFileInfo backupFileInfo = row.Tag as BackupFileInfo;
                // Plan runs from 0 to 1; Speed is in bytes a second.
                row.Cells["BackupPlan"].Value = (int)(backupFileInfo.Plan * 100) + "%";
                row.Cells["BackupSpeed"].Value = (backupFileInfo.Speed / 1024).ToString("0.0") + " KB/s";
                row.Cells["BackupPassTime"].Value = backupFileInfo.PassTime.ToString();
                row.Cells["BackupOverTime"].Value = backupFileInfo.OverTime.ToString();
            }
        }

        private void DvrFileManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrBackup.Enabled = false;
            main.netDisconnectEvent -= AddTreeNode;
        }
    }
}
