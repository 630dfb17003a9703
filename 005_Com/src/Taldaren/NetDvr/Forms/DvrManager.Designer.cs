namespace Com.Taldaren.NetDvr.Forms
{
    partial class DvrManager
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DvrManager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmnuDvwControl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.bpnlDvr = new Com.QuariVik.Controls.BorderPanel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.dvwDvr = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.DvrDvrId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DvrTeam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DvrName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DvrIp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DvrIsIp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DvrPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DvrPassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DvrCodingStream = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.comboItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DvrIsConnect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DvrChannels = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tspDvr = new System.Windows.Forms.ToolStrip();
            this.tslDvrName = new System.Windows.Forms.ToolStripLabel();
            this.txtDvrName = new System.Windows.Forms.ToolStripTextBox();
            this.tbtnFindDvr = new System.Windows.Forms.ToolStripButton();
            this.tbtnAllDvr = new System.Windows.Forms.ToolStripButton();
            this.bpnlTeam = new Com.QuariVik.Controls.BorderPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.dvwTeam = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.TeamTeamId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeamName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeamIsConnect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tspTeam = new System.Windows.Forms.ToolStrip();
            this.tslTeamName = new System.Windows.Forms.ToolStripLabel();
            this.txtTeamName = new System.Windows.Forms.ToolStripTextBox();
            this.tbtnFindTeam = new System.Windows.Forms.ToolStripButton();
            this.titleBar1 = new Com.QuariVik.Controls.TitleBar();
            this.cmnuDvwControl.SuspendLayout();
            this.bpnlDvr.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvwDvr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemBindingSource)).BeginInit();
            this.tspDvr.SuspendLayout();
            this.bpnlTeam.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvwTeam)).BeginInit();
            this.tspTeam.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmnuDvwControl
            // 
            resources.ApplyResources(this.cmnuDvwControl, "cmnuDvwControl");
            this.cmnuDvwControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuAdd,
            this.tmnuUpdate,
            this.tmnuDelete});
            this.cmnuDvwControl.Name = "cmnuDataGrid";
            this.cmnuDvwControl.Opening += new System.ComponentModel.CancelEventHandler(this.cmnuDvwControl_Opening);
            // 
            // tmnuAdd
            // 
            resources.ApplyResources(this.tmnuAdd, "tmnuAdd");
            this.tmnuAdd.Name = "tmnuAdd";
            this.tmnuAdd.Click += new System.EventHandler(this.tmnuAdd_Click);
            // 
            // tmnuUpdate
            // 
            resources.ApplyResources(this.tmnuUpdate, "tmnuUpdate");
            this.tmnuUpdate.Name = "tmnuUpdate";
            this.tmnuUpdate.Click += new System.EventHandler(this.tmnuUpdate_Click);
            // 
            // tmnuDelete
            // 
            resources.ApplyResources(this.tmnuDelete, "tmnuDelete");
            this.tmnuDelete.Name = "tmnuDelete";
            this.tmnuDelete.Click += new System.EventHandler(this.tmnuDelete_Click);
            // 
            // bpnlDvr
            // 
            resources.ApplyResources(this.bpnlDvr, "bpnlDvr");
            this.bpnlDvr.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.bpnlDvr.Controls.Add(this.toolStrip2);
            this.bpnlDvr.Controls.Add(this.dvwDvr);
            this.bpnlDvr.Controls.Add(this.tspDvr);
            this.bpnlDvr.Name = "bpnlDvr";
            // 
            // toolStrip2
            // 
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2});
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStripLabel2
            // 
            resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
            this.toolStripLabel2.Name = "toolStripLabel2";
            // 
            // dvwDvr
            // 
            resources.ApplyResources(this.dvwDvr, "dvwDvr");
            this.dvwDvr.AllowUserToAddRows = false;
            this.dvwDvr.AllowUserToDeleteRows = false;
            this.dvwDvr.BackgroundColor = System.Drawing.Color.White;
            this.dvwDvr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvwDvr.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvwDvr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvwDvr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DvrDvrId,
            this.DvrTeam,
            this.DvrName,
            this.DvrIp,
            this.DvrIsIp,
            this.DvrPort,
            this.DvrPassword,
            this.DvrCodingStream,
            this.DvrIsConnect,
            this.DvrChannels});
            this.dvwDvr.ContextMenuStrip = this.cmnuDvwControl;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvwDvr.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvwDvr.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dvwDvr.HighlightSelectedColumnHeaders = false;
            this.dvwDvr.MultiSelect = false;
            this.dvwDvr.Name = "dvwDvr";
            this.dvwDvr.ReadOnly = true;
            this.dvwDvr.RowHeadersVisible = false;
            this.dvwDvr.RowTemplate.Height = 20;
            this.dvwDvr.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvwDvr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvwDvr.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvwDvr_CellMouseDown);
            this.dvwDvr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseDown);
            // 
            // DvrDvrId
            // 
            this.DvrDvrId.DataPropertyName = "DvrId";
            resources.ApplyResources(this.DvrDvrId, "DvrDvrId");
            this.DvrDvrId.Name = "DvrDvrId";
            this.DvrDvrId.ReadOnly = true;
            // 
            // DvrTeam
            // 
            this.DvrTeam.DataPropertyName = "Team";
            resources.ApplyResources(this.DvrTeam, "DvrTeam");
            this.DvrTeam.Name = "DvrTeam";
            this.DvrTeam.ReadOnly = true;
            // 
            // DvrName
            // 
            this.DvrName.DataPropertyName = "Name";
            resources.ApplyResources(this.DvrName, "DvrName");
            this.DvrName.Name = "DvrName";
            this.DvrName.ReadOnly = true;
            // 
            // DvrIp
            // 
            this.DvrIp.DataPropertyName = "Ip";
            resources.ApplyResources(this.DvrIp, "DvrIp");
            this.DvrIp.Name = "DvrIp";
            this.DvrIp.ReadOnly = true;
            // 
            // DvrIsIp
            // 
            this.DvrIsIp.DataPropertyName = "IsIp";
            resources.ApplyResources(this.DvrIsIp, "DvrIsIp");
            this.DvrIsIp.Name = "DvrIsIp";
            this.DvrIsIp.ReadOnly = true;
            // 
            // DvrPort
            // 
            this.DvrPort.DataPropertyName = "Port";
            resources.ApplyResources(this.DvrPort, "DvrPort");
            this.DvrPort.Name = "DvrPort";
            this.DvrPort.ReadOnly = true;
            // 
            // DvrPassword
            // 
            this.DvrPassword.DataPropertyName = "Password";
            resources.ApplyResources(this.DvrPassword, "DvrPassword");
            this.DvrPassword.Name = "DvrPassword";
            this.DvrPassword.ReadOnly = true;
            // 
            // DvrCodingStream
            // 
            this.DvrCodingStream.DataPropertyName = "CodingStream";
            this.DvrCodingStream.DataSource = this.comboItemBindingSource;
            this.DvrCodingStream.DisplayMember = "Name";
            this.DvrCodingStream.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.DvrCodingStream, "DvrCodingStream");
            this.DvrCodingStream.Name = "DvrCodingStream";
            this.DvrCodingStream.ReadOnly = true;
            this.DvrCodingStream.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DvrCodingStream.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DvrCodingStream.ValueMember = "Id";
            // 
            // comboItemBindingSource
            // 
            this.comboItemBindingSource.DataSource = typeof(Com.QuariVik.Entity.ComboItem);
            // 
            // DvrIsConnect
            // 
            this.DvrIsConnect.DataPropertyName = "IsConnect";
            resources.ApplyResources(this.DvrIsConnect, "DvrIsConnect");
            this.DvrIsConnect.Name = "DvrIsConnect";
            this.DvrIsConnect.ReadOnly = true;
            this.DvrIsConnect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DvrIsConnect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DvrChannels
            // 
            this.DvrChannels.DataPropertyName = "Channels";
            resources.ApplyResources(this.DvrChannels, "DvrChannels");
            this.DvrChannels.Name = "DvrChannels";
            this.DvrChannels.ReadOnly = true;
            // 
            // tspDvr
            // 
            resources.ApplyResources(this.tspDvr, "tspDvr");
            this.tspDvr.BackColor = System.Drawing.Color.Transparent;
            this.tspDvr.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspDvr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslDvrName,
            this.txtDvrName,
            this.tbtnFindDvr,
            this.tbtnAllDvr});
            this.tspDvr.Name = "tspDvr";
            this.tspDvr.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tslDvrName
            // 
            resources.ApplyResources(this.tslDvrName, "tslDvrName");
            this.tslDvrName.Name = "tslDvrName";
            // 
            // txtDvrName
            // 
            resources.ApplyResources(this.txtDvrName, "txtDvrName");
            this.txtDvrName.Name = "txtDvrName";
            // 
            // tbtnFindDvr
            // 
            resources.ApplyResources(this.tbtnFindDvr, "tbtnFindDvr");
            this.tbtnFindDvr.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tbtnFindDvr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnFindDvr.Name = "tbtnFindDvr";
            this.tbtnFindDvr.Click += new System.EventHandler(this.fillByNameToolStripButton_Click);
            // 
            // tbtnAllDvr
            // 
            resources.ApplyResources(this.tbtnAllDvr, "tbtnAllDvr");
            this.tbtnAllDvr.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tbtnAllDvr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnAllDvr.Name = "tbtnAllDvr";
            this.tbtnAllDvr.Click += new System.EventHandler(this.tbtnAllDvr_Click);
            // 
            // bpnlTeam
            // 
            resources.ApplyResources(this.bpnlTeam, "bpnlTeam");
            this.bpnlTeam.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.bpnlTeam.Controls.Add(this.toolStrip1);
            this.bpnlTeam.Controls.Add(this.dvwTeam);
            this.bpnlTeam.Controls.Add(this.tspTeam);
            this.bpnlTeam.Name = "bpnlTeam";
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStripLabel1
            // 
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            this.toolStripLabel1.Name = "toolStripLabel1";
            // 
            // dvwTeam
            // 
            resources.ApplyResources(this.dvwTeam, "dvwTeam");
            this.dvwTeam.AllowUserToAddRows = false;
            this.dvwTeam.AllowUserToDeleteRows = false;
            this.dvwTeam.BackgroundColor = System.Drawing.Color.White;
            this.dvwTeam.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvwTeam.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvwTeam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvwTeam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TeamTeamId,
            this.TeamName,
            this.TeamIsConnect});
            this.dvwTeam.ContextMenuStrip = this.cmnuDvwControl;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvwTeam.DefaultCellStyle = dataGridViewCellStyle4;
            this.dvwTeam.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dvwTeam.HighlightSelectedColumnHeaders = false;
            this.dvwTeam.MultiSelect = false;
            this.dvwTeam.Name = "dvwTeam";
            this.dvwTeam.ReadOnly = true;
            this.dvwTeam.RowHeadersVisible = false;
            this.dvwTeam.RowTemplate.Height = 20;
            this.dvwTeam.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvwTeam.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvwTeam.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvwTeam_CellMouseDown);
            this.dvwTeam.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView_MouseDown);
            // 
            // TeamTeamId
            // 
            this.TeamTeamId.DataPropertyName = "TeamId";
            resources.ApplyResources(this.TeamTeamId, "TeamTeamId");
            this.TeamTeamId.Name = "TeamTeamId";
            this.TeamTeamId.ReadOnly = true;
            // 
            // TeamName
            // 
            this.TeamName.DataPropertyName = "Name";
            resources.ApplyResources(this.TeamName, "TeamName");
            this.TeamName.Name = "TeamName";
            this.TeamName.ReadOnly = true;
            // 
            // TeamIsConnect
            // 
            this.TeamIsConnect.DataPropertyName = "IsConnect";
            resources.ApplyResources(this.TeamIsConnect, "TeamIsConnect");
            this.TeamIsConnect.Name = "TeamIsConnect";
            this.TeamIsConnect.ReadOnly = true;
            this.TeamIsConnect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TeamIsConnect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // tspTeam
            // 
            resources.ApplyResources(this.tspTeam, "tspTeam");
            this.tspTeam.BackColor = System.Drawing.Color.Transparent;
            this.tspTeam.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspTeam.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslTeamName,
            this.txtTeamName,
            this.tbtnFindTeam});
            this.tspTeam.Name = "tspTeam";
            this.tspTeam.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tslTeamName
            // 
            resources.ApplyResources(this.tslTeamName, "tslTeamName");
            this.tslTeamName.Name = "tslTeamName";
            // 
            // txtTeamName
            // 
            resources.ApplyResources(this.txtTeamName, "txtTeamName");
            this.txtTeamName.Name = "txtTeamName";
            // 
            // tbtnFindTeam
            // 
            resources.ApplyResources(this.tbtnFindTeam, "tbtnFindTeam");
            this.tbtnFindTeam.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tbtnFindTeam.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnFindTeam.Name = "tbtnFindTeam";
            this.tbtnFindTeam.Click += new System.EventHandler(this.fillByNameToolStripButton1_Click);
            // 
            // titleBar1
            // 
            resources.ApplyResources(this.titleBar1, "titleBar1");
            this.titleBar1.Name = "titleBar1";
            this.titleBar1.ShowCloseBox = true;
            this.titleBar1.ShowMaximizeBox = false;
            this.titleBar1.ShowMinimizeBox = true;
            this.titleBar1.Title = null;
            // 
            // DvrManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.titleBar1);
            this.Controls.Add(this.bpnlDvr);
            this.Controls.Add(this.bpnlTeam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DvrManager";
            this.Load += new System.EventHandler(this.DvrManager_Load);
            this.cmnuDvwControl.ResumeLayout(false);
            this.bpnlDvr.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvwDvr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboItemBindingSource)).EndInit();
            this.tspDvr.ResumeLayout(false);
            this.tspDvr.PerformLayout();
            this.bpnlTeam.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvwTeam)).EndInit();
            this.tspTeam.ResumeLayout(false);
            this.tspTeam.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStrip tspDvr;
        private System.Windows.Forms.ToolStripLabel tslDvrName;
        private System.Windows.Forms.ToolStripTextBox txtDvrName;
        private System.Windows.Forms.ToolStripButton tbtnFindDvr;
        private System.Windows.Forms.ToolStrip tspTeam;
        private System.Windows.Forms.ToolStripLabel tslTeamName;
        private System.Windows.Forms.ToolStripTextBox txtTeamName;
        private System.Windows.Forms.ToolStripButton tbtnFindTeam;
        private System.Windows.Forms.ToolStripButton tbtnAllDvr;
        private System.Windows.Forms.ContextMenuStrip cmnuDvwControl;
        private System.Windows.Forms.ToolStripMenuItem tmnuAdd;
        private System.Windows.Forms.ToolStripMenuItem tmnuUpdate;
        private System.Windows.Forms.ToolStripMenuItem tmnuDelete;
        private Com.QuariVik.Controls.BorderPanel bpnlTeam;
        private Com.QuariVik.Controls.BorderPanel bpnlDvr;
        public DevComponents.DotNetBar.Controls.DataGridViewX dvwTeam;
        public DevComponents.DotNetBar.Controls.DataGridViewX dvwDvr;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private Com.QuariVik.Controls.TitleBar titleBar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeamTeamId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeamName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn TeamIsConnect;
        private System.Windows.Forms.BindingSource comboItemBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn DvrDvrId;
        private System.Windows.Forms.DataGridViewTextBoxColumn DvrTeam;
        private System.Windows.Forms.DataGridViewTextBoxColumn DvrName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DvrIp;
        private System.Windows.Forms.DataGridViewTextBoxColumn DvrIsIp;
        private System.Windows.Forms.DataGridViewTextBoxColumn DvrPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn DvrPassword;
        private System.Windows.Forms.DataGridViewComboBoxColumn DvrCodingStream;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DvrIsConnect;
        private System.Windows.Forms.DataGridViewTextBoxColumn DvrChannels;
    }
}
