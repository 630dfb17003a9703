namespace Com.QuariVik.Controls
{
    partial class TitleBar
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TitleBar));
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnMax = new DevComponents.DotNetBar.ButtonX();
            this.btnMin = new DevComponents.DotNetBar.ButtonX();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pbxIcon = new System.Windows.Forms.PictureBox();
            this.pnlControl = new System.Windows.Forms.Panel();
            this.btnNor = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.pbxIcon)).BeginInit();
            this.pnlControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlackAndWhite;
            this.btnClose.CommandParameter = null;
            this.btnClose.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnClose.DisabledImage")));
            this.btnClose.FocusCuesEnabled = false;
            this.btnClose.Font = null;
            this.btnClose.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HoverImage")));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Name = "btnClose";
            this.btnClose.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnClose.PressedImage")));
            this.btnClose.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(1);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMax
            // 
            this.btnMax.AccessibleDescription = null;
            this.btnMax.AccessibleName = null;
            this.btnMax.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnMax, "btnMax");
            this.btnMax.ColorTable = DevComponents.DotNetBar.eButtonColor.BlackAndWhite;
            this.btnMax.CommandParameter = null;
            this.btnMax.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnMax.DisabledImage")));
            this.btnMax.FocusCuesEnabled = false;
            this.btnMax.Font = null;
            this.btnMax.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnMax.HoverImage")));
            this.btnMax.Image = ((System.Drawing.Image)(resources.GetObject("btnMax.Image")));
            this.btnMax.Name = "btnMax";
            this.btnMax.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMax.PressedImage")));
            this.btnMax.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(1);
            this.btnMax.Click += new System.EventHandler(this.btnMax_Click);
            // 
            // btnMin
            // 
            this.btnMin.AccessibleDescription = null;
            this.btnMin.AccessibleName = null;
            this.btnMin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnMin, "btnMin");
            this.btnMin.ColorTable = DevComponents.DotNetBar.eButtonColor.BlackAndWhite;
            this.btnMin.CommandParameter = null;
            this.btnMin.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnMin.DisabledImage")));
            this.btnMin.FocusCuesEnabled = false;
            this.btnMin.Font = null;
            this.btnMin.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnMin.HoverImage")));
            this.btnMin.Image = ((System.Drawing.Image)(resources.GetObject("btnMin.Image")));
            this.btnMin.Name = "btnMin";
            this.btnMin.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnMin.PressedImage")));
            this.btnMin.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(1);
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AccessibleDescription = null;
            this.lblTitle.AccessibleName = null;
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = null;
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.DoubleClick += new System.EventHandler(this.lblTitle_DoubleClick);
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseDown);
            this.lblTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseUp);
            // 
            // pbxIcon
            // 
            this.pbxIcon.AccessibleDescription = null;
            this.pbxIcon.AccessibleName = null;
            resources.ApplyResources(this.pbxIcon, "pbxIcon");
            this.pbxIcon.BackColor = System.Drawing.Color.Transparent;
            this.pbxIcon.BackgroundImage = null;
            this.pbxIcon.Font = null;
            this.pbxIcon.ImageLocation = null;
            this.pbxIcon.Name = "pbxIcon";
            this.pbxIcon.TabStop = false;
            // 
            // pnlControl
            // 
            this.pnlControl.AccessibleDescription = null;
            this.pnlControl.AccessibleName = null;
            resources.ApplyResources(this.pnlControl, "pnlControl");
            this.pnlControl.BackColor = System.Drawing.Color.Transparent;
            this.pnlControl.BackgroundImage = null;
            this.pnlControl.Controls.Add(this.btnMin);
            this.pnlControl.Controls.Add(this.btnMax);
            this.pnlControl.Controls.Add(this.btnClose);
            this.pnlControl.Font = null;
            this.pnlControl.Name = "pnlControl";
            // 
            // btnNor
            // 
            this.btnNor.AccessibleDescription = null;
            this.btnNor.AccessibleName = null;
            this.btnNor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.btnNor, "btnNor");
            this.btnNor.ColorTable = DevComponents.DotNetBar.eButtonColor.BlackAndWhite;
            this.btnNor.CommandParameter = null;
            this.btnNor.DisabledImage = ((System.Drawing.Image)(resources.GetObject("btnNor.DisabledImage")));
            this.btnNor.Font = null;
            this.btnNor.HoverImage = ((System.Drawing.Image)(resources.GetObject("btnNor.HoverImage")));
            this.btnNor.Image = ((System.Drawing.Image)(resources.GetObject("btnNor.Image")));
            this.btnNor.Name = "btnNor";
            this.btnNor.PressedImage = ((System.Drawing.Image)(resources.GetObject("btnNor.PressedImage")));
            this.btnNor.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(1);
            // 
            // TitleBar
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnNor);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.pbxIcon);
            this.Controls.Add(this.lblTitle);
            this.Name = "TitleBar";
            this.DoubleClick += new System.EventHandler(this.TitleBar_DoubleClick);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TitleBar_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pbxIcon)).EndInit();
            this.pnlControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnMax;
        private DevComponents.DotNetBar.ButtonX btnMin;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pbxIcon;
        private System.Windows.Forms.Panel pnlControl;
        private DevComponents.DotNetBar.ButtonX btnNor;
    }
}
