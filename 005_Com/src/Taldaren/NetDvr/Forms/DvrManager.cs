/*
 * Manages recorder groups (Team) and recorders (Dvr) in two linked grids. The group grid is loaded
 * at construction, and pressing a group row reloads the recorder grid with that group's recorders.
 * Mouse presses and menu opening record in the shared dataGridView field which grid the context
 * menu acts on. The Add, Update and Delete items switch on that grid's Name and check an
 * AccountHandler permission before opening TeamBox or DvrBox or deleting. Deleting also removes
 * the entity's node through main.mainLogic and reloads the affected grid.
 */
using System;
using System.Windows.Forms;
using Com.QuariVik.Controls;
using Com.QuariVik.DBConn;
using Com.QuariVik.DBConn.OleDb;
using DevComponents.DotNetBar.Controls;
using Com.QuariVik.Entity;
using Com.Taldaren.NetDvr.Handler;

namespace Com.Taldaren.NetDvr.Forms
{
    using Com.QuariVik.Properties;

    /**
	 * 设备管理
	 */
    public partial class DvrManager : Form
    {
        /// <summary>
        /// Values for token, which this form sets just before passing itself to a TeamBox or
        /// DvrBox. tmnuAdd_Click sets ADD, tmnuUpdate_Click sets UPD, and deleting leaves token
        /// unchanged.
        /// </summary>
        public static string ADD = "Add";
        public static string UPD = "Upd";

        /// <summary>
        /// Gives access to mainLogic, whose RemoveTreeNode is called after each delete.
        /// </summary>
        public Main main;
        /// <summary>
        /// The grid the context menu last targeted. It is set by dataGridView_MouseDown and
        /// cmnuDvwControl_Opening and read by the three menu handlers, which match its Name against
        /// "dvwTeam" or "dvwDvr"; any other name does nothing.
        /// </summary>
        public DataGridView dataGridView;
        public string token;

        public DvrManager(Main main)
        {
            this.main = main;
            InitializeComponent();
            // Mono sizes an empty ToolStripTextBox to its text, which leaves the search boxes 0 wide.
            this.txtTeamName.TextBox.MinimumSize = this.txtDvrName.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            // The coding stream column matches each row's CodingStream against these items' Id and
            // shows their Name, so a Dvr with CodingStream 2 shows the SecondaryStream text. This
            // must run after InitializeComponent, which creates the binding source.
            this.comboItemBindingSource.DataSource = new System.Collections.Generic.List<ComboItem> { new ComboItem(1, QuariVik.MainStream), new ComboItem(2, QuariVik.SecondaryStream) };
            // Only the group grid is filled here; the recorder grid stays empty until a group row
            // is pressed or the all-recorders button is clicked.
            this.dvwTeam.DataSource = OleDbService<Team>.FindAll();
        }


        private void DvrManager_Load(object sender, EventArgs e)
        {
            // Starts with no group selected, so Update and Delete are disabled if the menu opens
            // before any row is pressed.
            this.dvwTeam.ClearSelection();
        }


        /// <summary>
        /// A RowIndex of -1 is the column header, which neither selects nor reloads. Any mouse
        /// button counts, so a right press selects the row and loads its recorders before the menu
        /// opens.
        /// </summary>
        private void dvwTeam_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                this.dvwTeam.Rows[e.RowIndex].Selected = true;
                Team team = this.dvwTeam.Rows[e.RowIndex].DataBoundItem as Team;
                // The recorder list is whatever FindByEntity returns for a Dvr built from this
                // group; it replaces the grid's previous contents, including search results.
                this.dvwDvr.DataSource = OleDbService<Dvr>.FindByEntity((new Dvr(team)));
            }
        }       


        private void dvwDvr_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                this.dvwDvr.Rows[e.RowIndex].Selected = true;
            }
        }


        /// <summary>
        /// Any press on either grid makes it the menu's target and clears its selection, so a press
        /// that does not select a row leaves Update and Delete disabled when the menu opens.
        /// </summary>
        private void dataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            dataGridView = sender as DataGridView;
            dataGridView.ClearSelection();
        }

        /// <summary>
        /// Filters groups by the trimmed search text; an all-blank box is passed on as an empty
        /// string.
        /// </summary>
        private void fillByNameToolStripButton1_Click(object sender, EventArgs e)
        {
            this.dvwTeam.DataSource = DataBaseService<Team>.QueryLinkName(this.txtTeamName.Text.Trim());
        }

        /// <summary>
        /// Searches recorders by name across all groups, ignoring which group row is selected.
        /// </summary>
        private void fillByNameToolStripButton_Click(object sender, EventArgs e)
        {
            this.dvwDvr.DataSource = DataBaseService<Dvr>.QueryLinkName(this.txtDvrName.Text.Trim());
        }
        
        /// <summary>
        /// Lists every recorder regardless of group, undoing a group filter or a name search.
        /// </summary>
        private void tbtnAllDvr_Click(object sender, EventArgs e)
        {
            this.dvwDvr.DataSource = OleDbService<Dvr>.FindAll();
        }


        private void cmnuDvwControl_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu key opens the menu with no grid pressed, so the grid it opened on counts.
            this.dataGridView = this.cmnuDvwControl.SourceControl as DataGridView ?? this.dataGridView;
            // Add stays enabled either way; only Update and Delete need a selected row.
            if (this.dataGridView.SelectedRows.Count == 0)
            {
                this.tmnuUpdate.Enabled = false;
                this.tmnuDelete.Enabled = false;
            }
            else
            {
                this.tmnuUpdate.Enabled = true;
                this.tmnuDelete.Enabled = true;
            }
        }


        /// <summary>
        /// Only a dialog result other than Abort counts as success and shows a message; Abort
        /// returns silently.
        /// </summary>
        private void tmnuAdd_Click(object sender, EventArgs e)
        {
            token = ADD;
            switch (this.dataGridView.Name)
            {
                case "dvwTeam":
                    if (AccountHandler.IsPopedom(AccountHandler.DMTA))
                    {
                        TeamBox teamBox = new TeamBox(this);
                        if (teamBox.ShowDialog() == DialogResult.Abort)
                        {
                            return;  
                        }
                        MessageBox.Show(QuariVik.TeamAddSucceed, QuariVik.Clue);
                    }
                    else
                    {
                        MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                    }                    
                    break;                  
                case "dvwDvr":

                    if (AccountHandler.IsPopedom(AccountHandler.DMDA))
                    {
                        // A recorder needs a group, so adding is refused while the group grid is
                        // empty, for example after a group search that matched nothing.
                        if (this.dvwTeam.Rows.Count == 0)
                        {
                            MessageBox.Show(QuariVik.DVRAdd, QuariVik.Clue);
                            return;
                        }
                        DvrBox dvrBox = new DvrBox(this);
                        if (dvrBox.ShowDialog() != DialogResult.Abort)
                        {
                            MessageBox.Show(QuariVik.DVRAddSucceed, QuariVik.Clue);
                        }                        
                    }
                    else
                    {
                        MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                    }  
                    break;
            }
        }


        /// <summary>
        /// Follows the same shape as Add with the update permissions, but also checks the selected
        /// row count, since a selection can be cleared after the menu opened.
        /// </summary>
        private void tmnuUpdate_Click(object sender, EventArgs e)
        {
            token = UPD;
            switch (this.dataGridView.Name)
            {
                case "dvwTeam":
                    if (AccountHandler.IsPopedom(AccountHandler.DMTU))
                    {
                        if (this.dvwTeam.SelectedRows.Count > 0)
                        {
                            TeamBox teamBox = new TeamBox(this);
                            if (teamBox.ShowDialog() == DialogResult.Abort)
                            {
                                return;  
                            }
                            MessageBox.Show(QuariVik.TeamAmendSucceed, QuariVik.Clue);
                        }
                        else
                        {
                            MessageBox.Show(QuariVik.TeamAmend, QuariVik.Clue);
                        }                        
                    }
                    else
                    {
                        MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                    }                    
                    break;
                case "dvwDvr":
                    if (AccountHandler.IsPopedom(AccountHandler.DMDU))
                    {
                        if (this.dvwDvr.SelectedRows.Count > 0)
                        {
                            DvrBox dvrBox = new DvrBox(this);
                            if (dvrBox.ShowDialog() != DialogResult.Abort)
                            {
                                MessageBox.Show(QuariVik.DVRAmendSucceed, QuariVik.Clue);
                            }                            
                        }
                        else
                        {
                            MessageBox.Show(QuariVik.DVRAmend, QuariVik.Clue);                           
                        }
                    }
                    else
                    {
                        MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                    }   
                    break;
            }
        }


        /// <summary>
        /// The confirmation is asked before the selection is checked, so confirming with no
        /// selected row does nothing and shows no message.
        /// </summary>
        private void tmnuDelete_Click(object sender, EventArgs e)
        {
            switch (this.dataGridView.Name)
            {
                case "dvwTeam":
                    if (AccountHandler.IsPopedom(AccountHandler.DMTD))
                    {
                        if (MessageBox.Show(QuariVik.TeamDelete, QuariVik.Clue, MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            if (this.dvwTeam.SelectedRows.Count > 0)
                            {
                                // A group is deleted only while it owns no recorders in the
                                // database, whatever the recorder grid shows.
                                if (OleDbService<Dvr>.FindByEntity(new Dvr(this.dvwTeam.SelectedRows[0].DataBoundItem as Team)).Count == 0)
                                {
                                    Team team = this.dvwTeam.SelectedRows[0].DataBoundItem as Team;
                                    OleDbService<Team>.Delete(team);
                                    // The database row is deleted first, then its tree node, then
                                    // the grid is reloaded from the database so it no longer lists
                                    // the group.
                                    this.main.mainLogic.RemoveTreeNode(team);
                                    this.dvwTeam.DataSource = OleDbService<Team>.FindAll();
                                    MessageBox.Show(QuariVik.TeamDeleteSucceed, QuariVik.Clue);
                                }
                                else
                                {
                                    MessageBox.Show(QuariVik.DVRDeleteError, QuariVik.Clue);
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                    }
                    break;
                case "dvwDvr":
                    if (AccountHandler.IsPopedom(AccountHandler.DMDD))
                    {
                        if (MessageBox.Show(QuariVik.DVRDelete, QuariVik.Clue, MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            if (this.dvwDvr.SelectedRows.Count > 0)
                            {
                                Dvr dvr = this.dvwDvr.SelectedRows[0].DataBoundItem as Dvr;
                                OleDbService<Dvr>.Delete(dvr);
                                this.main.mainLogic.RemoveTreeNode(dvr);
                                // Reloads using the deleted recorder's group, so after a name
                                // search or the all-recorders list the grid switches to that
                                // group's recorders.
                                this.dvwDvr.DataSource = OleDbService<Dvr>.FindByEntity((new Dvr(dvr.Team)));
                                MessageBox.Show(QuariVik.DVRDeleteSucceed, QuariVik.Clue);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(QuariVik.NoPopedom, QuariVik.Warning);
                    }
                    break;
            }
        }

        /// <summary>
        /// Swallows one system command so the window is not closed by it; every other message goes
        /// to the base handler.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 0x112)
            {
                // The low four bits of WParam are masked off before comparing, so for example
                // 0xF061 & 0xFFF0 gives 0xF060 and is also swallowed.
                if ((msg.WParam.ToInt32() & 0xFFF0) == 0xF060)//如果点击关闭
                {
                    return;
                }
            }
            base.WndProc(ref msg);
        }
    }
}
