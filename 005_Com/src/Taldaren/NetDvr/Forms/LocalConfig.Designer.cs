namespace Com.Taldaren.NetDvr.Forms
{
    partial class LocalConfig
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalConfig));
            this.lblPath = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.chkDefaultPath = new System.Windows.Forms.CheckBox();
            this.chkBestrow = new System.Windows.Forms.CheckBox();
            this.chkSubsection = new System.Windows.Forms.CheckBox();
            this.numSubsection = new System.Windows.Forms.NumericUpDown();
            this.lblQuality = new System.Windows.Forms.Label();
            this.cboQuality = new System.Windows.Forms.ComboBox();
            this.lblBackColor = new System.Windows.Forms.Label();
            this.btnBackColor = new System.Windows.Forms.Button();
            this.lblSpaceColor = new System.Windows.Forms.Label();
            this.btnSpaceColor = new System.Windows.Forms.Button();
            this.lblSelectColor = new System.Windows.Forms.Label();
            this.btnSelectColor = new System.Windows.Forms.Button();
            this.lblTimeColor = new System.Windows.Forms.Label();
            this.btnTimeColor = new System.Windows.Forms.Button();
            this.chkOccurClew = new System.Windows.Forms.CheckBox();
            this.lblRetry = new System.Windows.Forms.Label();
            this.numRetry = new System.Windows.Forms.NumericUpDown();
            this.lblTimeOut = new System.Windows.Forms.Label();
            this.numTimeOut = new System.Windows.Forms.NumericUpDown();
            this.lblPtzStep = new System.Windows.Forms.Label();
            this.numPtzStep = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numSubsection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRetry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPtzStep)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPath
            // 
            resources.ApplyResources(this.lblPath, "lblPath");
            this.lblPath.Name = "lblPath";
            // 
            // txtPath
            // 
            resources.ApplyResources(this.txtPath, "txtPath");
            this.txtPath.Name = "txtPath";
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.btnBrowse.Name = "btnBrowse";
            // 
            // chkDefaultPath
            // 
            resources.ApplyResources(this.chkDefaultPath, "chkDefaultPath");
            this.chkDefaultPath.CheckedChanged += new System.EventHandler(this.chkDefaultPath_CheckedChanged);
            this.chkDefaultPath.Name = "chkDefaultPath";
            // 
            // chkBestrow
            // 
            resources.ApplyResources(this.chkBestrow, "chkBestrow");
            this.chkBestrow.Name = "chkBestrow";
            // 
            // chkSubsection
            // 
            resources.ApplyResources(this.chkSubsection, "chkSubsection");
            this.chkSubsection.Name = "chkSubsection";
            // 
            // numSubsection
            // 
            resources.ApplyResources(this.numSubsection, "numSubsection");
            this.numSubsection.Maximum = new decimal(new int[] { 1024, 0, 0, 0 });
            this.numSubsection.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numSubsection.Name = "numSubsection";
            // 
            // lblQuality
            // 
            resources.ApplyResources(this.lblQuality, "lblQuality");
            this.lblQuality.Name = "lblQuality";
            // 
            // cboQuality
            // 
            resources.ApplyResources(this.cboQuality, "cboQuality");
            this.cboQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuality.Name = "cboQuality";
            // 
            // lblBackColor
            // 
            resources.ApplyResources(this.lblBackColor, "lblBackColor");
            this.lblBackColor.Name = "lblBackColor";
            // 
            // btnBackColor
            // 
            resources.ApplyResources(this.btnBackColor, "btnBackColor");
            this.btnBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackColor.Click += new System.EventHandler(this.btnColor_Click);
            this.btnBackColor.Name = "btnBackColor";
            // 
            // lblSpaceColor
            // 
            resources.ApplyResources(this.lblSpaceColor, "lblSpaceColor");
            this.lblSpaceColor.Name = "lblSpaceColor";
            // 
            // btnSpaceColor
            // 
            resources.ApplyResources(this.btnSpaceColor, "btnSpaceColor");
            this.btnSpaceColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSpaceColor.Click += new System.EventHandler(this.btnColor_Click);
            this.btnSpaceColor.Name = "btnSpaceColor";
            // 
            // lblSelectColor
            // 
            resources.ApplyResources(this.lblSelectColor, "lblSelectColor");
            this.lblSelectColor.Name = "lblSelectColor";
            // 
            // btnSelectColor
            // 
            resources.ApplyResources(this.btnSelectColor, "btnSelectColor");
            this.btnSelectColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectColor.Click += new System.EventHandler(this.btnColor_Click);
            this.btnSelectColor.Name = "btnSelectColor";
            // 
            // lblTimeColor
            // 
            resources.ApplyResources(this.lblTimeColor, "lblTimeColor");
            this.lblTimeColor.Name = "lblTimeColor";
            // 
            // btnTimeColor
            // 
            resources.ApplyResources(this.btnTimeColor, "btnTimeColor");
            this.btnTimeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimeColor.Click += new System.EventHandler(this.btnColor_Click);
            this.btnTimeColor.Name = "btnTimeColor";
            // 
            // chkOccurClew
            // 
            resources.ApplyResources(this.chkOccurClew, "chkOccurClew");
            this.chkOccurClew.Name = "chkOccurClew";
            // 
            // lblRetry
            // 
            resources.ApplyResources(this.lblRetry, "lblRetry");
            this.lblRetry.Name = "lblRetry";
            // 
            // numRetry
            // 
            resources.ApplyResources(this.numRetry, "numRetry");
            this.numRetry.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numRetry.Name = "numRetry";
            // 
            // lblTimeOut
            // 
            resources.ApplyResources(this.lblTimeOut, "lblTimeOut");
            this.lblTimeOut.Name = "lblTimeOut";
            // 
            // numTimeOut
            // 
            resources.ApplyResources(this.numTimeOut, "numTimeOut");
            this.numTimeOut.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numTimeOut.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTimeOut.Name = "numTimeOut";
            // 
            // lblPtzStep
            // 
            resources.ApplyResources(this.lblPtzStep, "lblPtzStep");
            this.lblPtzStep.Name = "lblPtzStep";
            // 
            // numPtzStep
            // 
            resources.ApplyResources(this.numPtzStep, "numPtzStep");
            this.numPtzStep.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numPtzStep.Name = "numPtzStep";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Name = "btnOK";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // LocalConfig
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.chkDefaultPath);
            this.Controls.Add(this.chkBestrow);
            this.Controls.Add(this.chkSubsection);
            this.Controls.Add(this.numSubsection);
            this.Controls.Add(this.lblQuality);
            this.Controls.Add(this.cboQuality);
            this.Controls.Add(this.lblBackColor);
            this.Controls.Add(this.btnBackColor);
            this.Controls.Add(this.lblSpaceColor);
            this.Controls.Add(this.btnSpaceColor);
            this.Controls.Add(this.lblSelectColor);
            this.Controls.Add(this.btnSelectColor);
            this.Controls.Add(this.lblTimeColor);
            this.Controls.Add(this.btnTimeColor);
            this.Controls.Add(this.chkOccurClew);
            this.Controls.Add(this.lblRetry);
            this.Controls.Add(this.numRetry);
            this.Controls.Add(this.lblTimeOut);
            this.Controls.Add(this.numTimeOut);
            this.Controls.Add(this.lblPtzStep);
            this.Controls.Add(this.numPtzStep);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LocalConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.numSubsection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRetry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPtzStep)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.CheckBox chkDefaultPath;
        private System.Windows.Forms.CheckBox chkBestrow;
        private System.Windows.Forms.CheckBox chkSubsection;
        private System.Windows.Forms.NumericUpDown numSubsection;
        private System.Windows.Forms.Label lblQuality;
        private System.Windows.Forms.ComboBox cboQuality;
        private System.Windows.Forms.Label lblBackColor;
        private System.Windows.Forms.Button btnBackColor;
        private System.Windows.Forms.Label lblSpaceColor;
        private System.Windows.Forms.Button btnSpaceColor;
        private System.Windows.Forms.Label lblSelectColor;
        private System.Windows.Forms.Button btnSelectColor;
        private System.Windows.Forms.Label lblTimeColor;
        private System.Windows.Forms.Button btnTimeColor;
        private System.Windows.Forms.CheckBox chkOccurClew;
        private System.Windows.Forms.Label lblRetry;
        private System.Windows.Forms.NumericUpDown numRetry;
        private System.Windows.Forms.Label lblTimeOut;
        private System.Windows.Forms.NumericUpDown numTimeOut;
        private System.Windows.Forms.Label lblPtzStep;
        private System.Windows.Forms.NumericUpDown numPtzStep;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
