namespace Com.Taldaren.NetDvr.Forms
{
    partial class Main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.odlgOpenVideo = new System.Windows.Forms.OpenFileDialog();
            this.cmnuServerTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmnuDvrConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuDvrDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tmnuDvrPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuDvrStop = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuCodingStream = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuCodingStream1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuCodingStream2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuCodingStream2CIF = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuCodingStream2QCIF = new System.Windows.Forms.ToolStripMenuItem();
            this.iltTreeIcon = new System.Windows.Forms.ImageList(this.components);
            this.tmrShowTime = new System.Windows.Forms.Timer(this.components);
            this.cmnuNotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.niNetDvr = new System.Windows.Forms.NotifyIcon(this.components);
            this.pnlViewAll = new System.Windows.Forms.Panel();
            this.pnlPlayers1 = new System.Windows.Forms.Panel();
            this.pnlPlayers = new System.Windows.Forms.Panel();
            this.pnlPlayControl1 = new System.Windows.Forms.Panel();
            this.bpnlPlayControl = new Com.QuariVik.Controls.BorderPanel();
            this.btnStop = new DevComponents.DotNetBar.ButtonX();
            this.btnSpeak = new DevComponents.DotNetBar.ButtonX();
            this.btnAudio = new DevComponents.DotNetBar.ButtonX();
            this.btnPhoto = new DevComponents.DotNetBar.ButtonX();
            this.btnREC = new DevComponents.DotNetBar.ButtonX();
            this.pnlPtzDvr1 = new System.Windows.Forms.Panel();
            this.bpnlPtzDvr = new Com.QuariVik.Controls.BorderPanel();
            this.pnlPtz1 = new System.Windows.Forms.Panel();
            this.epnlPtz = new DevComponents.DotNetBar.ExpandablePanel();
            this.cboPrefab = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnFocSub = new DevComponents.DotNetBar.ButtonX();
            this.pbxApe = new System.Windows.Forms.PictureBox();
            this.btnDepSub = new DevComponents.DotNetBar.ButtonX();
            this.pexDep = new System.Windows.Forms.PictureBox();
            this.btnApeSub = new DevComponents.DotNetBar.ButtonX();
            this.pbxFoc = new System.Windows.Forms.PictureBox();
            this.btnApeAdd = new DevComponents.DotNetBar.ButtonX();
            this.bpnlColor = new Com.QuariVik.Controls.BorderPanel();
            this.lblChr = new System.Windows.Forms.Label();
            this.lblAcu = new System.Windows.Forms.Label();
            this.lblSat = new System.Windows.Forms.Label();
            this.lblLum = new System.Windows.Forms.Label();
            this.sdAcu = new Com.QuariVik.Controls.Slider();
            this.lblAcuValue = new System.Windows.Forms.Label();
            this.sdChr = new Com.QuariVik.Controls.Slider();
            this.lblChrValue = new System.Windows.Forms.Label();
            this.sdSat = new Com.QuariVik.Controls.Slider();
            this.lblSatValue = new System.Windows.Forms.Label();
            this.sdLum = new Com.QuariVik.Controls.Slider();
            this.lblLumValue = new System.Windows.Forms.Label();
            this.btnDef = new System.Windows.Forms.Button();
            this.btnDepAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnPtzLock = new System.Windows.Forms.Button();
            this.btnFocAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnUpDown = new System.Windows.Forms.Button();
            this.pbxPtzStep = new System.Windows.Forms.PictureBox();
            this.sdPtzStep = new Com.QuariVik.Controls.Slider();
            this.lblPtzStep = new System.Windows.Forms.Label();
            this.pnlPtz = new Com.QuariVik.Controls.BufferPanel();
            this.lblAuto = new System.Windows.Forms.Label();
            this.lblRight = new System.Windows.Forms.Label();
            this.lblLeft = new System.Windows.Forms.Label();
            this.lblDown = new System.Windows.Forms.Label();
            this.lblUp = new System.Windows.Forms.Label();
            this.btnSetPrefab = new System.Windows.Forms.Button();
            this.btnGetPrefab = new System.Windows.Forms.Button();
            this.pnlDvrList1 = new System.Windows.Forms.Panel();
            this.epnlDvrList = new DevComponents.DotNetBar.ExpandablePanel();
            this.tvwServers = new System.Windows.Forms.TreeView();
            this.pnlDvrList3 = new System.Windows.Forms.Panel();
            this.pnlDvrList2 = new System.Windows.Forms.Panel();
            this.pnlToolBar = new System.Windows.Forms.Panel();
            this.tspToolBar = new System.Windows.Forms.ToolStrip();
            this.pnlPtzDvr2 = new System.Windows.Forms.Panel();
            this.pnlPlayControl2 = new System.Windows.Forms.Panel();
            this.pnlPlayers3 = new System.Windows.Forms.Panel();
            this.pnlPlayers2 = new System.Windows.Forms.Panel();
            this.pnlPlayers4 = new System.Windows.Forms.Panel();
            this.pnlPlayers5 = new System.Windows.Forms.Panel();
            this.pnlPlayers6 = new System.Windows.Forms.Panel();
            this.pnlPlayers7 = new System.Windows.Forms.Panel();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.tsbNull = new System.Windows.Forms.ToolStripTextBox();
            this.tmnuSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.emnuDvrManager = new Com.QuariVik.Controls.EctypalMenuItem();
            this.emnuUserManager = new Com.QuariVik.Controls.EctypalMenuItem();
            this.emnuChangeUser = new Com.QuariVik.Controls.EctypalMenuItem();
            this.emnuExit = new Com.QuariVik.Controls.EctypalMenuItem();
            this.tmnuLook = new System.Windows.Forms.ToolStripMenuItem();
            this.emnuRemoteVideo = new Com.QuariVik.Controls.EctypalMenuItem();
            this.emnuRemoteLog = new Com.QuariVik.Controls.EctypalMenuItem();
            this.emnuRemoteConfig = new Com.QuariVik.Controls.EctypalMenuItem();
            this.tmnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuPtz = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuDvrList = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuPlayControlBar = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.emnuArrange = new Com.QuariVik.Controls.EctypalMenuItem();
            this.tmnuTool = new System.Windows.Forms.ToolStripMenuItem();
            this.emnuReturnPlay = new Com.QuariVik.Controls.EctypalMenuItem();
            this.emnuLocalFolder = new Com.QuariVik.Controls.EctypalMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuCustom = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuAddOrRem = new System.Windows.Forms.ToolStripMenuItem();
            this.emnuLocalConfig = new Com.QuariVik.Controls.EctypalMenuItem();
            this.tsmiHardDriveBackUp = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuLanguage = new Com.QuariVik.Controls.EctypalMenuItem();
            this.tmnuCn_s = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuCn_t = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuEn = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuKo = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuCatalogue = new Com.QuariVik.Controls.EctypalMenuItem();
            this.tmnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuScene = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmnuSceneREC = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuScenePhoto = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuSceneSound = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuSceneSpeak = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuSceneStorp = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuSceneFullScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiStartPolling = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStopPolling = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetPolling = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiStartDvrPolling = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStopDvrPolling = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetDvrPolling = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDvrStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.lblDvrTime = new System.Windows.Forms.Label();
            this.lblChannel = new System.Windows.Forms.Label();
            this.chkDefend = new System.Windows.Forms.CheckBox();
            this.lblAlarm = new System.Windows.Forms.Label();
            this.chkTiming = new System.Windows.Forms.CheckBox();
            this.lblTiming = new System.Windows.Forms.Label();
            this.chkBuzzer = new System.Windows.Forms.CheckBox();
            this.lblCommon = new System.Windows.Forms.Label();
            this.chkPanelLock = new System.Windows.Forms.CheckBox();
            this.chkAutoCruise = new System.Windows.Forms.CheckBox();
            this.chkMenu = new System.Windows.Forms.CheckBox();
            this.tmrDvrTime = new System.Windows.Forms.Timer(this.components);
            this.bpnlView = new Com.QuariVik.Controls.BorderPanel();
            this.btnChannels_4_10 = new DevComponents.DotNetBar.ButtonX();
            this.btnChannels_2_8 = new DevComponents.DotNetBar.ButtonX();
            this.btnFullScreen = new DevComponents.DotNetBar.ButtonX();
            this.btnChannels_3_21 = new DevComponents.DotNetBar.ButtonX();
            this.btnChannels_1_64 = new DevComponents.DotNetBar.ButtonX();
            this.btnChannels_2_16 = new DevComponents.DotNetBar.ButtonX();
            this.btnChannels_3_13 = new DevComponents.DotNetBar.ButtonX();
            this.btnChannels_1_36 = new DevComponents.DotNetBar.ButtonX();
            this.btnChannels_1_16 = new DevComponents.DotNetBar.ButtonX();
            this.btnChannels_1_9 = new DevComponents.DotNetBar.ButtonX();
            this.btnChannels_1_4 = new DevComponents.DotNetBar.ButtonX();
            this.btnChannels_1_1 = new DevComponents.DotNetBar.ButtonX();
            this.tlbMain = new Com.QuariVik.Controls.TitleBar();
            this.cmnuServerTree.SuspendLayout();
            this.cmnuNotifyIcon.SuspendLayout();
            this.pnlViewAll.SuspendLayout();
            this.pnlPlayers1.SuspendLayout();
            this.pnlPlayControl1.SuspendLayout();
            this.bpnlPlayControl.SuspendLayout();
            this.pnlPtzDvr1.SuspendLayout();
            this.bpnlPtzDvr.SuspendLayout();
            this.pnlPtz1.SuspendLayout();
            this.epnlPtz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxApe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pexDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFoc)).BeginInit();
            this.bpnlColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPtzStep)).BeginInit();
            this.pnlPtz.SuspendLayout();
            this.pnlDvrList1.SuspendLayout();
            this.epnlDvrList.SuspendLayout();
            this.pnlToolBar.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.cmnuScene.SuspendLayout();
            this.pnlDvrStatus.SuspendLayout();
            this.bpnlView.SuspendLayout();
            this.SuspendLayout();
            // 
            // odlgOpenVideo
            // 
            odlgOpenVideo.DefaultExt = "mpg";
            resources.ApplyResources(odlgOpenVideo, "odlgOpenVideo");
            odlgOpenVideo.Multiselect = true;
            // 
            // cmnuServerTree
            // 
            this.cmnuServerTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuDvrConnect,
            this.tmnuDvrDisconnect,
            this.toolStripSeparator1,
            this.tmnuDvrPlay,
            this.tmnuDvrStop,
            this.tmnuCodingStream});
            this.cmnuServerTree.Name = "cmnuServerTree";
            resources.ApplyResources(this.cmnuServerTree, "cmnuServerTree");
            this.cmnuServerTree.Opening += new System.ComponentModel.CancelEventHandler(this.cmnuServerTree_Opening);
            // 
            // tmnuDvrConnect
            // 
            this.tmnuDvrConnect.Name = "tmnuDvrConnect";
            resources.ApplyResources(this.tmnuDvrConnect, "tmnuDvrConnect");
            this.tmnuDvrConnect.Click += new System.EventHandler(this.tmnuDvrConnect_Click);
            // 
            // tmnuDvrDisconnect
            // 
            this.tmnuDvrDisconnect.Name = "tmnuDvrDisconnect";
            resources.ApplyResources(this.tmnuDvrDisconnect, "tmnuDvrDisconnect");
            this.tmnuDvrDisconnect.Click += new System.EventHandler(this.tmnuDvrDisconnect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tmnuDvrPlay
            // 
            this.tmnuDvrPlay.Name = "tmnuDvrPlay";
            resources.ApplyResources(this.tmnuDvrPlay, "tmnuDvrPlay");
            this.tmnuDvrPlay.Click += new System.EventHandler(this.tmnuDvrPlay_Click);
            // 
            // tmnuDvrStop
            // 
            this.tmnuDvrStop.Name = "tmnuDvrStop";
            resources.ApplyResources(this.tmnuDvrStop, "tmnuDvrStop");
            this.tmnuDvrStop.Click += new System.EventHandler(this.tmnuDvrStop_Click);
            // 
            // tmnuCodingStream
            // 
            this.tmnuCodingStream.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuCodingStream1,
            this.tmnuCodingStream2});
            this.tmnuCodingStream.Name = "tmnuCodingStream";
            resources.ApplyResources(this.tmnuCodingStream, "tmnuCodingStream");
            // 
            // tmnuCodingStream1
            // 
            this.tmnuCodingStream1.Name = "tmnuCodingStream1";
            resources.ApplyResources(this.tmnuCodingStream1, "tmnuCodingStream1");
            this.tmnuCodingStream1.Click += new System.EventHandler(this.tmnuCodingStream1_Click);
            // 
            // tmnuCodingStream2
            // 
            this.tmnuCodingStream2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuCodingStream2CIF,
            this.tmnuCodingStream2QCIF});
            this.tmnuCodingStream2.Name = "tmnuCodingStream2";
            resources.ApplyResources(this.tmnuCodingStream2, "tmnuCodingStream2");
            this.tmnuCodingStream2.Click += new System.EventHandler(this.tmnuCodingStream2_Click);
            // 
            // tmnuCodingStream2CIF
            // 
            this.tmnuCodingStream2CIF.Name = "tmnuCodingStream2CIF";
            resources.ApplyResources(this.tmnuCodingStream2CIF, "tmnuCodingStream2CIF");
            this.tmnuCodingStream2CIF.Click += new System.EventHandler(this.tmnuCodingStream2CIF_Click);
            // 
            // tmnuCodingStream2QCIF
            // 
            this.tmnuCodingStream2QCIF.Name = "tmnuCodingStream2QCIF";
            resources.ApplyResources(this.tmnuCodingStream2QCIF, "tmnuCodingStream2QCIF");
            this.tmnuCodingStream2QCIF.Click += new System.EventHandler(this.tmnuCodingStream2QCIF_Click);
            // 
            // iltTreeIcon
            // 
            this.iltTreeIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iltTreeIcon.ImageStream")));
            this.iltTreeIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.iltTreeIcon.Images.SetKeyName(0, "dvr1");
            this.iltTreeIcon.Images.SetKeyName(1, "dvr2");
            this.iltTreeIcon.Images.SetKeyName(2, "team1");
            this.iltTreeIcon.Images.SetKeyName(3, "team2");
            this.iltTreeIcon.Images.SetKeyName(4, "vidicon1");
            this.iltTreeIcon.Images.SetKeyName(5, "vidicon2");
            this.iltTreeIcon.Images.SetKeyName(6, "vidicon3");
            this.iltTreeIcon.Images.SetKeyName(7, "vidicon4");
            // 
            // tmrShowTime
            // 
            this.tmrShowTime.Interval = 1000;
            // 
            // cmnuNotifyIcon
            // 
            this.cmnuNotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuExit});
            this.cmnuNotifyIcon.Name = "cmnuNotifyIcon";
            resources.ApplyResources(this.cmnuNotifyIcon, "cmnuNotifyIcon");
            // 
            // cmnuExit
            // 
            this.cmnuExit.Name = "cmnuExit";
            resources.ApplyResources(this.cmnuExit, "cmnuExit");
            this.cmnuExit.Click += new System.EventHandler(this.emnuExit_Click);
            // 
            // niNetDvr
            // 
            this.niNetDvr.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            resources.ApplyResources(this.niNetDvr, "niNetDvr");
            this.niNetDvr.BalloonTipClicked += new System.EventHandler(this.niNetDvr_BalloonTipClicked);
            this.niNetDvr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.niNetDvr_MouseClick);
            // 
            // pnlViewAll
            // 
            resources.ApplyResources(this.pnlViewAll, "pnlViewAll");
            this.pnlViewAll.Controls.Add(this.pnlPlayers1);
            this.pnlViewAll.Controls.Add(this.pnlPlayControl1);
            this.pnlViewAll.Controls.Add(this.pnlPtzDvr1);
            this.pnlViewAll.Controls.Add(this.pnlToolBar);
            this.pnlViewAll.Controls.Add(this.pnlPtzDvr2);
            this.pnlViewAll.Controls.Add(this.pnlPlayControl2);
            this.pnlViewAll.Controls.Add(this.pnlPlayers3);
            this.pnlViewAll.Controls.Add(this.pnlPlayers2);
            this.pnlViewAll.Controls.Add(this.pnlPlayers4);
            this.pnlViewAll.Controls.Add(this.pnlPlayers5);
            this.pnlViewAll.Controls.Add(this.pnlPlayers6);
            this.pnlViewAll.Controls.Add(this.pnlPlayers7);
            this.pnlViewAll.Name = "pnlViewAll";
            // 
            // pnlPlayers1
            // 
            resources.ApplyResources(this.pnlPlayers1, "pnlPlayers1");
            this.pnlPlayers1.Controls.Add(this.pnlPlayers);
            this.pnlPlayers1.Name = "pnlPlayers1";
            // 
            // pnlPlayers
            // 
            this.pnlPlayers.AllowDrop = true;
            resources.ApplyResources(this.pnlPlayers, "pnlPlayers");
            this.pnlPlayers.ForeColor = System.Drawing.Color.White;
            this.pnlPlayers.Name = "pnlPlayers";
            this.pnlPlayers.SizeChanged += new System.EventHandler(this.pnlPlayers_SizeChanged);
            // 
            // pnlPlayControl1
            // 
            resources.ApplyResources(this.pnlPlayControl1, "pnlPlayControl1");
            this.pnlPlayControl1.Controls.Add(this.bpnlPlayControl);
            this.pnlPlayControl1.Name = "pnlPlayControl1";
            // 
            // bpnlPlayControl
            // 
            this.bpnlPlayControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bpnlPlayControl.Controls.Add(this.btnStop);
            this.bpnlPlayControl.Controls.Add(this.btnSpeak);
            this.bpnlPlayControl.Controls.Add(this.btnAudio);
            this.bpnlPlayControl.Controls.Add(this.btnPhoto);
            this.bpnlPlayControl.Controls.Add(this.btnREC);
            resources.ApplyResources(this.bpnlPlayControl, "bpnlPlayControl");
            this.bpnlPlayControl.Name = "bpnlPlayControl";
            // 
            // btnStop
            // 
            this.btnStop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnStop.FocusCuesEnabled = false;
            this.btnStop.Name = "btnStop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnSpeak
            // 
            this.btnSpeak.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnSpeak, "btnSpeak");
            this.btnSpeak.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSpeak.FocusCuesEnabled = false;
            this.btnSpeak.Name = "btnSpeak";
            this.btnSpeak.Click += new System.EventHandler(this.btnSpeak_Click);
            // 
            // btnAudio
            // 
            this.btnAudio.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnAudio, "btnAudio");
            this.btnAudio.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnAudio.FocusCuesEnabled = false;
            this.btnAudio.Name = "btnAudio";
            this.btnAudio.Click += new System.EventHandler(this.btnAudio_Click);
            // 
            // btnPhoto
            // 
            this.btnPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnPhoto, "btnPhoto");
            this.btnPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnPhoto.FocusCuesEnabled = false;
            this.btnPhoto.Name = "btnPhoto";
            this.btnPhoto.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnPhoto.Click += new System.EventHandler(this.btnPhoto_Click);
            // 
            // btnREC
            // 
            this.btnREC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnREC, "btnREC");
            this.btnREC.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnREC.FocusCuesEnabled = false;
            this.btnREC.Name = "btnREC";
            this.btnREC.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnREC.Click += new System.EventHandler(this.btnREC_Click);
            // 
            // pnlPtzDvr1
            // 
            resources.ApplyResources(this.pnlPtzDvr1, "pnlPtzDvr1");
            this.pnlPtzDvr1.Controls.Add(this.bpnlPtzDvr);
            this.pnlPtzDvr1.Name = "pnlPtzDvr1";
            // 
            // bpnlPtzDvr
            // 
            this.bpnlPtzDvr.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bpnlPtzDvr.Controls.Add(this.pnlPtz1);
            this.bpnlPtzDvr.Controls.Add(this.pnlDvrList1);
            this.bpnlPtzDvr.Controls.Add(this.pnlDvrList3);
            this.bpnlPtzDvr.Controls.Add(this.pnlDvrList2);
            resources.ApplyResources(this.bpnlPtzDvr, "bpnlPtzDvr");
            this.bpnlPtzDvr.Name = "bpnlPtzDvr";
            // 
            // pnlPtz1
            // 
            this.pnlPtz1.Controls.Add(this.epnlPtz);
            resources.ApplyResources(this.pnlPtz1, "pnlPtz1");
            this.pnlPtz1.Name = "pnlPtz1";
            // 
            // epnlPtz
            // 
            this.epnlPtz.CanvasColor = System.Drawing.SystemColors.Control;
            this.epnlPtz.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.epnlPtz.Controls.Add(this.cboPrefab);
            this.epnlPtz.Controls.Add(this.btnFocSub);
            this.epnlPtz.Controls.Add(this.pbxApe);
            this.epnlPtz.Controls.Add(this.btnDepSub);
            this.epnlPtz.Controls.Add(this.pexDep);
            this.epnlPtz.Controls.Add(this.btnApeSub);
            this.epnlPtz.Controls.Add(this.pbxFoc);
            this.epnlPtz.Controls.Add(this.btnApeAdd);
            this.epnlPtz.Controls.Add(this.bpnlColor);
            this.epnlPtz.Controls.Add(this.btnDepAdd);
            this.epnlPtz.Controls.Add(this.btnPtzLock);
            this.epnlPtz.Controls.Add(this.btnFocAdd);
            this.epnlPtz.Controls.Add(this.btnUpDown);
            this.epnlPtz.Controls.Add(this.pbxPtzStep);
            this.epnlPtz.Controls.Add(this.sdPtzStep);
            this.epnlPtz.Controls.Add(this.lblPtzStep);
            this.epnlPtz.Controls.Add(this.pnlPtz);
            this.epnlPtz.Controls.Add(this.btnSetPrefab);
            this.epnlPtz.Controls.Add(this.btnGetPrefab);
            this.epnlPtz.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.epnlPtz, "epnlPtz");
            this.epnlPtz.ExpandButtonVisible = false;
            this.epnlPtz.Name = "epnlPtz";
            this.epnlPtz.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epnlPtz.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.epnlPtz.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.epnlPtz.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.epnlPtz.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.epnlPtz.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.epnlPtz.Style.GradientAngle = 90;
            this.epnlPtz.TitleHeight = 22;
            this.epnlPtz.TitleStyle.BackColor1.Color = System.Drawing.Color.Black;
            this.epnlPtz.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.epnlPtz.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.epnlPtz.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.epnlPtz.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.epnlPtz.TitleStyle.GradientAngle = 90;
            // 
            // cboPrefab
            // 
            this.cboPrefab.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.cboPrefab.DisabledForeColor = System.Drawing.Color.White;
            this.cboPrefab.DisplayMember = "Name";
            this.cboPrefab.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPrefab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrefab.FocusCuesEnabled = false;
            this.cboPrefab.FocusHighlightColor = System.Drawing.Color.White;
            this.cboPrefab.ForeColor = System.Drawing.Color.Black;
            this.cboPrefab.FormattingEnabled = true;
            resources.ApplyResources(this.cboPrefab, "cboPrefab");
            this.cboPrefab.Name = "cboPrefab";
            this.cboPrefab.ValueMember = "Id";
            this.cboPrefab.WatermarkColor = System.Drawing.Color.Empty;
            // 
            // btnFocSub
            // 
            this.btnFocSub.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFocSub.AntiAlias = true;
            this.btnFocSub.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFocSub.DisabledImage = global::Com.Taldaren.NetDvr.Properties.Resources.sub1;
            this.btnFocSub.FocusCuesEnabled = false;
            this.btnFocSub.HoverImage = global::Com.Taldaren.NetDvr.Properties.Resources.sub2;
            this.btnFocSub.Image = global::Com.Taldaren.NetDvr.Properties.Resources.sub1;
            resources.ApplyResources(this.btnFocSub, "btnFocSub");
            this.btnFocSub.Name = "btnFocSub";
            this.btnFocSub.PressedImage = global::Com.Taldaren.NetDvr.Properties.Resources.sub3;
            this.btnFocSub.SplitButton = true;
            this.btnFocSub.ThemeAware = true;
            this.btnFocSub.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.btnFocSub.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // pbxApe
            // 
            resources.ApplyResources(this.pbxApe, "pbxApe");
            this.pbxApe.Name = "pbxApe";
            this.pbxApe.TabStop = false;
            // 
            // btnDepSub
            // 
            this.btnDepSub.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDepSub.AntiAlias = true;
            this.btnDepSub.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDepSub.DisabledImage = global::Com.Taldaren.NetDvr.Properties.Resources.sub1;
            this.btnDepSub.FocusCuesEnabled = false;
            this.btnDepSub.HoverImage = global::Com.Taldaren.NetDvr.Properties.Resources.sub2;
            this.btnDepSub.Image = global::Com.Taldaren.NetDvr.Properties.Resources.sub1;
            resources.ApplyResources(this.btnDepSub, "btnDepSub");
            this.btnDepSub.Name = "btnDepSub";
            this.btnDepSub.PressedImage = global::Com.Taldaren.NetDvr.Properties.Resources.sub3;
            this.btnDepSub.SplitButton = true;
            this.btnDepSub.ThemeAware = true;
            this.btnDepSub.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.btnDepSub.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // pexDep
            // 
            resources.ApplyResources(this.pexDep, "pexDep");
            this.pexDep.Name = "pexDep";
            this.pexDep.TabStop = false;
            // 
            // btnApeSub
            // 
            this.btnApeSub.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnApeSub.AntiAlias = true;
            this.btnApeSub.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnApeSub.DisabledImage = global::Com.Taldaren.NetDvr.Properties.Resources.sub1;
            this.btnApeSub.FocusCuesEnabled = false;
            this.btnApeSub.HoverImage = global::Com.Taldaren.NetDvr.Properties.Resources.sub2;
            this.btnApeSub.Image = global::Com.Taldaren.NetDvr.Properties.Resources.sub1;
            resources.ApplyResources(this.btnApeSub, "btnApeSub");
            this.btnApeSub.Name = "btnApeSub";
            this.btnApeSub.PressedImage = global::Com.Taldaren.NetDvr.Properties.Resources.sub3;
            this.btnApeSub.SplitButton = true;
            this.btnApeSub.ThemeAware = true;
            this.btnApeSub.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.btnApeSub.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // pbxFoc
            // 
            resources.ApplyResources(this.pbxFoc, "pbxFoc");
            this.pbxFoc.Name = "pbxFoc";
            this.pbxFoc.TabStop = false;
            // 
            // btnApeAdd
            // 
            this.btnApeAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnApeAdd.AntiAlias = true;
            this.btnApeAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnApeAdd.DisabledImage = global::Com.Taldaren.NetDvr.Properties.Resources.add1;
            this.btnApeAdd.FocusCuesEnabled = false;
            this.btnApeAdd.HoverImage = global::Com.Taldaren.NetDvr.Properties.Resources.add2;
            this.btnApeAdd.Image = global::Com.Taldaren.NetDvr.Properties.Resources.add1;
            resources.ApplyResources(this.btnApeAdd, "btnApeAdd");
            this.btnApeAdd.Name = "btnApeAdd";
            this.btnApeAdd.PressedImage = global::Com.Taldaren.NetDvr.Properties.Resources.add3;
            this.btnApeAdd.SplitButton = true;
            this.btnApeAdd.ThemeAware = true;
            this.btnApeAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.btnApeAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // bpnlColor
            // 
            this.bpnlColor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bpnlColor.Controls.Add(this.lblChr);
            this.bpnlColor.Controls.Add(this.lblAcu);
            this.bpnlColor.Controls.Add(this.lblSat);
            this.bpnlColor.Controls.Add(this.lblLum);
            this.bpnlColor.Controls.Add(this.sdAcu);
            this.bpnlColor.Controls.Add(this.lblAcuValue);
            this.bpnlColor.Controls.Add(this.sdChr);
            this.bpnlColor.Controls.Add(this.lblChrValue);
            this.bpnlColor.Controls.Add(this.sdSat);
            this.bpnlColor.Controls.Add(this.lblSatValue);
            this.bpnlColor.Controls.Add(this.sdLum);
            this.bpnlColor.Controls.Add(this.lblLumValue);
            this.bpnlColor.Controls.Add(this.btnDef);
            resources.ApplyResources(this.bpnlColor, "bpnlColor");
            this.bpnlColor.Name = "bpnlColor";
            // 
            // lblChr
            // 
            resources.ApplyResources(this.lblChr, "lblChr");
            this.lblChr.ForeColor = System.Drawing.Color.White;
            this.lblChr.Name = "lblChr";
            // 
            // lblAcu
            // 
            resources.ApplyResources(this.lblAcu, "lblAcu");
            this.lblAcu.ForeColor = System.Drawing.Color.White;
            this.lblAcu.Name = "lblAcu";
            // 
            // lblSat
            // 
            resources.ApplyResources(this.lblSat, "lblSat");
            this.lblSat.ForeColor = System.Drawing.Color.White;
            this.lblSat.Name = "lblSat";
            // 
            // lblLum
            // 
            resources.ApplyResources(this.lblLum, "lblLum");
            this.lblLum.ForeColor = System.Drawing.Color.White;
            this.lblLum.Name = "lblLum";
            // 
            // sdAcu
            // 
            resources.ApplyResources(this.sdAcu, "sdAcu");
            this.sdAcu.MaximumValue = 100;
            this.sdAcu.MinimumValue = 0;
            this.sdAcu.Name = "sdAcu";
            this.sdAcu.ShowAdd = true;
            this.sdAcu.ShowSub = true;
            this.sdAcu.Value = 0;
            this.sdAcu.MouseDown += new Com.QuariVik.Controls.ClickEventHandler(this.colorSlider_MouseDown);
            this.sdAcu.MouseUp += new Com.QuariVik.Controls.ClickEventHandler(this.colorSlider_MouseUp);
            // 
            // lblAcuValue
            // 
            this.lblAcuValue.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblAcuValue, "lblAcuValue");
            this.lblAcuValue.Name = "lblAcuValue";
            // 
            // sdChr
            // 
            resources.ApplyResources(this.sdChr, "sdChr");
            this.sdChr.MaximumValue = 100;
            this.sdChr.MinimumValue = 0;
            this.sdChr.Name = "sdChr";
            this.sdChr.ShowAdd = true;
            this.sdChr.ShowSub = true;
            this.sdChr.Value = 0;
            this.sdChr.MouseDown += new Com.QuariVik.Controls.ClickEventHandler(this.colorSlider_MouseDown);
            this.sdChr.MouseUp += new Com.QuariVik.Controls.ClickEventHandler(this.colorSlider_MouseUp);
            // 
            // lblChrValue
            // 
            this.lblChrValue.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblChrValue, "lblChrValue");
            this.lblChrValue.Name = "lblChrValue";
            // 
            // sdSat
            // 
            resources.ApplyResources(this.sdSat, "sdSat");
            this.sdSat.MaximumValue = 100;
            this.sdSat.MinimumValue = 0;
            this.sdSat.Name = "sdSat";
            this.sdSat.ShowAdd = true;
            this.sdSat.ShowSub = true;
            this.sdSat.Value = 0;
            this.sdSat.MouseDown += new Com.QuariVik.Controls.ClickEventHandler(this.colorSlider_MouseDown);
            this.sdSat.MouseUp += new Com.QuariVik.Controls.ClickEventHandler(this.colorSlider_MouseUp);
            // 
            // lblSatValue
            // 
            this.lblSatValue.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblSatValue, "lblSatValue");
            this.lblSatValue.Name = "lblSatValue";
            // 
            // sdLum
            // 
            resources.ApplyResources(this.sdLum, "sdLum");
            this.sdLum.MaximumValue = 100;
            this.sdLum.MinimumValue = 0;
            this.sdLum.Name = "sdLum";
            this.sdLum.ShowAdd = true;
            this.sdLum.ShowSub = true;
            this.sdLum.Value = 0;
            this.sdLum.MouseDown += new Com.QuariVik.Controls.ClickEventHandler(this.colorSlider_MouseDown);
            this.sdLum.MouseUp += new Com.QuariVik.Controls.ClickEventHandler(this.colorSlider_MouseUp);
            // 
            // lblLumValue
            // 
            this.lblLumValue.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblLumValue, "lblLumValue");
            this.lblLumValue.Name = "lblLumValue";
            // 
            // btnDef
            // 
            this.btnDef.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDef.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnDef, "btnDef");
            this.btnDef.ForeColor = System.Drawing.Color.White;
            this.btnDef.Name = "btnDef";
            this.btnDef.UseVisualStyleBackColor = false;
            this.btnDef.Click += new System.EventHandler(this.btnDef_Click);
            // 
            // btnDepAdd
            // 
            this.btnDepAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDepAdd.AntiAlias = true;
            this.btnDepAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDepAdd.DisabledImage = global::Com.Taldaren.NetDvr.Properties.Resources.add1;
            this.btnDepAdd.FocusCuesEnabled = false;
            this.btnDepAdd.HoverImage = global::Com.Taldaren.NetDvr.Properties.Resources.add2;
            this.btnDepAdd.Image = global::Com.Taldaren.NetDvr.Properties.Resources.add1;
            resources.ApplyResources(this.btnDepAdd, "btnDepAdd");
            this.btnDepAdd.Name = "btnDepAdd";
            this.btnDepAdd.PressedImage = global::Com.Taldaren.NetDvr.Properties.Resources.add3;
            this.btnDepAdd.SplitButton = true;
            this.btnDepAdd.ThemeAware = true;
            this.btnDepAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.btnDepAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // btnPtzLock
            // 
            resources.ApplyResources(this.btnPtzLock, "btnPtzLock");
            this.btnPtzLock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPtzLock.FlatAppearance.BorderSize = 0;
            this.btnPtzLock.Name = "btnPtzLock";
            this.btnPtzLock.UseVisualStyleBackColor = true;
            this.btnPtzLock.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.btnPtzLock.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.btnPtzLock.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            this.btnPtzLock.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // btnFocAdd
            // 
            this.btnFocAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFocAdd.AntiAlias = true;
            this.btnFocAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFocAdd.DisabledImage = global::Com.Taldaren.NetDvr.Properties.Resources.add1;
            this.btnFocAdd.FocusCuesEnabled = false;
            this.btnFocAdd.HoverImage = global::Com.Taldaren.NetDvr.Properties.Resources.add2;
            this.btnFocAdd.Image = global::Com.Taldaren.NetDvr.Properties.Resources.add1;
            resources.ApplyResources(this.btnFocAdd, "btnFocAdd");
            this.btnFocAdd.Name = "btnFocAdd";
            this.btnFocAdd.PressedImage = global::Com.Taldaren.NetDvr.Properties.Resources.add3;
            this.btnFocAdd.SplitButton = true;
            this.btnFocAdd.ThemeAware = true;
            this.btnFocAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.btnFocAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // btnUpDown
            // 
            resources.ApplyResources(this.btnUpDown, "btnUpDown");
            this.btnUpDown.FlatAppearance.BorderSize = 0;
            this.btnUpDown.Name = "btnUpDown";
            this.btnUpDown.UseVisualStyleBackColor = true;
            this.btnUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.btnUpDown.MouseEnter += new System.EventHandler(this.control_MouseEnter);
            this.btnUpDown.MouseLeave += new System.EventHandler(this.control_MouseLeave);
            this.btnUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // pbxPtzStep
            // 
            resources.ApplyResources(this.pbxPtzStep, "pbxPtzStep");
            this.pbxPtzStep.Name = "pbxPtzStep";
            this.pbxPtzStep.TabStop = false;
            // 
            // sdPtzStep
            // 
            resources.ApplyResources(this.sdPtzStep, "sdPtzStep");
            this.sdPtzStep.MaximumValue = 8;
            this.sdPtzStep.MinimumValue = 0;
            this.sdPtzStep.Name = "sdPtzStep";
            this.sdPtzStep.ShowAdd = true;
            this.sdPtzStep.ShowSub = true;
            this.sdPtzStep.Value = 0;
            this.sdPtzStep.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sdPtzStep_MouseClick);
            // 
            // lblPtzStep
            // 
            resources.ApplyResources(this.lblPtzStep, "lblPtzStep");
            this.lblPtzStep.ForeColor = System.Drawing.Color.White;
            this.lblPtzStep.Name = "lblPtzStep";
            // 
            // pnlPtz
            // 
            this.pnlPtz.BackgroundImage = global::Com.Taldaren.NetDvr.Properties.Resources.Ptz1;
            this.pnlPtz.Controls.Add(this.lblAuto);
            this.pnlPtz.Controls.Add(this.lblRight);
            this.pnlPtz.Controls.Add(this.lblLeft);
            this.pnlPtz.Controls.Add(this.lblDown);
            this.pnlPtz.Controls.Add(this.lblUp);
            resources.ApplyResources(this.pnlPtz, "pnlPtz");
            this.pnlPtz.Name = "pnlPtz";
            // 
            // lblAuto
            // 
            this.lblAuto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAuto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lblAuto, "lblAuto");
            this.lblAuto.Name = "lblAuto";
            this.lblAuto.Click += new System.EventHandler(this.lblAuto_Click);
            this.lblAuto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.lblAuto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // lblRight
            // 
            this.lblRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lblRight, "lblRight");
            this.lblRight.Name = "lblRight";
            this.lblRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.lblRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // lblLeft
            // 
            this.lblLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lblLeft, "lblLeft");
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.lblLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // lblDown
            // 
            this.lblDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lblDown, "lblDown");
            this.lblDown.Name = "lblDown";
            this.lblDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.lblDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // lblUp
            // 
            this.lblUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.lblUp, "lblUp");
            this.lblUp.Name = "lblUp";
            this.lblUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.lblUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.control_MouseUp);
            // 
            // btnSetPrefab
            // 
            this.btnSetPrefab.BackColor = System.Drawing.Color.Transparent;
            this.btnSetPrefab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetPrefab.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnSetPrefab, "btnSetPrefab");
            this.btnSetPrefab.ForeColor = System.Drawing.Color.White;
            this.btnSetPrefab.Name = "btnSetPrefab";
            this.btnSetPrefab.UseVisualStyleBackColor = false;
            this.btnSetPrefab.Click += new System.EventHandler(this.btnSetPrefab_Click);
            // 
            // btnGetPrefab
            // 
            this.btnGetPrefab.BackColor = System.Drawing.Color.Transparent;
            this.btnGetPrefab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGetPrefab.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnGetPrefab.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnGetPrefab, "btnGetPrefab");
            this.btnGetPrefab.ForeColor = System.Drawing.Color.White;
            this.btnGetPrefab.Name = "btnGetPrefab";
            this.btnGetPrefab.UseVisualStyleBackColor = false;
            this.btnGetPrefab.Click += new System.EventHandler(this.btnGetPrefab_Click);
            // 
            // pnlDvrList1
            // 
            resources.ApplyResources(this.pnlDvrList1, "pnlDvrList1");
            this.pnlDvrList1.Controls.Add(this.epnlDvrList);
            this.pnlDvrList1.Name = "pnlDvrList1";
            // 
            // epnlDvrList
            // 
            this.epnlDvrList.CanvasColor = System.Drawing.SystemColors.Control;
            this.epnlDvrList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.epnlDvrList.Controls.Add(this.tvwServers);
            resources.ApplyResources(this.epnlDvrList, "epnlDvrList");
            this.epnlDvrList.ExpandButtonVisible = false;
            this.epnlDvrList.Name = "epnlDvrList";
            this.epnlDvrList.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epnlDvrList.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.epnlDvrList.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.epnlDvrList.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.epnlDvrList.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.epnlDvrList.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.epnlDvrList.Style.GradientAngle = 90;
            this.epnlDvrList.TitleHeight = 22;
            this.epnlDvrList.TitleStyle.BackColor1.Color = System.Drawing.Color.Black;
            this.epnlDvrList.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.epnlDvrList.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.epnlDvrList.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epnlDvrList.TitleStyle.ForeColor.Color = System.Drawing.Color.White;
            this.epnlDvrList.TitleStyle.GradientAngle = 90;
            // 
            // tvwServers
            // 
            this.tvwServers.AllowDrop = true;
            this.tvwServers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.tvwServers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvwServers.ContextMenuStrip = this.cmnuServerTree;
            resources.ApplyResources(this.tvwServers, "tvwServers");
            this.tvwServers.ForeColor = System.Drawing.Color.White;
            this.tvwServers.ImageList = this.iltTreeIcon;
            this.tvwServers.Name = "tvwServers";
            this.tvwServers.ShowNodeToolTips = true;
            this.tvwServers.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvwServers_ItemDrag);
            this.tvwServers.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwServers_NodeMouseDoubleClick);
            this.tvwServers.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvwServers_DragEnter);
            this.tvwServers.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvwServers_MouseDown);
            this.tvwServers.MouseLeave += new System.EventHandler(this.tvwServers_MouseLeave);
            this.tvwServers.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tvwServers_MouseMove);
            // 
            // pnlDvrList3
            // 
            resources.ApplyResources(this.pnlDvrList3, "pnlDvrList3");
            this.pnlDvrList3.Name = "pnlDvrList3";
            // 
            // pnlDvrList2
            // 
            resources.ApplyResources(this.pnlDvrList2, "pnlDvrList2");
            this.pnlDvrList2.Name = "pnlDvrList2";
            // 
            // pnlToolBar
            // 
            resources.ApplyResources(this.pnlToolBar, "pnlToolBar");
            this.pnlToolBar.Controls.Add(this.tspToolBar);
            this.pnlToolBar.Name = "pnlToolBar";
            // 
            // tspToolBar
            // 
            resources.ApplyResources(this.tspToolBar, "tspToolBar");
            this.tspToolBar.BackColor = System.Drawing.Color.Transparent;
            this.tspToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspToolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tspToolBar.Name = "tspToolBar";
            // 
            // pnlPtzDvr2
            // 
            resources.ApplyResources(this.pnlPtzDvr2, "pnlPtzDvr2");
            this.pnlPtzDvr2.Name = "pnlPtzDvr2";
            // 
            // pnlPlayControl2
            // 
            resources.ApplyResources(this.pnlPlayControl2, "pnlPlayControl2");
            this.pnlPlayControl2.Name = "pnlPlayControl2";
            // 
            // pnlPlayers3
            // 
            resources.ApplyResources(this.pnlPlayers3, "pnlPlayers3");
            this.pnlPlayers3.Name = "pnlPlayers3";
            // 
            // pnlPlayers2
            // 
            resources.ApplyResources(this.pnlPlayers2, "pnlPlayers2");
            this.pnlPlayers2.Name = "pnlPlayers2";
            // 
            // pnlPlayers4
            // 
            resources.ApplyResources(this.pnlPlayers4, "pnlPlayers4");
            this.pnlPlayers4.Name = "pnlPlayers4";
            // 
            // pnlPlayers5
            // 
            resources.ApplyResources(this.pnlPlayers5, "pnlPlayers5");
            this.pnlPlayers5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.pnlPlayers5.Name = "pnlPlayers5";
            // 
            // pnlPlayers6
            // 
            resources.ApplyResources(this.pnlPlayers6, "pnlPlayers6");
            this.pnlPlayers6.Name = "pnlPlayers6";
            // 
            // pnlPlayers7
            // 
            resources.ApplyResources(this.pnlPlayers7, "pnlPlayers7");
            this.pnlPlayers7.Name = "pnlPlayers7";
            // 
            // mnuMain
            // 
            resources.ApplyResources(this.mnuMain, "mnuMain");
            this.mnuMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNull,
            this.tmnuSystem,
            this.tmnuLook,
            this.tmnuView,
            this.tmnuTool,
            this.tmnuHelp});
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // tsbNull
            // 
            this.tsbNull.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.tsbNull.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tsbNull, "tsbNull");
            this.tsbNull.Name = "tsbNull";
            // 
            // tmnuSystem
            // 
            resources.ApplyResources(this.tmnuSystem, "tmnuSystem");
            this.tmnuSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emnuDvrManager,
            this.emnuUserManager,
            this.emnuChangeUser,
            this.emnuExit});
            this.tmnuSystem.ForeColor = System.Drawing.Color.White;
            this.tmnuSystem.Name = "tmnuSystem";
            // 
            // emnuDvrManager
            // 
            resources.ApplyResources(this.emnuDvrManager, "emnuDvrManager");
            this.emnuDvrManager.Name = "emnuDvrManager";
            this.emnuDvrManager.Click += new System.EventHandler(this.emnuDvrManager_Click);
            // 
            // emnuUserManager
            // 
            resources.ApplyResources(this.emnuUserManager, "emnuUserManager");
            this.emnuUserManager.Name = "emnuUserManager";
            this.emnuUserManager.Click += new System.EventHandler(this.emnuUserManager_Click);
            // 
            // emnuChangeUser
            // 
            resources.ApplyResources(this.emnuChangeUser, "emnuChangeUser");
            this.emnuChangeUser.Name = "emnuChangeUser";
            this.emnuChangeUser.Click += new System.EventHandler(this.emnuChangeUser_Click);
            // 
            // emnuExit
            // 
            resources.ApplyResources(this.emnuExit, "emnuExit");
            this.emnuExit.Name = "emnuExit";
            this.emnuExit.Click += new System.EventHandler(this.emnuExit_Click);
            // 
            // tmnuLook
            // 
            resources.ApplyResources(this.tmnuLook, "tmnuLook");
            this.tmnuLook.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emnuRemoteVideo,
            this.emnuRemoteLog,
            this.emnuRemoteConfig});
            this.tmnuLook.ForeColor = System.Drawing.Color.White;
            this.tmnuLook.Name = "tmnuLook";
            // 
            // emnuRemoteVideo
            // 
            resources.ApplyResources(this.emnuRemoteVideo, "emnuRemoteVideo");
            this.emnuRemoteVideo.Name = "emnuRemoteVideo";
            this.emnuRemoteVideo.Click += new System.EventHandler(this.emnuServerVideo_Click);
            // 
            // emnuRemoteLog
            // 
            resources.ApplyResources(this.emnuRemoteLog, "emnuRemoteLog");
            this.emnuRemoteLog.Name = "emnuRemoteLog";
            this.emnuRemoteLog.Click += new System.EventHandler(this.emnuLog_Click);
            // 
            // emnuRemoteConfig
            // 
            resources.ApplyResources(this.emnuRemoteConfig, "emnuRemoteConfig");
            this.emnuRemoteConfig.Name = "emnuRemoteConfig";
            this.emnuRemoteConfig.Click += new System.EventHandler(this.emnuRemoteConfig_Click);
            // 
            // tmnuView
            // 
            resources.ApplyResources(this.tmnuView, "tmnuView");
            this.tmnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuPtz,
            this.tmnuDvrList,
            this.tmnuPlayControlBar,
            this.tmnuToolBar,
            this.emnuArrange});
            this.tmnuView.ForeColor = System.Drawing.Color.White;
            this.tmnuView.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.tmnuView.Name = "tmnuView";
            // 
            // tmnuPtz
            // 
            this.tmnuPtz.Name = "tmnuPtz";
            resources.ApplyResources(this.tmnuPtz, "tmnuPtz");
            this.tmnuPtz.Click += new System.EventHandler(this.tmnuView_Click);
            // 
            // tmnuDvrList
            // 
            this.tmnuDvrList.Name = "tmnuDvrList";
            resources.ApplyResources(this.tmnuDvrList, "tmnuDvrList");
            this.tmnuDvrList.Click += new System.EventHandler(this.tmnuView_Click);
            // 
            // tmnuPlayControlBar
            // 
            this.tmnuPlayControlBar.Name = "tmnuPlayControlBar";
            resources.ApplyResources(this.tmnuPlayControlBar, "tmnuPlayControlBar");
            this.tmnuPlayControlBar.Click += new System.EventHandler(this.tmnuView_Click);
            // 
            // tmnuToolBar
            // 
            this.tmnuToolBar.Name = "tmnuToolBar";
            resources.ApplyResources(this.tmnuToolBar, "tmnuToolBar");
            this.tmnuToolBar.Click += new System.EventHandler(this.tmnuView_Click);
            // 
            // emnuArrange
            // 
            resources.ApplyResources(this.emnuArrange, "emnuArrange");
            this.emnuArrange.Name = "emnuArrange";
            this.emnuArrange.Click += new System.EventHandler(this.emnuArrange_Click);
            // 
            // tmnuTool
            // 
            resources.ApplyResources(this.tmnuTool, "tmnuTool");
            this.tmnuTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emnuReturnPlay,
            this.emnuLocalFolder,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.tmnuCustom,
            this.emnuLocalConfig,
            this.tsmiHardDriveBackUp});
            this.tmnuTool.ForeColor = System.Drawing.Color.White;
            this.tmnuTool.Name = "tmnuTool";
            // 
            // emnuReturnPlay
            // 
            resources.ApplyResources(this.emnuReturnPlay, "emnuReturnPlay");
            this.emnuReturnPlay.Name = "emnuReturnPlay";
            this.emnuReturnPlay.Click += new System.EventHandler(this.emnuReturnPlay_Click);
            // 
            // emnuLocalFolder
            // 
            resources.ApplyResources(this.emnuLocalFolder, "emnuLocalFolder");
            this.emnuLocalFolder.Name = "emnuLocalFolder";
            this.emnuLocalFolder.Click += new System.EventHandler(this.emnuLocalFolder_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // tmnuCustom
            // 
            this.tmnuCustom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuAddOrRem});
            this.tmnuCustom.Name = "tmnuCustom";
            resources.ApplyResources(this.tmnuCustom, "tmnuCustom");
            // 
            // tmnuAddOrRem
            // 
            this.tmnuAddOrRem.Name = "tmnuAddOrRem";
            resources.ApplyResources(this.tmnuAddOrRem, "tmnuAddOrRem");
            this.tmnuAddOrRem.Click += new System.EventHandler(this.tmnuAddOrRem_Click);
            // 
            // emnuLocalConfig
            // 
            resources.ApplyResources(this.emnuLocalConfig, "emnuLocalConfig");
            this.emnuLocalConfig.Name = "emnuLocalConfig";
            this.emnuLocalConfig.Click += new System.EventHandler(this.emnuLocalConfig_Click);
            // 
            // tsmiHardDriveBackUp
            // 
            this.tsmiHardDriveBackUp.Name = "tsmiHardDriveBackUp";
            resources.ApplyResources(this.tsmiHardDriveBackUp, "tsmiHardDriveBackUp");
            this.tsmiHardDriveBackUp.Click += new System.EventHandler(this.tsmiHardDriveBackUp_Click);
            // 
            // tmnuHelp
            // 
            resources.ApplyResources(this.tmnuHelp, "tmnuHelp");
            this.tmnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuLanguage,
            this.tmnuCatalogue,
            this.tmnuAbout});
            this.tmnuHelp.ForeColor = System.Drawing.Color.White;
            this.tmnuHelp.Name = "tmnuHelp";
            // 
            // tmnuLanguage
            // 
            this.tmnuLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuCn_s,
            this.tmnuCn_t,
            this.tmnuEn,
            this.tmnuKo});
            this.tmnuLanguage.Name = "tmnuLanguage";
            resources.ApplyResources(this.tmnuLanguage, "tmnuLanguage");
            // 
            // tmnuCn_s
            // 
            this.tmnuCn_s.Name = "tmnuCn_s";
            resources.ApplyResources(this.tmnuCn_s, "tmnuCn_s");
            this.tmnuCn_s.Click += new System.EventHandler(this.tmnuCn_s_Click);
            // 
            // tmnuCn_t
            // 
            this.tmnuCn_t.Name = "tmnuCn_t";
            resources.ApplyResources(this.tmnuCn_t, "tmnuCn_t");
            this.tmnuCn_t.Click += new System.EventHandler(this.tmnuCn_t_Click);
            // 
            // tmnuEn
            // 
            this.tmnuEn.Name = "tmnuEn";
            resources.ApplyResources(this.tmnuEn, "tmnuEn");
            this.tmnuEn.Click += new System.EventHandler(this.tmnuEn_Click);
            // 
            // tmnuKo
            // 
            this.tmnuKo.Name = "tmnuKo";
            resources.ApplyResources(this.tmnuKo, "tmnuKo");
            this.tmnuKo.Click += new System.EventHandler(this.aaToolStripMenuItem_Click);
            // 
            // tmnuCatalogue
            // 
            this.tmnuCatalogue.Name = "tmnuCatalogue";
            resources.ApplyResources(this.tmnuCatalogue, "tmnuCatalogue");
            this.tmnuCatalogue.Click += new System.EventHandler(this.tmnuCatalogue_Click);
            // 
            // tmnuAbout
            // 
            this.tmnuAbout.Name = "tmnuAbout";
            resources.ApplyResources(this.tmnuAbout, "tmnuAbout");
            this.tmnuAbout.Click += new System.EventHandler(this.tmnuAbout_Click);
            // 
            // cmnuScene
            // 
            this.cmnuScene.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuSceneREC,
            this.tmnuScenePhoto,
            this.tmnuSceneSound,
            this.tmnuSceneSpeak,
            this.tmnuSceneStorp,
            this.tmnuSceneFullScreen,
            this.toolStripSeparator2,
            this.tsmiStartPolling,
            this.tsmiStopPolling,
            this.tsmiSetPolling,
            this.toolStripSeparator3,
            this.tsmiStartDvrPolling,
            this.tsmiStopDvrPolling,
            this.tsmiSetDvrPolling});
            this.cmnuScene.Name = "cmnuScene";
            resources.ApplyResources(this.cmnuScene, "cmnuScene");
            this.cmnuScene.Opening += new System.ComponentModel.CancelEventHandler(this.cmnuScene_Opening);
            // 
            // tmnuSceneREC
            // 
            this.tmnuSceneREC.Name = "tmnuSceneREC";
            resources.ApplyResources(this.tmnuSceneREC, "tmnuSceneREC");
            this.tmnuSceneREC.Click += new System.EventHandler(this.btnREC_Click);
            // 
            // tmnuScenePhoto
            // 
            this.tmnuScenePhoto.Name = "tmnuScenePhoto";
            resources.ApplyResources(this.tmnuScenePhoto, "tmnuScenePhoto");
            this.tmnuScenePhoto.Click += new System.EventHandler(this.btnPhoto_Click);
            // 
            // tmnuSceneSound
            // 
            this.tmnuSceneSound.Name = "tmnuSceneSound";
            resources.ApplyResources(this.tmnuSceneSound, "tmnuSceneSound");
            this.tmnuSceneSound.Click += new System.EventHandler(this.btnAudio_Click);
            // 
            // tmnuSceneSpeak
            // 
            this.tmnuSceneSpeak.Name = "tmnuSceneSpeak";
            resources.ApplyResources(this.tmnuSceneSpeak, "tmnuSceneSpeak");
            this.tmnuSceneSpeak.Click += new System.EventHandler(this.btnSpeak_Click);
            // 
            // tmnuSceneStorp
            // 
            this.tmnuSceneStorp.Name = "tmnuSceneStorp";
            resources.ApplyResources(this.tmnuSceneStorp, "tmnuSceneStorp");
            this.tmnuSceneStorp.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // tmnuSceneFullScreen
            // 
            this.tmnuSceneFullScreen.Name = "tmnuSceneFullScreen";
            resources.ApplyResources(this.tmnuSceneFullScreen, "tmnuSceneFullScreen");
            this.tmnuSceneFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tsmiStartPolling
            // 
            this.tsmiStartPolling.Name = "tsmiStartPolling";
            resources.ApplyResources(this.tsmiStartPolling, "tsmiStartPolling");
            this.tsmiStartPolling.Click += new System.EventHandler(this.tsmiStartPolling_Click);
            // 
            // tsmiStopPolling
            // 
            this.tsmiStopPolling.Name = "tsmiStopPolling";
            resources.ApplyResources(this.tsmiStopPolling, "tsmiStopPolling");
            this.tsmiStopPolling.Click += new System.EventHandler(this.tsmiStopPolling_Click);
            // 
            // tsmiSetPolling
            // 
            this.tsmiSetPolling.Name = "tsmiSetPolling";
            resources.ApplyResources(this.tsmiSetPolling, "tsmiSetPolling");
            this.tsmiSetPolling.Click += new System.EventHandler(this.tsmiSetPolling_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // tsmiStartDvrPolling
            // 
            this.tsmiStartDvrPolling.Name = "tsmiStartDvrPolling";
            resources.ApplyResources(this.tsmiStartDvrPolling, "tsmiStartDvrPolling");
            this.tsmiStartDvrPolling.Click += new System.EventHandler(this.tsmiStartDvrPolling_Click);
            // 
            // tsmiStopDvrPolling
            // 
            this.tsmiStopDvrPolling.Name = "tsmiStopDvrPolling";
            resources.ApplyResources(this.tsmiStopDvrPolling, "tsmiStopDvrPolling");
            this.tsmiStopDvrPolling.Click += new System.EventHandler(this.tsmiStopDvrPolling_Click);
            // 
            // tsmiSetDvrPolling
            // 
            this.tsmiSetDvrPolling.Name = "tsmiSetDvrPolling";
            resources.ApplyResources(this.tsmiSetDvrPolling, "tsmiSetDvrPolling");
            this.tsmiSetDvrPolling.Click += new System.EventHandler(this.tsmiSetDvrPolling_Click);
            // 
            // pnlDvrStatus
            // 
            this.pnlDvrStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlDvrStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlDvrStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlDvrStatus.Controls.Add(this.lblDateTime);
            this.pnlDvrStatus.Controls.Add(this.lblDvrTime);
            this.pnlDvrStatus.Controls.Add(this.lblChannel);
            this.pnlDvrStatus.Controls.Add(this.chkDefend);
            this.pnlDvrStatus.Controls.Add(this.lblAlarm);
            this.pnlDvrStatus.Controls.Add(this.chkTiming);
            this.pnlDvrStatus.Controls.Add(this.lblTiming);
            this.pnlDvrStatus.Controls.Add(this.chkBuzzer);
            this.pnlDvrStatus.Controls.Add(this.lblCommon);
            this.pnlDvrStatus.Controls.Add(this.chkPanelLock);
            this.pnlDvrStatus.Controls.Add(this.chkAutoCruise);
            this.pnlDvrStatus.Controls.Add(this.chkMenu);
            resources.ApplyResources(this.pnlDvrStatus, "pnlDvrStatus");
            this.pnlDvrStatus.Name = "pnlDvrStatus";
            this.pnlDvrStatus.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlDvrStatus.Style.BackColorGradientAngle = 90;
            this.pnlDvrStatus.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlDvrStatus.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlDvrStatus.Style.BorderBottomWidth = 1;
            this.pnlDvrStatus.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlDvrStatus.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlDvrStatus.Style.BorderLeftWidth = 1;
            this.pnlDvrStatus.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlDvrStatus.Style.BorderRightWidth = 1;
            this.pnlDvrStatus.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlDvrStatus.Style.BorderTopWidth = 1;
            this.pnlDvrStatus.Style.Class = "";
            this.pnlDvrStatus.Style.CornerDiameter = 4;
            this.pnlDvrStatus.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlDvrStatus.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlDvrStatus.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlDvrStatus.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnlDvrStatus.StyleMouseDown.Class = "";
            this.pnlDvrStatus.StyleMouseOver.Class = "";
            // 
            // lblDateTime
            // 
            this.lblDateTime.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblDateTime, "lblDateTime");
            this.lblDateTime.Name = "lblDateTime";
            // 
            // lblDvrTime
            // 
            resources.ApplyResources(this.lblDvrTime, "lblDvrTime");
            this.lblDvrTime.Name = "lblDvrTime";
            // 
            // lblChannel
            // 
            this.lblChannel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblChannel, "lblChannel");
            this.lblChannel.Name = "lblChannel";
            // 
            // chkDefend
            // 
            this.chkDefend.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.chkDefend, "chkDefend");
            this.chkDefend.Name = "chkDefend";
            this.chkDefend.UseVisualStyleBackColor = false;
            // 
            // lblAlarm
            // 
            this.lblAlarm.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblAlarm, "lblAlarm");
            this.lblAlarm.Name = "lblAlarm";
            // 
            // chkTiming
            // 
            this.chkTiming.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.chkTiming, "chkTiming");
            this.chkTiming.Name = "chkTiming";
            this.chkTiming.UseVisualStyleBackColor = false;
            // 
            // lblTiming
            // 
            this.lblTiming.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTiming, "lblTiming");
            this.lblTiming.Name = "lblTiming";
            // 
            // chkBuzzer
            // 
            this.chkBuzzer.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.chkBuzzer, "chkBuzzer");
            this.chkBuzzer.Name = "chkBuzzer";
            this.chkBuzzer.UseVisualStyleBackColor = false;
            // 
            // lblCommon
            // 
            this.lblCommon.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCommon, "lblCommon");
            this.lblCommon.Name = "lblCommon";
            // 
            // chkPanelLock
            // 
            this.chkPanelLock.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.chkPanelLock, "chkPanelLock");
            this.chkPanelLock.Name = "chkPanelLock";
            this.chkPanelLock.UseVisualStyleBackColor = false;
            // 
            // chkAutoCruise
            // 
            this.chkAutoCruise.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.chkAutoCruise, "chkAutoCruise");
            this.chkAutoCruise.Name = "chkAutoCruise";
            this.chkAutoCruise.UseVisualStyleBackColor = false;
            // 
            // chkMenu
            // 
            this.chkMenu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.chkMenu, "chkMenu");
            this.chkMenu.Name = "chkMenu";
            this.chkMenu.UseVisualStyleBackColor = false;
            // 
            // tmrDvrTime
            // 
            this.tmrDvrTime.Interval = 1000;
            this.tmrDvrTime.Tick += new System.EventHandler(this.tmrDvrTime_Tick);
            // 
            // bpnlView
            // 
            resources.ApplyResources(this.bpnlView, "bpnlView");
            this.bpnlView.BackColor = System.Drawing.Color.Black;
            this.bpnlView.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bpnlView.Controls.Add(this.btnChannels_4_10);
            this.bpnlView.Controls.Add(this.btnChannels_2_8);
            this.bpnlView.Controls.Add(this.btnFullScreen);
            this.bpnlView.Controls.Add(this.btnChannels_3_21);
            this.bpnlView.Controls.Add(this.btnChannels_1_64);
            this.bpnlView.Controls.Add(this.btnChannels_2_16);
            this.bpnlView.Controls.Add(this.btnChannels_3_13);
            this.bpnlView.Controls.Add(this.btnChannels_1_36);
            this.bpnlView.Controls.Add(this.btnChannels_1_16);
            this.bpnlView.Controls.Add(this.btnChannels_1_9);
            this.bpnlView.Controls.Add(this.btnChannels_1_4);
            this.bpnlView.Controls.Add(this.btnChannels_1_1);
            this.bpnlView.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.bpnlView.Name = "bpnlView";
            this.bpnlView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bpnlView_MouseDown);
            this.bpnlView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bpnlView_MouseMove);
            this.bpnlView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bpnlView_MouseUp);
            // 
            // btnChannels_4_10
            // 
            this.btnChannels_4_10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChannels_4_10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChannels_4_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChannels_4_10.FocusCuesEnabled = false;
            this.btnChannels_4_10.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_4_10.HoverImage")));
            this.btnChannels_4_10.Image = ((System.Drawing.Image)(resources.GetObject("btnChannels_4_10.Image")));
            resources.ApplyResources(this.btnChannels_4_10, "btnChannels_4_10");
            this.btnChannels_4_10.Name = "btnChannels_4_10";
            this.btnChannels_4_10.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_4_10.PressedImage")));
            this.btnChannels_4_10.Click += new System.EventHandler(this.btnChannels_4_10_Click);
            // 
            // btnChannels_2_8
            // 
            this.btnChannels_2_8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChannels_2_8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChannels_2_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChannels_2_8.FocusCuesEnabled = false;
            this.btnChannels_2_8.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_2_8.HoverImage")));
            this.btnChannels_2_8.Image = ((System.Drawing.Image)(resources.GetObject("btnChannels_2_8.Image")));
            resources.ApplyResources(this.btnChannels_2_8, "btnChannels_2_8");
            this.btnChannels_2_8.Name = "btnChannels_2_8";
            this.btnChannels_2_8.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_2_8.PressedImage")));
            this.btnChannels_2_8.Click += new System.EventHandler(this.btnChannels_2_8_Click);
            // 
            // btnFullScreen
            // 
            this.btnFullScreen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFullScreen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFullScreen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFullScreen.FocusCuesEnabled = false;
            this.btnFullScreen.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnFullScreen.HoverImage")));
            this.btnFullScreen.Image = ((System.Drawing.Image)(resources.GetObject("btnFullScreen.Image")));
            resources.ApplyResources(this.btnFullScreen, "btnFullScreen");
            this.btnFullScreen.Name = "btnFullScreen";
            this.btnFullScreen.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnFullScreen.PressedImage")));
            this.btnFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
            // 
            // btnChannels_3_21
            // 
            this.btnChannels_3_21.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChannels_3_21.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChannels_3_21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChannels_3_21.FocusCuesEnabled = false;
            this.btnChannels_3_21.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_3_21.HoverImage")));
            this.btnChannels_3_21.Image = ((System.Drawing.Image)(resources.GetObject("btnChannels_3_21.Image")));
            resources.ApplyResources(this.btnChannels_3_21, "btnChannels_3_21");
            this.btnChannels_3_21.Name = "btnChannels_3_21";
            this.btnChannels_3_21.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_3_21.PressedImage")));
            this.btnChannels_3_21.Click += new System.EventHandler(this.btnChannels_3_21_Click);
            // 
            // btnChannels_1_64
            // 
            this.btnChannels_1_64.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChannels_1_64.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChannels_1_64.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChannels_1_64.FocusCuesEnabled = false;
            this.btnChannels_1_64.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_64.HoverImage")));
            this.btnChannels_1_64.Image = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_64.Image")));
            resources.ApplyResources(this.btnChannels_1_64, "btnChannels_1_64");
            this.btnChannels_1_64.Name = "btnChannels_1_64";
            this.btnChannels_1_64.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_64.PressedImage")));
            this.btnChannels_1_64.Click += new System.EventHandler(this.btnChannels_1_64_Click);
            // 
            // btnChannels_2_16
            // 
            this.btnChannels_2_16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChannels_2_16.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChannels_2_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChannels_2_16.FocusCuesEnabled = false;
            this.btnChannels_2_16.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_2_16.HoverImage")));
            this.btnChannels_2_16.Image = ((System.Drawing.Image)(resources.GetObject("btnChannels_2_16.Image")));
            resources.ApplyResources(this.btnChannels_2_16, "btnChannels_2_16");
            this.btnChannels_2_16.Name = "btnChannels_2_16";
            this.btnChannels_2_16.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_2_16.PressedImage")));
            this.btnChannels_2_16.Click += new System.EventHandler(this.btnChannels_2_16_Click);
            // 
            // btnChannels_3_13
            // 
            this.btnChannels_3_13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChannels_3_13.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChannels_3_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChannels_3_13.FocusCuesEnabled = false;
            this.btnChannels_3_13.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_3_13.HoverImage")));
            this.btnChannels_3_13.Image = ((System.Drawing.Image)(resources.GetObject("btnChannels_3_13.Image")));
            resources.ApplyResources(this.btnChannels_3_13, "btnChannels_3_13");
            this.btnChannels_3_13.Name = "btnChannels_3_13";
            this.btnChannels_3_13.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_3_13.PressedImage")));
            this.btnChannels_3_13.Click += new System.EventHandler(this.btnChannels_3_13_Click);
            // 
            // btnChannels_1_36
            // 
            this.btnChannels_1_36.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChannels_1_36.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChannels_1_36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChannels_1_36.FocusCuesEnabled = false;
            this.btnChannels_1_36.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_36.HoverImage")));
            this.btnChannels_1_36.Image = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_36.Image")));
            resources.ApplyResources(this.btnChannels_1_36, "btnChannels_1_36");
            this.btnChannels_1_36.Name = "btnChannels_1_36";
            this.btnChannels_1_36.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_36.PressedImage")));
            this.btnChannels_1_36.Click += new System.EventHandler(this.btnChannels_1_36_Click);
            // 
            // btnChannels_1_16
            // 
            this.btnChannels_1_16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChannels_1_16.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChannels_1_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChannels_1_16.FocusCuesEnabled = false;
            this.btnChannels_1_16.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_16.HoverImage")));
            this.btnChannels_1_16.Image = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_16.Image")));
            resources.ApplyResources(this.btnChannels_1_16, "btnChannels_1_16");
            this.btnChannels_1_16.Name = "btnChannels_1_16";
            this.btnChannels_1_16.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_16.PressedImage")));
            this.btnChannels_1_16.Click += new System.EventHandler(this.btnChannels_1_16_Click);
            // 
            // btnChannels_1_9
            // 
            this.btnChannels_1_9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChannels_1_9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChannels_1_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChannels_1_9.FocusCuesEnabled = false;
            this.btnChannels_1_9.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_9.HoverImage")));
            this.btnChannels_1_9.Image = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_9.Image")));
            resources.ApplyResources(this.btnChannels_1_9, "btnChannels_1_9");
            this.btnChannels_1_9.Name = "btnChannels_1_9";
            this.btnChannels_1_9.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_9.PressedImage")));
            this.btnChannels_1_9.Click += new System.EventHandler(this.btnChannels_1_9_Click);
            // 
            // btnChannels_1_4
            // 
            this.btnChannels_1_4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChannels_1_4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChannels_1_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChannels_1_4.FocusCuesEnabled = false;
            this.btnChannels_1_4.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_4.HoverImage")));
            this.btnChannels_1_4.Image = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_4.Image")));
            resources.ApplyResources(this.btnChannels_1_4, "btnChannels_1_4");
            this.btnChannels_1_4.Name = "btnChannels_1_4";
            this.btnChannels_1_4.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_4.PressedImage")));
            this.btnChannels_1_4.Click += new System.EventHandler(this.btnChannels_1_4_Click);
            // 
            // btnChannels_1_1
            // 
            this.btnChannels_1_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChannels_1_1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnChannels_1_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChannels_1_1.FocusCuesEnabled = false;
            this.btnChannels_1_1.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_1.HoverImage")));
            this.btnChannels_1_1.Image = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_1.Image")));
            resources.ApplyResources(this.btnChannels_1_1, "btnChannels_1_1");
            this.btnChannels_1_1.Name = "btnChannels_1_1";
            this.btnChannels_1_1.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnChannels_1_1.PressedImage")));
            this.btnChannels_1_1.Click += new System.EventHandler(this.btnChannels_1_1_Click);
            // 
            // tlbMain
            // 
            resources.ApplyResources(this.tlbMain, "tlbMain");
            this.tlbMain.Name = "tlbMain";
            this.tlbMain.ShowCloseBox = true;
            this.tlbMain.ShowMaximizeBox = true;
            this.tlbMain.ShowMinimizeBox = true;
            this.tlbMain.Title = null;
            // 
            // Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.Controls.Add(this.bpnlView);
            this.Controls.Add(this.pnlDvrStatus);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.pnlViewAll);
            this.Controls.Add(this.tlbMain);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "Main";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.cmnuServerTree.ResumeLayout(false);
            this.cmnuNotifyIcon.ResumeLayout(false);
            this.pnlViewAll.ResumeLayout(false);
            this.pnlPlayers1.ResumeLayout(false);
            this.pnlPlayControl1.ResumeLayout(false);
            this.bpnlPlayControl.ResumeLayout(false);
            this.pnlPtzDvr1.ResumeLayout(false);
            this.bpnlPtzDvr.ResumeLayout(false);
            this.pnlPtz1.ResumeLayout(false);
            this.epnlPtz.ResumeLayout(false);
            this.epnlPtz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxApe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pexDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFoc)).EndInit();
            this.bpnlColor.ResumeLayout(false);
            this.bpnlColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPtzStep)).EndInit();
            this.pnlPtz.ResumeLayout(false);
            this.pnlDvrList1.ResumeLayout(false);
            this.epnlDvrList.ResumeLayout(false);
            this.pnlToolBar.ResumeLayout(false);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.cmnuScene.ResumeLayout(false);
            this.pnlDvrStatus.ResumeLayout(false);
            this.pnlDvrStatus.PerformLayout();
            this.bpnlView.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
