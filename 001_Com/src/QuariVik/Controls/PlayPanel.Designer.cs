namespace Com.QuariVik.Controls
{
    partial class PlayPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrPlay = new System.Windows.Forms.Timer( this.components );
            this.sdrPlan = new Com.QuariVik.Controls.Slider();
            this.bpnlPlayer = new BorderPanel();
            this.lblVOX = new System.Windows.Forms.Label();
            this.lblREC = new System.Windows.Forms.Label();
            this.lblCYC = new System.Windows.Forms.Label();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.bpnlPlayer.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrPlay
            // 
            this.tmrPlay.Interval = 500;
            this.tmrPlay.Tick += new System.EventHandler( this.tmrPlay_Tick );
            // 
            // sdrPlan
            // 
            this.sdrPlan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sdrPlan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sdrPlan.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.sdrPlan.Location = new System.Drawing.Point( 1, 165 );
            this.sdrPlan.MaximumValue = 100;
            this.sdrPlan.MinimumValue = 0;
            this.sdrPlan.Name = "sdrPlan";
            this.sdrPlan.ShowAdd = false;
            this.sdrPlan.ShowSub = false;
            this.sdrPlan.Size = new System.Drawing.Size( 198, 10 );
            this.sdrPlan.TabIndex = 4;
            this.sdrPlan.Value = 0;
            // 
            // bpnlPlayer
            // 
            this.bpnlPlayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.bpnlPlayer.BorderColor = System.Drawing.Color.FromArgb( ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))) );
            this.bpnlPlayer.Controls.Add( this.lblVOX );
            this.bpnlPlayer.Controls.Add( this.lblREC );
            this.bpnlPlayer.Controls.Add( this.lblCYC );
            this.bpnlPlayer.Controls.Add( this.lblSpeed );
            this.bpnlPlayer.Location = new System.Drawing.Point( 5, 5 );
            this.bpnlPlayer.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.bpnlPlayer.Name = "bpnlPlayer";
            this.bpnlPlayer.Size = new System.Drawing.Size( 190, 155 );
            this.bpnlPlayer.TabIndex = 1;
            this.bpnlPlayer.Paint += new System.Windows.Forms.PaintEventHandler( this.bpnlPlayer_Paint );
            this.bpnlPlayer.MouseDown += new System.Windows.Forms.MouseEventHandler( this.bpnlPlayer_MouseDown );
            // 
            // lblVOX
            // 
            this.lblVOX.AutoSize = true;
            this.lblVOX.BackColor = System.Drawing.Color.Black;
            this.lblVOX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVOX.Font = new System.Drawing.Font( "微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.lblVOX.ForeColor = System.Drawing.Color.White;
            this.lblVOX.Location = new System.Drawing.Point( 95, 4 );
            this.lblVOX.Name = "lblVOX";
            this.lblVOX.Size = new System.Drawing.Size( 28, 16 );
            this.lblVOX.TabIndex = 3;
            this.lblVOX.Text = "VOX";
            this.lblVOX.Visible = false;
            // 
            // lblREC
            // 
            this.lblREC.AutoSize = true;
            this.lblREC.BackColor = System.Drawing.Color.Black;
            this.lblREC.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblREC.Font = new System.Drawing.Font( "微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.lblREC.ForeColor = System.Drawing.Color.White;
            this.lblREC.Location = new System.Drawing.Point( 69, 4 );
            this.lblREC.Name = "lblREC";
            this.lblREC.Size = new System.Drawing.Size( 26, 16 );
            this.lblREC.TabIndex = 2;
            this.lblREC.Text = "REC";
            this.lblREC.Visible = false;
            // 
            // lblCYC
            // 
            this.lblCYC.AutoSize = true;
            this.lblCYC.BackColor = System.Drawing.Color.Black;
            this.lblCYC.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCYC.Font = new System.Drawing.Font( "微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.lblCYC.ForeColor = System.Drawing.Color.White;
            this.lblCYC.Location = new System.Drawing.Point( 43, 4 );
            this.lblCYC.Name = "lblCYC";
            this.lblCYC.Size = new System.Drawing.Size( 26, 16 );
            this.lblCYC.TabIndex = 1;
            this.lblCYC.Text = "CYC";
            this.lblCYC.Visible = false;
            // 
            // lblSpeed
            // 
            this.lblSpeed.BackColor = System.Drawing.Color.Black;
            this.lblSpeed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSpeed.Font = new System.Drawing.Font( "微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.lblSpeed.ForeColor = System.Drawing.Color.White;
            this.lblSpeed.Location = new System.Drawing.Point( 3, 4 );
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size( 40, 16 );
            this.lblSpeed.TabIndex = 0;
            this.lblSpeed.Visible = false;
            // 
            // PlayPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 17F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(19)))), ((int)(((byte)(19)))), ((int)(((byte)(19))))) ;
            this.Controls.Add( this.sdrPlan );
            this.Controls.Add( this.bpnlPlayer );
            this.Font = new System.Drawing.Font( "微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.Name = "PlayPanel";
            this.Size = new System.Drawing.Size( 200, 180 );
            this.bpnlPlayer.ResumeLayout( false );
            this.bpnlPlayer.PerformLayout();
            this.ResumeLayout( false );
        }

        #endregion

        public BorderPanel bpnlPlayer;
        public System.Windows.Forms.Label lblSpeed;
        public System.Windows.Forms.Timer tmrPlay;
        private System.Windows.Forms.Label lblCYC;
        private System.Windows.Forms.Label lblREC;
        private System.Windows.Forms.Label lblVOX;
        public Slider sdrPlan;
    }
}
