namespace Com.Taldaren.NetDvr.Forms
{
    partial class ToolsConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolsConfig));
            this.lblNonce = new System.Windows.Forms.Label();
            this.lstNonce = new System.Windows.Forms.ListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.lblUsable = new System.Windows.Forms.Label();
            this.lstUsable = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNonce
            // 
            resources.ApplyResources(this.lblNonce, "lblNonce");
            this.lblNonce.Name = "lblNonce";
            // 
            // lstNonce
            // 
            resources.ApplyResources(this.lstNonce, "lstNonce");
            this.lstNonce.DisplayMember = "Name";
            this.lstNonce.Name = "lstNonce";
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Name = "btnAdd";
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnRemove.Name = "btnRemove";
            // 
            // lblUsable
            // 
            resources.ApplyResources(this.lblUsable, "lblUsable");
            this.lblUsable.Name = "lblUsable";
            // 
            // lstUsable
            // 
            resources.ApplyResources(this.lstUsable, "lstUsable");
            this.lstUsable.DisplayMember = "Name";
            this.lstUsable.Name = "lstUsable";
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
            // ToolsConfig
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblNonce);
            this.Controls.Add(this.lstNonce);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.lblUsable);
            this.Controls.Add(this.lstUsable);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ToolsConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNonce;
        private System.Windows.Forms.ListBox lstNonce;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Label lblUsable;
        private System.Windows.Forms.ListBox lstUsable;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
