/*
 * Runs a modal login dialog that prefills the last user name from the shared config and sends the
 * user name with an MD5 hash of the password to the account handler. Only a successful login that
 * also holds the SL permission saves the user name and closes the dialog with OK.
 */
using Com.QuariVik.Config;
using Com.QuariVik.Entity;
using Com.QuariVik.Util;
using Com.Taldaren.NetDvr.Handler;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Ribbon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Com.Taldaren.NetDvr.Forms
{
	using Com.QuariVik.Properties;

	public class Login : Form
	{
		private IContainer components = null;

		private RibbonClientPanel ribbonClientPanel1;

		private TextBoxX txtPassword;

		private TextBoxX txtUsername;

		private ButtonX btnCancel;

		private ButtonX btnOK;

		private LabelX lblPassword;

		private LabelX lblUsername;

		private ReflectionLabel rflTitle;

		public Login()
		{
			this.InitializeComponent();
			this.txtUsername.Text = AppConfig.Config.LastLoginUserName;
			if (AppConfig.Config.IsFirstLogin)
			{
				// On a first login the password box is prefilled with a fixed default.
				this.txtPassword.Text = "88888888";
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Only a blank or whitespace user name is rejected; an empty password still goes on to
			// the login check.
			if ("".Equals(this.txtUsername.Text.Trim()))
			{
				MessageBox.Show(QuariVik.NullContent, QuariVik.Clue);
				return;
			}
			// The untrimmed user name is sent, so surrounding spaces reach the handler.
			Account account = new Account(this.txtUsername.Text, DvrUtil.ComputeMD5(this.txtPassword.Text));
			Account loggedIn = AccountHandler.Login(account);
			if (loggedIn != null)
			{
				// A valid account without this permission gets a message and the config is left
				// unsaved.
				if (AccountHandler.IsPopedom(AccountHandler.SL))
				{
					AppConfig.Config.LastLoginUserName = this.txtUsername.Text;
					SerializeUtil.SerializeOfBit(AppConst.AppConfigName, AppConfig.Config);
					// Setting DialogResult closes the modal form.
					base.DialogResult = DialogResult.OK;
					return;
				}
				MessageBox.Show(QuariVik.NoLoginPopedom, QuariVik.Clue);
				return;
			}
			MessageBox.Show(QuariVik.LoginError, QuariVik.Warning);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Login));
			this.ribbonClientPanel1 = new RibbonClientPanel();
			this.rflTitle = new ReflectionLabel();
			this.lblPassword = new LabelX();
			this.lblUsername = new LabelX();
			this.btnCancel = new ButtonX();
			this.btnOK = new ButtonX();
			this.txtPassword = new TextBoxX();
			this.txtUsername = new TextBoxX();
			this.ribbonClientPanel1.SuspendLayout();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.ribbonClientPanel1, "ribbonClientPanel1");
			this.ribbonClientPanel1.CanvasColor = SystemColors.Control;
			this.ribbonClientPanel1.Controls.Add(this.rflTitle);
			this.ribbonClientPanel1.Controls.Add(this.lblPassword);
			this.ribbonClientPanel1.Controls.Add(this.lblUsername);
			this.ribbonClientPanel1.Controls.Add(this.btnCancel);
			this.ribbonClientPanel1.Controls.Add(this.btnOK);
			this.ribbonClientPanel1.Controls.Add(this.txtPassword);
			this.ribbonClientPanel1.Controls.Add(this.txtUsername);
			this.ribbonClientPanel1.Name = "ribbonClientPanel1";
			this.ribbonClientPanel1.Style.Class = "RibbonClientPanel";
			this.ribbonClientPanel1.StyleMouseDown.Class = "";
			this.ribbonClientPanel1.StyleMouseOver.Class = "";
			componentResourceManager.ApplyResources(this.rflTitle, "rflTitle");
			this.rflTitle.BackColor = Color.Transparent;
			this.rflTitle.BackgroundStyle.Class = "";
			this.rflTitle.Name = "rflTitle";
			componentResourceManager.ApplyResources(this.lblPassword, "lblPassword");
			this.lblPassword.BackColor = Color.Transparent;
			this.lblPassword.BackgroundStyle.Class = "";
			this.lblPassword.ForeColor = Color.White;
			this.lblPassword.Name = "lblPassword";
			componentResourceManager.ApplyResources(this.lblUsername, "lblUsername");
			this.lblUsername.BackColor = Color.Transparent;
			this.lblUsername.BackgroundStyle.Class = "";
			this.lblUsername.ForeColor = Color.White;
			this.lblUsername.Name = "lblUsername";
			componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.AccessibleRole = AccessibleRole.PushButton;
			this.btnCancel.BackColor = Color.Transparent;
			this.btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.FocusCuesEnabled = false;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Shape = new RoundRectangleShapeDescriptor();
			componentResourceManager.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.AccessibleRole = AccessibleRole.PushButton;
			this.btnOK.BackColor = Color.Transparent;
			this.btnOK.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnOK.FocusCuesEnabled = false;
			this.btnOK.Name = "btnOK";
			this.btnOK.Shape = new RoundRectangleShapeDescriptor();
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			componentResourceManager.ApplyResources(this.txtPassword, "txtPassword");
			this.txtPassword.Border.Class = "TextBoxBorder";
			this.txtPassword.ButtonCustom.DisplayPosition = (int)componentResourceManager.GetObject("txtPassword.ButtonCustom.DisplayPosition");
			this.txtPassword.ButtonCustom.Image = (Image)componentResourceManager.GetObject("txtPassword.ButtonCustom.Image");
			this.txtPassword.ButtonCustom.Text = componentResourceManager.GetString("txtPassword.ButtonCustom.Text");
			this.txtPassword.ButtonCustom2.DisplayPosition = (int)componentResourceManager.GetObject("txtPassword.ButtonCustom2.DisplayPosition");
			this.txtPassword.ButtonCustom2.Image = (Image)componentResourceManager.GetObject("txtPassword.ButtonCustom2.Image");
			this.txtPassword.ButtonCustom2.Text = componentResourceManager.GetString("txtPassword.ButtonCustom2.Text");
			this.txtPassword.Name = "txtPassword";
			componentResourceManager.ApplyResources(this.txtUsername, "txtUsername");
			this.txtUsername.Border.Class = "TextBoxBorder";
			this.txtUsername.ButtonCustom.DisplayPosition = (int)componentResourceManager.GetObject("txtUsername.ButtonCustom.DisplayPosition");
			this.txtUsername.ButtonCustom.Image = (Image)componentResourceManager.GetObject("txtUsername.ButtonCustom.Image");
			this.txtUsername.ButtonCustom.Text = componentResourceManager.GetString("txtUsername.ButtonCustom.Text");
			this.txtUsername.ButtonCustom2.DisplayPosition = (int)componentResourceManager.GetObject("txtUsername.ButtonCustom2.DisplayPosition");
			this.txtUsername.ButtonCustom2.Image = (Image)componentResourceManager.GetObject("txtUsername.ButtonCustom2.Image");
			this.txtUsername.ButtonCustom2.Text = componentResourceManager.GetString("txtUsername.ButtonCustom2.Text");
			this.txtUsername.Name = "txtUsername";
			base.AcceptButton = this.btnOK;
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.CancelButton = this.btnCancel;
			base.ControlBox = false;
			base.Controls.Add(this.ribbonClientPanel1);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "Login";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.TopMost = true;
			this.ribbonClientPanel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
