using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Com.QuariVik.Controls;
using Com.QuariVik.Entity;
using Com.Taldaren.NetDvr.DispLinker;
using Com.Taldaren.NetDvr.Logic;

namespace Com.Taldaren.NetDvr.Forms
{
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

        #endregion

        #region 构造函数

        public Main()
        {
            InitializeComponent();
        }

        #endregion

        #region 事件

        private void cmnuServerTree_Opening(object sender, CancelEventArgs e)
        {
        }

        private void tmnuDvrConnect_Click(object sender, EventArgs e)
        {
        }

        private void tmnuDvrDisconnect_Click(object sender, EventArgs e)
        {
        }

        private void tmnuDvrPlay_Click(object sender, EventArgs e)
        {
        }

        private void tmnuDvrStop_Click(object sender, EventArgs e)
        {
        }

        private void tmnuCodingStream1_Click(object sender, EventArgs e)
        {
        }

        private void tmnuCodingStream2_Click(object sender, EventArgs e)
        {
        }

        private void tmnuCodingStream2CIF_Click(object sender, EventArgs e)
        {
        }

        private void tmnuCodingStream2QCIF_Click(object sender, EventArgs e)
        {
        }

        private void emnuExit_Click(object sender, EventArgs e)
        {
        }

        private void niNetDvr_BalloonTipClicked(object sender, EventArgs e)
        {
        }

        private void niNetDvr_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void pnlPlayers_SizeChanged(object sender, EventArgs e)
        {
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
        }

        private void btnSpeak_Click(object sender, EventArgs e)
        {
        }

        private void btnAudio_Click(object sender, EventArgs e)
        {
        }

        private void btnPhoto_Click(object sender, EventArgs e)
        {
        }

        private void btnREC_Click(object sender, EventArgs e)
        {
        }

        private void control_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void control_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void colorSlider_MouseDown(object sender, ValueEventArgs e)
        {
        }

        private void colorSlider_MouseUp(object sender, ValueEventArgs e)
        {
        }

        private void btnDef_Click(object sender, EventArgs e)
        {
        }

        private void control_MouseEnter(object sender, EventArgs e)
        {
        }

        private void control_MouseLeave(object sender, EventArgs e)
        {
        }

        private void sdPtzStep_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void lblAuto_Click(object sender, EventArgs e)
        {
        }

        private void btnSetPrefab_Click(object sender, EventArgs e)
        {
        }

        private void btnGetPrefab_Click(object sender, EventArgs e)
        {
        }

        private void tvwServers_ItemDrag(object sender, ItemDragEventArgs e)
        {
        }

        private void tvwServers_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        private void tvwServers_DragEnter(object sender, DragEventArgs e)
        {
        }

        private void tvwServers_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void tvwServers_MouseLeave(object sender, EventArgs e)
        {
        }

        private void tvwServers_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void emnuDvrManager_Click(object sender, EventArgs e)
        {
        }

        private void emnuUserManager_Click(object sender, EventArgs e)
        {
        }

        private void emnuChangeUser_Click(object sender, EventArgs e)
        {
        }

        private void emnuServerVideo_Click(object sender, EventArgs e)
        {
        }

        private void emnuLog_Click(object sender, EventArgs e)
        {
        }

        private void emnuRemoteConfig_Click(object sender, EventArgs e)
        {
        }

        private void tmnuView_Click(object sender, EventArgs e)
        {
        }

        private void emnuArrange_Click(object sender, EventArgs e)
        {
        }

        private void emnuReturnPlay_Click(object sender, EventArgs e)
        {
        }

        private void emnuLocalFolder_Click(object sender, EventArgs e)
        {
        }

        private void tmnuAddOrRem_Click(object sender, EventArgs e)
        {
        }

        private void emnuLocalConfig_Click(object sender, EventArgs e)
        {
        }

        private void tsmiHardDriveBackUp_Click(object sender, EventArgs e)
        {
        }

        private void tmnuCn_s_Click(object sender, EventArgs e)
        {
        }

        private void tmnuCn_t_Click(object sender, EventArgs e)
        {
        }

        private void tmnuEn_Click(object sender, EventArgs e)
        {
        }

        private void aaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void tmnuCatalogue_Click(object sender, EventArgs e)
        {
        }

        private void tmnuAbout_Click(object sender, EventArgs e)
        {
        }

        private void cmnuScene_Opening(object sender, CancelEventArgs e)
        {
        }

        private void btnFullScreen_Click(object sender, EventArgs e)
        {
        }

        private void tsmiStartPolling_Click(object sender, EventArgs e)
        {
        }

        private void tsmiStopPolling_Click(object sender, EventArgs e)
        {
        }

        private void tsmiSetPolling_Click(object sender, EventArgs e)
        {
        }

        private void tsmiStartDvrPolling_Click(object sender, EventArgs e)
        {
        }

        private void tsmiStopDvrPolling_Click(object sender, EventArgs e)
        {
        }

        private void tsmiSetDvrPolling_Click(object sender, EventArgs e)
        {
        }

        private void tmrDvrTime_Tick(object sender, EventArgs e)
        {
        }

        private void bpnlView_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void bpnlView_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void bpnlView_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void btnChannels_4_10_Click(object sender, EventArgs e)
        {
        }

        private void btnChannels_2_8_Click(object sender, EventArgs e)
        {
        }

        private void btnChannels_3_21_Click(object sender, EventArgs e)
        {
        }

        private void btnChannels_1_64_Click(object sender, EventArgs e)
        {
        }

        private void btnChannels_2_16_Click(object sender, EventArgs e)
        {
        }

        private void btnChannels_3_13_Click(object sender, EventArgs e)
        {
        }

        private void btnChannels_1_36_Click(object sender, EventArgs e)
        {
        }

        private void btnChannels_1_16_Click(object sender, EventArgs e)
        {
        }

        private void btnChannels_1_9_Click(object sender, EventArgs e)
        {
        }

        private void btnChannels_1_4_Click(object sender, EventArgs e)
        {
        }

        private void btnChannels_1_1_Click(object sender, EventArgs e)
        {
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Main_Load(object sender, EventArgs e)
        {
        }

        private void Main_Shown(object sender, EventArgs e)
        {
        }

        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void panel_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void panel_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void panel_DragEnter(object sender, DragEventArgs e)
        {
        }

        private void panel_DragDrop(object sender, DragEventArgs e)
        {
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
