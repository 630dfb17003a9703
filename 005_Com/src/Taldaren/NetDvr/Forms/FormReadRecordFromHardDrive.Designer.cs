namespace Com.Taldaren.NetDvr.Forms
{
    partial class FormReadRecordFromHardDrive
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReadRecordFromHardDrive));
            this.tlbHardDrive = new Com.QuariVik.Controls.TitleBar();
            this.borderPanel1 = new Com.QuariVik.Controls.BorderPanel();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.lblChannel = new System.Windows.Forms.Label();
            this.cboChannel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.dvwFile = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.FileChannelTip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileTimeLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnBackup = new DevComponents.DotNetBar.ButtonX();
            this.dvwBackup = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.BackupPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BackupPlan = new Com.QuariVik.Controls.DataGridViewProgressColumn();
            this.tmrBackup = new System.Windows.Forms.Timer(this.components);
            this.borderPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvwFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvwBackup)).BeginInit();
            this.SuspendLayout();
            // 
            // tlbHardDrive
            // 
            resources.ApplyResources(this.tlbHardDrive, "tlbHardDrive");
            this.tlbHardDrive.Name = "tlbHardDrive";
            this.tlbHardDrive.ShowCloseBox = true;
            this.tlbHardDrive.ShowMaximizeBox = false;
            this.tlbHardDrive.ShowMinimizeBox = true;
            // 
            // borderPanel1
            // 
            resources.ApplyResources(this.borderPanel1, "borderPanel1");
            this.borderPanel1.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.borderPanel1.Controls.Add(this.lblStartTime);
            this.borderPanel1.Controls.Add(this.dtpStartTime);
            this.borderPanel1.Controls.Add(this.lblEndTime);
            this.borderPanel1.Controls.Add(this.dtpEndTime);
            this.borderPanel1.Controls.Add(this.lblChannel);
            this.borderPanel1.Controls.Add(this.cboChannel);
            this.borderPanel1.Controls.Add(this.btnQuery);
            this.borderPanel1.Controls.Add(this.dvwFile);
            this.borderPanel1.Controls.Add(this.btnBackup);
            this.borderPanel1.Controls.Add(this.dvwBackup);
            this.borderPanel1.Name = "borderPanel1";
            // 
            // lblStartTime
            // 
            resources.ApplyResources(this.lblStartTime, "lblStartTime");
            this.lblStartTime.Name = "lblStartTime";
            // 
            // dtpStartTime
            // 
            resources.ApplyResources(this.dtpStartTime, "dtpStartTime");
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Name = "dtpStartTime";
            // 
            // lblEndTime
            // 
            resources.ApplyResources(this.lblEndTime, "lblEndTime");
            this.lblEndTime.Name = "lblEndTime";
            // 
            // dtpEndTime
            // 
            resources.ApplyResources(this.dtpEndTime, "dtpEndTime");
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Name = "dtpEndTime";
            // 
            // lblChannel
            // 
            resources.ApplyResources(this.lblChannel, "lblChannel");
            this.lblChannel.Name = "lblChannel";
            // 
            // cboChannel
            // 
            resources.ApplyResources(this.cboChannel, "cboChannel");
            this.cboChannel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannel.FocusCuesEnabled = false;
            this.cboChannel.FormattingEnabled = true;
            this.cboChannel.Name = "cboChannel";
            // 
            // btnQuery
            // 
            resources.ApplyResources(this.btnQuery, "btnQuery");
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnQuery.FocusCuesEnabled = false;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dvwFile
            // 
            resources.ApplyResources(this.dvwFile, "dvwFile");
            this.dvwFile.AllowUserToAddRows = false;
            this.dvwFile.AllowUserToDeleteRows = false;
            this.dvwFile.BackgroundColor = System.Drawing.Color.White;
            this.dvwFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvwFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FileChannelTip,
            this.FileStartTime,
            this.FileEndTime,
            this.FileTimeLen,
            this.FileSize});
            this.dvwFile.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dvwFile.HighlightSelectedColumnHeaders = false;
            this.dvwFile.MultiSelect = false;
            this.dvwFile.Name = "dvwFile";
            this.dvwFile.ReadOnly = true;
            this.dvwFile.RowHeadersVisible = false;
            this.dvwFile.RowTemplate.Height = 18;
            this.dvwFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // FileChannelTip
            // 
            this.FileChannelTip.DataPropertyName = "ChannelTip";
            resources.ApplyResources(this.FileChannelTip, "FileChannelTip");
            this.FileChannelTip.Name = "FileChannelTip";
            this.FileChannelTip.ReadOnly = true;
            // 
            // FileStartTime
            // 
            this.FileStartTime.DataPropertyName = "StartTime";
            resources.ApplyResources(this.FileStartTime, "FileStartTime");
            this.FileStartTime.Name = "FileStartTime";
            this.FileStartTime.ReadOnly = true;
            // 
            // FileEndTime
            // 
            this.FileEndTime.DataPropertyName = "EndTime";
            resources.ApplyResources(this.FileEndTime, "FileEndTime");
            this.FileEndTime.Name = "FileEndTime";
            this.FileEndTime.ReadOnly = true;
            // 
            // FileTimeLen
            // 
            this.FileTimeLen.DataPropertyName = "TimeLen";
            resources.ApplyResources(this.FileTimeLen, "FileTimeLen");
            this.FileTimeLen.Name = "FileTimeLen";
            this.FileTimeLen.ReadOnly = true;
            // 
            // FileSize
            // 
            this.FileSize.DataPropertyName = "Size";
            resources.ApplyResources(this.FileSize, "FileSize");
            this.FileSize.Name = "FileSize";
            this.FileSize.ReadOnly = true;
            // 
            // btnBackup
            // 
            resources.ApplyResources(this.btnBackup, "btnBackup");
            this.btnBackup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBackup.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnBackup.FocusCuesEnabled = false;
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // dvwBackup
            // 
            resources.ApplyResources(this.dvwBackup, "dvwBackup");
            this.dvwBackup.AllowUserToAddRows = false;
            this.dvwBackup.AllowUserToDeleteRows = false;
            this.dvwBackup.BackgroundColor = System.Drawing.Color.White;
            this.dvwBackup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvwBackup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BackupPath,
            this.BackupPlan});
            this.dvwBackup.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dvwBackup.HighlightSelectedColumnHeaders = false;
            this.dvwBackup.Name = "dvwBackup";
            this.dvwBackup.ReadOnly = true;
            this.dvwBackup.RowHeadersVisible = false;
            this.dvwBackup.RowTemplate.Height = 18;
            this.dvwBackup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // BackupPath
            // 
            resources.ApplyResources(this.BackupPath, "BackupPath");
            this.BackupPath.Name = "BackupPath";
            this.BackupPath.ReadOnly = true;
            // 
            // BackupPlan
            // 
            resources.ApplyResources(this.BackupPlan, "BackupPlan");
            this.BackupPlan.Name = "BackupPlan";
            this.BackupPlan.ReadOnly = true;
            // 
            // tmrBackup
            // 
            this.tmrBackup.Interval = 500;
            this.tmrBackup.Tick += new System.EventHandler(this.tmrBackup_Tick);
            // 
            // FormReadRecordFromHardDrive
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(223, 228, 237);
            this.Controls.Add(this.borderPanel1);
            this.Controls.Add(this.tlbHardDrive);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormReadRecordFromHardDrive";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormReadRecordFromHardDrive_FormClosing);
            this.Load += new System.EventHandler(this.FormReadRecordFromHardDrive_Load);
            this.borderPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvwFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvwBackup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Com.QuariVik.Controls.TitleBar tlbHardDrive;
        private Com.QuariVik.Controls.BorderPanel borderPanel1;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.Label lblChannel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboChannel;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.Controls.DataGridViewX dvwFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileChannelTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileTimeLen;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
        private DevComponents.DotNetBar.ButtonX btnBackup;
        private DevComponents.DotNetBar.Controls.DataGridViewX dvwBackup;
        private System.Windows.Forms.DataGridViewTextBoxColumn BackupPath;
        private Com.QuariVik.Controls.DataGridViewProgressColumn BackupPlan;
        private System.Windows.Forms.Timer tmrBackup;
    }
}
