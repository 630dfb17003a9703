namespace Com.Taldaren.NetDvr.Forms
{
    partial class LogManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogManager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.textBoxItem1 = new DevComponents.DotNetBar.TextBoxItem();
            this.comboBoxItem1 = new DevComponents.DotNetBar.ComboBoxItem();
            this.iltTreeIcon = new System.Windows.Forms.ImageList(this.components);
            this.sdlgSaveLogFile = new System.Windows.Forms.SaveFileDialog();
            this.borderPanel1 = new Com.QuariVik.Controls.BorderPanel();
            this.cboItemNum = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.pbrLogQuery = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btnDown = new DevComponents.DotNetBar.ButtonX();
            this.btnUp = new DevComponents.DotNetBar.ButtonX();
            this.btnExport = new DevComponents.DotNetBar.ButtonX();
            this.cboEventType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboDvrAdmin = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dvwLog = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.LogLogId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogEventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogPopedom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogMakeTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tvwDvrs = new System.Windows.Forms.TreeView();
            this.tlbRemoteLog = new Com.QuariVik.Controls.TitleBar();
            this.borderPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvwLog)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonItem4
            // 
            resources.ApplyResources(this.buttonItem4, "buttonItem4");
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.SubItemsExpandWidth = 14;
            // 
            // buttonItem5
            // 
            resources.ApplyResources(this.buttonItem5, "buttonItem5");
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.SubItemsExpandWidth = 14;
            // 
            // buttonItem6
            // 
            resources.ApplyResources(this.buttonItem6, "buttonItem6");
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.SubItemsExpandWidth = 14;
            // 
            // buttonItem7
            // 
            resources.ApplyResources(this.buttonItem7, "buttonItem7");
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.SubItemsExpandWidth = 14;
            // 
            // textBoxItem1
            // 
            this.textBoxItem1.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("textBoxItem1.ButtonCustom.DisplayPosition")));
            this.textBoxItem1.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("textBoxItem1.ButtonCustom.Image")));
            this.textBoxItem1.ButtonCustom.Text = resources.GetString("textBoxItem1.ButtonCustom.Text");
            this.textBoxItem1.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("textBoxItem1.ButtonCustom2.DisplayPosition")));
            this.textBoxItem1.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("textBoxItem1.ButtonCustom2.Image")));
            this.textBoxItem1.ButtonCustom2.Text = resources.GetString("textBoxItem1.ButtonCustom2.Text");
            resources.ApplyResources(this.textBoxItem1, "textBoxItem1");
            this.textBoxItem1.Name = "textBoxItem1";
            this.textBoxItem1.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // comboBoxItem1
            // 
            resources.ApplyResources(this.comboBoxItem1, "comboBoxItem1");
            this.comboBoxItem1.DropDownHeight = 106;
            this.comboBoxItem1.ItemHeight = 16;
            this.comboBoxItem1.Name = "comboBoxItem1";
            // 
            // iltTreeIcon
            // 
            this.iltTreeIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iltTreeIcon.ImageStream")));
            this.iltTreeIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.iltTreeIcon.Images.SetKeyName(0, "dvr1");
            this.iltTreeIcon.Images.SetKeyName(1, "dvr2");
            this.iltTreeIcon.Images.SetKeyName(2, "team1");
            this.iltTreeIcon.Images.SetKeyName(3, "team2");
            // 
            // sdlgSaveLogFile
            // 
            resources.ApplyResources(this.sdlgSaveLogFile, "sdlgSaveLogFile");
            // 
            // borderPanel1
            // 
            resources.ApplyResources(this.borderPanel1, "borderPanel1");
            this.borderPanel1.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.borderPanel1.Controls.Add(this.cboItemNum);
            this.borderPanel1.Controls.Add(this.buttonX3);
            this.borderPanel1.Controls.Add(this.pbrLogQuery);
            this.borderPanel1.Controls.Add(this.btnDown);
            this.borderPanel1.Controls.Add(this.btnUp);
            this.borderPanel1.Controls.Add(this.btnExport);
            this.borderPanel1.Controls.Add(this.cboEventType);
            this.borderPanel1.Controls.Add(this.cboDvrAdmin);
            this.borderPanel1.Controls.Add(this.dvwLog);
            this.borderPanel1.Controls.Add(this.label2);
            this.borderPanel1.Controls.Add(this.label1);
            this.borderPanel1.Controls.Add(this.tvwDvrs);
            this.borderPanel1.Name = "borderPanel1";
            // 
            // cboItemNum
            // 
            resources.ApplyResources(this.cboItemNum, "cboItemNum");
            this.cboItemNum.DisplayMember = "Name";
            this.cboItemNum.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboItemNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboItemNum.FocusCuesEnabled = false;
            this.cboItemNum.FormattingEnabled = true;
            this.cboItemNum.Name = "cboItemNum";
            this.cboItemNum.ValueMember = "Id";
            this.cboItemNum.SelectedIndexChanged += new System.EventHandler(this.cboItemNum_SelectedIndexChanged);
            // 
            // buttonX3
            // 
            resources.ApplyResources(this.buttonX3, "buttonX3");
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX3.FocusCuesEnabled = false;
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            // 
            // pbrLogQuery
            // 
            resources.ApplyResources(this.pbrLogQuery, "pbrLogQuery");
            this.pbrLogQuery.BackgroundStyle.Class = "";
            this.pbrLogQuery.Name = "pbrLogQuery";
            this.pbrLogQuery.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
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
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExport.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExport.FocusCuesEnabled = false;
            this.btnExport.Name = "btnExport";
            this.btnExport.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // cboEventType
            // 
            resources.ApplyResources(this.cboEventType, "cboEventType");
            this.cboEventType.DisplayMember = "Name";
            this.cboEventType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEventType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEventType.FocusCuesEnabled = false;
            this.cboEventType.FormattingEnabled = true;
            this.cboEventType.Name = "cboEventType";
            this.cboEventType.ValueMember = "EventTypeInputId";
            this.cboEventType.SelectedIndexChanged += new System.EventHandler(this.cboItemNum_SelectedIndexChanged);
            // 
            // cboDvrAdmin
            // 
            resources.ApplyResources(this.cboDvrAdmin, "cboDvrAdmin");
            this.cboDvrAdmin.DisplayMember = "Name";
            this.cboDvrAdmin.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDvrAdmin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDvrAdmin.FocusCuesEnabled = false;
            this.cboDvrAdmin.FormattingEnabled = true;
            this.cboDvrAdmin.Name = "cboDvrAdmin";
            this.cboDvrAdmin.ValueMember = "DvrAdminInputId";
            this.cboDvrAdmin.SelectedIndexChanged += new System.EventHandler(this.cboItemNum_SelectedIndexChanged);
            // 
            // dvwLog
            // 
            resources.ApplyResources(this.dvwLog, "dvwLog");
            this.dvwLog.AllowUserToAddRows = false;
            this.dvwLog.AllowUserToDeleteRows = false;
            this.dvwLog.BackgroundColor = System.Drawing.Color.White;
            this.dvwLog.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvwLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvwLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvwLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LogLogId,
            this.LogAccount,
            this.LogEventType,
            this.LogPopedom,
            this.LogMakeTime,
            this.LogEvent,
            this.LogUsername});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvwLog.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvwLog.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dvwLog.HighlightSelectedColumnHeaders = false;
            this.dvwLog.Name = "dvwLog";
            this.dvwLog.ReadOnly = true;
            this.dvwLog.RowHeadersVisible = false;
            this.dvwLog.RowTemplate.Height = 18;
            this.dvwLog.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvwLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // LogLogId
            // 
            this.LogLogId.DataPropertyName = "LogId";
            resources.ApplyResources(this.LogLogId, "LogLogId");
            this.LogLogId.Name = "LogLogId";
            this.LogLogId.ReadOnly = true;
            // 
            // LogAccount
            // 
            this.LogAccount.DataPropertyName = "Account";
            resources.ApplyResources(this.LogAccount, "LogAccount");
            this.LogAccount.Name = "LogAccount";
            this.LogAccount.ReadOnly = true;
            // 
            // LogEventType
            // 
            this.LogEventType.DataPropertyName = "EventType";
            resources.ApplyResources(this.LogEventType, "LogEventType");
            this.LogEventType.Name = "LogEventType";
            this.LogEventType.ReadOnly = true;
            // 
            // LogPopedom
            // 
            this.LogPopedom.DataPropertyName = "Popedom";
            resources.ApplyResources(this.LogPopedom, "LogPopedom");
            this.LogPopedom.Name = "LogPopedom";
            this.LogPopedom.ReadOnly = true;
            // 
            // LogMakeTime
            // 
            this.LogMakeTime.DataPropertyName = "MakeTime";
            resources.ApplyResources(this.LogMakeTime, "LogMakeTime");
            this.LogMakeTime.Name = "LogMakeTime";
            this.LogMakeTime.ReadOnly = true;
            // 
            // LogEvent
            // 
            resources.ApplyResources(this.LogEvent, "LogEvent");
            this.LogEvent.Name = "LogEvent";
            this.LogEvent.ReadOnly = true;
            // 
            // LogUsername
            // 
            resources.ApplyResources(this.LogUsername, "LogUsername");
            this.LogUsername.Name = "LogUsername";
            this.LogUsername.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tvwDvrs
            // 
            resources.ApplyResources(this.tvwDvrs, "tvwDvrs");
            this.tvwDvrs.BackColor = System.Drawing.Color.White;
            this.tvwDvrs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvwDvrs.ImageList = this.iltTreeIcon;
            this.tvwDvrs.Name = "tvwDvrs";
            this.tvwDvrs.ShowLines = false;
            this.tvwDvrs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvwDvrs_MouseDown);
            // 
            // tlbRemoteLog
            // 
            resources.ApplyResources(this.tlbRemoteLog, "tlbRemoteLog");
            this.tlbRemoteLog.Name = "tlbRemoteLog";
            this.tlbRemoteLog.ShowCloseBox = true;
            this.tlbRemoteLog.ShowMaximizeBox = false;
            this.tlbRemoteLog.ShowMinimizeBox = true;
            this.tlbRemoteLog.Title = null;
            // 
            // LogManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(223, 228, 237);
            this.Controls.Add(this.tlbRemoteLog);
            this.Controls.Add(this.borderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LogManager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LogManager_FormClosing);
            this.borderPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvwLog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem1;
        private DevComponents.DotNetBar.ComboBoxItem comboBoxItem1;
        private Com.QuariVik.Controls.BorderPanel borderPanel1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.TreeView tvwDvrs;
        private System.Windows.Forms.ImageList iltTreeIcon;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.SaveFileDialog sdlgSaveLogFile;
        public DevComponents.DotNetBar.Controls.DataGridViewX dvwLog;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboEventType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboDvrAdmin;
        private DevComponents.DotNetBar.ButtonX btnExport;
        private DevComponents.DotNetBar.ButtonX btnDown;
        private DevComponents.DotNetBar.ButtonX btnUp;
        private DevComponents.DotNetBar.Controls.ProgressBarX pbrLogQuery;
        private Com.QuariVik.Controls.TitleBar tlbRemoteLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogLogId;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogEventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogPopedom;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogMakeTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn LogUsername;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboItemNum;
    }
}
