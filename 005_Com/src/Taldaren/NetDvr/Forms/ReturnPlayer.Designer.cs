namespace Com.Taldaren.NetDvr.Forms
{
    partial class ReturnPlayer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReturnPlayer));
            Com.QuariVik.Entity.Channel channel1 = new Com.QuariVik.Entity.Channel();
            Com.QuariVik.Entity.Channel channel2 = new Com.QuariVik.Entity.Channel();
            Com.QuariVik.Entity.Channel channel3 = new Com.QuariVik.Entity.Channel();
            Com.QuariVik.Entity.Channel channel4 = new Com.QuariVik.Entity.Channel();
            this.odlgOpenVideo = new System.Windows.Forms.OpenFileDialog();
            this.tmnuSpeed = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuNormalPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuSF8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuSF4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuSF2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuFF2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuFF4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuFF8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuFFSkip = new System.Windows.Forms.ToolStripMenuItem();
            this.iltTreeIcon = new System.Windows.Forms.ImageList(this.components);
            this.tmrShowTime = new System.Windows.Forms.Timer(this.components);
            this.cmnuPlayer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuOpenLocal2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuOpenRemote2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tmnuPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuCyc = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tmnuRec = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuPhoto = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuAudio = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tmnuFullScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuOpen = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmnuOpenLocal = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuOpenRemote = new System.Windows.Forms.ToolStripMenuItem();
            this.tlbPlayer = new Com.QuariVik.Controls.TitleBar();
            this.bpnlPlayer1 = new Com.QuariVik.Controls.BorderPanel();
            this.btnFullScreen = new DevComponents.DotNetBar.ButtonX();
            this.btnFrame = new DevComponents.DotNetBar.ButtonX();
            this.btnAudio = new DevComponents.DotNetBar.ButtonX();
            this.btnCyc = new DevComponents.DotNetBar.ButtonX();
            this.btnPhoto = new DevComponents.DotNetBar.ButtonX();
            this.btnREC = new DevComponents.DotNetBar.ButtonX();
            this.btnFF = new DevComponents.DotNetBar.ButtonX();
            this.btnPlayOrPause = new DevComponents.DotNetBar.ButtonX();
            this.btnStop = new DevComponents.DotNetBar.ButtonX();
            this.btnOpen = new DevComponents.DotNetBar.ButtonX();
            this.btnSF = new DevComponents.DotNetBar.ButtonX();
            this.pnlPlayers1 = new System.Windows.Forms.Panel();
            this.pnlPlayers = new System.Windows.Forms.Panel();
            this.playPanel4 = new Com.QuariVik.Controls.PlayPanel();
            this.playPanel3 = new Com.QuariVik.Controls.PlayPanel();
            this.playPanel2 = new Com.QuariVik.Controls.PlayPanel();
            this.playPanel1 = new Com.QuariVik.Controls.PlayPanel();
            this.cmnuPlayer.SuspendLayout();
            this.cmnuOpen.SuspendLayout();
            this.bpnlPlayer1.SuspendLayout();
            this.pnlPlayers1.SuspendLayout();
            this.pnlPlayers.SuspendLayout();
            this.SuspendLayout();
            // 
            // odlgOpenVideo
            // 
            this.odlgOpenVideo.DefaultExt = "mpg";
            resources.ApplyResources(this.odlgOpenVideo, "odlgOpenVideo");
            this.odlgOpenVideo.Multiselect = true;
            // 
            // tmnuSpeed
            // 
            resources.ApplyResources(this.tmnuSpeed, "tmnuSpeed");
            this.tmnuSpeed.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuNormalPlay,
            this.tmnuSF8,
            this.tmnuSF4,
            this.tmnuSF2,
            this.tmnuFF2,
            this.tmnuFF4,
            this.tmnuFF8,
            this.tmnuFFSkip});
            this.tmnuSpeed.Name = "tmnuSpeed";
            // 
            // tmnuNormalPlay
            // 
            resources.ApplyResources(this.tmnuNormalPlay, "tmnuNormalPlay");
            this.tmnuNormalPlay.Name = "tmnuNormalPlay";
            this.tmnuNormalPlay.Tag = "1";
            this.tmnuNormalPlay.Click += new System.EventHandler(this.tmnuNormalPlay_Click);
            // 
            // tmnuSF8
            // 
            resources.ApplyResources(this.tmnuSF8, "tmnuSF8");
            this.tmnuSF8.Name = "tmnuSF8";
            this.tmnuSF8.Tag = "3";
            this.tmnuSF8.Click += new System.EventHandler(this.tmnuSF8_Click);
            // 
            // tmnuSF4
            // 
            resources.ApplyResources(this.tmnuSF4, "tmnuSF4");
            this.tmnuSF4.Name = "tmnuSF4";
            this.tmnuSF4.Tag = "4";
            this.tmnuSF4.Click += new System.EventHandler(this.tmnuSF4_Click);
            // 
            // tmnuSF2
            // 
            resources.ApplyResources(this.tmnuSF2, "tmnuSF2");
            this.tmnuSF2.Name = "tmnuSF2";
            this.tmnuSF2.Tag = "5";
            this.tmnuSF2.Click += new System.EventHandler(this.tmnuSF2_Click);
            // 
            // tmnuFF2
            // 
            resources.ApplyResources(this.tmnuFF2, "tmnuFF2");
            this.tmnuFF2.Name = "tmnuFF2";
            this.tmnuFF2.Tag = "6";
            this.tmnuFF2.Click += new System.EventHandler(this.tmnuFF2_Click);
            // 
            // tmnuFF4
            // 
            resources.ApplyResources(this.tmnuFF4, "tmnuFF4");
            this.tmnuFF4.Name = "tmnuFF4";
            this.tmnuFF4.Tag = "7";
            this.tmnuFF4.Click += new System.EventHandler(this.tmnuFF4_Click);
            // 
            // tmnuFF8
            // 
            resources.ApplyResources(this.tmnuFF8, "tmnuFF8");
            this.tmnuFF8.Name = "tmnuFF8";
            this.tmnuFF8.Tag = "8";
            this.tmnuFF8.Click += new System.EventHandler(this.tmnuFF8_Click);
            // 
            // tmnuFFSkip
            // 
            resources.ApplyResources(this.tmnuFFSkip, "tmnuFFSkip");
            this.tmnuFFSkip.Name = "tmnuFFSkip";
            this.tmnuFFSkip.Tag = "9";
            this.tmnuFFSkip.Click += new System.EventHandler(this.tmnuFFSkip_Click);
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
            // cmnuPlayer
            // 
            resources.ApplyResources(this.cmnuPlayer, "cmnuPlayer");
            this.cmnuPlayer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuOpen,
            this.toolStripSeparator1,
            this.tmnuPlay,
            this.tmnuSpeed,
            this.tmnuCyc,
            this.tmnuStop,
            this.toolStripSeparator2,
            this.tmnuRec,
            this.tmnuPhoto,
            this.tmnuAudio,
            this.toolStripSeparator3,
            this.tmnuFullScreen});
            this.cmnuPlayer.Name = "cmnuPlayer";
            this.cmnuPlayer.Opening += new System.ComponentModel.CancelEventHandler(this.cmnuPlayer_Opening);
            // 
            // tmnuOpen
            // 
            resources.ApplyResources(this.tmnuOpen, "tmnuOpen");
            this.tmnuOpen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuOpenLocal2,
            this.tmnuOpenRemote2});
            this.tmnuOpen.Name = "tmnuOpen";
            // 
            // tmnuOpenLocal2
            // 
            resources.ApplyResources(this.tmnuOpenLocal2, "tmnuOpenLocal2");
            this.tmnuOpenLocal2.Name = "tmnuOpenLocal2";
            this.tmnuOpenLocal2.Click += new System.EventHandler(this.tmnuOpenLocal_Click);
            // 
            // tmnuOpenRemote2
            // 
            resources.ApplyResources(this.tmnuOpenRemote2, "tmnuOpenRemote2");
            this.tmnuOpenRemote2.Name = "tmnuOpenRemote2";
            this.tmnuOpenRemote2.Click += new System.EventHandler(this.tmnuOpenRemote_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tmnuPlay
            // 
            resources.ApplyResources(this.tmnuPlay, "tmnuPlay");
            this.tmnuPlay.Name = "tmnuPlay";
            this.tmnuPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // tmnuCyc
            // 
            resources.ApplyResources(this.tmnuCyc, "tmnuCyc");
            this.tmnuCyc.Name = "tmnuCyc";
            this.tmnuCyc.Click += new System.EventHandler(this.btnCyc_Click);
            // 
            // tmnuStop
            // 
            resources.ApplyResources(this.tmnuStop, "tmnuStop");
            this.tmnuStop.Name = "tmnuStop";
            this.tmnuStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tmnuRec
            // 
            resources.ApplyResources(this.tmnuRec, "tmnuRec");
            this.tmnuRec.Name = "tmnuRec";
            this.tmnuRec.Click += new System.EventHandler(this.btnREC_Click);
            // 
            // tmnuPhoto
            // 
            resources.ApplyResources(this.tmnuPhoto, "tmnuPhoto");
            this.tmnuPhoto.Name = "tmnuPhoto";
            this.tmnuPhoto.Click += new System.EventHandler(this.btnPhoto_Click);
            // 
            // tmnuAudio
            // 
            resources.ApplyResources(this.tmnuAudio, "tmnuAudio");
            this.tmnuAudio.Name = "tmnuAudio";
            this.tmnuAudio.Click += new System.EventHandler(this.btnAudio_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tmnuFullScreen
            // 
            resources.ApplyResources(this.tmnuFullScreen, "tmnuFullScreen");
            this.tmnuFullScreen.Name = "tmnuFullScreen";
            this.tmnuFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
            // 
            // cmnuOpen
            // 
            resources.ApplyResources(this.cmnuOpen, "cmnuOpen");
            this.cmnuOpen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuOpenLocal,
            this.tmnuOpenRemote});
            this.cmnuOpen.Name = "cmnuOpen";
            // 
            // tmnuOpenLocal
            // 
            resources.ApplyResources(this.tmnuOpenLocal, "tmnuOpenLocal");
            this.tmnuOpenLocal.Name = "tmnuOpenLocal";
            this.tmnuOpenLocal.Click += new System.EventHandler(this.tmnuOpenLocal_Click);
            // 
            // tmnuOpenRemote
            // 
            resources.ApplyResources(this.tmnuOpenRemote, "tmnuOpenRemote");
            this.tmnuOpenRemote.Name = "tmnuOpenRemote";
            this.tmnuOpenRemote.Click += new System.EventHandler(this.tmnuOpenRemote_Click);
            // 
            // tlbPlayer
            // 
            resources.ApplyResources(this.tlbPlayer, "tlbPlayer");
            this.tlbPlayer.Name = "tlbPlayer";
            this.tlbPlayer.ShowCloseBox = true;
            this.tlbPlayer.ShowMaximizeBox = true;
            this.tlbPlayer.ShowMinimizeBox = true;
            this.tlbPlayer.Title = null;
            // 
            // bpnlPlayer1
            // 
            resources.ApplyResources(this.bpnlPlayer1, "bpnlPlayer1");
            this.bpnlPlayer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.bpnlPlayer1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bpnlPlayer1.Controls.Add(this.btnFullScreen);
            this.bpnlPlayer1.Controls.Add(this.btnFrame);
            this.bpnlPlayer1.Controls.Add(this.btnAudio);
            this.bpnlPlayer1.Controls.Add(this.btnCyc);
            this.bpnlPlayer1.Controls.Add(this.btnPhoto);
            this.bpnlPlayer1.Controls.Add(this.btnREC);
            this.bpnlPlayer1.Controls.Add(this.btnFF);
            this.bpnlPlayer1.Controls.Add(this.btnPlayOrPause);
            this.bpnlPlayer1.Controls.Add(this.btnStop);
            this.bpnlPlayer1.Controls.Add(this.btnOpen);
            this.bpnlPlayer1.Controls.Add(this.btnSF);
            this.bpnlPlayer1.Controls.Add(this.pnlPlayers1);
            this.bpnlPlayer1.Name = "bpnlPlayer1";
            // 
            // btnFullScreen
            // 
            resources.ApplyResources(this.btnFullScreen, "btnFullScreen");
            this.btnFullScreen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFullScreen.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFullScreen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFullScreen.FocusCuesEnabled = false;
            this.btnFullScreen.Image = ((System.Drawing.Image)(resources.GetObject("btnFullScreen.Image")));
            this.btnFullScreen.Name = "btnFullScreen";
            this.btnFullScreen.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnFullScreen.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
            // 
            // btnFrame
            // 
            resources.ApplyResources(this.btnFrame, "btnFrame");
            this.btnFrame.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFrame.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFrame.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFrame.FocusCuesEnabled = false;
            this.btnFrame.Image = ((System.Drawing.Image)(resources.GetObject("btnFrame.Image")));
            this.btnFrame.Name = "btnFrame";
            this.btnFrame.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnFrame.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnFrame.Click += new System.EventHandler(this.btnFrame_Click);
            // 
            // btnAudio
            // 
            resources.ApplyResources(this.btnAudio, "btnAudio");
            this.btnAudio.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAudio.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAudio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAudio.FocusCuesEnabled = false;
            this.btnAudio.Image = ((System.Drawing.Image)(resources.GetObject("btnAudio.Image")));
            this.btnAudio.Name = "btnAudio";
            this.btnAudio.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnAudio.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnAudio.Click += new System.EventHandler(this.btnAudio_Click);
            // 
            // btnCyc
            // 
            resources.ApplyResources(this.btnCyc, "btnCyc");
            this.btnCyc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCyc.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCyc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCyc.FocusCuesEnabled = false;
            this.btnCyc.Image = ((System.Drawing.Image)(resources.GetObject("btnCyc.Image")));
            this.btnCyc.Name = "btnCyc";
            this.btnCyc.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnCyc.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnCyc.Click += new System.EventHandler(this.btnCyc_Click);
            // 
            // btnPhoto
            // 
            resources.ApplyResources(this.btnPhoto, "btnPhoto");
            this.btnPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPhoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPhoto.FocusCuesEnabled = false;
            this.btnPhoto.Image = ((System.Drawing.Image)(resources.GetObject("btnPhoto.Image")));
            this.btnPhoto.Name = "btnPhoto";
            this.btnPhoto.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnPhoto.Click += new System.EventHandler(this.btnPhoto_Click);
            // 
            // btnREC
            // 
            resources.ApplyResources(this.btnREC, "btnREC");
            this.btnREC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnREC.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnREC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnREC.FocusCuesEnabled = false;
            this.btnREC.Image = ((System.Drawing.Image)(resources.GetObject("btnREC.Image")));
            this.btnREC.Name = "btnREC";
            this.btnREC.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnREC.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnREC.Click += new System.EventHandler(this.btnREC_Click);
            // 
            // btnFF
            // 
            resources.ApplyResources(this.btnFF, "btnFF");
            this.btnFF.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFF.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFF.FocusCuesEnabled = false;
            this.btnFF.Image = ((System.Drawing.Image)(resources.GetObject("btnFF.Image")));
            this.btnFF.Name = "btnFF";
            this.btnFF.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnFF.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnFF.Click += new System.EventHandler(this.btnFF_Click);
            // 
            // btnPlayOrPause
            // 
            resources.ApplyResources(this.btnPlayOrPause, "btnPlayOrPause");
            this.btnPlayOrPause.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPlayOrPause.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPlayOrPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlayOrPause.FocusCuesEnabled = false;
            this.btnPlayOrPause.Image = ((System.Drawing.Image)(resources.GetObject("btnPlayOrPause.Image")));
            this.btnPlayOrPause.Name = "btnPlayOrPause";
            this.btnPlayOrPause.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnPlayOrPause.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnPlayOrPause.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStop.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStop.FocusCuesEnabled = false;
            this.btnStop.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.Image")));
            this.btnStop.Name = "btnStop";
            this.btnStop.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnStop.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnOpen
            // 
            resources.ApplyResources(this.btnOpen, "btnOpen");
            this.btnOpen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpen.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpen.FocusCuesEnabled = false;
            this.btnOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnOpen.Image")));
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnOpen.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSF
            // 
            resources.ApplyResources(this.btnSF, "btnSF");
            this.btnSF.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSF.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSF.FocusCuesEnabled = false;
            this.btnSF.Image = ((System.Drawing.Image)(resources.GetObject("btnSF.Image")));
            this.btnSF.Name = "btnSF";
            this.btnSF.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnSF.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnSF.Click += new System.EventHandler(this.btnSF_Click);
            // 
            // pnlPlayers1
            // 
            resources.ApplyResources(this.pnlPlayers1, "pnlPlayers1");
            this.pnlPlayers1.Controls.Add(this.pnlPlayers);
            this.pnlPlayers1.Name = "pnlPlayers1";
            // 
            // pnlPlayers
            // 
            resources.ApplyResources(this.pnlPlayers, "pnlPlayers");
            this.pnlPlayers.AllowDrop = true;
            this.pnlPlayers.Controls.Add(this.playPanel4);
            this.pnlPlayers.Controls.Add(this.playPanel3);
            this.pnlPlayers.Controls.Add(this.playPanel2);
            this.pnlPlayers.Controls.Add(this.playPanel1);
            this.pnlPlayers.ForeColor = System.Drawing.Color.White;
            this.pnlPlayers.Name = "pnlPlayers";
            this.pnlPlayers.SizeChanged += new System.EventHandler(this.pnlPlayers_SizeChanged);
            // 
            // playPanel4
            // 
            resources.ApplyResources(this.playPanel4, "playPanel4");
            this.playPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.playPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.playPanel4.ContextMenuStrip = this.cmnuPlayer;
            this.playPanel4.Name = "playPanel4";
            channel1.ChannelId = 0;
            channel1.CodingStream = 0;
            channel1.Dvr = null;
            channel1.IsPlay = false;
            channel1.Name = null;
            channel1.Number = 0;
            this.playPanel4.Tag = channel1;
            this.playPanel4.PaintEvent += new Com.QuariVik.Controls.PaintEventHandler(this.playPanel_PaintEvent);
            this.playPanel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.playPanel_DragDrop);
            this.playPanel4.DragEnter += new System.Windows.Forms.DragEventHandler(this.playPanel_DragEnter);
            this.playPanel4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.playPanel_MouseDown);
            // 
            // playPanel3
            // 
            resources.ApplyResources(this.playPanel3, "playPanel3");
            this.playPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.playPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.playPanel3.ContextMenuStrip = this.cmnuPlayer;
            this.playPanel3.Name = "playPanel3";
            channel2.ChannelId = 0;
            channel2.CodingStream = 0;
            channel2.Dvr = null;
            channel2.IsPlay = false;
            channel2.Name = null;
            channel2.Number = 0;
            this.playPanel3.Tag = channel2;
            this.playPanel3.PaintEvent += new Com.QuariVik.Controls.PaintEventHandler(this.playPanel_PaintEvent);
            this.playPanel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.playPanel_DragDrop);
            this.playPanel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.playPanel_DragEnter);
            this.playPanel3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.playPanel_MouseDown);
            // 
            // playPanel2
            // 
            resources.ApplyResources(this.playPanel2, "playPanel2");
            this.playPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.playPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.playPanel2.ContextMenuStrip = this.cmnuPlayer;
            this.playPanel2.Name = "playPanel2";
            channel3.ChannelId = 0;
            channel3.CodingStream = 0;
            channel3.Dvr = null;
            channel3.IsPlay = false;
            channel3.Name = null;
            channel3.Number = 0;
            this.playPanel2.Tag = channel3;
            this.playPanel2.PaintEvent += new Com.QuariVik.Controls.PaintEventHandler(this.playPanel_PaintEvent);
            this.playPanel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.playPanel_DragDrop);
            this.playPanel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.playPanel_DragEnter);
            this.playPanel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.playPanel_MouseDown);
            // 
            // playPanel1
            // 
            resources.ApplyResources(this.playPanel1, "playPanel1");
            this.playPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.playPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.playPanel1.ContextMenuStrip = this.cmnuPlayer;
            this.playPanel1.Name = "playPanel1";
            channel4.ChannelId = 0;
            channel4.CodingStream = 0;
            channel4.Dvr = null;
            channel4.IsPlay = false;
            channel4.Name = null;
            channel4.Number = 0;
            this.playPanel1.Tag = channel4;
            this.playPanel1.PaintEvent += new Com.QuariVik.Controls.PaintEventHandler(this.playPanel_PaintEvent);
            this.playPanel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.playPanel_DragDrop);
            this.playPanel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.playPanel_DragEnter);
            this.playPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.playPanel_MouseDown);
            // 
            // ReturnPlayer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.tlbPlayer);
            this.Controls.Add(this.bpnlPlayer1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ReturnPlayer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReturnPlayer_FormClosing);
            this.cmnuPlayer.ResumeLayout(false);
            this.cmnuOpen.ResumeLayout(false);
            this.bpnlPlayer1.ResumeLayout(false);
            this.pnlPlayers1.ResumeLayout(false);
            this.pnlPlayers.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog odlgOpenVideo;
        private System.Windows.Forms.ImageList iltTreeIcon;
        private System.Windows.Forms.Timer tmrShowTime;
        public System.Windows.Forms.Panel pnlPlayers;
        private Com.QuariVik.Controls.BorderPanel bpnlPlayer1;
        private System.Windows.Forms.ContextMenuStrip cmnuPlayer;
        private System.Windows.Forms.ToolStripMenuItem tmnuOpen;
        private System.Windows.Forms.ToolStripMenuItem tmnuStop;
        private System.Windows.Forms.ToolStripMenuItem tmnuPlay;
        private System.Windows.Forms.ToolStripMenuItem tmnuSpeed;
        private System.Windows.Forms.ToolStripMenuItem tmnuFullScreen;
        private System.Windows.Forms.ToolStripMenuItem tmnuCyc;
        private System.Windows.Forms.Panel pnlPlayers1;
        private System.Windows.Forms.ToolStripMenuItem tmnuRec;
        private System.Windows.Forms.ToolStripMenuItem tmnuPhoto;
        private System.Windows.Forms.ToolStripMenuItem tmnuAudio;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ContextMenuStrip cmnuOpen;
        private System.Windows.Forms.ToolStripMenuItem tmnuOpenLocal;
        private System.Windows.Forms.ToolStripMenuItem tmnuOpenRemote;
        private DevComponents.DotNetBar.ButtonX btnOpen;
        private DevComponents.DotNetBar.ButtonX btnStop;
        private DevComponents.DotNetBar.ButtonX btnPhoto;
        private DevComponents.DotNetBar.ButtonX btnREC;
        private DevComponents.DotNetBar.ButtonX btnAudio;
        private DevComponents.DotNetBar.ButtonX btnFullScreen;
        private DevComponents.DotNetBar.ButtonX btnFrame;
        private DevComponents.DotNetBar.ButtonX btnCyc;
        private DevComponents.DotNetBar.ButtonX btnFF;
        private DevComponents.DotNetBar.ButtonX btnPlayOrPause;
        private DevComponents.DotNetBar.ButtonX btnSF;
        private System.Windows.Forms.ToolStripMenuItem tmnuOpenLocal2;
        private System.Windows.Forms.ToolStripMenuItem tmnuOpenRemote2;
        private Com.QuariVik.Controls.PlayPanel playPanel4;
        private Com.QuariVik.Controls.PlayPanel playPanel3;
        private Com.QuariVik.Controls.PlayPanel playPanel2;
        private Com.QuariVik.Controls.PlayPanel playPanel1;
        private Com.QuariVik.Controls.TitleBar tlbPlayer;
        private System.Windows.Forms.ToolStripMenuItem tmnuNormalPlay;
        private System.Windows.Forms.ToolStripMenuItem tmnuSF8;
        private System.Windows.Forms.ToolStripMenuItem tmnuSF4;
        private System.Windows.Forms.ToolStripMenuItem tmnuSF2;
        private System.Windows.Forms.ToolStripMenuItem tmnuFF2;
        private System.Windows.Forms.ToolStripMenuItem tmnuFF4;
        private System.Windows.Forms.ToolStripMenuItem tmnuFF8;
        private System.Windows.Forms.ToolStripMenuItem tmnuFFSkip;
    }
}
