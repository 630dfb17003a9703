/*
 * Edits the local settings held in the shared AppConfig.Config. The constructor copies each
 * setting into a control, and the colours live in the BackColor of their buttons; nothing goes
 * back into the config until OK. OK stores every value, creates the video and picture folders
 * under the chosen path or falls back to the default one, and passes the new retry count and
 * timeout to each logged-in DVR. It then serializes the config under AppConst.AppConfigName and
 * has Main reapply its colours and PTZ step. Cancel closes through the designer's DialogResult and
 * leaves the config as it was.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.Entity;
using Com.QuariVik.Util;
using Com.Taldaren.NetDvr.DispLinker;

namespace Com.Taldaren.NetDvr.Forms
{
    /// <summary>
    /// 本地设置
    /// </summary>
    public partial class LocalConfig : Form
    {
        /// <summary>
        /// Used on OK to reach the logged-in DVRs and to call InitColor.
        /// </summary>
        private Main main;

        public LocalConfig(Main main)
        {
            this.main = main;
            InitializeComponent();
            AppConfig config = AppConfig.Config;
            this.txtPath.Text = config.FileSafePath;
            // Setting Checked to true here raises chkDefaultPath_CheckedChanged, which resets the
            // text to the default path and locks both path controls.
            this.chkDefaultPath.Checked = config.IsDefaultFileSafePath;
            this.chkBestrow.Checked = config.IsBestrow;
            this.chkSubsection.Checked = config.IsSubsection;
            // A NumericUpDown throws ArgumentOutOfRangeException for a value outside its range.
            // The designer sets 1 to 1024 here, 0 to 10 for retries, 1 to 60 for the timeout and 0
            // to 8 for the PTZ step.
            this.numSubsection.Value = config.SubsectionSize;
            // The three qualities are boxed ints. SelectedItem matches a stored quality by value,
            // and a stored value outside these three leaves nothing selected.
            this.cboQuality.Items.AddRange(new object[] { 1, 8, 12 });
            this.cboQuality.SelectedItem = config.ImageQuale;
            // Each colour is held in its button's BackColor until OK reads it back.
            this.btnBackColor.BackColor = config.BackColor;
            this.btnSpaceColor.BackColor = config.SpaceColor;
            this.btnSelectColor.BackColor = config.SelectColor;
            this.btnTimeColor.BackColor = config.TimeColor;
            this.chkOccurClew.Checked = config.IsOccurClew;
            this.numRetry.Value = config.RetryTimes;
            this.numTimeOut.Value = config.TimeOut;
            this.numPtzStep.Value = config.PtzStep;
        }

        private void chkDefaultPath_CheckedChanged(object sender, EventArgs e)
        {
            // Checking puts in the default path. Unchecking keeps whatever text is there, so
            // editing starts from the default.
            if (this.chkDefaultPath.Checked)
            {
                this.txtPath.Text = AppConst.DefaultSafePath;
            }
            this.txtPath.Enabled = !this.chkDefaultPath.Checked;
            this.btnBrowse.Enabled = !this.chkDefaultPath.Checked;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // The folder dialog opens at the current path.
            dialog.SelectedPath = this.txtPath.Text;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                this.txtPath.Text = dialog.SelectedPath;
            }
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            // Shared by the four colour buttons; sender tells which colour is being edited.
            Button button = sender as Button;
            ColorDialog dialog = new ColorDialog();
            dialog.Color = button.BackColor;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                button.BackColor = dialog.Color;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            AppConfig config = AppConfig.Config;
            // Stored before the path is tried; the catch overrides it with true if the path is
            // unusable.
            config.IsDefaultFileSafePath = this.chkDefaultPath.Checked;
            try
            {
                config.FileSafePath = this.txtPath.Text;
                // Creating both folders tests that the new path can be used; any exception, such
                // as a bad name or missing rights, falls to the catch.
                Directory.CreateDirectory(config.VideoSafePath);
                Directory.CreateDirectory(config.PictureSafePath);
            }
            catch
            {
                // 目录不可用，还原成默认路径（同 Program）
                config.IsDefaultFileSafePath = true;
                // The default path is then saved, and its folders are created without a guard, so
                // a failure there leaves the handler.
                config.FileSafePath = AppConst.DefaultSafePath;
                Directory.CreateDirectory(config.VideoSafePath);
                Directory.CreateDirectory(config.PictureSafePath);
            }
            config.IsBestrow = this.chkBestrow.Checked;
            config.IsSubsection = this.chkSubsection.Checked;
            config.SubsectionSize = (int)this.numSubsection.Value;
            // The cast needs a selected item from the 1, 8, 12 list.
            config.ImageQuale = (int)this.cboQuality.SelectedItem;
            config.BackColor = this.btnBackColor.BackColor;
            config.SpaceColor = this.btnSpaceColor.BackColor;
            config.SelectColor = this.btnSelectColor.BackColor;
            config.TimeColor = this.btnTimeColor.BackColor;
            config.IsOccurClew = this.chkOccurClew.Checked;
            config.RetryTimes = (int)this.numRetry.Value;
            config.TimeOut = (int)this.numTimeOut.Value;
            config.PtzStep = (int)this.numPtzStep.Value;

            // 已连接的设备马上使用新的重试次数和超时
            foreach (Team team in this.main.TeamList)
            {
                foreach (Dvr dvr in team.Dvrs)
                {
                    // Only DVRs with a handle are logged in; the rest pick up the values at their
                    // next login.
                    if (dvr.GetHandle() != 0)
                    {
                        DvrNet.taldarenDispSetNetRetryTimes(dvr.GetHandle(), config.RetryTimes);
                        DvrNet.taldarenDispSetNetTimeOut(dvr.GetHandle(), config.TimeOut);
                    }
                }
            }
            // Written at once, so the settings survive even if the program does not close
            // normally.
            SerializeUtil.SerializeOfBit(AppConst.AppConfigName, config);
            // InitColor also copies PtzStep into Main's step slider.
            this.main.InitColor();
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
