/*
 * Drives a four-pane playback window for recorded video. Each of the four PlayPanel controls holds
 * a Channel in its Tag, and one panel at a time is the selected one, mirrored in selectPanel and
 * selectChannel. Toolbar buttons and the panels' shared context menu act only on the selected
 * channel: they pass play-control codes to the native DvrVideo layer and update the channel's
 * stored speed and the panel's speed label only when that call returns a non-negative result.
 * Files arrive from the open dialog, drag and drop, the path constructor or PlayRemoteFile, and
 * are laid out starting at the selected panel and wrapping round the other three. Clicks, drags
 * and slider releases move the selection, while double-clicks and the full-screen button switch
 * between the 2×2 grid, one enlarged panel and a form-filling view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.Controls;
using Com.QuariVik.Entity;
using Com.QuariVik.Util;
using Com.Taldaren.NetDvr.DispLinker;
using Com.Taldaren.NetDvr.Handler;

namespace Com.Taldaren.NetDvr.Forms
{
    using Com.QuariVik.Properties;

    public partial class ReturnPlayer : Form
    {
        /// <summary>
        /// Owner window. Only the Main constructor sets it, and the remote-open handler reaches the
        /// DVR file manager through it.
        /// </summary>
        public Main main;
        /// <summary>
        /// File opened by the path constructor.
        /// </summary>
        private string path;
        /// <summary>
        /// Channel of the selected panel. Toolbar and menu actions work on it, and it is reassigned
        /// from the selected panel's Tag whenever the selection moves or new files are bound.
        /// </summary>
        private Channel selectChannel;
        /// <summary>
        /// Channel that last got sound through the audio button, so a later press on another
        /// channel can stop this one first.
        /// </summary>
        private Channel audioChannel;
        /// <summary>
        /// Panel highlighted with the select colour. The first file of a new batch goes to this
        /// panel; it starts as playPanel1.
        /// </summary>
        private PlayPanel selectPanel;
        /// <summary>
        /// Window state saved on entering full screen and restored on leaving it.
        /// </summary>
        private FormWindowState winState;
        private bool fullScreen;
        /// <summary>
        /// 0 while the four panels show as a 2×2 grid, 1 while the selected panel is enlarged to
        /// fill pnlPlayers; double-clicks toggle it.
        /// </summary>
        private int degree;
        /// <summary>
        /// Grid location and size of the enlarged panel, saved so the next double-click can put it
        /// back.
        /// </summary>
        private Point point;
        private Size size;

        /// <summary>
        /// Standalone player with no owner window. Each panel's progress slider is wired so that
        /// pressing it pauses that panel's play timer and releasing it seeks. The remote-open items
        /// are hidden because their handler goes through main, which stays null here.
        /// </summary>
        public ReturnPlayer()
        {
            InitializeComponent();
            this.playPanel1.sdrPlan.MouseDown += new ClickEventHandler(this.slider_MouseDown);
            this.playPanel2.sdrPlan.MouseDown += new ClickEventHandler(this.slider_MouseDown);
            this.playPanel3.sdrPlan.MouseDown += new ClickEventHandler(this.slider_MouseDown);
            this.playPanel4.sdrPlan.MouseDown += new ClickEventHandler(this.slider_MouseDown);

            this.playPanel1.sdrPlan.MouseUp += new ClickEventHandler(this.slider_MouseUp);
            this.playPanel2.sdrPlan.MouseUp += new ClickEventHandler(this.slider_MouseUp);
            this.playPanel3.sdrPlan.MouseUp += new ClickEventHandler(this.slider_MouseUp);
            this.playPanel4.sdrPlan.MouseUp += new ClickEventHandler(this.slider_MouseUp);

            // playPanel1 starts selected, so the first loaded file lands there.
            this.selectPanel = this.playPanel1;

            this.tmnuOpenRemote.Visible = false;
            this.tmnuOpenRemote2.Visible = false;
        }

        /// <summary>
        /// Opens the given file straight away. The slider wiring and the hidden remote items match
        /// the parameterless constructor.
        /// </summary>
        public ReturnPlayer(string path)
        {
            this.path = path;
            InitializeComponent();
            this.playPanel1.sdrPlan.MouseDown += new ClickEventHandler(this.slider_MouseDown);
            this.playPanel2.sdrPlan.MouseDown += new ClickEventHandler(this.slider_MouseDown);
            this.playPanel3.sdrPlan.MouseDown += new ClickEventHandler(this.slider_MouseDown);
            this.playPanel4.sdrPlan.MouseDown += new ClickEventHandler(this.slider_MouseDown);

            this.playPanel1.sdrPlan.MouseUp += new ClickEventHandler(this.slider_MouseUp);
            this.playPanel2.sdrPlan.MouseUp += new ClickEventHandler(this.slider_MouseUp);
            this.playPanel3.sdrPlan.MouseUp += new ClickEventHandler(this.slider_MouseUp);
            this.playPanel4.sdrPlan.MouseUp += new ClickEventHandler(this.slider_MouseUp);

            this.selectPanel = this.playPanel1;
            this.tmnuOpenRemote.Visible = false;
            this.tmnuOpenRemote2.Visible = false;
            // The given file is opened at once and bound to the first panel, the selected one, so
            // the toolbar buttons act on it at once.
            Channel channel = PlayHandler.PlayFile(this.path);
            // Video is drawn into the panel's inner bpnlPlayer window by handle; every path that
            // loads a file uses the same binding.
            DvrVideo.taldarenDispNwSetWndVideo(channel.GetHandle(), this.selectPanel.bpnlPlayer.Handle);

            this.selectPanel.Tag = channel;
            this.selectChannel = channel;
        }

        /// <summary>
        /// Constructor used from the main window. main is kept for the remote-open handler, so the
        /// remote items stay visible.
        /// </summary>
        public ReturnPlayer(Main main)
        {
            this.main = main;
            InitializeComponent();
            this.playPanel1.sdrPlan.MouseDown += new ClickEventHandler(this.slider_MouseDown);
            this.playPanel2.sdrPlan.MouseDown += new ClickEventHandler(this.slider_MouseDown);
            this.playPanel3.sdrPlan.MouseDown += new ClickEventHandler(this.slider_MouseDown);
            this.playPanel4.sdrPlan.MouseDown += new ClickEventHandler(this.slider_MouseDown);

            this.playPanel1.sdrPlan.MouseUp += new ClickEventHandler(this.slider_MouseUp);
            this.playPanel2.sdrPlan.MouseUp += new ClickEventHandler(this.slider_MouseUp);
            this.playPanel3.sdrPlan.MouseUp += new ClickEventHandler(this.slider_MouseUp);
            this.playPanel4.sdrPlan.MouseUp += new ClickEventHandler(this.slider_MouseUp);

            this.selectPanel = this.playPanel1;
        }



        #region EventHandler

        /// <summary>
        /// Shows the local/remote open menu anchored at the button's top-left corner instead of
        /// opening a dialog directly.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            this.cmnuOpen.Show(this.btnOpen, 0, 0);
        }

        /// <summary>
        /// The control handlers check for a selected channel with a non-zero handle, so the button
        /// does nothing when there is no selection or the channel's handle is 0.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (this.selectChannel != null && this.selectChannel.GetHandle() != 0)
            {
                PlayHandler.PlayStop(this.selectChannel);
            }
        }

        /// <summary>
        /// Each press steps the slow-motion rate down: normal → ×0.5 → ×0.25 → ×0.125 → back to
        /// normal. From any other speed, such as paused or fast forward, the first press goes to
        /// ×0.5. On a negative native result a busy warning is shown and the stored speed and label
        /// are left as they were, so the next press starts again from the same step.
        /// </summary>
        private void btnSF_Click(object sender, EventArgs e)
        {
            if (this.selectChannel != null && this.selectChannel.GetHandle() != 0)
            {
                switch (this.selectChannel.GetSpeed())
                {
                    case AppConst.PLAYCTL_PLAY_1:
                        if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_SF2_5) < 0)
                        {
                            MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                            return;
                        }
                        this.selectPanel.lblSpeed.Text = "×0.5";
                        this.selectChannel.SetSpeed(AppConst.PLAYCTL_SF2_5);
                        return;
                    case AppConst.PLAYCTL_SF2_5:
                        if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_SF4_4) < 0)
                        {
                            MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                            return;
                        }
                        this.selectPanel.lblSpeed.Text = "×0.25";
                        this.selectChannel.SetSpeed(AppConst.PLAYCTL_SF4_4);
                        return;
                    case AppConst.PLAYCTL_SF4_4:
                        if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_SF8_3) < 0)
                        {
                            MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                            return;
                        }
                        this.selectPanel.lblSpeed.Text = "×0.125";
                        this.selectChannel.SetSpeed(AppConst.PLAYCTL_SF8_3);
                        return;
                    case AppConst.PLAYCTL_SF8_3:
                        if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_PLAY_1) < 0)
                        {
                            MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                            return;
                        }
                        // The label is blank at normal speed.
                        this.selectPanel.lblSpeed.Text = "";
                        this.selectChannel.SetSpeed(AppConst.PLAYCTL_PLAY_1);
                        return;
                }
                // Reached only when the current speed matched no case above.
                if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_SF2_5) < 0)
                {
                    MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                    return;
                }
                this.selectPanel.lblSpeed.Text = "×0.5";
                this.selectChannel.SetSpeed(AppConst.PLAYCTL_SF2_5);
            }
        }

        /// <summary>
        /// Toggles pause. Any speed other than the step code, fast or slow included, is switched to
        /// it and shown as PAUSE; while paused, a press returns to normal speed.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (this.selectChannel != null && this.selectChannel.GetHandle() != 0)
            {
                if (this.selectChannel.GetSpeed() != AppConst.PLAYCTL_STEP_2)
                {
                    if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_STEP_2) < 0)
                    {
                        MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                        return;
                    }
                    this.selectPanel.lblSpeed.Text = "PAUSE";
                    this.selectChannel.SetSpeed(AppConst.PLAYCTL_STEP_2);
                    return;
                }
                if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_PLAY_1) < 0)
                {
                    MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                    return;
                }
                this.selectChannel.SetSpeed(AppConst.PLAYCTL_PLAY_1);
            }
        }

        /// <summary>
        /// Same stepping scheme as slow motion, but upward: normal → ×2 → ×4 → ×8 → skip (labelled
        /// ×32) → normal. Any speed outside this chain, including pause and slow motion, goes to
        /// ×2.
        /// </summary>
        private void btnFF_Click(object sender, EventArgs e)
        {
            if (this.selectChannel != null && this.selectChannel.GetHandle() != 0)
            {
                switch (this.selectChannel.GetSpeed())
                {
                    case AppConst.PLAYCTL_PLAY_1:
                        if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_FF2_6) < 0)
                        {
                            MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                            return;
                        }
                        this.selectPanel.lblSpeed.Text = "×2";
                        this.selectChannel.SetSpeed(AppConst.PLAYCTL_FF2_6);
                        return;
                    case AppConst.PLAYCTL_FF2_6:
                        if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_FF4_7) < 0)
                        {
                            MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                            return;
                        }
                        this.selectPanel.lblSpeed.Text = "×4";
                        this.selectChannel.SetSpeed(AppConst.PLAYCTL_FF4_7);
                        return;
                    case AppConst.PLAYCTL_FF4_7:
                        if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_FF8_8) < 0)
                        {
                            MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                            return;
                        }
                        this.selectPanel.lblSpeed.Text = "×8";
                        this.selectChannel.SetSpeed(AppConst.PLAYCTL_FF8_8);
                        return;
                    case AppConst.PLAYCTL_FF8_8:
                        if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_FFSKIP_9) < 0)
                        {
                            MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                            return;
                        }
                        this.selectPanel.lblSpeed.Text = "×32";
                        this.selectChannel.SetSpeed(AppConst.PLAYCTL_FFSKIP_9);
                        return;
                    case AppConst.PLAYCTL_FFSKIP_9:
                        if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_PLAY_1) < 0)
                        {
                            MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                            return;
                        }
                        this.selectPanel.lblSpeed.Text = "";
                        this.selectChannel.SetSpeed(AppConst.PLAYCTL_PLAY_1);
                        return;
                }
                if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_FF2_6) < 0)
                {
                    MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                    return;
                }
                this.selectPanel.lblSpeed.Text = "×2";
                this.selectChannel.SetSpeed(AppConst.PLAYCTL_FF2_6);
            }
        }

        /// <summary>
        /// Calls PlayHandler.PlayCYC only for channels with no DVR file attached; for a channel
        /// with a DVR file the button does nothing.
        /// </summary>
        private void btnCyc_Click(object sender, EventArgs e)
        {
            if (this.selectChannel != null && this.selectChannel.GetHandle() != 0 && this.selectChannel.GetDvrFile() == null)
            {
                PlayHandler.PlayCYC(this.selectChannel);
            }
        }

        /// <summary>
        /// Sends the step code on every press, the same code the play button uses for pause, and
        /// shows PAUSE. Unlike the play button, it never switches back to normal speed.
        /// </summary>
        private void btnFrame_Click(object sender, EventArgs e)
        {
            if (this.selectChannel != null && this.selectChannel.GetHandle() != 0)
            {
                if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_STEP_2) >= 0)
                {
                    this.selectPanel.lblSpeed.Text = "PAUSE";
                    this.selectChannel.SetSpeed(AppConst.PLAYCTL_STEP_2);
                    return;
                }
                MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
            }
        }

        private void btnREC_Click(object sender, EventArgs e)
        {
            if (this.selectChannel != null && this.selectChannel.GetHandle() != 0)
            {
                PlayHandler.RealRecord(this.selectChannel);
            }
        }

        private void btnPhoto_Click(object sender, EventArgs e)
        {
            if (this.selectChannel != null && this.selectChannel.GetHandle() != 0)
            {
                PlayHandler.RealCapture(this.selectChannel);
            }
        }

        /// <summary>
        /// Before sound is given to the selected channel, a different channel that last had it is
        /// stopped. Its VOX flag is cleared only when the native audio stop succeeds. The selected
        /// channel then becomes audioChannel, and PlayHandler.RealAudio acts on it.
        /// </summary>
        private void btnAudio_Click(object sender, EventArgs e)
        {
            if (this.audioChannel != null && !this.audioChannel.Equals(this.selectChannel))
            {
                if (DvrAudio.taldarenDispAudioStop(this.audioChannel.GetHandle()) >= 0)
                {
                    this.audioChannel.SetVOX(false);
                }
            }
            if (this.selectChannel != null && this.selectChannel.GetHandle() != 0)
            {
                this.audioChannel = this.selectChannel;
                PlayHandler.RealAudio(this.selectChannel);
            }
        }

        /// <summary>
        /// Full screen detaches pnlPlayers from its holder panel and parents it to the form itself.
        /// The panel is brought to the front so it covers the toolbar, the title bar is hidden and
        /// the form is maximized. The earlier window state is saved in winState; pressing again
        /// restores it and puts pnlPlayers back into pnlPlayers1.
        /// </summary>
        private void btnFullScreen_Click(object sender, EventArgs e)
        {
            if (this.fullScreen)
            {
                this.WindowState = this.winState;
                this.tlbPlayer.Visible = true;
                this.pnlPlayers.Parent = this.pnlPlayers1;
                this.fullScreen = false;
                return;
            }
            this.winState = this.WindowState;
            this.tlbPlayer.Visible = false;
            this.WindowState = FormWindowState.Maximized;
            this.pnlPlayers.Parent = this;
            this.pnlPlayers.BringToFront();
            this.fullScreen = true;
        }

        /// <summary>
        /// Keeps the four panels tiled whenever the container's size changes.
        /// </summary>
        private void pnlPlayers_SizeChanged(object sender, EventArgs e)
        {
            this.SetPlayPanelsBounds();
        }

        /// <summary>
        /// Tiles the four panels as a 2×2 grid of half-width, half-height cells. For an 800×600
        /// container each panel is 400×300, with playPanel2 at (400,0), playPanel3 at (0,300) and
        /// playPanel4 at (400,300). Integer halving drops a pixel on odd sizes; for example, 801
        /// wide gives two 400-pixel columns.
        /// </summary>
        private void SetPlayPanelsBounds()
        {
            int width = this.pnlPlayers.Width / 2;
            int height = this.pnlPlayers.Height / 2;
            this.playPanel1.SetBounds(0, 0, width, height);
            this.playPanel2.SetBounds(width, 0, width, height);
            this.playPanel3.SetBounds(0, height, width, height);
            this.playPanel4.SetBounds(width, height, width, height);
            this.Refresh();
            // While one panel is enlarged, the grid pass above has just shrunk it. Its new grid
            // cell is therefore saved and the panel is stretched again, so the enlargement
            // survives a resize and the restore target matches the new grid.
            if (this.degree == 1)
            {
                this.point = this.selectPanel.Location;
                this.size = this.selectPanel.Size;
                this.selectPanel.Location = new Point();
                this.selectPanel.Size = this.pnlPlayers.Size;
                this.selectPanel.BringToFront();
            }
            this.Refresh();
        }

        /// <summary>
        /// The speed menu items jump straight to one rate instead of stepping through a chain. They
        /// write the speed to the selected panel's Tag channel, the same object selectChannel is
        /// set from whenever the selection changes.
        /// </summary>
        private void tmnuNormalPlay_Click(object sender, EventArgs e)
        {
            if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_PLAY_1) < 0)
            {
                MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                return;
            }
            this.selectPanel.Tag.SetSpeed(AppConst.PLAYCTL_PLAY_1);
            this.selectPanel.lblSpeed.Text = "";
        }

        private void tmnuSF8_Click(object sender, EventArgs e)
        {
            if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_SF8_3) < 0)
            {
                MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                return;
            }
            this.selectPanel.Tag.SetSpeed(AppConst.PLAYCTL_SF8_3);
            this.selectPanel.lblSpeed.Text = "×0.125";
        }

        private void tmnuSF4_Click(object sender, EventArgs e)
        {
            if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_SF4_4) < 0)
            {
                MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                return;
            }
            this.selectPanel.Tag.SetSpeed(AppConst.PLAYCTL_SF4_4);
            this.selectPanel.lblSpeed.Text = "×0.25";
        }

        private void tmnuSF2_Click(object sender, EventArgs e)
        {
            if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_SF2_5) < 0)
            {
                MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                return;
            }
            this.selectPanel.Tag.SetSpeed(AppConst.PLAYCTL_SF2_5);
            this.selectPanel.lblSpeed.Text = "×0.5";
        }

        private void tmnuFF2_Click(object sender, EventArgs e)
        {
            if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_FF2_6) < 0)
            {
                MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                return;
            }
            this.selectPanel.Tag.SetSpeed(AppConst.PLAYCTL_FF2_6);
            this.selectPanel.lblSpeed.Text = "×2";
        }

        private void tmnuFF4_Click(object sender, EventArgs e)
        {
            if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_FF4_7) < 0)
            {
                MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                return;
            }
            this.selectPanel.Tag.SetSpeed(AppConst.PLAYCTL_FF4_7);
            this.selectPanel.lblSpeed.Text = "×4";
        }

        private void tmnuFF8_Click(object sender, EventArgs e)
        {
            if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_FF8_8) < 0)
            {
                MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                return;
            }
            this.selectPanel.Tag.SetSpeed(AppConst.PLAYCTL_FF8_8);
            this.selectPanel.lblSpeed.Text = "×8";
        }

        private void tmnuFFSkip_Click(object sender, EventArgs e)
        {
            if (DvrVideo.taldarenDispPlayCtl(this.selectChannel.GetHandle(), AppConst.PLAYCTL_FFSKIP_9) < 0)
            {
                MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                return;
            }
            this.selectPanel.Tag.SetSpeed(AppConst.PLAYCTL_FFSKIP_9);
            this.selectPanel.lblSpeed.Text = "×32";
        }

        /// <summary>
        /// A single click selects the clicked panel: the previous panel's border goes back to the
        /// space colour, this one gets the select colour, and its Tag channel becomes
        /// selectChannel. A double-click then toggles degree. From the grid, the panel's cell is
        /// saved and the panel is enlarged to fill pnlPlayers and brought to the front. When a
        /// panel is already enlarged, the clicked panel, which covers the grid, is returned to the
        /// saved cell.
        /// </summary>
        private void playPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.selectPanel != null && !sender.Equals(this.selectPanel))
            {
                this.selectPanel.BorderColor = AppConfig.Config.SpaceColor;
            }
            this.selectPanel = sender as PlayPanel;
            this.selectChannel = this.selectPanel.Tag;
            this.selectPanel.BorderColor = AppConfig.Config.SelectColor;

            if (e.Clicks == 2)
            {
                switch (this.degree)
                {
                    case 0:
                        this.point = this.selectPanel.Location;
                        this.size = this.selectPanel.Size;
                        this.selectPanel.Location = new Point();
                        this.selectPanel.Size = this.pnlPlayers.Size;
                        this.selectPanel.BringToFront();
                        this.Refresh();
                        this.degree = 1;
                        return;
                    case 1:
                        this.selectPanel.Parent = this.pnlPlayers;
                        this.selectPanel.Location = this.point;
                        this.selectPanel.Size = this.size;
                        this.Refresh();
                        this.degree = 0;
                        break;
                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// Dragging over a panel selects it the same way a click does, so dropped files start from
        /// the panel under the cursor. The Move effect is offered whatever the data is; the drop
        /// handler filters it.
        /// </summary>
        private void playPanel_DragEnter(object sender, DragEventArgs e)
        {
            if (this.selectPanel != null && !sender.Equals(this.selectPanel))
            {
                this.selectPanel.BorderColor = AppConfig.Config.SpaceColor;
            }
            this.selectPanel = sender as PlayPanel;
            this.selectChannel = this.selectPanel.Tag;
            this.selectPanel.BorderColor = AppConfig.Config.SelectColor;
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Binds up to four dropped files to panels, first to the selected one and then onward.
        /// Data without a file list is ignored, and more than four files are refused with a warning
        /// before anything opens.
        /// </summary>
        private void playPanel_DragDrop(object sender, DragEventArgs e)
        {
            string[] fileNames = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (fileNames == null)
            {
                return;
            }
            if (fileNames.Length > 4)
            {
                MessageBox.Show(QuariVik.Play4Files, QuariVik.Warning);
                return;
            }
            for (int i = 0; i < fileNames.Length; i++)
            {
                PlayPanel playPanel = null;
                if (i == 0)
                {
                    playPanel = this.selectPanel;
                }
                else
                {
                    // Panel names are "playPanel" plus a digit, so removing the first nine
                    // characters leaves the number. Numbers wrap after 4: with playPanel3 selected
                    // and three files, the files go to panels 3, 4 and 1, so four files fill every
                    // panel once.
                    int panelNo = Convert.ToInt32(this.selectPanel.Name.Remove(0, 9));
                    panelNo += i;
                    if (panelNo > 4)
                    {
                        panelNo -= 4;
                    }
                    playPanel = this.pnlPlayers.Controls["playPanel" + panelNo] as PlayPanel;
                }
                // Here the new file is opened before the panel's old channel is stopped; the
                // open-dialog path stops the old channel first.
                Channel channel = PlayHandler.PlayFile(fileNames[i]);
                if (playPanel.Tag.GetPlay())
                {
                    PlayHandler.PlayStop(playPanel.Tag);
                }
                DvrVideo.taldarenDispNwSetWndVideo(channel.GetHandle(), playPanel.bpnlPlayer.Handle);

                // Later selection, menu and close code reads the panel's Tag, so it is replaced
                // with the new channel.
                playPanel.Tag = channel;
            }
            // Refreshes selectChannel because the selected panel's Tag was replaced in the loop.
            this.selectChannel = this.selectPanel.Tag;
        }

        /// <summary>
        /// Repaint requests from a panel are passed to the native display layer with the handle the
        /// event carries.
        /// </summary>
        private void playPanel_PaintEvent(object sender, HandleEventArgs e)
        {
            DvrVideo.taldarenDispPlayPanit(e.Handle);
        }


        /// <summary>
        /// Opens up to four files chosen in the dialog, which allows multiple selection and starts
        /// in the configured video save folder. Files are placed by the same
        /// selected-panel-then-wrap rule as drag and drop. A channel already playing in a target
        /// panel is stopped before the new file is opened. Cancelling the dialog changes nothing.
        /// </summary>
        private void tmnuOpenLocal_Click(object sender, EventArgs e)
        {
            this.odlgOpenVideo.InitialDirectory = AppConfig.Config.VideoSafePath;
            if (this.odlgOpenVideo.ShowDialog() == DialogResult.OK)
            {
                string[] fileNames = this.odlgOpenVideo.FileNames;
                if (fileNames.Length > 4)
                {
                    MessageBox.Show(QuariVik.Play4Files, QuariVik.Warning);
                    return;
                }
                for (int i = 0; i < fileNames.Length; i++)
                {
                    PlayPanel playPanel = null;
                    if (i == 0)
                    {
                        playPanel = this.selectPanel;
                    }
                    else
                    {
                        int panelNo = Convert.ToInt32(this.selectPanel.Name.Remove(0, 9));
                        panelNo += i;
                        if (panelNo > 4)
                        {
                            panelNo -= 4;
                        }
                        playPanel = this.pnlPlayers.Controls["playPanel" + panelNo] as PlayPanel;
                    }
                    if (playPanel.Tag.GetPlay())
                    {
                        PlayHandler.PlayStop(playPanel.Tag);
                    }
                    Channel channel = PlayHandler.PlayFile(fileNames[i]);
                    DvrVideo.taldarenDispNwSetWndVideo(channel.GetHandle(), playPanel.bpnlPlayer.Handle);

                    playPanel.Tag = channel;
                }
                this.selectChannel = this.selectPanel.Tag;
            }
        }


        /// <summary>
        /// Gated by the AccountHandler.DF permission; without it a no-permission warning is shown.
        /// The DVR file manager window lives on main and is created again only when absent or
        /// disposed, so repeated clicks reuse one window. AddTreeNode runs on every click before
        /// the window is shown.
        /// </summary>
        private void tmnuOpenRemote_Click(object sender, EventArgs e)
        {
            if (AccountHandler.IsPopedom(AccountHandler.DF))
            {
                if (main.dvrFileManager == null || main.dvrFileManager.IsDisposed)
                {
                    main.dvrFileManager = new DvrFileManager(main);
                }
                main.dvrFileManager.AddTreeNode();
                main.dvrFileManager.BringToFront();
                main.dvrFileManager.Show();
            }
            else
            {
                MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
            }
        }


        /// <summary>
        /// Syncs the shared context menu with the selected channel each time it opens. With no
        /// selected channel nothing is updated, so the items keep the state they had at the last
        /// opening. A channel with handle 0 disables the control items, while Full Screen and Open
        /// stay usable.
        /// </summary>
        private void cmnuPlayer_Opening(object sender, CancelEventArgs e)
        {
            if (this.selectChannel != null)
            {
                if (this.selectChannel.GetHandle() == 0)
                {
                    this.tmnuPlay.Enabled = false;
                    this.tmnuSpeed.Enabled = false;
                    this.tmnuCyc.Enabled = false;
                    this.tmnuStop.Enabled = false;
                    this.tmnuRec.Enabled = false;
                    this.tmnuPhoto.Enabled = false;
                    this.tmnuAudio.Enabled = false;
                }
                else
                {
                    this.tmnuPlay.Enabled = true;
                    this.tmnuSpeed.Enabled = true;
                    this.tmnuCyc.Enabled = true;
                    this.tmnuStop.Enabled = true;
                    this.tmnuRec.Enabled = true;
                    this.tmnuPhoto.Enabled = true;
                    this.tmnuAudio.Enabled = true;
                }
                // Play shows as checked only while the channel is playing and not on the step
                // (pause) code.
                if (this.selectChannel.GetSpeed() != AppConst.PLAYCTL_STEP_2 && this.selectChannel.GetPlay())
                {
                    this.tmnuPlay.Checked = true;
                }
                else
                {
                    this.tmnuPlay.Checked = false;
                }
                this.tmnuCyc.Checked = this.selectChannel.GetCYC();

                this.tmnuRec.Checked = this.selectChannel.GetREC();

                this.tmnuAudio.Checked = this.selectChannel.GetVOX();

                this.tmnuFullScreen.Checked = this.fullScreen;

                // Each speed item's Tag holds a number as a string. The item whose number equals
                // the channel's speed code is checked and the rest are cleared, so at most one is
                // ticked.
                int speed = this.selectChannel.GetSpeed();
                foreach (ToolStripMenuItem toolStripMenuItem in this.tmnuSpeed.DropDownItems)
                {
                    int itemSpeed = Convert.ToInt32(toolStripMenuItem.Tag);
                    if (speed == itemSpeed)
                    {
                        toolStripMenuItem.Checked = true;
                    }
                    else
                    {
                        toolStripMenuItem.Checked = false;
                    }
                }
            }
        }

        private void slider_MouseDown(object sender, ValueEventArgs e)
        {
            // The play timer of the slider's own panel is paused while the slider is held, so it
            // does not move the slider during the drag. MouseUp turns it back on.
            ((sender as Slider).Parent as PlayPanel).tmrPlay.Enabled = false;
        }

        /// <summary>
        /// Releasing a slider selects its panel and seeks. A channel with no DVR file is positioned
        /// by passing the slider value straight to the native progress call. A channel with a DVR
        /// file is positioned by time, treating the value as a percentage of the file length. The
        /// panel's play timer, stopped on MouseDown, is turned back on at the end even when the
        /// handle is not positive and no seek happens.
        /// </summary>
        private void slider_MouseUp(object sender, ValueEventArgs e)
        {
            if (this.selectPanel != null && !sender.Equals(this.selectPanel))
            {
                this.selectPanel.BorderColor = AppConfig.Config.SpaceColor;
            }
            PlayPanel playPanel = (sender as Slider).Parent as PlayPanel;
            this.selectPanel = playPanel;
            this.selectChannel = playPanel.Tag;
            this.selectPanel.BorderColor = AppConfig.Config.SelectColor;
            if (this.selectChannel.GetHandle() > 0)
            {
                if (this.selectChannel.GetDvrFile() == null)
                {
                    DvrVideo.taldarenDispFilePlaySetProg(this.selectChannel.GetHandle(), e.Value);
                }
                else
                {
                    // The cast applies to TotalSeconds before the integer arithmetic. For a
                    // 600-second file and a value of 25, 600 × 25 / 100 = 150, so the seek target
                    // is the file's StartTime plus 150 seconds, converted to the native time
                    // number by DvrUtil.GetTimeNum.
                    int seconds = (int)this.selectChannel.GetDvrFile().TimeLen.TotalSeconds * e.Value / 100;
                    DateTime time = this.selectChannel.GetDvrFile().StartTime + DvrUtil.GetTimeSpan(seconds);
                    DvrVideo.taldarenDispSeekByTime(this.selectChannel.GetHandle(), DvrUtil.GetTimeNum(time));
                }
            }
            this.selectPanel.tmrPlay.Enabled = true;
        }


        /// <summary>
        /// Binds channels that are already open to the panels, using the same
        /// selected-panel-then-wrap rule as local files. Whatever each target panel was playing is
        /// stopped first. It opens nothing itself; the caller supplies opened channels.
        /// </summary>
        public void PlayRemoteFile(List<Channel> channelList)
        {
            for (int i = 0; i < channelList.Count; i++)
            {
                PlayPanel playPanel = null;
                if (i == 0)
                {
                    playPanel = this.selectPanel;
                }
                else
                {
                    int panelNo = Convert.ToInt32(this.selectPanel.Name.Remove(0, 9));
                    panelNo += i;
                    if (panelNo > 4)
                    {
                        panelNo -= 4;
                    }
                    playPanel = this.pnlPlayers.Controls["playPanel" + panelNo] as PlayPanel;
                }
                if (playPanel.Tag.GetPlay())
                {
                    PlayHandler.PlayStop(playPanel.Tag);
                }
                DvrVideo.taldarenDispNwSetWndVideo(channelList[i].GetHandle(), playPanel.bpnlPlayer.Handle);

                playPanel.Tag = channelList[i];
            }
            this.selectChannel = this.selectPanel.Tag;
        }

        /// <summary>
        /// On closing, each panel's channel that is still playing is stopped, so native playback
        /// does not continue after the window is gone. The designer gives every panel's Tag a
        /// Channel, and the load paths only replace it with another channel.
        /// </summary>
        private void ReturnPlayer_FormClosing(object sender, FormClosingEventArgs e)
        {
            Channel channel1 = this.playPanel1.Tag;
            if (channel1.GetPlay())
            {
              PlayHandler.PlayStop(channel1);
            }
            Channel channel2 = this.playPanel2.Tag;
            if (channel2.GetPlay())
            {
                PlayHandler.PlayStop(channel2);
            }
            Channel channel3 = this.playPanel3.Tag;
            if (channel3.GetPlay())
            {
                PlayHandler.PlayStop(channel3);
            }
            Channel channel4 = this.playPanel4.Tag;
            if (channel4.GetPlay())
            {
               PlayHandler.PlayStop(channel4);
            }
        }

        #endregion

    }
}
