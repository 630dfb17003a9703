/*
 * Runs a borderless dialog that either adds a new account or edits the one selected in the
 * caller's AccountManager grid. The constructor loads the roles first, then chooses the mode and
 * brings the matching button to the front, making it the Enter button. Each click handler checks
 * the fields, checks that the user name is not taken through OleDbService<Account>.FindByEntity,
 * stores the password as a DvrUtil MD5 hash, writes the record and closes the dialog.
 */
namespace Com.Taldaren.NetDvr {
    using Com.QuariVik.Controls;
    using Com.QuariVik.DBConn.OleDb;
    using Com.QuariVik.Entity;
    using Com.QuariVik.Properties;
    using Com.QuariVik.Util;
    using Com.Taldaren.NetDvr.Forms;
    using Com.Taldaren.NetDvr.Handler;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors.DateTimeAdv;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class AccountBox : Form {
        /// <summary>
        /// The record being edited. It is set only in update mode, from the grid's first selected
        /// row, and btnUpdate_Click changes it in place before saving it.
        /// </summary>
        private Account account;
        private AccountManager accountManager;
        private IContainer components;
        private BorderPanel borderPanel1;
        private DateTimeInput dtmBirthday;
        private ButtonX btnCancel;
        private ButtonX btnAdd;
        private LabelX lblSex;
        private LabelX lblName;
        private LabelX lblPwd;
        private LabelX lblPwdAgain;
        private LabelX lblDepict;
        private LabelX lblBirthday;
        private ButtonX btnUpdate;
        private ComboBoxEx cboRole;
        private LabelX lblRole;
        private RadioButton rbtnFair;
        private RadioButton rbtnMale;
        private LabelX lblRealName;
        private TextBoxX txtDepict;
        private TextBoxX txtPwdAgain;
        private TextBoxX txtPwd;
        private TextBoxX txtName;
        private TextBoxX txtRealName;
        private Label labelX1;

        public AccountBox(AccountManager accountManager) {
            this.accountManager = accountManager;
            this.InitializeComponent();
            this.cboRole.DataSource = OleDbService<Role>.FindAll();
            // With no roles there is nothing to give a new account, so adding is blocked and a red
            // notice is shown instead.
            if (this.cboRole.Items.Count == 0) {
                this.labelX1.Text = QuariVik.AccountAddNoLevel;
                this.btnAdd.Enabled = false;
                this.btnUpdate.Visible = false;
                this.btnAdd.BringToFront();
            }
            else if (AccountManager.UPD.Equals(accountManager.token)) {
                if (this.accountManager.dvwAllAccount.SelectedRows.Count > 0) {
                    this.btnUpdate.BringToFront();
                    base.AcceptButton = this.btnUpdate;
                    this.account = this.accountManager.dvwAllAccount.SelectedRows[0].DataBoundItem as Account;
                    this.txtName.Text = this.account.Username;
                    this.txtRealName.Text = this.account.RealName;
                    this.cboRole.SelectedValue = this.account.Role.RoleId;
                    this.dtmBirthday.Value = this.account.Birthday;
                    // Sex holds bool.ToString() text, "True" for male. Male is checked by default,
                    // so only the female case needs setting.
                    if (!bool.Parse(this.account.Sex)) {
                        this.rbtnFair.Checked = true;
                    }
                    this.txtDepict.Text = this.account.Depict;
                }
            }
            else {
                this.btnAdd.BringToFront();
                base.AcceptButton = this.btnAdd;
                this.dtmBirthday.Value = DateTime.Now;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e) {
            // The name is trimmed before the empty check, but the passwords are not, so a password
            // of spaces passes.
            if ("".Equals(this.txtName.Text.Trim()) || ("".Equals(this.txtPwd.Text) || "".Equals(this.txtPwdAgain.Text))) {
                MessageBox.Show(QuariVik.NullContent, QuariVik.Warning);
            }
            else if (this.txtName.Text.Trim().Length > 20) {
                MessageBox.Show(QuariVik.UserNameLength20, QuariVik.Warning);
            }
            else if (this.txtDepict.Text.Trim().Length > 20) {
                MessageBox.Show(QuariVik.RemarkLength20, QuariVik.Warning);
            }
            else if (!this.txtPwd.Text.Equals(this.txtPwdAgain.Text)) {
                MessageBox.Show(QuariVik.TwoPwdError, QuariVik.Warning);
            }
            else {
                // An Account built from the name alone is used as the search example, and any
                // match at all blocks the insert.
                if (OleDbService<Account>.FindByEntity(new Account(this.txtName.Text.Trim())).Count > 0) {
                    MessageBox.Show(QuariVik.NameSame, QuariVik.Warning);
                }
                else {
                    // SelectedValue is the RoleId, because ValueMember is "RoleId", and it is
                    // unboxed to int to build the Role.
                    OleDbService<Account>.Insert(new Account(this.txtName.Text.Trim(), DvrUtil.ComputeMD5(this.txtPwd.Text), this.txtRealName.Text.Trim(), this.rbtnMale.Checked.ToString(), this.dtmBirthday.Value, new Role((int) this.cboRole.SelectedValue), this.txtDepict.Text.Trim()));
                    base.Close();
                }
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e) {
            // A password is not required here, because a blank one keeps the stored hash.
            if ("".Equals(this.txtName.Text.Trim())) {
                MessageBox.Show(QuariVik.NullContent, QuariVik.Warning);
            }
            else if (!this.txtPwd.Text.Equals(this.txtPwdAgain.Text)) {
                MessageBox.Show(QuariVik.TwoPwdError, QuariVik.Warning);
            }
            else {
                List<Account> list = OleDbService<Account>.FindByEntity(new Account(this.txtName.Text.Trim()));
                // A match on the account's own id is allowed, so saving without renaming does not
                // report a duplicate name.
                if ((list.Count == 1) && (list[0].AccountId != this.account.AccountId)) {
                    MessageBox.Show(QuariVik.NameSame, QuariVik.Warning);
                }
                else {
                    this.account.Username = this.txtName.Text.Trim();
                    // The hash is replaced only when a non-blank password was typed; the untrimmed
                    // text is what gets hashed.
                    if (!"".Equals(this.txtPwd.Text.Trim())) {
                        this.account.Password = DvrUtil.ComputeMD5(this.txtPwd.Text);
                    }
                    this.account.RealName = this.txtRealName.Text.Trim();
                    // This changes the id on the Role object the account already holds, rather
                    // than giving it a new Role.
                    this.account.Role.RoleId = (int) this.cboRole.SelectedValue;
                    this.account.Birthday = this.dtmBirthday.Value;
                    this.account.Sex = this.rbtnMale.Checked.ToString();
                    this.account.Depict = this.txtDepict.Text.Trim();
                    OleDbService<Account>.Update(this.account);
                    // When the edited account is the one held in AccountHandler.Account, it is
                    // reloaded from the database so that copy shows the saved changes.
                    if (AccountHandler.Account.AccountId == this.account.AccountId) {
                        AccountHandler.Account = OleDbService<Account>.FindById(this.account.AccountId);
                    }
                    base.Close();
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls inside borderPanel1 and applies the resource layout. It checks Male
        /// by default, binds cboRole with display "Name" and value "RoleId", and connects the Add
        /// and Update handlers. Cancel is the form's CancelButton and returns DialogResult.Abort.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(AccountBox));
            this.borderPanel1 = new BorderPanel();
            this.labelX1 = new Label();
            this.lblRealName = new LabelX();
            this.txtRealName = new TextBoxX();
            this.rbtnFair = new RadioButton();
            this.rbtnMale = new RadioButton();
            this.lblSex = new LabelX();
            this.lblName = new LabelX();
            this.lblPwd = new LabelX();
            this.lblPwdAgain = new LabelX();
            this.lblDepict = new LabelX();
            this.lblBirthday = new LabelX();
            this.btnCancel = new ButtonX();
            this.txtDepict = new TextBoxX();
            this.txtPwdAgain = new TextBoxX();
            this.txtPwd = new TextBoxX();
            this.txtName = new TextBoxX();
            this.lblRole = new LabelX();
            this.cboRole = new ComboBoxEx();
            this.dtmBirthday = new DateTimeInput();
            this.btnUpdate = new ButtonX();
            this.btnAdd = new ButtonX();
            this.borderPanel1.SuspendLayout();
            ((ISupportInitialize) this.dtmBirthday).BeginInit();
            base.SuspendLayout();
            manager.ApplyResources(this.borderPanel1, "borderPanel1");
            this.borderPanel1.BorderColor = Color.FromArgb(64, 64, 64);
            this.borderPanel1.Controls.Add(this.labelX1);
            this.borderPanel1.Controls.Add(this.lblRealName);
            this.borderPanel1.Controls.Add(this.txtRealName);
            this.borderPanel1.Controls.Add(this.rbtnFair);
            this.borderPanel1.Controls.Add(this.rbtnMale);
            this.borderPanel1.Controls.Add(this.lblSex);
            this.borderPanel1.Controls.Add(this.lblName);
            this.borderPanel1.Controls.Add(this.lblPwd);
            this.borderPanel1.Controls.Add(this.lblPwdAgain);
            this.borderPanel1.Controls.Add(this.lblDepict);
            this.borderPanel1.Controls.Add(this.lblBirthday);
            this.borderPanel1.Controls.Add(this.btnCancel);
            this.borderPanel1.Controls.Add(this.txtDepict);
            this.borderPanel1.Controls.Add(this.txtPwdAgain);
            this.borderPanel1.Controls.Add(this.txtPwd);
            this.borderPanel1.Controls.Add(this.txtName);
            this.borderPanel1.Controls.Add(this.lblRole);
            this.borderPanel1.Controls.Add(this.cboRole);
            this.borderPanel1.Controls.Add(this.dtmBirthday);
            this.borderPanel1.Controls.Add(this.btnUpdate);
            this.borderPanel1.Controls.Add(this.btnAdd);
            this.borderPanel1.Name = "borderPanel1";
            manager.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.ForeColor = Color.Red;
            this.labelX1.Name = "labelX1";
            manager.ApplyResources(this.lblRealName, "lblRealName");
            this.lblRealName.BackgroundStyle.Class = "";
            this.lblRealName.Name = "lblRealName";
            manager.ApplyResources(this.txtRealName, "txtRealName");
            this.txtRealName.Border.Class = "TextBoxBorder";
            this.txtRealName.ButtonCustom.DisplayPosition = (int) manager.GetObject("txtRealName.ButtonCustom.DisplayPosition");
            this.txtRealName.ButtonCustom.Image = (Image) manager.GetObject("txtRealName.ButtonCustom.Image");
            this.txtRealName.ButtonCustom.Text = manager.GetString("txtRealName.ButtonCustom.Text");
            this.txtRealName.ButtonCustom2.DisplayPosition = (int) manager.GetObject("txtRealName.ButtonCustom2.DisplayPosition");
            this.txtRealName.ButtonCustom2.Image = (Image) manager.GetObject("txtRealName.ButtonCustom2.Image");
            this.txtRealName.ButtonCustom2.Text = manager.GetString("txtRealName.ButtonCustom2.Text");
            this.txtRealName.Name = "txtRealName";
            manager.ApplyResources(this.rbtnFair, "rbtnFair");
            this.rbtnFair.Name = "rbtnFair";
            this.rbtnFair.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.rbtnMale, "rbtnMale");
            this.rbtnMale.Checked = true;
            this.rbtnMale.Name = "rbtnMale";
            this.rbtnMale.TabStop = true;
            this.rbtnMale.UseVisualStyleBackColor = true;
            manager.ApplyResources(this.lblSex, "lblSex");
            this.lblSex.BackgroundStyle.Class = "";
            this.lblSex.Name = "lblSex";
            manager.ApplyResources(this.lblName, "lblName");
            this.lblName.BackgroundStyle.Class = "";
            this.lblName.Name = "lblName";
            manager.ApplyResources(this.lblPwd, "lblPwd");
            this.lblPwd.BackgroundStyle.Class = "";
            this.lblPwd.Name = "lblPwd";
            manager.ApplyResources(this.lblPwdAgain, "lblPwdAgain");
            this.lblPwdAgain.BackgroundStyle.Class = "";
            this.lblPwdAgain.Name = "lblPwdAgain";
            manager.ApplyResources(this.lblDepict, "lblDepict");
            this.lblDepict.BackgroundStyle.Class = "";
            this.lblDepict.Name = "lblDepict";
            manager.ApplyResources(this.lblBirthday, "lblBirthday");
            this.lblBirthday.BackgroundStyle.Class = "";
            this.lblBirthday.Name = "lblBirthday";
            manager.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancel.ColorTable = eButtonColor.Orange;
            this.btnCancel.DialogResult = DialogResult.Abort;
            this.btnCancel.FocusCuesEnabled = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shape = new RoundRectangleShapeDescriptor();
            manager.ApplyResources(this.txtDepict, "txtDepict");
            this.txtDepict.Border.Class = "TextBoxBorder";
            this.txtDepict.ButtonCustom.DisplayPosition = (int) manager.GetObject("txtDepict.ButtonCustom.DisplayPosition");
            this.txtDepict.ButtonCustom.Image = (Image) manager.GetObject("txtDepict.ButtonCustom.Image");
            this.txtDepict.ButtonCustom.Text = manager.GetString("txtDepict.ButtonCustom.Text");
            this.txtDepict.ButtonCustom2.DisplayPosition = (int) manager.GetObject("txtDepict.ButtonCustom2.DisplayPosition");
            this.txtDepict.ButtonCustom2.Image = (Image) manager.GetObject("txtDepict.ButtonCustom2.Image");
            this.txtDepict.ButtonCustom2.Text = manager.GetString("txtDepict.ButtonCustom2.Text");
            this.txtDepict.Name = "txtDepict";
            manager.ApplyResources(this.txtPwdAgain, "txtPwdAgain");
            this.txtPwdAgain.Border.Class = "TextBoxBorder";
            this.txtPwdAgain.ButtonCustom.DisplayPosition = (int) manager.GetObject("txtPwdAgain.ButtonCustom.DisplayPosition");
            this.txtPwdAgain.ButtonCustom.Image = (Image) manager.GetObject("txtPwdAgain.ButtonCustom.Image");
            this.txtPwdAgain.ButtonCustom.Text = manager.GetString("txtPwdAgain.ButtonCustom.Text");
            this.txtPwdAgain.ButtonCustom2.DisplayPosition = (int) manager.GetObject("txtPwdAgain.ButtonCustom2.DisplayPosition");
            this.txtPwdAgain.ButtonCustom2.Image = (Image) manager.GetObject("txtPwdAgain.ButtonCustom2.Image");
            this.txtPwdAgain.ButtonCustom2.Text = manager.GetString("txtPwdAgain.ButtonCustom2.Text");
            this.txtPwdAgain.Name = "txtPwdAgain";
            manager.ApplyResources(this.txtPwd, "txtPwd");
            this.txtPwd.Border.Class = "TextBoxBorder";
            this.txtPwd.ButtonCustom.DisplayPosition = (int) manager.GetObject("txtPwd.ButtonCustom.DisplayPosition");
            this.txtPwd.ButtonCustom.Image = (Image) manager.GetObject("txtPwd.ButtonCustom.Image");
            this.txtPwd.ButtonCustom.Text = manager.GetString("txtPwd.ButtonCustom.Text");
            this.txtPwd.ButtonCustom2.DisplayPosition = (int) manager.GetObject("txtPwd.ButtonCustom2.DisplayPosition");
            this.txtPwd.ButtonCustom2.Image = (Image) manager.GetObject("txtPwd.ButtonCustom2.Image");
            this.txtPwd.ButtonCustom2.Text = manager.GetString("txtPwd.ButtonCustom2.Text");
            this.txtPwd.Name = "txtPwd";
            manager.ApplyResources(this.txtName, "txtName");
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.ButtonCustom.DisplayPosition = (int) manager.GetObject("txtName.ButtonCustom.DisplayPosition");
            this.txtName.ButtonCustom.Image = (Image) manager.GetObject("txtName.ButtonCustom.Image");
            this.txtName.ButtonCustom.Text = manager.GetString("txtName.ButtonCustom.Text");
            this.txtName.ButtonCustom2.DisplayPosition = (int) manager.GetObject("txtName.ButtonCustom2.DisplayPosition");
            this.txtName.ButtonCustom2.Image = (Image) manager.GetObject("txtName.ButtonCustom2.Image");
            this.txtName.ButtonCustom2.Text = manager.GetString("txtName.ButtonCustom2.Text");
            this.txtName.Name = "txtName";
            manager.ApplyResources(this.lblRole, "lblRole");
            this.lblRole.BackgroundStyle.Class = "";
            this.lblRole.Name = "lblRole";
            manager.ApplyResources(this.cboRole, "cboRole");
            this.cboRole.DisplayMember = "Name";
            this.cboRole.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboRole.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRole.FocusCuesEnabled = false;
            this.cboRole.FormattingEnabled = true;
            this.cboRole.Name = "cboRole";
            this.cboRole.ValueMember = "RoleId";
            manager.ApplyResources(this.dtmBirthday, "dtmBirthday");
            this.dtmBirthday.AutoSelectDate = true;
            this.dtmBirthday.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtmBirthday.ButtonClear.DisplayPosition = (int) manager.GetObject("dtmBirthday.ButtonClear.DisplayPosition");
            this.dtmBirthday.ButtonClear.Image = (Image) manager.GetObject("dtmBirthday.ButtonClear.Image");
            this.dtmBirthday.ButtonClear.Text = manager.GetString("dtmBirthday.ButtonClear.Text");
            this.dtmBirthday.ButtonCustom.DisplayPosition = (int) manager.GetObject("dtmBirthday.ButtonCustom.DisplayPosition");
            this.dtmBirthday.ButtonCustom.Image = (Image) manager.GetObject("dtmBirthday.ButtonCustom.Image");
            this.dtmBirthday.ButtonCustom.Text = manager.GetString("dtmBirthday.ButtonCustom.Text");
            this.dtmBirthday.ButtonCustom2.DisplayPosition = (int) manager.GetObject("dtmBirthday.ButtonCustom2.DisplayPosition");
            this.dtmBirthday.ButtonCustom2.Image = (Image) manager.GetObject("dtmBirthday.ButtonCustom2.Image");
            this.dtmBirthday.ButtonCustom2.Text = manager.GetString("dtmBirthday.ButtonCustom2.Text");
            this.dtmBirthday.ButtonDropDown.DisplayPosition = (int) manager.GetObject("dtmBirthday.ButtonDropDown.DisplayPosition");
            this.dtmBirthday.ButtonDropDown.Image = (Image) manager.GetObject("dtmBirthday.ButtonDropDown.Image");
            this.dtmBirthday.ButtonDropDown.Shortcut = eShortcut.AltDownArrow;
            this.dtmBirthday.ButtonDropDown.Text = manager.GetString("dtmBirthday.ButtonDropDown.Text");
            this.dtmBirthday.ButtonDropDown.Visible = true;
            this.dtmBirthday.ButtonFreeText.DisplayPosition = (int) manager.GetObject("dtmBirthday.ButtonFreeText.DisplayPosition");
            this.dtmBirthday.ButtonFreeText.Image = (Image) manager.GetObject("dtmBirthday.ButtonFreeText.Image");
            this.dtmBirthday.ButtonFreeText.Text = manager.GetString("dtmBirthday.ButtonFreeText.Text");
            this.dtmBirthday.MonthCalendar.AnnuallyMarkedDates = (DateTime[]) manager.GetObject("dtmBirthday.MonthCalendar.AnnuallyMarkedDates");
            this.dtmBirthday.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.dtmBirthday.MonthCalendar.BackgroundStyle.Class = "";
            this.dtmBirthday.MonthCalendar.Category = manager.GetString("dtmBirthday.MonthCalendar.Category");
            this.dtmBirthday.MonthCalendar.CommandParameter = manager.GetObject("dtmBirthday.MonthCalendar.CommandParameter");
            this.dtmBirthday.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dtmBirthday.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtmBirthday.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dtmBirthday.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dtmBirthday.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.PanelBorder;
            this.dtmBirthday.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtmBirthday.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtmBirthday.MonthCalendar.DayNames = (string[]) manager.GetObject("dtmBirthday.MonthCalendar.DayNames");
            this.dtmBirthday.MonthCalendar.Description = manager.GetString("dtmBirthday.MonthCalendar.Description");
            this.dtmBirthday.MonthCalendar.DisplayMonth = new DateTime(2009, 8, 1, 0, 0, 0, 0);
            this.dtmBirthday.MonthCalendar.MarkedDates = (DateTime[]) manager.GetObject("dtmBirthday.MonthCalendar.MarkedDates");
            this.dtmBirthday.MonthCalendar.MonthlyMarkedDates = (DateTime[]) manager.GetObject("dtmBirthday.MonthCalendar.MonthlyMarkedDates");
            this.dtmBirthday.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dtmBirthday.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtmBirthday.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dtmBirthday.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtmBirthday.MonthCalendar.Tag = manager.GetString("dtmBirthday.MonthCalendar.Tag");
            this.dtmBirthday.MonthCalendar.Text = manager.GetString("dtmBirthday.MonthCalendar.Text");
            this.dtmBirthday.MonthCalendar.TodayButtonVisible = true;
            this.dtmBirthday.MonthCalendar.Tooltip = manager.GetString("dtmBirthday.MonthCalendar.Tooltip");
            this.dtmBirthday.MonthCalendar.WeeklyMarkedDays = (DayOfWeek[]) manager.GetObject("dtmBirthday.MonthCalendar.WeeklyMarkedDays");
            this.dtmBirthday.Name = "dtmBirthday";
            manager.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.AccessibleRole = AccessibleRole.PushButton;
            this.btnUpdate.ColorTable = eButtonColor.Orange;
            this.btnUpdate.FocusCuesEnabled = false;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Shape = new RoundRectangleShapeDescriptor();
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            manager.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.AccessibleRole = AccessibleRole.PushButton;
            this.btnAdd.ColorTable = eButtonColor.Orange;
            this.btnAdd.FocusCuesEnabled = false;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Shape = new RoundRectangleShapeDescriptor();
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(250, 250, 250);
            base.CancelButton = this.btnCancel;
            base.Controls.Add(this.borderPanel1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "AccountBox";
            this.borderPanel1.ResumeLayout(false);
            this.borderPanel1.PerformLayout();
            ((ISupportInitialize) this.dtmBirthday).EndInit();
            base.ResumeLayout(false);
        }
    }
}
