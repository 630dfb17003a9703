/*
 * Lets the user add a new DVR or edit the one selected in DvrManager's grid, in one borderless
 * dialog. The constructor fills the coding-stream and team lists, then reads dvrManager.token to
 * pick a mode. In update mode it copies the selected Dvr into the fields and raises btnUpdate;
 * otherwise it raises btnAdd and preselects the team chosen in the team grid. Both buttons
 * validate the same way, check the name for duplicates in the database, write through
 * OleDbService, update the main window's tree and reload dvwDvr before closing. Flags such as IsIp
 * and IsConnect are stored as bool.ToString text and parsed back on load.
 */
using Com.QuariVik.Controls;
using Com.QuariVik.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DBConn = Com.QuariVik.DBConn;
using Common = Com.QuariVik;

namespace Com.Taldaren.NetDvr.Forms
{
    public class DvrBox : Form
    {
        private System.ComponentModel.IContainer components;

        #region paint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DvrBox));
            this.borderPanel1 = new Com.QuariVik.Controls.BorderPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.rbtnDomain = new System.Windows.Forms.RadioButton();
            this.rbtnIp = new System.Windows.Forms.RadioButton();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.cboTeamList = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboCodingStream = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtPort = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbxConnect = new System.Windows.Forms.CheckBox();
            this.lblTeamList = new System.Windows.Forms.Label();
            this.lblCodingStream = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblPwd = new System.Windows.Forms.Label();
            this.lblIP = new System.Windows.Forms.Label();
            this.txtDomain = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIP = new Com.QuariVik.Controls.IpTextBox();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
            this.borderPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // borderPanel1
            // 
            resources.ApplyResources(this.borderPanel1, "borderPanel1");
            this.borderPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.borderPanel1.Controls.Add(this.label1);
            this.borderPanel1.Controls.Add(this.rbtnDomain);
            this.borderPanel1.Controls.Add(this.rbtnIp);
            this.borderPanel1.Controls.Add(this.btnCancel);
            this.borderPanel1.Controls.Add(this.cboTeamList);
            this.borderPanel1.Controls.Add(this.cboCodingStream);
            this.borderPanel1.Controls.Add(this.txtPort);
            this.borderPanel1.Controls.Add(this.txtName);
            this.borderPanel1.Controls.Add(this.txtPwd);
            this.borderPanel1.Controls.Add(this.cbxConnect);
            this.borderPanel1.Controls.Add(this.lblTeamList);
            this.borderPanel1.Controls.Add(this.lblCodingStream);
            this.borderPanel1.Controls.Add(this.lblPort);
            this.borderPanel1.Controls.Add(this.lblName);
            this.borderPanel1.Controls.Add(this.lblPwd);
            this.borderPanel1.Controls.Add(this.lblIP);
            this.borderPanel1.Controls.Add(this.txtDomain);
            this.borderPanel1.Controls.Add(this.txtIP);
            this.borderPanel1.Controls.Add(this.btnAdd);
            this.borderPanel1.Controls.Add(this.btnUpdate);
            this.borderPanel1.Name = "borderPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // rbtnDomain
            // 
            resources.ApplyResources(this.rbtnDomain, "rbtnDomain");
            this.rbtnDomain.Name = "rbtnDomain";
            this.rbtnDomain.UseVisualStyleBackColor = true;
            // 
            // rbtnIp
            // 
            resources.ApplyResources(this.rbtnIp, "rbtnIp");
            this.rbtnIp.Checked = true;
            this.rbtnIp.Name = "rbtnIp";
            this.rbtnIp.TabStop = true;
            this.rbtnIp.UseVisualStyleBackColor = true;
            this.rbtnIp.CheckedChanged += new System.EventHandler(this.rbtnIp_CheckedChanged);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnCancel.FocusCuesEnabled = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            // 
            // cboTeamList
            // 
            resources.ApplyResources(this.cboTeamList, "cboTeamList");
            this.cboTeamList.DisplayMember = "Name";
            this.cboTeamList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTeamList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTeamList.FocusCuesEnabled = false;
            this.cboTeamList.FormattingEnabled = true;
            this.cboTeamList.Name = "cboTeamList";
            this.cboTeamList.ValueMember = "TeamId";
            // 
            // cboCodingStream
            // 
            resources.ApplyResources(this.cboCodingStream, "cboCodingStream");
            this.cboCodingStream.DisplayMember = "Name";
            this.cboCodingStream.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCodingStream.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCodingStream.FocusCuesEnabled = false;
            this.cboCodingStream.FormattingEnabled = true;
            this.cboCodingStream.Name = "cboCodingStream";
            this.cboCodingStream.ValueMember = "Id";
            // 
            // txtPort
            // 
            resources.ApplyResources(this.txtPort, "txtPort");
            // 
            // 
            // 
            this.txtPort.Border.Class = "TextBoxBorder";
            this.txtPort.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtPort.ButtonCustom.DisplayPosition")));
            this.txtPort.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtPort.ButtonCustom.Image")));
            this.txtPort.ButtonCustom.Text = resources.GetString("txtPort.ButtonCustom.Text");
            this.txtPort.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtPort.ButtonCustom2.DisplayPosition")));
            this.txtPort.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtPort.ButtonCustom2.Image")));
            this.txtPort.ButtonCustom2.Text = resources.GetString("txtPort.ButtonCustom2.Text");
            this.txtPort.Name = "txtPort";
            this.txtPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPort_KeyPress);
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            // 
            // 
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtName.ButtonCustom.DisplayPosition")));
            this.txtName.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtName.ButtonCustom.Image")));
            this.txtName.ButtonCustom.Text = resources.GetString("txtName.ButtonCustom.Text");
            this.txtName.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtName.ButtonCustom2.DisplayPosition")));
            this.txtName.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtName.ButtonCustom2.Image")));
            this.txtName.ButtonCustom2.Text = resources.GetString("txtName.ButtonCustom2.Text");
            this.txtName.Name = "txtName";
            // 
            // txtPwd
            // 
            resources.ApplyResources(this.txtPwd, "txtPwd");
            // 
            // 
            // 
            this.txtPwd.Border.Class = "TextBoxBorder";
            this.txtPwd.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtPwd.ButtonCustom.DisplayPosition")));
            this.txtPwd.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtPwd.ButtonCustom.Image")));
            this.txtPwd.ButtonCustom.Text = resources.GetString("txtPwd.ButtonCustom.Text");
            this.txtPwd.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtPwd.ButtonCustom2.DisplayPosition")));
            this.txtPwd.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtPwd.ButtonCustom2.Image")));
            this.txtPwd.ButtonCustom2.Text = resources.GetString("txtPwd.ButtonCustom2.Text");
            this.txtPwd.Name = "txtPwd";
            // 
            // cbxConnect
            // 
            resources.ApplyResources(this.cbxConnect, "cbxConnect");
            this.cbxConnect.Name = "cbxConnect";
            this.cbxConnect.UseVisualStyleBackColor = true;
            // 
            // lblTeamList
            // 
            resources.ApplyResources(this.lblTeamList, "lblTeamList");
            this.lblTeamList.Name = "lblTeamList";
            // 
            // lblCodingStream
            // 
            resources.ApplyResources(this.lblCodingStream, "lblCodingStream");
            this.lblCodingStream.Name = "lblCodingStream";
            // 
            // lblPort
            // 
            resources.ApplyResources(this.lblPort, "lblPort");
            this.lblPort.Name = "lblPort";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblPwd
            // 
            resources.ApplyResources(this.lblPwd, "lblPwd");
            this.lblPwd.Name = "lblPwd";
            // 
            // lblIP
            // 
            resources.ApplyResources(this.lblIP, "lblIP");
            this.lblIP.Name = "lblIP";
            // 
            // txtDomain
            // 
            resources.ApplyResources(this.txtDomain, "txtDomain");
            // 
            // 
            // 
            this.txtDomain.Border.Class = "TextBoxBorder";
            this.txtDomain.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtDomain.ButtonCustom.DisplayPosition")));
            this.txtDomain.ButtonCustom.Image = ((System.Drawing.Image)(resources.GetObject("txtDomain.ButtonCustom.Image")));
            this.txtDomain.ButtonCustom.Text = resources.GetString("txtDomain.ButtonCustom.Text");
            this.txtDomain.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtDomain.ButtonCustom2.DisplayPosition")));
            this.txtDomain.ButtonCustom2.Image = ((System.Drawing.Image)(resources.GetObject("txtDomain.ButtonCustom2.Image")));
            this.txtDomain.ButtonCustom2.Text = resources.GetString("txtDomain.ButtonCustom2.Text");
            this.txtDomain.Name = "txtDomain";
            // 
            // txtIP
            // 
            resources.ApplyResources(this.txtIP, "txtIP");
            this.txtIP.Name = "txtIP";
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAdd.FocusCuesEnabled = false;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnUpdate.FocusCuesEnabled = false;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // DvrBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.borderPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DvrBox";
            this.borderPanel1.ResumeLayout(false);
            this.borderPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// 管理器
        /// </summary>
        private DvrManager dvrManager;
        /// <summary>
        /// 视频服务器
        /// </summary>
        private Dvr dvr;

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="dvrManager">管理器</param>
        public DvrBox(DvrManager dvrManager)
        {
            // dvrManager is kept for the button handlers, which reach the grids and the main
            // window through it.
            this.dvrManager = dvrManager;
            InitializeComponent();
            //码流ComoBox
            this.cboCodingStream.DataSource = new List<ComboItem>{
                new ComboItem(1,Common.Properties.QuariVik.MainStream),
                new ComboItem(2,Common.Properties.QuariVik.SecondaryStream)
            };
            // Index 1 is the second item, id 2 (secondary stream), the default for a new DVR; edit
            // mode overrides it below.
            this.cboCodingStream.SelectedIndex = 1;
            //团队ComoBox
            this.cboTeamList.DataSource = DBConn.OleDb.OleDbService<Team>.FindAll();
            // Edit mode is chosen only when the token equals DvrManager.UPD; any other token opens
            // the dialog for adding.
            if (DvrManager.UPD.Equals(dvrManager.token))
            {
                if (dvrManager.dvwDvr.SelectedRows.Count > 0)
                {
                    this.btnUpdate.BringToFront();
                    // The bound Dvr object itself is kept, so btnUpdate_Click changes this
                    // instance and uses its DvrId for the duplicate check; this.dvr is set only
                    // when a DVR row is selected.
                    dvr = dvrManager.dvwDvr.SelectedRows[0].DataBoundItem as Dvr;
                    if (dvr.Team != null)
                    {
                        this.cboTeamList.SelectedValue = dvr.Team.TeamId;
                    }
                    this.txtName.Text = dvr.Name;
                    // IsIp holds the "True"/"False" text written by the buttons below and decides
                    // whether the IP or the domain field receives the stored address.
                    if (Boolean.Parse(dvr.IsIp))
                    {
                        this.rbtnIp.Checked = true;
                        this.txtIP.Text = dvr.Ip;
                    }
                    else
                    {
                        // Checking rbtnDomain unchecks rbtnIp and fires rbtnIp_CheckedChanged,
                        // which clears txtIP and enables txtDomain; the domain text is written
                        // after that, so it is not cleared.
                        this.rbtnDomain.Checked = true;
                        this.txtDomain.Text = dvr.Ip;
                    }
                    // SelectedValue matches on the item Id, so CodingStream 1 or 2 selects the
                    // main or secondary stream entry.
                    this.cboCodingStream.SelectedValue = dvr.CodingStream;
                    this.txtPort.Text = dvr.Port.ToString();
                    this.txtPwd.Text = dvr.Password;
                    // Convert.ToBoolean reads the same "True"/"False" text; a null string gives
                    // false.
                    this.cbxConnect.Checked = Convert.ToBoolean(dvr.IsConnect);
                }
            }
            else
            {
                this.btnAdd.BringToFront();
                if (dvrManager.dvwTeam.SelectedRows.Count > 0)
                {
                    var team = dvrManager.dvwTeam.SelectedRows[0].DataBoundItem as Team;
                    // SelectedValue matches on TeamId, as set by ValueMember, so the team
                    // highlighted in DvrManager's team grid is preselected.
                    this.cboTeamList.SelectedValue = team.TeamId;
                }
            }
        }

        /// <summary>
        /// Filters keys for the port box: digits and backspace (char 8) pass, and every other key
        /// is swallowed. For a digit it builds the text the box would hold, with the selection
        /// replaced by the key at the caret, and if that exceeds 65535 it sets the text to 65535
        /// and drops the key. Example: text "6553" with the caret at the end and '7' pressed gives
        /// 65537, so the box shows 65535. Pasted text does not raise KeyPress, which is why the
        /// buttons still check the port with int.TryParse.
        /// </summary>
        private void txtPort_KeyPress(object sender, KeyPressEventArgs e)//数字处理
        {
            if ((e.KeyChar >= '0' & e.KeyChar <= '9') || e.KeyChar == 8)   //这儿的数字0指的是字符0，而不是数字0
            {
                if (e.KeyChar != 8)
                {
                    int port;
                    int.TryParse(this.txtPort.Text.Remove(this.txtPort.SelectionStart, this.txtPort.SelectionLength).Insert(this.txtPort.SelectionStart, e.KeyChar.ToString()), out port);
                    if (port > 65535)
                    {
                        this.txtPort.Text = "65535";
                        this.txtPort.SelectionStart = this.txtPort.TextLength;
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;            //输入无效
            }
        }

        /// <summary>
        /// 添加方法
        /// </summary>
        /// <param name="sender">添加按钮</param>
        /// <param name="e">参数</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only one of the IP or domain fields supplies the address, chosen by the radio
            // button, and either one is saved into Dvr.Ip.
            string ip = "";
            if (this.rbtnIp.Checked)
            {
                if ("...".Equals(this.txtIP.Text))//IP字段为空判定
                {
                    MessageBox.Show(Common.Properties.QuariVik.NullContent, Common.Properties.QuariVik.Clue);
                    return;
                }
                ip = txtIP.Text;
            }
            else
            {
                if ("".Equals(this.txtDomain.Text.Trim()))//域名字段为空判定
                {
                    MessageBox.Show(Common.Properties.QuariVik.NullContent, Common.Properties.QuariVik.Clue);
                    return;
                }
                ip = txtDomain.Text.Trim();
            }

            // The port must parse as an int; the password is checked without trimming, so it is
            // saved exactly as typed.
            if ("".Equals(this.txtName.Text.Trim())         //名称字段为空判定
                || !int.TryParse(this.txtPort.Text.Trim(), out _)      //端口字段为空或非数字判定
                || "".Equals(this.txtPwd.Text))             //密码字段为空判定
            {
                MessageBox.Show(Common.Properties.QuariVik.NullContent, Common.Properties.QuariVik.Clue);
                return;
            }

            // Names longer than 10 characters after trimming are rejected, e.g. a 12-character
            // name shows DvrNameLength.
            if (this.txtName.Text.Trim().Length > 10)  //名称长度判定
            {
                MessageBox.Show(Common.Properties.QuariVik.DvrNameLength, Common.Properties.QuariVik.Clue);
                return;
            }
            
            //查询视频服务器名称是否重复
            IList<Dvr> list = DBConn.OleDb.OleDbService<Dvr>.FindByEntity(new Dvr(this.txtName.Text.Trim()));
            // The query uses a Dvr carrying only the name; any returned row blocks the insert as a
            // duplicate name.
            if (list.Count > 0)
            {
                MessageBox.Show(Common.Properties.QuariVik.NameSame, Common.Properties.QuariVik.Clue);
                return;
            }
            //获取当前选择的Team
            var teamId = (int)this.cboTeamList.SelectedValue;
            //新增Dvr
            Dvr dvr = new Dvr(new Team(teamId), this.txtName.Text.Trim(), ip,
                this.rbtnIp.Checked.ToString(), Convert.ToInt32(this.txtPort.Text.Trim()),
                this.txtPwd.Text, (int)this.cboCodingStream.SelectedValue,
                this.cbxConnect.Checked.ToString());
            // After the insert the row is read back by name; because of the duplicate check above,
            // dvrs[0] is the record just added, and the tree node is built from it.
            DBConn.OleDb.OleDbService<Dvr>.Insert(dvr);
            //查询新增视频服务器
            List<Dvr> dvrs = DBConn.OleDb.OleDbService<Dvr>.FindByEntity(new Dvr(this.txtName.Text.Trim()));
            //插入树节点
            dvrManager.main.mainLogic.AddTreeNode(dvrs[0]);
            //更新Team关联的视频服务器
            dvrManager.dvwDvr.DataSource = DBConn.OleDb.OleDbService<Dvr>.FindByEntity(new Dvr(new Team(teamId)));
            this.Close();
        }

        /// <summary>
        /// 修改按钮方法
        /// </summary>
        /// <param name="sender">修改按钮</param>
        /// <param name="e">参数</param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            string ip = "";
            if (this.rbtnIp.Checked)
            {
                if ("...".Equals(this.txtIP.Text))//IP字段为空判定
                {
                    MessageBox.Show(Common.Properties.QuariVik.NullContent, Common.Properties.QuariVik.Clue);
                    return;
                }
                ip = txtIP.Text;
            }
            else
            {
                if ("".Equals(this.txtDomain.Text.Trim()))//域名字段为空判定
                {
                    MessageBox.Show(Common.Properties.QuariVik.NullContent, Common.Properties.QuariVik.Clue);
                    return;
                }
                ip = txtDomain.Text.Trim();
            }

            if ("".Equals(this.txtName.Text.Trim()) || !int.TryParse(this.txtPort.Text.Trim(), out _) || "".Equals(this.txtPwd.Text))
            {
                MessageBox.Show(Common.Properties.QuariVik.NullContent, Common.Properties.QuariVik.Clue);
                return;
            }

            if (this.txtName.Text.Trim().Length > 10)  //名称长度判定
            {
                MessageBox.Show(Common.Properties.QuariVik.DvrNameLength, Common.Properties.QuariVik.Clue);
                return;
            }

            //查询视频服务器名称是否重复
            IList<Dvr> list = DBConn.OleDb.OleDbService<Dvr>.FindByEntity(new Dvr(this.txtName.Text.Trim()));
            // A single match is allowed when it is this same DVR (same DvrId), so saving without
            // renaming passes; a match with another DvrId blocks the save.
            if (list.Count == 1 && list[0].DvrId != this.dvr.DvrId)
            {
                MessageBox.Show(Common.Properties.QuariVik.NameSame, Common.Properties.QuariVik.Clue);
                return;
            }
            // The team id is read before Team is replaced, so the grid reload below lists the
            // DVR's previous team, and a DVR moved to another team drops out of that list.
            var teamId = this.dvr.Team.TeamId;
            //更新视频服务器
            this.dvr.Team = new Team((int)cboTeamList.SelectedValue);
            this.dvr.Name = this.txtName.Text.Trim();
            this.dvr.Ip = ip;
            this.dvr.IsIp = this.rbtnIp.Checked.ToString();
            this.dvr.CodingStream = (int)this.cboCodingStream.SelectedValue;
            this.dvr.Port = Convert.ToInt32(this.txtPort.Text.Trim());
            this.dvr.Password = this.txtPwd.Text;
            this.dvr.IsConnect = this.cbxConnect.Checked.ToString();
            // this.dvr is the same object bound to the selected grid row, so the tree node is
            // refreshed from the values just written.
            DBConn.OleDb.OleDbService<Dvr>.Update(dvr);
            dvrManager.main.mainLogic.UpdateTreeNode(dvr);
            //更新Team关联的视频服务器
            dvrManager.dvwDvr.DataSource = DBConn.OleDb.OleDbService<Dvr>.FindByEntity(new Dvr(new Team(teamId)));
            this.Close();
        }

        /// <summary>
        /// IP与域名切换
        /// </summary>
        /// <param name="sender">IP单选按钮</param>
        /// <param name="e">参数</param>
        private void rbtnIp_CheckedChanged(object sender, EventArgs e)
        {
            // This runs both when rbtnIp becomes checked and when it becomes unchecked; the field
            // being disabled is also cleared, so only the active field holds an address.
            if (this.rbtnIp.Checked)
            {
                this.txtDomain.Text = "";
                this.txtDomain.Enabled = false;
                this.txtIP.Enabled = true;
            }
            else
            {
                this.txtIP.Text = "";
                this.txtIP.Enabled = false;
                this.txtDomain.Enabled = true;
            }
        }

        private Common.Controls.BorderPanel borderPanel1;
        private System.Windows.Forms.CheckBox cbxConnect;
        private IpTextBox txtIP;
        private System.Windows.Forms.Label lblTeamList;
        private System.Windows.Forms.Label lblCodingStream;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblPwd;
        private System.Windows.Forms.Label lblIP;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPort;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPwd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboCodingStream;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboTeamList;
        private DevComponents.DotNetBar.ButtonX btnUpdate;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDomain;
        private System.Windows.Forms.RadioButton rbtnDomain;
        private System.Windows.Forms.RadioButton rbtnIp;
        private System.Windows.Forms.Label label1;
    }
}
