namespace Com.Taldaren.NetDvr.Forms
{
    partial class DvrFileManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DvrFileManager));
            this.tlbDvrFile = new Com.QuariVik.Controls.TitleBar();
            this.borderPanel1 = new Com.QuariVik.Controls.BorderPanel();
            this.tvwDvrs = new System.Windows.Forms.TreeView();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.lblRecType = new System.Windows.Forms.Label();
            this.cboRecType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblChannel = new System.Windows.Forms.Label();
            this.cboChannel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.dvwFile = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.FileFileId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileChannelTip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileRecType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileTimeLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnUp = new DevComponents.DotNetBar.ButtonX();
            this.btnDown = new DevComponents.DotNetBar.ButtonX();
            this.btnPlay = new DevComponents.DotNetBar.ButtonX();
            this.btnBackup = new DevComponents.DotNetBar.ButtonX();
            this.dvwBackup = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.BackupPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BackupPlan = new Com.QuariVik.Controls.DataGridViewProgressColumn();
            this.BackupSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BackupPassTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BackupOverTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmrBackup = new System.Windows.Forms.Timer(this.components);
            this.borderPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvwFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvwBackup)).BeginInit();
            this.SuspendLayout();
            // 
            // tlbDvrFile
            // 
            resources.ApplyResources(this.tlbDvrFile, "tlbDvrFile");
            this.tlbDvrFile.Name = "tlbDvrFile";
            this.tlbDvrFile.ShowCloseBox = true;
            this.tlbDvrFile.ShowMaximizeBox = false;
            this.tlbDvrFile.ShowMinimizeBox = true;
            // 
            // borderPanel1
            // 
            resources.ApplyResources(this.borderPanel1, "borderPanel1");
            this.borderPanel1.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.borderPanel1.Controls.Add(this.tvwDvrs);
            this.borderPanel1.Controls.Add(this.lblStartTime);
            this.borderPanel1.Controls.Add(this.dtpStartTime);
            this.borderPanel1.Controls.Add(this.lblEndTime);
            this.borderPanel1.Controls.Add(this.dtpEndTime);
            this.borderPanel1.Controls.Add(this.lblRecType);
            this.borderPanel1.Controls.Add(this.cboRecType);
            this.borderPanel1.Controls.Add(this.lblChannel);
            this.borderPanel1.Controls.Add(this.cboChannel);
            this.borderPanel1.Controls.Add(this.btnQuery);
            this.borderPanel1.Controls.Add(this.dvwFile);
            this.borderPanel1.Controls.Add(this.btnUp);
            this.borderPanel1.Controls.Add(this.btnDown);
            this.borderPanel1.Controls.Add(this.btnPlay);
            this.borderPanel1.Controls.Add(this.btnBackup);
            this.borderPanel1.Controls.Add(this.dvwBackup);
            this.borderPanel1.Name = "borderPanel1";
            // 
            // tvwDvrs
            // 
            resources.ApplyResources(this.tvwDvrs, "tvwDvrs");
            this.tvwDvrs.BackColor = System.Drawing.Color.White;
            this.tvwDvrs.HideSelection = false;
            this.tvwDvrs.Name = "tvwDvrs";
            this.tvwDvrs.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwDvrs_AfterSelect);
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
            // lblRecType
            // 
            resources.ApplyResources(this.lblRecType, "lblRecType");
            this.lblRecType.Name = "lblRecType";
            // 
            // cboRecType
            // 
            resources.ApplyResources(this.cboRecType, "cboRecType");
            this.cboRecType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboRecType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecType.FocusCuesEnabled = false;
            this.cboRecType.FormattingEnabled = true;
            this.cboRecType.Items.AddRange(new object[] {
            resources.GetString("cboRecType.Items"),
            resources.GetString("cboRecType.Items1"),
            resources.GetString("cboRecType.Items2"),
            resources.GetString("cboRecType.Items3"),
            resources.GetString("cboRecType.Items4")});
            this.cboRecType.Name = "cboRecType";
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
            this.FileFileId,
            this.FileChannelTip,
            this.FileRecType,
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
            // FileFileId
            // 
            this.FileFileId.DataPropertyName = "FileId";
            resources.ApplyResources(this.FileFileId, "FileFileId");
            this.FileFileId.Name = "FileFileId";
            this.FileFileId.ReadOnly = true;
            // 
            // FileChannelTip
            // 
            this.FileChannelTip.DataPropertyName = "ChannelTip";
            resources.ApplyResources(this.FileChannelTip, "FileChannelTip");
            this.FileChannelTip.Name = "FileChannelTip";
            this.FileChannelTip.ReadOnly = true;
            // 
            // FileRecType
            // 
            this.FileRecType.DataPropertyName = "RecType";
            resources.ApplyResources(this.FileRecType, "FileRecType");
            this.FileRecType.Name = "FileRecType";
            this.FileRecType.ReadOnly = true;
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
            // btnUp
            // 
            resources.ApplyResources(this.btnUp, "btnUp");
            this.btnUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnUp.FocusCuesEnabled = false;
            this.btnUp.Name = "btnUp";
            this.btnUp.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            resources.ApplyResources(this.btnDown, "btnDown");
            this.btnDown.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDown.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDown.FocusCuesEnabled = false;
            this.btnDown.Name = "btnDown";
            this.btnDown.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnPlay
            // 
            resources.ApplyResources(this.btnPlay, "btnPlay");
            this.btnPlay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPlay.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPlay.FocusCuesEnabled = false;
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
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
            this.BackupPlan,
            this.BackupSpeed,
            this.BackupPassTime,
            this.BackupOverTime});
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
            // BackupSpeed
            // 
            resources.ApplyResources(this.BackupSpeed, "BackupSpeed");
            this.BackupSpeed.Name = "BackupSpeed";
            this.BackupSpeed.ReadOnly = true;
            // 
            // BackupPassTime
            // 
            resources.ApplyResources(this.BackupPassTime, "BackupPassTime");
            this.BackupPassTime.Name = "BackupPassTime";
            this.BackupPassTime.ReadOnly = true;
            // 
            // BackupOverTime
            // 
            resources.ApplyResources(this.BackupOverTime, "BackupOverTime");
            this.BackupOverTime.Name = "BackupOverTime";
            this.BackupOverTime.ReadOnly = true;
            // 
            // tmrBackup
            // 
            this.tmrBackup.Interval = 500;
            this.tmrBackup.Tick += new System.EventHandler(this.tmrBackup_Tick);
            // 
            // DvrFileManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(223, 228, 237);
            this.Controls.Add(this.borderPanel1);
            this.Controls.Add(this.tlbDvrFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DvrFileManager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DvrFileManager_FormClosing);
            this.borderPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvwFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvwBackup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Com.QuariVik.Controls.TitleBar tlbDvrFile;
        private Com.QuariVik.Controls.BorderPanel borderPanel1;
        private System.Windows.Forms.TreeView tvwDvrs;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.Label lblRecType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboRecType;
        private System.Windows.Forms.Label lblChannel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboChannel;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.Controls.DataGridViewX dvwFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileFileId;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileChannelTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileRecType;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileTimeLen;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
        private DevComponents.DotNetBar.ButtonX btnUp;
        private DevComponents.DotNetBar.ButtonX btnDown;
        private DevComponents.DotNetBar.ButtonX btnPlay;
        private DevComponents.DotNetBar.ButtonX btnBackup;
        private DevComponents.DotNetBar.Controls.DataGridViewX dvwBackup;
        private System.Windows.Forms.DataGridViewTextBoxColumn BackupPath;
        private Com.QuariVik.Controls.DataGridViewProgressColumn BackupPlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn BackupSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn BackupPassTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn BackupOverTime;
        private System.Windows.Forms.Timer tmrBackup;
    }
}
