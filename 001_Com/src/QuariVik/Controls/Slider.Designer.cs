namespace Com.QuariVik.Controls
{
    partial class Slider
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Slider));
            this.pnlBarRight = new System.Windows.Forms.Panel();
            this.pnlBarLeft = new System.Windows.Forms.Panel();
            this.pnlSub = new System.Windows.Forms.Panel();
            this.pnlBar = new System.Windows.Forms.Panel();
            this.pnlSlider = new System.Windows.Forms.Panel();
            this.pnlAdd = new System.Windows.Forms.Panel();
            this.pnlPlan = new Com.QuariVik.Controls.BufferPanel();
            this.pnlBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBarRight
            // 
            this.pnlBarRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBarRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBarRight.BackgroundImage")));
            this.pnlBarRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBarRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBarRight.Location = new System.Drawing.Point(87, 0);
            this.pnlBarRight.Name = "pnlBarRight";
            this.pnlBarRight.Size = new System.Drawing.Size(3, 10);
            this.pnlBarRight.TabIndex = 1;
            // 
            // pnlBarLeft
            // 
            this.pnlBarLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBarLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBarLeft.BackgroundImage")));
            this.pnlBarLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBarLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBarLeft.Location = new System.Drawing.Point(10, 0);
            this.pnlBarLeft.Name = "pnlBarLeft";
            this.pnlBarLeft.Size = new System.Drawing.Size(3, 10);
            this.pnlBarLeft.TabIndex = 1;
            // 
            // pnlSub
            // 
            this.pnlSub.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlSub.BackgroundImage = global::Com.QuariVik.Properties.Resources.speed_sub1;
            this.pnlSub.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSub.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSub.Location = new System.Drawing.Point(0, 0);
            this.pnlSub.Name = "pnlSub";
            this.pnlSub.Size = new System.Drawing.Size(10, 10);
            this.pnlSub.TabIndex = 0;
            this.pnlSub.Visible = false;
            this.pnlSub.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.pnlSub.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.pnlSub.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_MouseUp);
            this.pnlSub.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            // 
            // pnlBar
            // 
            this.pnlBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBar.BackgroundImage")));
            this.pnlBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBar.Controls.Add(this.pnlSlider);
            this.pnlBar.Controls.Add(this.pnlPlan);
            this.pnlBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBar.Location = new System.Drawing.Point(13, 0);
            this.pnlBar.Name = "pnlBar";
            this.pnlBar.Size = new System.Drawing.Size(74, 10);
            this.pnlBar.TabIndex = 2;
            this.pnlBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlBar_MouseDown);
            // 
            // pnlSlider
            // 
            this.pnlSlider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlSlider.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSlider.BackgroundImage")));
            this.pnlSlider.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSlider.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSlider.Location = new System.Drawing.Point(0, 1);
            this.pnlSlider.Name = "pnlSlider";
            this.pnlSlider.Size = new System.Drawing.Size(15, 8);
            this.pnlSlider.TabIndex = 0;
            this.pnlSlider.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.pnlSlider.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlSlider_MouseMove);
            this.pnlSlider.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.pnlSlider.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_MouseUp);
            this.pnlSlider.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            // 
            // pnlAdd
            // 
            this.pnlAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAdd.BackgroundImage = global::Com.QuariVik.Properties.Resources.speed_add1;
            this.pnlAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlAdd.Location = new System.Drawing.Point(90, 0);
            this.pnlAdd.Name = "pnlAdd";
            this.pnlAdd.Size = new System.Drawing.Size(10, 10);
            this.pnlAdd.TabIndex = 1;
            this.pnlAdd.Visible = false;
            this.pnlAdd.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.pnlAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.pnlAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_MouseUp);
            this.pnlAdd.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            // 
            // pnlPlan
            // 
            this.pnlPlan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlPlan.BackgroundImage = global::Com.QuariVik.Properties.Resources.speed_pos;
            this.pnlPlan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlPlan.Location = new System.Drawing.Point(0, 5);
            this.pnlPlan.Name = "pnlPlan";
            this.pnlPlan.Size = new System.Drawing.Size(0, 1);
            this.pnlPlan.TabIndex = 1;
            this.pnlPlan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlPlan_MouseDown);
            // 
            // Slider
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.pnlBarRight);
            this.Controls.Add(this.pnlBarLeft);
            this.Controls.Add(this.pnlSub);
            this.Controls.Add(this.pnlBar);
            this.Controls.Add(this.pnlAdd);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Slider";
            this.Size = new System.Drawing.Size(100, 10);
            this.SizeChanged += new System.EventHandler(this.Slider_SizeChanged);
            this.pnlBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlAdd;
        private Com.QuariVik.Controls.BufferPanel pnlPlan;
        private System.Windows.Forms.Panel pnlBar;
        private System.Windows.Forms.Panel pnlSlider;
        public System.Windows.Forms.Panel pnlSub;
        public System.Windows.Forms.Panel pnlBarLeft;
        public System.Windows.Forms.Panel pnlBarRight;

    }
}
