/*
 * A borderless dialog that adds a new team, or edits the team selected in the manager's team grid.
 * The constructor checks the manager's token: in update mode it loads the first selected row's
 * Team into the name box and the connect check box and brings the update button forward; otherwise
 * it brings the add button forward. Both click handlers check the trimmed name, write through
 * OleDbService, update the main tree, rebind the grid from FindAll and close. Exceptions are
 * caught and shown in a message box.
 */
namespace Com.Taldaren.NetDvr.Forms
{
    using Com.QuariVik.Controls;
    using Com.QuariVik.DBConn.OleDb;
    using Com.QuariVik.Entity;
    using Com.QuariVik.Properties;
    using Com.Taldaren.NetDvr;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class TeamBox : Form
    {
        private IContainer components;
        private DvrManager dvrManager;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnUpdate;
        private CheckBox cbxConnect;
        private Label lblName;
        private BorderPanel borderPanel1;
        /// <summary>
        /// Stays null until the constructor loads a selected row or btnAdd_Click creates one;
        /// btnUpdate_Click reads team.TeamId, so it depends on the constructor having set this.
        /// </summary>
        private Team team = null;
        private TextBoxX txtName;

        public TeamBox(DvrManager dvrManager)
        {
            this.dvrManager = dvrManager;
            InitializeComponent();
            try
            {
                // If the token is UPD but no row is selected, neither button is brought forward
                // and team stays null.
                if (DvrManager.UPD.Equals(dvrManager.token))
                {
                    if (dvrManager.dvwTeam.SelectedRows.Count > 0)
                    {
                        btnUpdate.BringToFront();
                        team = dvrManager.dvwTeam.SelectedRows[0].DataBoundItem as Team;
                        txtName.Text = team.Name;
                        // IsConnect is stored as the text of bool.ToString, such as "True", so
                        // Convert.ToBoolean parses it back; any other text throws and is reported
                        // by the catch below.
                        cbxConnect.Checked = Convert.ToBoolean(team.IsConnect);
                    }
                }
                else
                {
                    btnAdd.BringToFront();
                }
                
            }
            catch (Exception Exc)
            {
                MessageBox.Show(Exc.Message);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if ("".Equals(txtName.Text.Trim()))
                {
                    MessageBox.Show(QuariVik.NullContent, QuariVik.Clue);
                    return;
                }
                // The length is counted after Trim, so "  abc  " counts as 3 and passes the
                // 10-character limit.
                if (txtName.Text.Trim().Length > 10)
                {
                    MessageBox.Show(QuariVik.TeamNameLength, QuariVik.Clue);
                    return;
                }
                // The lookup uses a Team built from the name alone, and any result blocks the
                // insert.
                var entitys = OleDbService<Team>.FindByEntity(new Team(txtName.Text.Trim()));
                if (entitys.Count > 0)
                {
                    MessageBox.Show(QuariVik.NameSame, QuariVik.Clue);
                    return;
                }
                team = new Team(txtName.Text.Trim(), cbxConnect.Checked.ToString());
                OleDbService<Team>.Insert(team);
                // The new row is read back using the same name and connect values, and the first
                // match is the one handed to the tree.
                var teams = OleDbService<Team>.FindByEntity(team);
                //添加树节点
                dvrManager.main.mainLogic.AddTreeNode(teams[0]);
                dvrManager.dvwTeam.DataSource = OleDbService<Team>.FindAll();
                Close();
            }
            catch (Exception Exc)
            {
                MessageBox.Show(Exc.Message);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if ("".Equals(txtName.Text.Trim()))
                {
                    MessageBox.Show(QuariVik.NullContent, QuariVik.Clue);
                    return;
                }
                if (txtName.Text.Trim().Length > 10)
                {
                    MessageBox.Show(QuariVik.TeamNameLength, QuariVik.Clue);
                    return;
                }
                var entitys = OleDbService<Team>.FindByEntity(new Team(txtName.Text.Trim()));
                // Only a single match with a different TeamId counts as a clash, so saving a team
                // under its own unchanged name passes.
                if (entitys.Count == 1 && entitys[0].TeamId != team.TeamId)
                {
                    MessageBox.Show(QuariVik.NameSame, QuariVik.Clue);
                    return;
                }
                team.Name = txtName.Text.Trim();
                team.IsConnect = cbxConnect.Checked.ToString();
                OleDbService<Team>.Update(team);
                //更新树节点
                dvrManager.main.mainLogic.UpdateTreeNode(team);
                // The grid is rebound after the tree is updated, so both views show the saved
                // values before the dialog closes.
                dvrManager.dvwTeam.DataSource = OleDbService<Team>.FindAll();
                Close();
            }
            catch (Exception Exc)
            {
                MessageBox.Show(Exc.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel has no Click handler; its DialogResult of Abort is what closes the form when
        /// it is shown with ShowDialog.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TeamBox));
            this.borderPanel1 = new BorderPanel();
            this.txtName = new TextBoxX();
            this.btnCancel = new ButtonX();
            this.cbxConnect = new CheckBox();
            this.lblName = new Label();
            this.btnUpdate = new ButtonX();
            this.btnAdd = new ButtonX();
            this.borderPanel1.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.borderPanel1, "borderPanel1");
            this.borderPanel1.BorderColor = Color.FromArgb(64, 64, 64);
            this.borderPanel1.Controls.Add(this.txtName);
            this.borderPanel1.Controls.Add(this.btnCancel);
            this.borderPanel1.Controls.Add(this.cbxConnect);
            this.borderPanel1.Controls.Add(this.lblName);
            this.borderPanel1.Controls.Add(this.btnUpdate);
            this.borderPanel1.Controls.Add(this.btnAdd);
            this.borderPanel1.Name = "borderPanel1";
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.ButtonCustom.DisplayPosition = (int) resources.GetObject("txtName.ButtonCustom.DisplayPosition");
            this.txtName.ButtonCustom.Image = (Image) resources.GetObject("txtName.ButtonCustom.Image");
            this.txtName.ButtonCustom.Text = resources.GetString("txtName.ButtonCustom.Text");
            this.txtName.ButtonCustom2.DisplayPosition = (int) resources.GetObject("txtName.ButtonCustom2.DisplayPosition");
            this.txtName.ButtonCustom2.Image = (Image) resources.GetObject("txtName.ButtonCustom2.Image");
            this.txtName.ButtonCustom2.Text = resources.GetString("txtName.ButtonCustom2.Text");
            this.txtName.Name = "txtName";
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancel.ColorTable = eButtonColor.BlueWithBackground;
            this.btnCancel.DialogResult = DialogResult.Abort;
            this.btnCancel.FocusCuesEnabled = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shape = new RoundRectangleShapeDescriptor();
            resources.ApplyResources(this.cbxConnect, "cbxConnect");
            this.cbxConnect.Name = "cbxConnect";
            this.cbxConnect.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.AccessibleRole = AccessibleRole.PushButton;
            this.btnUpdate.ColorTable = eButtonColor.BlueWithBackground;
            this.btnUpdate.FocusCuesEnabled = false;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Shape = new RoundRectangleShapeDescriptor();
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.AccessibleRole = AccessibleRole.PushButton;
            this.btnAdd.ColorTable = eButtonColor.BlueWithBackground;
            this.btnAdd.FocusCuesEnabled = false;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Shape = new RoundRectangleShapeDescriptor();
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(250, 250, 250);
            base.Controls.Add(this.borderPanel1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "TeamBox";
            this.borderPanel1.ResumeLayout(false);
            this.borderPanel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
