/*
 * A WinForms panel that shows one video channel and keeps its data as a Channel in the control's
 * base Tag. Setting Tag names the panel after the channel's team, DVR and number, then starts a
 * 500 ms timer. Each tick shows or hides the REC, VOX and TALK labels to match the channel's
 * state. Once the channel reports it is no longer playing, the tick puts back an empty Channel,
 * clears the name and stops the timer, so the next Tag assignment starts the cycle again. A
 * one-pixel border in BorderColor is drawn on every paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Com.QuariVik.Entity;
using Com.Taldaren.NetDvr;

namespace Com.QuariVik.Controls {
    /// <summary>
    /// 布局画面
    /// </summary>
    public class ScenePanel : UserControl {

        /// <summary>
        /// 轮询
        /// </summary>
        public Polling MyPolling { get; set; }

        /// <summary>
        /// 画面面板
        /// </summary>
        public ScenePanel BasicPanel { get; set; }

        /// <summary>
        /// 视频通道对象
        /// </summary>
        public Channel MyChannel { get; set; }

        /// <summary>
        /// 视频通道句柄
        /// </summary>
        public int ChannelHandle { get; set; }

        #region // 参数

        private Color borderColor = Color.FromArgb( 64, 64, 64 );

        #endregion // ! 参数

        #region // 构造器

        public ScenePanel() {
            InitializeComponent();
            // An empty Channel is stored here so the Tag getter returns a Channel even before a
            // real one is assigned.
            base.Tag = new Channel();

            MyPolling = new Polling();
        }

        #endregion // ! 构造器

        private void PollingThreadMethod() {

        }

        #region // 处理

        /// <summary>
        /// 背景边框颜色
        /// </summary>
        [Category( "Behavior" )]
        [Description( "边框颜色。" )]
        public Color BorderColor {
            get {
                return this.borderColor;
            }
            set {
                this.borderColor = value;
                // The border is drawn at once on a temporary Graphics so a colour change shows
                // without waiting for a repaint; OnPaint draws it again on each later repaint.
                using ( Graphics graphics = CreateGraphics() ) {
                    ControlPaint.DrawBorder( graphics,
                        ClientRectangle,
                        this.borderColor, 1, ButtonBorderStyle.Solid,
                        this.borderColor, 1, ButtonBorderStyle.Solid,
                        this.borderColor, 1, ButtonBorderStyle.Solid,
                        this.borderColor, 1, ButtonBorderStyle.Solid );
                }
            }
        }

        /// <summary>
        /// 业务数据
        /// </summary>
        [Category( "Behavior" )]
        [Description( "数据。" )]
        public Channel Tag {
            get {
                return base.Tag as Channel;
            }
            set {
                base.Tag = value;

                // If Dvr is null, Name keeps its old value, but the timer below is still started.
                if( value.Dvr != null ) {
                    // For example, TeamId 3, DvrId 12 and Number 5 give the name "3:12:5".
                    Name = value.Dvr.Team.TeamId + ":" + value.Dvr.DvrId + ":" + value.Number;
                }
                // The timer starts only here, so status polling begins when a channel is assigned.
                this.tmrScene.Enabled = true;
            }
        }

        #region private void tmrScene_Tick(object sender, EventArgs e)

        private void tmrScene_Tick( object sender, EventArgs e ) { // 状态监听
            Channel channel = base.Tag as Channel;
            // Each label is written only when its visibility differs from the channel's flag, so a
            // tick with no change sets nothing.
            if( lblREC.Visible != channel.GetREC() ) {
                lblREC.Visible = channel.GetREC();
            }
            if( lblVOX.Visible != channel.GetVOX() ) {
                lblVOX.Visible = channel.GetVOX();
            }
            if( lblTalk.Visible != channel.GetTALK() ) {
                lblTalk.Visible = channel.GetTALK();
            }
            // The reset writes base.Tag directly instead of going through the Tag setter, which
            // would turn the timer back on.
            if( !channel.GetPlay() ) {
                base.Tag = new Channel();
                Name = "";
                this.tmrScene.Enabled = false;
            }
        }

        #endregion // ! private void tmrScene_Tick(object sender, EventArgs e)

        #region // 事件

        protected override void OnPaint( PaintEventArgs e ) {
            base.OnPaint( e );
            // Runs after base.OnPaint so the border is drawn on top of the background.
            ControlPaint.DrawBorder( e.Graphics,
                    ClientRectangle,
                    this.borderColor, 1, ButtonBorderStyle.Solid,
                    this.borderColor, 1, ButtonBorderStyle.Solid,
                    this.borderColor, 1, ButtonBorderStyle.Solid,
                    this.borderColor, 1, ButtonBorderStyle.Solid );
        }

        #endregion // ! 事件

        #region // 画面显示状态

        private System.ComponentModel.IContainer components;

        #endregion // ! 画面显示状态

        /// <summary>
        /// 状态监听时间控件
        /// </summary>
        private System.Windows.Forms.Timer tmrScene;
        private Label lblTalk;
        private Label lblVOX;
        private Label lblREC;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing ) {
            // The components container owns tmrScene, so disposing it also stops and frees the
            // timer.
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tmrScene = new System.Windows.Forms.Timer( this.components );
            this.lblTalk = new System.Windows.Forms.Label();
            this.lblVOX = new System.Windows.Forms.Label();
            this.lblREC = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tmrScene
            // 
            this.tmrScene.Interval = 500;
            this.tmrScene.Tick += new System.EventHandler( this.tmrScene_Tick );
            // 
            // lblTalk
            // 
            this.lblTalk.AutoSize = true;
            this.lblTalk.BackColor = System.Drawing.Color.Black;
            this.lblTalk.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTalk.Font = new System.Drawing.Font( "微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
            this.lblTalk.ForeColor = System.Drawing.Color.White;
            this.lblTalk.Location = new System.Drawing.Point( 57, 4 );
            this.lblTalk.Name = "lblTalk";
            this.lblTalk.Size = new System.Drawing.Size( 31, 16 );
            this.lblTalk.TabIndex = 6;
            this.lblTalk.Text = "TALK";
            this.lblTalk.Visible = false;
            // 
            // lblVOX
            // 
            this.lblVOX.AutoSize = true;
            this.lblVOX.BackColor = System.Drawing.Color.Black;
            this.lblVOX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVOX.Font = new System.Drawing.Font( "微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
            this.lblVOX.ForeColor = System.Drawing.Color.White;
            this.lblVOX.Location = new System.Drawing.Point( 29, 4 );
            this.lblVOX.Name = "lblVOX";
            this.lblVOX.Size = new System.Drawing.Size( 28, 16 );
            this.lblVOX.TabIndex = 5;
            this.lblVOX.Text = "VOX";
            this.lblVOX.Visible = false;
            // 
            // lblREC
            // 
            this.lblREC.AutoSize = true;
            this.lblREC.BackColor = System.Drawing.Color.Black;
            this.lblREC.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblREC.Font = new System.Drawing.Font( "微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
            this.lblREC.ForeColor = System.Drawing.Color.White;
            this.lblREC.Location = new System.Drawing.Point( 3, 4 );
            this.lblREC.Name = "lblREC";
            this.lblREC.Size = new System.Drawing.Size( 26, 16 );
            this.lblREC.TabIndex = 4;
            this.lblREC.Text = "REC";
            this.lblREC.Visible = false;
            // 
            // ScenePanel
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 17F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb( 19, 19, 19 );
            this.Controls.Add( this.lblTalk );
            this.Controls.Add( this.lblVOX );
            this.Controls.Add( this.lblREC );
            this.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 134 ) ) );
            this.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.Name = "ScenePanel";
            this.Size = new System.Drawing.Size( 200, 180 );
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion
        #endregion // ! 处理
    }
}
