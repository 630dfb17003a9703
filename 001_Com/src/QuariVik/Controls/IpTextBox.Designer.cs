namespace Com.QuariVik.Controls
{
    partial class IpTextBox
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlIp = new System.Windows.Forms.Panel();
            this.txtIp4 = new System.Windows.Forms.TextBox();
            this.txtIp3 = new System.Windows.Forms.TextBox();
            this.txtIp2 = new System.Windows.Forms.TextBox();
            this.txtIp1 = new System.Windows.Forms.TextBox();
            this.lblIp2 = new System.Windows.Forms.Label();
            this.lblIp1 = new System.Windows.Forms.Label();
            this.lblIp3 = new System.Windows.Forms.Label();
            this.pnlIp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlIp
            // 
            this.pnlIp.BackColor = System.Drawing.Color.White;
            this.pnlIp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlIp.Controls.Add(this.txtIp4);
            this.pnlIp.Controls.Add(this.txtIp3);
            this.pnlIp.Controls.Add(this.txtIp2);
            this.pnlIp.Controls.Add(this.txtIp1);
            this.pnlIp.Controls.Add(this.lblIp2);
            this.pnlIp.Controls.Add(this.lblIp1);
            this.pnlIp.Controls.Add(this.lblIp3);
            this.pnlIp.Location = new System.Drawing.Point(0, 0);
            this.pnlIp.Name = "pnlIp";
            this.pnlIp.Size = new System.Drawing.Size(100, 18);
            this.pnlIp.TabIndex = 0;
            // 
            // txtIp4
            // 
            this.txtIp4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIp4.Location = new System.Drawing.Point(78, 2);
            this.txtIp4.MaxLength = 3;
            this.txtIp4.Name = "txtIp4";
            this.txtIp4.Size = new System.Drawing.Size(18, 14);
            this.txtIp4.TabIndex = 4;
            this.txtIp4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIp4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIp1_KeyPress);
            // 
            // txtIp3
            // 
            this.txtIp3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIp3.Location = new System.Drawing.Point(52, 2);
            this.txtIp3.MaxLength = 3;
            this.txtIp3.Name = "txtIp3";
            this.txtIp3.Size = new System.Drawing.Size(18, 14);
            this.txtIp3.TabIndex = 3;
            this.txtIp3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIp3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIp1_KeyPress);
            // 
            // txtIp2
            // 
            this.txtIp2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIp2.Location = new System.Drawing.Point(26, 2);
            this.txtIp2.MaxLength = 3;
            this.txtIp2.Name = "txtIp2";
            this.txtIp2.Size = new System.Drawing.Size(18, 14);
            this.txtIp2.TabIndex = 2;
            this.txtIp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIp2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIp1_KeyPress);
            // 
            // txtIp1
            // 
            this.txtIp1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIp1.Location = new System.Drawing.Point(0, 2);
            this.txtIp1.MaxLength = 3;
            this.txtIp1.Name = "txtIp1";
            this.txtIp1.Size = new System.Drawing.Size(18, 14);
            this.txtIp1.TabIndex = 1;
            this.txtIp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIp1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIp1_KeyPress);
            // 
            // lblIp2
            // 
            this.lblIp2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblIp2.Location = new System.Drawing.Point(44, 1);
            this.lblIp2.Name = "lblIp2";
            this.lblIp2.Size = new System.Drawing.Size(8, 12);
            this.lblIp2.TabIndex = 0;
            this.lblIp2.Text = ".";
            // 
            // lblIp1
            // 
            this.lblIp1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblIp1.Location = new System.Drawing.Point(18, 1);
            this.lblIp1.Name = "lblIp1";
            this.lblIp1.Size = new System.Drawing.Size(8, 12);
            this.lblIp1.TabIndex = 0;
            this.lblIp1.Text = ".";
            // 
            // lblIp3
            // 
            this.lblIp3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblIp3.Location = new System.Drawing.Point(70, 1);
            this.lblIp3.Name = "lblIp3";
            this.lblIp3.Size = new System.Drawing.Size(8, 12);
            this.lblIp3.TabIndex = 0;
            this.lblIp3.Text = ".";
            // 
            // IpTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlIp);
            this.Name = "IpTextBox";
            this.Size = new System.Drawing.Size(100, 18);
            this.pnlIp.ResumeLayout(false);
            this.pnlIp.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlIp;
        private System.Windows.Forms.TextBox txtIp4;
        private System.Windows.Forms.TextBox txtIp3;
        private System.Windows.Forms.TextBox txtIp2;
        private System.Windows.Forms.TextBox txtIp1;
        private System.Windows.Forms.Label lblIp2;
        private System.Windows.Forms.Label lblIp1;
        private System.Windows.Forms.Label lblIp3;
    }
}
