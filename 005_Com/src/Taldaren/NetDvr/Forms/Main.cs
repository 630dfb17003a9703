/*
 * Runs the client's main window. The device tree holds a Team, Dvr or Channel in each node's Tag;
 * its menu, double-clicks and drags pass nodes to MainLogic for login, play and stop, and to the
 * ScenePanel grid that MainLogic builds from AppConfig's ViewType and SideCount. The panel last
 * pressed is selectPanel, and the PTZ, colour, sound and capture controls act only on the channel
 * it is playing. The constructor registers the SDK's connection callback before any login,
 * Main_Load creates mainLogic before the panels, and tmrDvrTime refreshes the clock and the
 * selected DVR's status. Layout, visibility, colours and the PTZ step live in AppConfig.Config,
 * which is saved on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.Controls;
using Com.QuariVik.Entity;
using Com.QuariVik.Util;
using Com.Taldaren.NetDvr.DispLinker;
using Com.Taldaren.NetDvr.Handler;
using Com.Taldaren.NetDvr.Logic;

namespace Com.Taldaren.NetDvr.Forms
{
    using Com.QuariVik.Properties;

    /// <summary>
    /// 客户端主界面
    /// </summary>
    public partial class Main : Form
    {
        #region 字段属性

        /// <summary>
        /// 分组列表，AppInit 登录完成后交给主界面
        /// </summary>
        public List<Team> TeamList { get; set; }

        /// <summary>
        /// 主界面逻辑
        /// </summary>
        public MainLogic mainLogic;

        /// <summary>
        /// 网络连接状态是否改变
        /// </summary>
        public bool isNetChange;

        /// <summary>
        /// 正在连接的节点
        /// </summary>
        public Dictionary<TreeNode, DateTime> dictionaryNodeConnect = new Dictionary<TreeNode, DateTime>();

        /// <summary>
        /// 节点忙碌时闪烁文本的计时器
        /// </summary>
        public Dictionary<TreeNode, Timer> dictionaryNodeTimer = new Dictionary<TreeNode, Timer>();

        /// <summary>
        /// 节点忙碌前的文本
        /// </summary>
        public Dictionary<TreeNode, string> dictionaryNodeText = new Dictionary<TreeNode, string>();

        /// <summary>
        /// 远程录像管理窗口
        /// </summary>
        public DvrFileManager dvrFileManager;

        /// <summary>
        /// 网络断开或恢复时触发
        /// </summary>
        public event ControlToThread netDisconnectEvent;

        /// <summary>
        /// 硬盘录像机事件回调，保持引用以免被回收
        /// </summary>
        public static NetLoginEvent netLoginEvent;

        /// <summary>
        /// 选中的监控屏，没有时为 null
        /// </summary>
        private ScenePanel selectPanel;

        /// <summary>
        /// 开启声音的通道
        /// </summary>
        private Channel audioChannel;

        /// <summary>
        /// 全屏及全屏前的窗口状态
        /// </summary>
        private bool fullScreen;
        /// <summary>
        /// Window state from before full screen, put back when full screen ends.
        /// </summary>
        private FormWindowState winState;

        /// <summary>
        /// 1 表示一个监控屏已放大，point 与 size 为其原位置
        /// </summary>
        private int degree;
        /// <summary>
        /// Location of the enlarged panel before its double-click. It is only meaningful while
        /// degree is 1.
        /// </summary>
        private Point point;
        private Size size;

        /// <summary>
        /// 监控屏上按下鼠标的位置
        /// </summary>
        private Point pressPoint;

        /// <summary>
        /// 拖动分屏面板
        /// </summary>
        private Point viewPoint;
        /// <summary>
        /// True between a press and a release on bpnlView; while it is set, mouse moves drag the
        /// palette.
        /// </summary>
        private bool isViewDown;

        /// <summary>
        /// 云台锁定
        /// </summary>
        private bool ptzLock;

        /// <summary>
        /// 状态标签的说明文字（来自资源）
        /// </summary>
        private string dateTimeText;
        private string dvrTimeText;
        private string channelText;

        #endregion

        #region 构造函数

        public Main()
        {
            // Must come before the captions are read from the labels below.
            InitializeComponent();
            // Set here, before Login and AppInit: AppInit's logins already hand it to the SDK. The
            // static field keeps the delegate from being collected.
            netLoginEvent = new NetLoginEvent(this.Main_NetLoginEvent);
            // The designer captions are saved once. The three labels are later rewritten as
            // caption, a space and a value, so the caption cannot be taken from the label again.
            this.dateTimeText = this.lblDateTime.Text;
            this.dvrTimeText = this.lblDvrTime.Text;
            this.channelText = this.lblChannel.Text;
        }

        #endregion

        #region 事件

        private void cmnuServerTree_Opening(object sender, CancelEventArgs e)
        {
            // The node under the mouse decides which items apply; a click beside the nodes opens
            // nothing.
            TreeNode node = this.tvwServers.GetNodeAt(this.tvwServers.PointToClient(Cursor.Position));
            if (node == null)
            {
                e.Cancel = true;
                return;
            }
            // The menu's Click handlers read SelectedNode, so the node under the mouse is made the
            // selection here as well.
            this.tvwServers.SelectedNode = node;
            bool connected = this.IsConnected(node);
            bool playing = false;
            int codingStream = 0;
            if (node.Tag is Channel)
            {
                Channel channel = node.Tag as Channel;
                playing = channel.GetPlay();
                codingStream = channel.CodingStream;
                // A channel can be connected only while its DVR is logged in. Disconnect and Stop
                // both need it playing, and Play needs it connected but idle.
                this.tmnuDvrConnect.Enabled = !connected && channel.Dvr.GetHandle() != 0;
                this.tmnuDvrDisconnect.Enabled = playing;
                this.tmnuDvrPlay.Enabled = connected && !playing;
                this.tmnuDvrStop.Enabled = playing;
            }
            else
            {
                if (node.Tag is Dvr)
                {
                    codingStream = (node.Tag as Dvr).CodingStream;
                }
                // For a team or a DVR, all four items follow connected alone; a team counts as
                // connected when any of its DVRs is.
                this.tmnuDvrConnect.Enabled = !connected;
                this.tmnuDvrDisconnect.Enabled = connected;
                this.tmnuDvrPlay.Enabled = connected;
                this.tmnuDvrStop.Enabled = connected;
            }
            // Stream switching needs a connection and is not offered on a team. A team leaves
            // codingStream at 0, so no stream item is checked.
            this.tmnuCodingStream.Enabled = connected && !(node.Tag is Team);
            // Stream 1 checks only the first item. Stream 2 checks the second-stream item and its
            // QCIF child, and 3 checks the second-stream item and its CIF child.
            this.tmnuCodingStream1.Checked = codingStream == 1;
            this.tmnuCodingStream2.Checked = codingStream == 2 || codingStream == 3;
            this.tmnuCodingStream2QCIF.Checked = codingStream == 2;
            this.tmnuCodingStream2CIF.Checked = codingStream == 3;
        }

        private void tmnuDvrConnect_Click(object sender, EventArgs e)
        {
            TreeNode node = this.tvwServers.SelectedNode;
            if (node == null)
            {
                return;
            }
            // The node blinks and the whole tree is disabled until MainLogic restores it, so no
            // second command can be given while this one runs.
            this.SetTreeNodeBusy(node);
            if (node.Tag is Dvr)
            {
                // Only DVR nodes get a start time; connecting again overwrites the earlier one.
                this.dictionaryNodeConnect[node] = DateTime.Now;
            }
            this.mainLogic.NetLogin(node);
        }

        private void tmnuDvrDisconnect_Click(object sender, EventArgs e)
        {
            TreeNode node = this.tvwServers.SelectedNode;
            if (node == null)
            {
                return;
            }
            this.SetTreeNodeBusy(node);
            this.mainLogic.NetDisconnect(node);
        }

        private void tmnuDvrPlay_Click(object sender, EventArgs e)
        {
            TreeNode node = this.tvwServers.SelectedNode;
            if (node == null)
            {
                return;
            }
            this.SetTreeNodeBusy(node);
            this.mainLogic.RealPlay(node);
        }

        private void tmnuDvrStop_Click(object sender, EventArgs e)
        {
            TreeNode node = this.tvwServers.SelectedNode;
            if (node == null)
            {
                return;
            }
            this.SetTreeNodeBusy(node);
            this.mainLogic.StopPlay(node);
        }

        private void tmnuCodingStream1_Click(object sender, EventArgs e)
        {
            this.SetCodingStream(1);
        }

        private void tmnuCodingStream2_Click(object sender, EventArgs e)
        {
            // The second-stream item and its QCIF child both set 2, and CIF is 3, matching the
            // checks in cmnuServerTree_Opening.
            this.SetCodingStream(2);
        }

        private void tmnuCodingStream2CIF_Click(object sender, EventArgs e)
        {
            this.SetCodingStream(3);
        }

        private void tmnuCodingStream2QCIF_Click(object sender, EventArgs e)
        {
            this.SetCodingStream(2);
        }

        private void emnuExit_Click(object sender, EventArgs e)
        {
            // Close raises Main_FormClosing, which stops tours and playback and logs out every
            // DVR.
            if (MessageBox.Show(this.emnuExit.Text + "?", QuariVik.Clue, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                this.Close();
            }
        }

        private void niNetDvr_BalloonTipClicked(object sender, EventArgs e)
        {
            this.Show();
            this.Activate();
        }

        private void niNetDvr_MouseClick(object sender, MouseEventArgs e)
        {
            // The right button opens the tray menu at the cursor instead of bringing the window
            // up.
            if (e.Button == MouseButtons.Right)
            {
                this.cmnuNotifyIcon.Show(Cursor.Position);
                return;
            }
            // A minimised window comes back maximised, the state it is laid out for.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            this.Show();
            this.Activate();
        }

        private void pnlPlayers_SizeChanged(object sender, EventArgs e)
        {
            // Also raised while InitializeComponent lays the window out, before Main_Load made the
            // logic.
            if (this.mainLogic != null)
            {
                // Each size change rebuilds the whole grid, and InitPanels also drops an enlarged
                // panel back to normal.
                this.InitPanels();
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // GetPlayChannel is null unless the selected panel is playing, so this button and the
            // capture and record buttons below do nothing without one.
            Channel channel = this.GetPlayChannel();
            if (channel != null)
            {
                this.mainLogic.StopPlay(channel);
            }
        }

        private void btnSpeak_Click(object sender, EventArgs e)
        {
            Channel channel = this.GetPlayChannel();
            if (channel != null)
            {
                PlayHandler.RealTalk(channel);
            }
        }

        private void btnAudio_Click(object sender, EventArgs e)
        {
            // Only one channel carries sound, as in the playback window: another channel that has
            // it is silenced first.
            Channel channel = this.GetPlayChannel();
            // With no playing panel, channel is null, so a remembered channel that still has sound
            // is silenced, and audioChannel keeps pointing at it.
            if (this.audioChannel != null && !this.audioChannel.Equals(channel) && this.audioChannel.GetVOX())
            {
                PlayHandler.RealAudio(this.audioChannel);
            }
            if (channel != null)
            {
                // The newly pressed channel becomes the one whose sound is tracked.
                this.audioChannel = channel;
                PlayHandler.RealAudio(channel);
            }
        }

        private void btnPhoto_Click(object sender, EventArgs e)
        {
            Channel channel = this.GetPlayChannel();
            if (channel != null)
            {
                PlayHandler.RealCapture(channel);
            }
        }

        private void btnREC_Click(object sender, EventArgs e)
        {
            Channel channel = this.GetPlayChannel();
            if (channel != null)
            {
                PlayHandler.RealRecord(channel);
            }
        }

        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            Control control = sender as Control;
            // These two buttons share the handler only to show their pressed image; their action
            // happens on release.
            if (control == this.btnUpDown || control == this.btnPtzLock)
            {
                this.SetButtonImage(control as Button, ControlState.MouseDown);
                return;
            }
            Channel channel = this.GetPlayChannel();
            // lblAuto is left to lblAuto_Click. While the lock is on, presses send nothing.
            if (channel == null || this.ptzLock || control == this.lblAuto)
            {
                return;
            }
            // The right is checked on each press rather than once, so a change of user applies to
            // the next press.
            if (!AccountHandler.IsPopedom(AccountHandler.CCP))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            // The channel's handle and Number address every PTZ call below.
            int handle = channel.GetHandle();
            // The step slider's value is the step of every move, and is kept for the next start.
            AppConfig.Config.PtzStep = this.sdPtzStep.Value;
            PtzControl.taldarenDispPtzStepSet(handle, AppConfig.Config.PtzStep);
            // Each press starts one move; the release stops it.
            switch (control.Name)
            {
                // Cases match the controls' Name strings. A control whose name is not listed falls
                // through and sends no move, although the step has already been sent.
                case "lblUp":
                    PtzControl.taldarenDispPtzUp(handle, channel.Number);
                    break;
                case "lblDown":
                    PtzControl.taldarenDispPtzDown(handle, channel.Number);
                    break;
                case "lblLeft":
                    PtzControl.taldarenDispPtzLeft(handle, channel.Number);
                    break;
                case "lblRight":
                    PtzControl.taldarenDispPtzRight(handle, channel.Number);
                    break;
                case "btnDepAdd":
                    PtzControl.taldarenDispPtzZoomIn(handle, channel.Number);
                    break;
                case "btnDepSub":
                    PtzControl.taldarenDispPtzZoomOut(handle, channel.Number);
                    break;
                case "btnFocAdd":
                    PtzControl.taldarenDispPtzFar(handle, channel.Number);
                    break;
                case "btnFocSub":
                    PtzControl.taldarenDispPtzNear(handle, channel.Number);
                    break;
                case "btnApeAdd":
                    PtzControl.taldarenDispPtzIrisInc(handle, channel.Number);
                    break;
                case "btnApeSub":
                    PtzControl.taldarenDispPtzIrisDec(handle, channel.Number);
                    break;
            }
        }

        private void control_MouseUp(object sender, MouseEventArgs e)
        {
            Control control = sender as Control;
            if (control == this.btnUpDown)
            {
                // Folds or unfolds the colour sliders; the arrow follows.
                this.bpnlColor.Visible = !this.bpnlColor.Visible;
                this.SetButtonImage(this.btnUpDown, ControlState.MouseEnter);
                return;
            }
            if (control == this.btnPtzLock)
            {
                // While locked, presses on the PTZ controls move nothing.
                this.ptzLock = !this.ptzLock;
                this.SetButtonImage(this.btnPtzLock, ControlState.MouseEnter);
                return;
            }
            // The stop goes to the playing channel on any release, including one whose press sent
            // nothing because of the lock or a missing right.
            Channel channel = this.GetPlayChannel();
            if (channel != null && control != this.lblAuto)
            {
                PtzControl.taldarenDispPtzStop(channel.GetHandle(), channel.Number);
            }
        }

        private void colorSlider_MouseDown(object sender, ValueEventArgs e)
        {
            // While a colour slider is held, only its label changes; the device gets the value on
            // release.
            this.GetValueLabel(sender as Slider).Text = e.Value.ToString();
        }

        private void colorSlider_MouseUp(object sender, ValueEventArgs e)
        {
            Slider slider = sender as Slider;
            this.GetValueLabel(slider).Text = e.Value.ToString();
            // With no playing panel the label still changes, but nothing is sent.
            Channel channel = this.GetPlayChannel();
            if (channel != null)
            {
                DvrVideo.taldarenDispSetViPara(channel.GetHandle(), channel.Number, this.GetViParaType(slider), e.Value);
            }
        }

        private void btnDef_Click(object sender, EventArgs e)
        {
            Channel channel = this.GetPlayChannel();
            foreach (Slider slider in new Slider[] { this.sdLum, this.sdChr, this.sdSat, this.sdAcu })
            {
                // Integer midpoint of the slider's range: a range of 0 to 255 gives 127.
                slider.Value = (slider.MinimumValue + slider.MaximumValue) / 2;
                this.GetValueLabel(slider).Text = slider.Value.ToString();
                // The sliders and labels reset even without a playing channel; only the device
                // calls are skipped.
                if (channel != null)
                {
                    DvrVideo.taldarenDispSetViPara(channel.GetHandle(), channel.Number, this.GetViParaType(slider), slider.Value);
                }
            }
        }

        private void control_MouseEnter(object sender, EventArgs e)
        {
            this.SetButtonImage(sender as Button, ControlState.MouseEnter);
        }

        private void control_MouseLeave(object sender, EventArgs e)
        {
            this.SetButtonImage(sender as Button, ControlState.None);
        }

        private void sdPtzStep_MouseClick(object sender, MouseEventArgs e)
        {
            // Saved to the config as a PTZ press does, so the step is kept through the save on
            // closing.
            AppConfig.Config.PtzStep = this.sdPtzStep.Value;
            Channel channel = this.GetPlayChannel();
            if (channel != null)
            {
                PtzControl.taldarenDispPtzStepSet(channel.GetHandle(), AppConfig.Config.PtzStep);
            }
        }

        private void lblAuto_Click(object sender, EventArgs e)
        {
            Channel channel = this.GetPlayChannel();
            if (channel == null || this.ptzLock)
            {
                return;
            }
            if (!AccountHandler.IsPopedom(AccountHandler.CCP))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            // chkAutoCruise only records presses made here. Checked sends off and unchecked sends
            // on, then it flips. It is not read from the device and SelectPanel does not change
            // it.
            if (this.chkAutoCruise.Checked)
            {
                PtzControl.taldarenDispPtzAutoOff(channel.GetHandle(), channel.Number);
            }
            else
            {
                PtzControl.taldarenDispPtzAutoOn(channel.GetHandle(), channel.Number);
            }
            this.chkAutoCruise.Checked = !this.chkAutoCruise.Checked;
        }

        private void btnSetPrefab_Click(object sender, EventArgs e)
        {
            Channel channel = this.GetPlayChannel();
            // cboPrefab holds presets 1 to 16, filled in Main_Load; SelectedValue is null when
            // nothing is selected.
            if (channel == null || this.cboPrefab.SelectedValue == null)
            {
                return;
            }
            if (!AccountHandler.IsPopedom(AccountHandler.CCP))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            PtzControl.taldarenDispPtzSetPos(channel.GetHandle(), channel.Number, (int)this.cboPrefab.SelectedValue);
        }

        private void btnGetPrefab_Click(object sender, EventArgs e)
        {
            Channel channel = this.GetPlayChannel();
            if (channel == null || this.cboPrefab.SelectedValue == null)
            {
                return;
            }
            if (!AccountHandler.IsPopedom(AccountHandler.CCP))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            PtzControl.taldarenDispPtzGetPos(channel.GetHandle(), channel.Number, (int)this.cboPrefab.SelectedValue);
        }

        private void tvwServers_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Only channels are dragged; a panel takes them in panel_DragDrop.
            TreeNode node = e.Item as TreeNode;
            if (node.Tag is Channel)
            {
                // The node itself is the drag data; panel_DragEnter and panel_DragDrop read it
                // back as a TreeNode.
                this.tvwServers.DoDragDrop(node, DragDropEffects.Move);
            }
        }

        private void tvwServers_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A connected node plays. Otherwise the node logs in, except a channel whose DVR has
            // no handle, where a double-click does nothing.
            if (this.IsConnected(e.Node))
            {
                this.SetTreeNodeBusy(e.Node);
                this.mainLogic.RealPlay(e.Node);
            }
            else if (!(e.Node.Tag is Channel) || (e.Node.Tag as Channel).Dvr.GetHandle() != 0)
            {
                this.SetTreeNodeBusy(e.Node);
                if (e.Node.Tag is Dvr)
                {
                    // As in tmnuDvrConnect_Click, only DVR nodes get a start time.
                    this.dictionaryNodeConnect[e.Node] = DateTime.Now;
                }
                this.mainLogic.NetLogin(e.Node);
            }
        }

        private void tvwServers_DragEnter(object sender, DragEventArgs e)
        {
            // Any TreeNode is accepted, including one dragged out of a panel by panel_MouseMove.
            e.Effect = e.Data.GetDataPresent(typeof(TreeNode)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void tvwServers_MouseDown(object sender, MouseEventArgs e)
        {
            // Any button selects, so the context menu and the status group act on the node under
            // the mouse.
            TreeNode node = this.tvwServers.GetNodeAt(e.X, e.Y);
            if (node != null)
            {
                this.tvwServers.SelectedNode = node;
            }
        }

        private void tvwServers_MouseLeave(object sender, EventArgs e)
        {
            this.tvwServers.Cursor = Cursors.Default;
        }

        private void tvwServers_MouseMove(object sender, MouseEventArgs e)
        {
            // The hand cursor shows only over a node, where the mouse handlers have something to
            // act on.
            this.tvwServers.Cursor = this.tvwServers.GetNodeAt(e.X, e.Y) == null ? Cursors.Default : Cursors.Hand;
        }

        private void emnuDvrManager_Click(object sender, EventArgs e)
        {
            // Each management window has its own right: DM here, then AM, DF, LM and CCR below.
            if (!AccountHandler.IsPopedom(AccountHandler.DM))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            // Modal, so the tree and panels wait until the device manager closes.
            new DvrManager(this).ShowDialog(this);
        }

        private void emnuUserManager_Click(object sender, EventArgs e)
        {
            if (!AccountHandler.IsPopedom(AccountHandler.AM))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            new AccountManager(this).ShowDialog(this);
        }

        private void emnuChangeUser_Click(object sender, EventArgs e)
        {
            // A login refused for lack of 05000 has already replaced the account, so Cancel puts
            // the current one back.
            Account account = AccountHandler.Account;
            Login login = new Login();
            if (login.ShowDialog(this) == DialogResult.OK)
            {
                // The toolbar is rebuilt after a successful change of user.
                this.InitToolBar();
            }
            else
            {
                AccountHandler.Account = account;
            }
        }

        private void emnuServerVideo_Click(object sender, EventArgs e)
        {
            if (!AccountHandler.IsPopedom(AccountHandler.DF))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            // One recordings window is kept and made again only after it was closed.
            if (this.dvrFileManager == null || this.dvrFileManager.IsDisposed)
            {
                this.dvrFileManager = new DvrFileManager(this);
            }
            // AddTreeNode runs on every open, for a kept window as well as a new one.
            this.dvrFileManager.AddTreeNode();
            this.dvrFileManager.BringToFront();
            this.dvrFileManager.Show();
        }

        private void emnuLog_Click(object sender, EventArgs e)
        {
            if (!AccountHandler.IsPopedom(AccountHandler.LM))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            // Unlike the recordings window, each click makes a new log window.
            LogManager logManager = new LogManager(this);
            logManager.AddTreeNode();
            logManager.Show();
        }

        private void emnuRemoteConfig_Click(object sender, EventArgs e)
        {
            if (!AccountHandler.IsPopedom(AccountHandler.CCR))
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                return;
            }
            Dvr dvr = this.GetSelectDvr();
            // Needs a logged-in DVR selected in the tree, or a channel of one.
            if (dvr != null && dvr.GetHandle() != 0)
            {
                // The dialog's language index follows the Language menu: simplified Chinese 0,
                // traditional Chinese 1, English 2, Korean 3.
                int language = new List<string> { AppConst.LANGUAGE_ZH_CHS, AppConst.LANGUAGE_ZH_CHT, AppConst.LANGUAGE_DEFAULT, AppConst.LANGUAGE_KO }.IndexOf(RegeditUtil.GetLanguageValue());
                // IndexOf gives -1 when the stored language is none of the four, and that value is
                // passed on unchanged.
                DvrConfigure.taldarenInitConfig(dvr.GetHandle(), language, 0);
            }
        }

        private void tmnuView_Click(object sender, EventArgs e)
        {
            if (sender == this.tmnuPtz)
            {
                AppConfig.Config.ShowPtz = !AppConfig.Config.ShowPtz;
            }
            else if (sender == this.tmnuDvrList)
            {
                AppConfig.Config.ShowDvrList = !AppConfig.Config.ShowDvrList;
            }
            else if (sender == this.tmnuPlayControlBar)
            {
                AppConfig.Config.ShowPlayControlBar = !AppConfig.Config.ShowPlayControlBar;
            }
            else if (sender == this.tmnuToolBar)
            {
                AppConfig.Config.ShowToolBar = !AppConfig.Config.ShowToolBar;
            }
            // One flag flips, then InitView applies all four, so panels and menu checks stay in
            // step.
            this.InitView();
        }

        private void emnuArrange_Click(object sender, EventArgs e)
        {
            // BringToFront keeps the palette above the video panels it floats over.
            this.bpnlView.Visible = !this.bpnlView.Visible;
            this.bpnlView.BringToFront();
            this.emnuArrange.Checked = this.bpnlView.Visible;
        }

        private void emnuReturnPlay_Click(object sender, EventArgs e)
        {
            new ReturnPlayer(this).Show();
        }

        private void emnuLocalFolder_Click(object sender, EventArgs e)
        {
            // The backup folder holds the Video and Picture folders. Its path is written with
            // backslashes, which other systems read as part of a name.
            this.OpenWithDesktop((AppConfig.Config.FileSafePath + "\\" + @"NetDvr Backup").Replace('\\', Path.DirectorySeparatorChar));
        }

        private void tmnuAddOrRem_Click(object sender, EventArgs e)
        {
            new ToolsConfig(this).ShowDialog(this);
        }

        private void emnuLocalConfig_Click(object sender, EventArgs e)
        {
            // The dialog writes AppConfig.Config itself and calls back InitColor on OK.
            new LocalConfig(this).ShowDialog(this);
        }

        private void tsmiHardDriveBackUp_Click(object sender, EventArgs e)
        {
            // Modeless: each click opens a separate window, and each window opens the disk on
            // load.
            new FormReadRecordFromHardDrive(this).Show();
        }

        private void tmnuCn_s_Click(object sender, EventArgs e)
        {
            this.SetLanguage(AppConst.LANGUAGE_ZH_CHS);
        }

        private void tmnuCn_t_Click(object sender, EventArgs e)
        {
            this.SetLanguage(AppConst.LANGUAGE_ZH_CHT);
        }

        private void tmnuEn_Click(object sender, EventArgs e)
        {
            this.SetLanguage(AppConst.LANGUAGE_DEFAULT);
        }

        private void aaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetLanguage(AppConst.LANGUAGE_KO);
        }

        private void tmnuCatalogue_Click(object sender, EventArgs e)
        {
            this.OpenWithDesktop(Path.Combine(Application.StartupPath, "Help.html"));
        }

        /// <summary>
        /// 用桌面程序打开文件或目录
        /// </summary>
        private void OpenWithDesktop(string path)
        {
            try
            {
                // Process.Start with only a path hands it to the shell, which on Windows opens a
                // document or folder with its default program.
                Process.Start(path);
            }
            catch (Win32Exception)
            {
                // Mono starts no program for a document or a folder; the desktop's opener does.
                try
                {
                    // The path is quoted so that a name with spaces stays one argument.
                    Process.Start("xdg-open", "\"" + path + "\"");
                }
                catch (Win32Exception ex)
                {
                    // Only Win32Exception is caught at either step; a second failure is shown as a
                    // message.
                    MessageBox.Show(ex.Message, QuariVik.Warning);
                }
            }
        }

        private void tmnuAbout_Click(object sender, EventArgs e)
        {
            new About().ShowDialog(this);
        }

        private void cmnuScene_Opening(object sender, CancelEventArgs e)
        {
            // The scene menu needs a selected panel. panel_MouseDown selects it before
            // panel_MouseUp opens the menu.
            if (this.selectPanel == null)
            {
                e.Cancel = true;
                return;
            }
            Channel channel = this.selectPanel.Tag;
            bool playing = channel.GetPlay();
            // Record, photo, sound, talk and stop need a playing channel; the checks show the
            // channel's current record, sound and talk state.
            this.tmnuSceneREC.Enabled = playing;
            this.tmnuScenePhoto.Enabled = playing;
            this.tmnuSceneSound.Enabled = playing;
            this.tmnuSceneSpeak.Enabled = playing;
            this.tmnuSceneStorp.Enabled = playing;
            this.tmnuSceneREC.Checked = channel.GetREC();
            this.tmnuSceneSound.Checked = channel.GetVOX();
            this.tmnuSceneSpeak.Checked = channel.GetTALK();
            this.tmnuSceneFullScreen.Checked = this.fullScreen;
            this.tsmiStartPolling.Checked = this.selectPanel.MyPolling.IsPolling;
        }

        private void btnFullScreen_Click(object sender, EventArgs e)
        {
            if (this.fullScreen)
            {
                // Puts back the state saved on entry, then the title bar, menu and video area.
                this.WindowState = this.winState;
                this.tlbMain.Visible = true;
                this.mnuMain.Visible = true;
                this.pnlPlayers.Parent = this.pnlPlayers1;
                this.fullScreen = false;
                return;
            }
            // As in the playback window: the video area moves onto the form over everything else,
            // and goes back into pnlPlayers1 on the second press.
            this.winState = this.WindowState;
            this.tlbMain.Visible = false;
            this.mnuMain.Visible = false;
            this.WindowState = FormWindowState.Maximized;
            // Moved onto the form itself, pnlPlayers is laid over every other control by
            // BringToFront.
            this.pnlPlayers.Parent = this;
            this.pnlPlayers.BringToFront();
            this.fullScreen = true;
        }

        private void tsmiStartPolling_Click(object sender, EventArgs e)
        {
            if (this.selectPanel == null)
            {
                return;
            }
            ScenePanel panel = this.selectPanel;
            // Tour settings are keyed by 1-based panel number; 0 is used for the DVR tour in
            // tsmiStartDvrPolling_Click.
            int panelNo = this.mainLogic.Panels.IndexOf(panel) + 1;
            // A panel with no tour set up yet asks for one first.
            if (AppConfig.Config.PanelNoPollingDictionary.ContainsKey(panelNo) || new PollingConfig(this, panelNo).ShowDialog(this) == DialogResult.OK)
            {
                // Read straight after the dialog, so it relies on the dialog having stored an
                // entry for panelNo.
                panel.MyPolling = AppConfig.Config.PanelNoPollingDictionary[panelNo];
                // For each tour step, the callback sets the node's channel to the coding stream of
                // this panel's tour type and plays it in the given panel.
                panel.MyPolling.Start(panel, this.tvwServers, (ScenePanel scenePanel, TreeNode node) =>
                {
                    (node.Tag as Channel).CodingStream = Context.DvrPolling.GetCodingStream(AppConfig.Config.PanelNoPollingTypeDictionary[panelNo]);
                    this.mainLogic.RealPlay(scenePanel, node);
                });
            }
        }

        private void tsmiStopPolling_Click(object sender, EventArgs e)
        {
            if (this.selectPanel != null)
            {
                this.selectPanel.MyPolling.Stop();
            }
        }

        private void tsmiSetPolling_Click(object sender, EventArgs e)
        {
            if (this.selectPanel != null)
            {
                new PollingConfig(this, this.mainLogic.Panels.IndexOf(this.selectPanel) + 1).ShowDialog(this);
            }
        }

        private void tsmiStartDvrPolling_Click(object sender, EventArgs e)
        {
            // Same pattern for the DVR tour: an existing one starts at once, otherwise the dialog
            // for number 0 has to create MyDvrPolling first.
            if (AppConfig.Config.MyDvrPolling != null || new PollingConfig(this, 0).ShowDialog(this) == DialogResult.OK)
            {
                AppConfig.Config.MyDvrPolling.Start(this);
            }
        }

        private void tsmiStopDvrPolling_Click(object sender, EventArgs e)
        {
            if (AppConfig.Config.MyDvrPolling != null)
            {
                AppConfig.Config.MyDvrPolling.Stop();
            }
        }

        private void tsmiSetDvrPolling_Click(object sender, EventArgs e)
        {
            new PollingConfig(this, 0).ShowDialog(this);
        }

        private void tmrDvrTime_Tick(object sender, EventArgs e)
        {
            this.lblDateTime.Text = this.dateTimeText + " " + DateTime.Now.ToString();
            // A connect or disconnect made on the pool threads is told to the open windows here,
            // on the window's thread.
            if (this.isNetChange)
            {
                // Cleared before the handlers run, so a callback arriving meanwhile sets it again
                // for the next tick.
                this.isNetChange = false;
                if (this.netDisconnectEvent != null)
                {
                    this.netDisconnectEvent();
                }
            }
            Dvr dvr = this.GetSelectDvr();
            // Without a logged-in DVR selected, only the caption shows, and the status boxes keep
            // their last values.
            if (dvr == null || dvr.GetHandle() == 0)
            {
                this.lblDvrTime.Text = this.dvrTimeText;
                return;
            }
            // Both the DVR clock and its status are read from the device on every tick.
            this.lblDvrTime.Text = this.dvrTimeText + " " + DvrHandler.GetDvrDateTime(dvr.GetHandle()).ToString();
            DvrStatus dvrStatus = DvrStatus.GetDvrStatus(dvr.GetHandle());
            // A null status leaves the check boxes as they were.
            if (dvrStatus != null)
            {
                this.chkDefend.Checked = dvrStatus.Defend;
                this.chkTiming.Checked = dvrStatus.Timing;
                this.chkBuzzer.Checked = dvrStatus.Buzzer;
                this.chkPanelLock.Checked = dvrStatus.PanelLock;
                this.chkMenu.Checked = dvrStatus.Menu;
            }
        }

        private void bpnlView_MouseDown(object sender, MouseEventArgs e)
        {
            // viewPoint is in bpnlView's own coordinates, so each move shifts the palette by the
            // cursor's offset from it. Pressed at (10,5) and moved to (14,5), it goes 4 pixels
            // right.
            this.viewPoint = e.Location;
            this.isViewDown = true;
        }

        private void bpnlView_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isViewDown)
            {
                this.bpnlView.Location = new Point(this.bpnlView.Left + e.X - this.viewPoint.X, this.bpnlView.Top + e.Y - this.viewPoint.Y);
            }
        }

        private void bpnlView_MouseUp(object sender, MouseEventArgs e)
        {
            this.isViewDown = false;
        }

        private void btnChannels_4_10_Click(object sender, EventArgs e)
        {
            // Each layout button only stores a ViewType and SideCount pair through SetView;
            // MainLogic.CreatePanels turns the pair into cells.
            this.SetView(4, 4);
        }

        private void btnChannels_2_8_Click(object sender, EventArgs e)
        {
            this.SetView(2, 4);
        }

        private void btnChannels_3_21_Click(object sender, EventArgs e)
        {
            this.SetView(3, 6);
        }

        private void btnChannels_1_64_Click(object sender, EventArgs e)
        {
            this.SetView(1, 8);
        }

        private void btnChannels_2_16_Click(object sender, EventArgs e)
        {
            this.SetView(2, 8);
        }

        private void btnChannels_3_13_Click(object sender, EventArgs e)
        {
            this.SetView(3, 4);
        }

        private void btnChannels_1_36_Click(object sender, EventArgs e)
        {
            this.SetView(1, 6);
        }

        private void btnChannels_1_16_Click(object sender, EventArgs e)
        {
            this.SetView(1, 4);
        }

        private void btnChannels_1_9_Click(object sender, EventArgs e)
        {
            this.SetView(1, 3);
        }

        private void btnChannels_1_4_Click(object sender, EventArgs e)
        {
            this.SetView(1, 2);
        }

        private void btnChannels_1_1_Click(object sender, EventArgs e)
        {
            this.SetView(1, 1);
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tours stop first. Then the config is saved with this session's layout, view and PTZ
            // step, playing panels are stopped, and logged-in DVRs are logged out.
            Context.DvrPolling.StopAll(this.mainLogic.Panels);
            SerializeUtil.SerializeOfBit(AppConst.AppConfigName, AppConfig.Config);
            foreach (Control control in this.mainLogic.Panels)
            {
                // Each panel's Tag is a Channel, and only playing ones are stopped.
                Channel channel = (control as ScenePanel).Tag;
                if (channel.GetPlay())
                {
                    PlayHandler.PlayStop(channel);
                }
            }
            foreach (Team team in this.TeamList)
            {
                foreach (Dvr dvr in team.Dvrs)
                {
                    if (dvr.GetHandle() != 0)
                    {
                        DvrHandler.NetDisconnect(dvr);
                    }
                }
            }
            // Hiding the tray icon removes it at once instead of leaving it in the tray until the
            // mouse passes over it.
            this.niNetDvr.Visible = false;
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // mainLogic must exist before InitPanels runs and before pnlPlayers_SizeChanged can
            // rebuild anything.
            this.mainLogic = new MainLogic(this);
            this.mainLogic.AddTreeNode();
            this.InitPanels();
            this.InitView();
            this.InitToolBar();
            // Checks the stored language; any value other than the two Chinese ones and Korean
            // checks English.
            switch (RegeditUtil.GetLanguageValue())
            {
                case AppConst.LANGUAGE_ZH_CHS:
                    this.tmnuCn_s.Checked = true;
                    break;
                case AppConst.LANGUAGE_ZH_CHT:
                    this.tmnuCn_t.Checked = true;
                    break;
                case AppConst.LANGUAGE_KO:
                    this.tmnuKo.Checked = true;
                    break;
                default:
                    this.tmnuEn.Checked = true;
                    break;
            }
            this.sdPtzStep.Value = AppConfig.Config.PtzStep;
            List<ComboItem> prefabs = new List<ComboItem>();
            // Presets 1 to 16, each shown by its number.
            for (int i = 1; i <= 16; i++)
            {
                prefabs.Add(new ComboItem(i, i.ToString()));
            }
            this.cboPrefab.DataSource = prefabs;
            // Sets the first images; the arrow follows bpnlColor's current visibility.
            this.SetButtonImage(this.btnUpDown, ControlState.None);
            this.SetButtonImage(this.btnPtzLock, ControlState.None);
            this.InitColor();
            this.tlbMain.InitMaxBoxState();
            // The status timer starts last, once mainLogic, the tree and the panels exist.
            this.tmrDvrTime.Start();
        }

        private void Main_Shown(object sender, EventArgs e)
        {
            // The tray icon copies the window's icon and appears only once the window has shown.
            this.niNetDvr.Icon = this.Icon;
            this.niNetDvr.Visible = true;
            // The layout palette waits for emnuArrange. It is hidden once shown, not in the
            // resources: Mono never draws a control that was hidden before its window showed.
            this.bpnlView.Visible = false;
        }

        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            ScenePanel panel = sender as ScenePanel;
            // Any button selects the panel, so the right-click menu acts on it. pressPoint is
            // where panel_MouseMove measures a drag from.
            this.SelectPanel(panel);
            this.pressPoint = e.Location;
            // A double-click enlarges the panel over the whole video area, and the next one puts
            // it back where it was.
            if (e.Clicks == 2)
            {
                if (this.degree == 0)
                {
                    // One degree and one set of saved bounds serve all panels, and InitPanels
                    // resets degree to 0.
                    this.point = panel.Location;
                    this.size = panel.Size;
                    panel.Location = new Point();
                    // Location (0,0) and the size of pnlPlayers cover the whole video area, and
                    // BringToFront lifts the panel over its neighbours.
                    panel.Size = this.pnlPlayers.Size;
                    panel.BringToFront();
                    this.degree = 1;
                }
                else
                {
                    panel.Location = this.point;
                    panel.Size = this.size;
                    this.degree = 0;
                }
            }
        }

        private void panel_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging a playing panel onto another one swaps the two (MainLogic.RealPlay finds
            // the playing panel by its name).
            ScenePanel panel = sender as ScenePanel;
            // A drag starts only past the system drag distance from pressPoint, so a click or
            // double-click does not start one.
            Size drag = SystemInformation.DragSize;
            if (e.Button == MouseButtons.Left && panel.Tag.GetPlay() && panel.Tag.Dvr != null
                && (Math.Abs(e.X - this.pressPoint.X) > drag.Width || Math.Abs(e.Y - this.pressPoint.Y) > drag.Height))
            {
                Channel channel = panel.Tag;
                // Tree nodes are keyed by TeamId, then DvrId, then channel Number.
                TreeNode node = this.tvwServers.Nodes[channel.Dvr.Team.TeamId.ToString()].Nodes[channel.Dvr.DvrId.ToString()].Nodes[channel.Number.ToString()];
                if (node != null)
                {
                    panel.DoDragDrop(node, DragDropEffects.Move);
                }
            }
        }

        private void panel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The scene menu opens at the click point, relative to the panel.
                this.cmnuScene.Show(sender as Control, e.Location);
            }
        }

        private void panel_DragEnter(object sender, DragEventArgs e)
        {
            TreeNode node = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            // Only channel nodes may be dropped; anything else shows the no-drop cursor.
            e.Effect = node != null && node.Tag is Channel ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void panel_DragDrop(object sender, DragEventArgs e)
        {
            ScenePanel panel = sender as ScenePanel;
            TreeNode node = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            // The channel needs a handle, and dropping a panel's own channel back on it does
            // nothing.
            if (node != null && node.Tag is Channel && (node.Tag as Channel).GetHandle() != 0 && node.Tag != panel.Tag)
            {
                this.mainLogic.RealPlay(panel, node);
                // Selecting after the drop reads the new channel's video settings into the
                // sliders.
                this.SelectPanel(panel);
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 按 NonceToolsNames 重建工具栏，每项是对应菜单项的副本
        /// </summary>
        public void InitToolBar()
        {
            // Cleared first, then rebuilt in the order of NonceToolsNames.
            this.tspToolBar.Items.Clear();
            foreach (string name in AppConfig.Config.NonceToolsNames)
            {
                // The copyable items sit one level down, in the menus' drop-downs. A name with no
                // such item adds nothing.
                foreach (ToolStripItem menu in this.mnuMain.Items)
                {
                    ToolStripMenuItem menuItem = menu as ToolStripMenuItem;
                    // DropDownItems[name] is null for a missing name, so the is test fails; a name
                    // found in two menus adds two copies.
                    if (menuItem != null && menuItem.DropDownItems[name] is EctypalMenuItem)
                    {
                        this.tspToolBar.Items.Add((menuItem.DropDownItems[name] as EctypalMenuItem).GetEctype());
                    }
                }
            }
        }

        /// <summary>
        /// 应用配置的颜色：画面背景、分隔栏、选择框、时间文本；以及云台步长
        /// </summary>
        public void InitColor()
        {
            // The gaps between the panels show the video area's own colour.
            this.pnlPlayers.BackColor = AppConfig.Config.SpaceColor;
            foreach (ScenePanel panel in this.pnlPlayers.Controls)
            {
                panel.BackColor = AppConfig.Config.BackColor;
                // Only the selected panel gets the selection colour; every other border uses the
                // gap colour.
                panel.BorderColor = panel == this.selectPanel ? AppConfig.Config.SelectColor : AppConfig.Config.SpaceColor;
            }
            this.lblDateTime.ForeColor = AppConfig.Config.TimeColor;
            this.lblDvrTime.ForeColor = AppConfig.Config.TimeColor;
            // The local settings also set the PTZ step, which the next PTZ press reads from here.
            this.sdPtzStep.Value = AppConfig.Config.PtzStep;
        }

        /// <summary>
        /// 按 ViewType 与 SideCount 重新布置监控屏
        /// </summary>
        private void InitPanels()
        {
            // CreatePanels reuses the panels it made before and adds them again, so the video area
            // is emptied first: a layout with fewer cells then shows no stale panel.
            this.degree = 0;
            this.pnlPlayers.Controls.Clear();
            // The five handlers after the layout values are attached to every panel.
            this.mainLogic.CreatePanels(this.pnlPlayers, AppConfig.Config.ViewType, AppConfig.Config.SideCount, this.panel_MouseDown, this.panel_MouseMove, this.panel_MouseUp, this.panel_DragEnter, this.panel_DragDrop);
            // Colours are applied again, since the panels may be newly made.
            this.InitColor();
        }

        /// <summary>
        /// 切换分屏
        /// </summary>
        private void SetView(int type, int side)
        {
            // Kept in the config, so the save on closing brings the layout back at the next start.
            AppConfig.Config.ViewType = type;
            AppConfig.Config.SideCount = side;
            this.InitPanels();
        }

        /// <summary>
        /// 按配置显示云台、设备列表、控制栏和工具栏
        /// </summary>
        private void InitView()
        {
            this.pnlPtz1.Visible = AppConfig.Config.ShowPtz;
            this.pnlDvrList1.Visible = AppConfig.Config.ShowDvrList;
            // The column holding both parts shows when either part is on.
            this.pnlPtzDvr1.Visible = AppConfig.Config.ShowPtz || AppConfig.Config.ShowDvrList;
            // The status group sits over the foot of that column and goes with it.
            this.pnlDvrStatus.Visible = AppConfig.Config.ShowPtz || AppConfig.Config.ShowDvrList;
            this.pnlPlayControl1.Visible = AppConfig.Config.ShowPlayControlBar;
            this.pnlToolBar.Visible = AppConfig.Config.ShowToolBar;
            this.tmnuPtz.Checked = AppConfig.Config.ShowPtz;
            this.tmnuDvrList.Checked = AppConfig.Config.ShowDvrList;
            this.tmnuPlayControlBar.Checked = AppConfig.Config.ShowPlayControlBar;
            this.tmnuToolBar.Checked = AppConfig.Config.ShowToolBar;
        }

        /// <summary>
        /// 选中监控屏，读出其通道的视频参数
        /// </summary>
        private void SelectPanel(ScenePanel panel)
        {
            // The old panel gets the gap colour back; pressing the same panel again just keeps it
            // selected.
            if (this.selectPanel != null && this.selectPanel != panel)
            {
                this.selectPanel.BorderColor = AppConfig.Config.SpaceColor;
            }
            this.selectPanel = panel;
            panel.BorderColor = AppConfig.Config.SelectColor;
            // GetPlayChannel reads selectPanel, so the field must be set first.
            Channel channel = this.GetPlayChannel();
            if (channel == null)
            {
                this.lblChannel.Text = this.channelText;
                return;
            }
            this.lblChannel.Text = this.channelText + " " + channel.Dvr.Name + " - " + string.Format(QuariVik.THChannel, channel.Number);
            foreach (Slider slider in new Slider[] { this.sdLum, this.sdChr, this.sdSat, this.sdAcu })
            {
                int value = 0;
                // A negative result leaves that slider and label as they were; on success both
                // take the device's value.
                if (DvrVideo.taldarenDispGetViPara(channel.GetHandle(), channel.Number, this.GetViParaType(slider), ref value) >= 0)
                {
                    slider.Value = value;
                    this.GetValueLabel(slider).Text = value.ToString();
                }
            }
        }

        /// <summary>
        /// 选中监控屏正在播放的通道，没有时为 null
        /// </summary>
        private Channel GetPlayChannel()
        {
            // ScenePanel.Tag is typed Channel; a panel counts as empty unless its channel reports
            // playing.
            if (this.selectPanel != null && this.selectPanel.Tag.GetPlay())
            {
                return this.selectPanel.Tag;
            }
            return null;
        }

        /// <summary>
        /// 树中选中的设备（选中通道时为其设备）
        /// </summary>
        private Dvr GetSelectDvr()
        {
            TreeNode node = this.tvwServers.SelectedNode;
            // A team node or no selection gives null.
            if (node != null && node.Tag is Dvr)
            {
                return node.Tag as Dvr;
            }
            if (node != null && node.Tag is Channel)
            {
                return (node.Tag as Channel).Dvr;
            }
            return null;
        }

        /// <summary>
        /// 节点是否已连接（监控组：有一台设备已连接）
        /// </summary>
        private bool IsConnected(TreeNode node)
        {
            if (node.Tag is Team)
            {
                // A team counts as connected when any of its DVRs has a handle.
                return (node.Tag as Team).Dvrs.Exists(new Predicate<Dvr>((Dvr dvr) => dvr.GetHandle() != 0));
            }
            if (node.Tag is Dvr)
            {
                return (node.Tag as Dvr).GetHandle() != 0;
            }
            // Anything that is not a Team or a Dvr is taken to be a Channel, and its own handle
            // decides.
            return (node.Tag as Channel).GetHandle() != 0;
        }

        /// <summary>
        /// 节点忙碌：文本闪烁，树禁用，MainLogic.ResumeTreeNodeState 还原
        /// </summary>
        private void SetTreeNodeBusy(TreeNode node)
        {
            // The text and timer go into the public dictionaries so that
            // MainLogic.ResumeTreeNodeState can stop the blink and put the text back.
            this.dictionaryNodeText[node] = node.Text;
            Timer timer = new Timer();
            timer.Interval = 300;
            timer.Tick += new EventHandler((object sender, EventArgs e) =>
            {
                // Each 300 ms tick adds a dot until there are three, then the saved text returns:
                // A, A., A.., A..., A.
                node.Text = node.Text.EndsWith("...") ? this.dictionaryNodeText[node] : node.Text + ".";
            });
            this.dictionaryNodeTimer[node] = timer;
            timer.Start();
            // The whole tree stays disabled until the node is restored.
            this.tvwServers.Enabled = false;
        }

        /// <summary>
        /// 设置选中设备或通道的码流，正在播放的通道以新码流重新播放
        /// </summary>
        private void SetCodingStream(int codingStream)
        {
            TreeNode node = this.tvwServers.SelectedNode;
            List<Channel> channels = new List<Channel>();
            // On a DVR node, the DVR and every channel take the new stream; on a channel, only
            // that channel; a team or no selection changes nothing.
            if (node != null && node.Tag is Dvr)
            {
                (node.Tag as Dvr).CodingStream = codingStream;
                channels.AddRange((node.Tag as Dvr).Channels);
            }
            else if (node != null && node.Tag is Channel)
            {
                channels.Add(node.Tag as Channel);
            }
            foreach (Channel channel in channels)
            {
                channel.CodingStream = codingStream;
                // An idle channel just keeps the value for its next play.
                if (!channel.GetPlay())
                {
                    continue;
                }
                foreach (ScenePanel panel in this.mainLogic.Panels)
                {
                    // Each panel showing the channel restarts it: stop, play with the new stream,
                    // then send video to the panel's window. If stop or play fails, the later
                    // steps are skipped.
                    if (panel.Tag == channel && PlayHandler.PlayStop(channel) && PlayHandler.RealPlay(channel))
                    {
                        DvrVideo.taldarenDispNwSetWndVideo(channel.GetHandle(), panel.Handle);
                    }
                }
            }
        }

        /// <summary>
        /// 颜色滑块对应的数值标签
        /// </summary>
        private Label GetValueLabel(Slider slider)
        {
            if (slider == this.sdLum)
            {
                return this.lblLumValue;
            }
            if (slider == this.sdChr)
            {
                return this.lblChrValue;
            }
            // Any slider other than the first three maps to the last label.
            return slider == this.sdSat ? this.lblSatValue : this.lblAcuValue;
        }

        /// <summary>
        /// 颜色滑块对应的视频参数类型：0 亮度，1 对比度，2 色度，3 饱和度
        /// </summary>
        private int GetViParaType(Slider slider)
        {
            if (slider == this.sdLum)
            {
                return 0;
            }
            if (slider == this.sdAcu)
            {
                return 1;
            }
            // sdLum gives 0, sdAcu 1, sdChr 2 and any other slider 3; the same numbers go to both
            // taldarenDispGetViPara and taldarenDispSetViPara.
            return slider == this.sdChr ? 2 : 3;
        }

        /// <summary>
        /// 按状态取按钮图片（云台锁，颜色面板展开或收起）
        /// </summary>
        private void SetButtonImage(Button button, ControlState controlState)
        {
            // btnPtzLock always uses the lock set. Any other button uses Up or Down by bpnlColor's
            // visibility, which control_MouseUp changes before calling here.
            Images images = button == this.btnPtzLock ? AppImages.Lock : this.bpnlColor.Visible ? AppImages.Up : AppImages.Down;
            switch (controlState)
            {
                case ControlState.MouseEnter:
                    button.Image = images.MouseEnter;
                    break;
                case ControlState.MouseDown:
                    button.Image = images.MouseDown;
                    break;
                default:
                    button.Image = images.None;
                    break;
            }
        }

        /// <summary>
        /// 保存界面语言并勾选，下次启动生效
        /// </summary>
        private void SetLanguage(string language)
        {
            // Only the stored value changes; open menus and windows keep their current language.
            RegeditUtil.SetLanguageValue(language);
            this.tmnuCn_s.Checked = language == AppConst.LANGUAGE_ZH_CHS;
            this.tmnuCn_t.Checked = language == AppConst.LANGUAGE_ZH_CHT;
            this.tmnuEn.Checked = language == AppConst.LANGUAGE_DEFAULT;
            this.tmnuKo.Checked = language == AppConst.LANGUAGE_KO;
            MessageBox.Show(QuariVik.UpdateSucceed, QuariVik.Clue);
        }

        /// <summary>
        /// 硬盘录像机连接状态改变：pEventPara 为登录时给的 DvrId，类型 1 断开，2 恢复
        /// </summary>
        private void Main_NetLoginEvent(int pEventPara, int pEventType, int[] pEventData)
        {
            // Comes on the SDK's thread. Before the window is shown (AppInit's logins) only the
            // flag is set.
            this.isNetChange = true;
            // Invoke cannot run before the window handle exists, so only isNetChange records the
            // change.
            if (!this.IsHandleCreated)
            {
                return;
            }
            // Invoke waits for the window's thread, so the SDK thread is held until the tree and
            // balloon are updated.
            this.Invoke(new ControlToThread(() =>
            {
                foreach (Team team in this.TeamList)
                {
                    foreach (Dvr dvr in team.Dvrs)
                    {
                        // pEventPara is matched against each DvrId.
                        if (dvr.DvrId != pEventPara)
                        {
                            continue;
                        }
                        TreeNode teamNode = this.tvwServers.Nodes[team.TeamId.ToString()];
                        // A missing team node gives null here instead of a lookup on null.
                        TreeNode node = teamNode == null ? null : teamNode.Nodes[dvr.DvrId.ToString()];
                        if (node != null)
                        {
                            // Type 1 shows the dvr2 image; any other type shows dvr1.
                            node.ImageKey = pEventType == 1 ? "dvr2" : "dvr1";
                            node.SelectedImageKey = node.ImageKey;
                        }
                        if (AppConfig.Config.IsOccurClew)
                        {
                            // Shows a three-second balloon with the DVR's name and IP when
                            // IsOccurClew is set in the local settings.
                            this.niNetDvr.ShowBalloonTip(3000, pEventType == 1 ? QuariVik.Warning : QuariVik.Clue, dvr.Name + " (" + dvr.Ip + ")", pEventType == 1 ? ToolTipIcon.Warning : ToolTipIcon.Info);
                        }
                    }
                }
                // Raised even if no DVR matched. isNetChange stays set, so the next
                // tmrDvrTime_Tick raises the event once more.
                if (this.netDisconnectEvent != null)
                {
                    this.netDisconnectEvent();
                }
            }));
        }

        #endregion

        #region 控件

        private System.Windows.Forms.OpenFileDialog odlgOpenVideo;
        private System.Windows.Forms.ContextMenuStrip cmnuServerTree;
        private System.Windows.Forms.ToolStripMenuItem tmnuDvrConnect;
        private System.Windows.Forms.ToolStripMenuItem tmnuDvrDisconnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tmnuDvrPlay;
        private System.Windows.Forms.ToolStripMenuItem tmnuDvrStop;
        private System.Windows.Forms.ToolStripMenuItem tmnuCodingStream;
        private System.Windows.Forms.ToolStripMenuItem tmnuCodingStream1;
        private System.Windows.Forms.ToolStripMenuItem tmnuCodingStream2;
        private System.Windows.Forms.ToolStripMenuItem tmnuCodingStream2CIF;
        private System.Windows.Forms.ToolStripMenuItem tmnuCodingStream2QCIF;
        private System.Windows.Forms.ImageList iltTreeIcon;
        private System.Windows.Forms.Timer tmrShowTime;
        private System.Windows.Forms.ContextMenuStrip cmnuNotifyIcon;
        private System.Windows.Forms.ToolStripMenuItem cmnuExit;
        private System.Windows.Forms.NotifyIcon niNetDvr;
        private System.Windows.Forms.Panel pnlViewAll;
        private System.Windows.Forms.Panel pnlPlayers1;
        private System.Windows.Forms.Panel pnlPlayers;
        private System.Windows.Forms.Panel pnlPlayControl1;
        private Com.QuariVik.Controls.BorderPanel bpnlPlayControl;
        private DevComponents.DotNetBar.ButtonX btnStop;
        private DevComponents.DotNetBar.ButtonX btnSpeak;
        private DevComponents.DotNetBar.ButtonX btnAudio;
        private DevComponents.DotNetBar.ButtonX btnPhoto;
        private DevComponents.DotNetBar.ButtonX btnREC;
        private System.Windows.Forms.Panel pnlPtzDvr1;
        private Com.QuariVik.Controls.BorderPanel bpnlPtzDvr;
        private System.Windows.Forms.Panel pnlPtz1;
        private DevComponents.DotNetBar.ExpandablePanel epnlPtz;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboPrefab;
        private DevComponents.DotNetBar.ButtonX btnFocSub;
        private System.Windows.Forms.PictureBox pbxApe;
        private DevComponents.DotNetBar.ButtonX btnDepSub;
        private System.Windows.Forms.PictureBox pexDep;
        private DevComponents.DotNetBar.ButtonX btnApeSub;
        private System.Windows.Forms.PictureBox pbxFoc;
        private DevComponents.DotNetBar.ButtonX btnApeAdd;
        private Com.QuariVik.Controls.BorderPanel bpnlColor;
        private System.Windows.Forms.Label lblChr;
        private System.Windows.Forms.Label lblAcu;
        private System.Windows.Forms.Label lblSat;
        private System.Windows.Forms.Label lblLum;
        private Com.QuariVik.Controls.Slider sdAcu;
        private System.Windows.Forms.Label lblAcuValue;
        private Com.QuariVik.Controls.Slider sdChr;
        private System.Windows.Forms.Label lblChrValue;
        private Com.QuariVik.Controls.Slider sdSat;
        private System.Windows.Forms.Label lblSatValue;
        private Com.QuariVik.Controls.Slider sdLum;
        private System.Windows.Forms.Label lblLumValue;
        private System.Windows.Forms.Button btnDef;
        private DevComponents.DotNetBar.ButtonX btnDepAdd;
        private System.Windows.Forms.Button btnPtzLock;
        private DevComponents.DotNetBar.ButtonX btnFocAdd;
        private System.Windows.Forms.Button btnUpDown;
        private System.Windows.Forms.PictureBox pbxPtzStep;
        private Com.QuariVik.Controls.Slider sdPtzStep;
        private System.Windows.Forms.Label lblPtzStep;
        private Com.QuariVik.Controls.BufferPanel pnlPtz;
        private System.Windows.Forms.Label lblAuto;
        private System.Windows.Forms.Label lblRight;
        private System.Windows.Forms.Label lblLeft;
        private System.Windows.Forms.Label lblDown;
        private System.Windows.Forms.Label lblUp;
        private System.Windows.Forms.Button btnSetPrefab;
        private System.Windows.Forms.Button btnGetPrefab;
        private System.Windows.Forms.Panel pnlDvrList1;
        private DevComponents.DotNetBar.ExpandablePanel epnlDvrList;
        /// <summary>
        /// Internal, so other classes in the assembly can reach the tree; tours get it in
        /// tsmiStartPolling_Click.
        /// </summary>
        internal System.Windows.Forms.TreeView tvwServers;
        private System.Windows.Forms.Panel pnlDvrList3;
        private System.Windows.Forms.Panel pnlDvrList2;
        private System.Windows.Forms.Panel pnlToolBar;
        private System.Windows.Forms.ToolStrip tspToolBar;
        private System.Windows.Forms.Panel pnlPtzDvr2;
        private System.Windows.Forms.Panel pnlPlayControl2;
        private System.Windows.Forms.Panel pnlPlayers3;
        private System.Windows.Forms.Panel pnlPlayers2;
        private System.Windows.Forms.Panel pnlPlayers4;
        private System.Windows.Forms.Panel pnlPlayers5;
        private System.Windows.Forms.Panel pnlPlayers6;
        private System.Windows.Forms.Panel pnlPlayers7;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripTextBox tsbNull;
        private System.Windows.Forms.ToolStripMenuItem tmnuSystem;
        private Com.QuariVik.Controls.EctypalMenuItem emnuDvrManager;
        private Com.QuariVik.Controls.EctypalMenuItem emnuUserManager;
        private Com.QuariVik.Controls.EctypalMenuItem emnuChangeUser;
        private Com.QuariVik.Controls.EctypalMenuItem emnuExit;
        private System.Windows.Forms.ToolStripMenuItem tmnuLook;
        private Com.QuariVik.Controls.EctypalMenuItem emnuRemoteVideo;
        private Com.QuariVik.Controls.EctypalMenuItem emnuRemoteLog;
        private Com.QuariVik.Controls.EctypalMenuItem emnuRemoteConfig;
        private System.Windows.Forms.ToolStripMenuItem tmnuView;
        private System.Windows.Forms.ToolStripMenuItem tmnuPtz;
        private System.Windows.Forms.ToolStripMenuItem tmnuDvrList;
        private System.Windows.Forms.ToolStripMenuItem tmnuPlayControlBar;
        private System.Windows.Forms.ToolStripMenuItem tmnuToolBar;
        private Com.QuariVik.Controls.EctypalMenuItem emnuArrange;
        private System.Windows.Forms.ToolStripMenuItem tmnuTool;
        private Com.QuariVik.Controls.EctypalMenuItem emnuReturnPlay;
        private Com.QuariVik.Controls.EctypalMenuItem emnuLocalFolder;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tmnuCustom;
        private System.Windows.Forms.ToolStripMenuItem tmnuAddOrRem;
        private Com.QuariVik.Controls.EctypalMenuItem emnuLocalConfig;
        private System.Windows.Forms.ToolStripMenuItem tsmiHardDriveBackUp;
        private System.Windows.Forms.ToolStripMenuItem tmnuHelp;
        private Com.QuariVik.Controls.EctypalMenuItem tmnuLanguage;
        private System.Windows.Forms.ToolStripMenuItem tmnuCn_s;
        private System.Windows.Forms.ToolStripMenuItem tmnuCn_t;
        private System.Windows.Forms.ToolStripMenuItem tmnuEn;
        private System.Windows.Forms.ToolStripMenuItem tmnuKo;
        private Com.QuariVik.Controls.EctypalMenuItem tmnuCatalogue;
        private System.Windows.Forms.ToolStripMenuItem tmnuAbout;
        private System.Windows.Forms.ContextMenuStrip cmnuScene;
        private System.Windows.Forms.ToolStripMenuItem tmnuSceneREC;
        private System.Windows.Forms.ToolStripMenuItem tmnuScenePhoto;
        private System.Windows.Forms.ToolStripMenuItem tmnuSceneSound;
        private System.Windows.Forms.ToolStripMenuItem tmnuSceneSpeak;
        private System.Windows.Forms.ToolStripMenuItem tmnuSceneStorp;
        private System.Windows.Forms.ToolStripMenuItem tmnuSceneFullScreen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiStartPolling;
        private System.Windows.Forms.ToolStripMenuItem tsmiStopPolling;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetPolling;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmiStartDvrPolling;
        private System.Windows.Forms.ToolStripMenuItem tsmiStopDvrPolling;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetDvrPolling;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlDvrStatus;
        private System.Windows.Forms.Label lblDateTime;
        private System.Windows.Forms.Label lblDvrTime;
        private System.Windows.Forms.Label lblChannel;
        private System.Windows.Forms.CheckBox chkDefend;
        private System.Windows.Forms.Label lblAlarm;
        private System.Windows.Forms.CheckBox chkTiming;
        private System.Windows.Forms.Label lblTiming;
        private System.Windows.Forms.CheckBox chkBuzzer;
        private System.Windows.Forms.Label lblCommon;
        private System.Windows.Forms.CheckBox chkPanelLock;
        private System.Windows.Forms.CheckBox chkAutoCruise;
        private System.Windows.Forms.CheckBox chkMenu;
        /// <summary>
        /// Started at the end of Main_Load; it drives the clock, the status group and the deferred
        /// netDisconnectEvent.
        /// </summary>
        private System.Windows.Forms.Timer tmrDvrTime;
        private Com.QuariVik.Controls.BorderPanel bpnlView;
        private DevComponents.DotNetBar.ButtonX btnChannels_4_10;
        private DevComponents.DotNetBar.ButtonX btnChannels_2_8;
        private DevComponents.DotNetBar.ButtonX btnFullScreen;
        private DevComponents.DotNetBar.ButtonX btnChannels_3_21;
        private DevComponents.DotNetBar.ButtonX btnChannels_1_64;
        private DevComponents.DotNetBar.ButtonX btnChannels_2_16;
        private DevComponents.DotNetBar.ButtonX btnChannels_3_13;
        private DevComponents.DotNetBar.ButtonX btnChannels_1_36;
        private DevComponents.DotNetBar.ButtonX btnChannels_1_16;
        private DevComponents.DotNetBar.ButtonX btnChannels_1_9;
        private DevComponents.DotNetBar.ButtonX btnChannels_1_4;
        private DevComponents.DotNetBar.ButtonX btnChannels_1_1;
        private Com.QuariVik.Controls.TitleBar tlbMain;

        #endregion
    }
}
