/*
 * A dialog that lets the user choose which channels and what time span of the selected hard-drive
 * recording to play. The constructor builds one check box per set bit of the recording's channel
 * mask, up to channel 16, and fills both time pickers with the recording's start and end. The link
 * labels check or invert the boxes, the radio button decides whether the pickers are editable, and
 * the ValueChanged handler keeps the span inside the recording. On OK the chosen mask, channel
 * list and span are written back to the owning FormReadRecordFromHardDrive and DialogResult
 * becomes OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Com.QuariVik.Entity;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;

namespace Com.Taldaren.NetDvr.Forms
{
    using Com.QuariVik.Properties;

    /// <summary>
    /// 播放硬盘回放录像
    /// </summary>
    public partial class DiskFileBox : System.Windows.Forms.Form
    {
        private FormReadRecordFromHardDrive dvrFileManager;

        #region 构造函数

        /// <summary>
        /// The constructor reads dvrFileManager.selectDvrFile, so that must be set before this
        /// dialog is created.
        /// </summary>
        public DiskFileBox(FormReadRecordFromHardDrive dvrFileManager)
        {
            this.dvrFileManager = dvrFileManager;
            InitializeComponent();

            // The other handlers find the check boxes through this panel name, so any earlier
            // panel with that name is disposed first.
            Panel panel = pnlChannels.Controls["channelsPanel"] as Panel;
            if (panel != null) panel.Dispose();
            // A mask of zero builds no panel, so pressing OK can then only show the SelectChannel
            // message.
            if (dvrFileManager.selectDvrFile.channelBit != 0)
            {
                panel = new Panel();
                panel.Name = "channelsPanel";
                panel.BackColor = Color.Transparent;
                panel.SetBounds(10, 3, 260, 84);
                panel.Parent = pnlChannels;

                int chanNum = 0;//选择的通道数量
                int channelBit = 1;//当前判断的比特位
                int channelNum = 1;//该位置的通道号

                int width = 55;
                int height = 21;

                // The bit with value 2^(k-1) stands for channel k; for example mask 10 (binary
                // 1010) gives boxes for channels 2 and 4, and the loop stops once the bit passes
                // 10.
                while (channelBit <= dvrFileManager.selectDvrFile.channelBit)
                {
                    if (channelNum > 16) break;
                    if ((dvrFileManager.selectDvrFile.channelBit & channelBit) == channelBit)
                    {
                        CheckBox chb = new CheckBox();
                        chb.Text = QuariVik.Channel + channelNum;
                        chb.TextAlign = ContentAlignment.MiddleRight;
                        chb.Checked = true;
                        chb.Tag = channelNum;
                        // Boxes are laid out four per row, 65 px apart and 21 px high, so the
                        // fifth box goes to x 0, y 21.
                        chb.SetBounds(chanNum % 4 * (width + 10), chanNum / 4 * height, width, height);
                        chb.Parent = panel;

                        chanNum++;
                    }

                    channelBit *= 2;
                    channelNum++;
                }

                // With exactly one channel the group is disabled, so that single box stays
                // checked.
                if (chanNum == 1) pnlChannels.Enabled = false;
            }

            dtpStartTime.Value = dvrFileManager.selectDvrFile.StartTime;
            dtpEndTime.Value = dvrFileManager.selectDvrFile.EndTime;
        }

        #endregion

        #region 方法

        private void llblCheckAll_Click(object sender, EventArgs e)
        {
            Panel panel = pnlChannels.Controls["channelsPanel"] as Panel;
            if (panel != null)
            {
                // The foreach casts every child to CheckBox, which holds because only check boxes
                // are added to this panel.
                foreach (CheckBox chb in panel.Controls)
                {
                    chb.Checked = true;
                }
            }
        }

        private void llblCheckTurn_Click(object sender, EventArgs e)
        {
            Panel panel = pnlChannels.Controls["channelsPanel"] as Panel;
            if (panel != null)
            {
                foreach (CheckBox chb in panel.Controls)
                {
                    chb.Checked = !chb.Checked;
                }
            }
        }

        private void rbtnStartEnd_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnStartEnd.Checked)
            {
                dtpStartTime.Enabled = true;
                dtpEndTime.Enabled = true;
            }
            else
            {
                dtpStartTime.Enabled = false;
                dtpEndTime.Enabled = false;
                // Going back to full playback restores the recording's whole span in the disabled
                // pickers.
                dtpStartTime.Value = dvrFileManager.selectDvrFile.StartTime;
                dtpEndTime.Value = dvrFileManager.selectDvrFile.EndTime;
            }
        }

        private void dateTime_ValueChanged(object sender, EventArgs e)
        {
            // Both pickers share this handler: start is clamped to the recording start and pushes
            // end up if needed, end is clamped to the recording end and pulls start down, so start
            // never exceeds end.
            switch ((sender as DateTimeInput).Name)
            {
                case "dtpStartTime":
                    if (dtpStartTime.Value < dvrFileManager.selectDvrFile.StartTime) dtpStartTime.Value = dvrFileManager.selectDvrFile.StartTime;
                    if (dtpStartTime.Value > dtpEndTime.Value) dtpEndTime.Value = dtpStartTime.Value;
                    break;
                case "dtpEndTime":
                    if (dtpEndTime.Value > dvrFileManager.selectDvrFile.EndTime) dtpEndTime.Value = dvrFileManager.selectDvrFile.EndTime;
                    if (dtpEndTime.Value < dtpStartTime.Value) dtpStartTime.Value = dtpEndTime.Value;
                    break;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int selectChannel = 0;
            List<int> channelNumList = new List<int>();
            Panel panel = pnlChannels.Controls["channelsPanel"] as Panel;
            if (panel != null)
            {
                foreach (CheckBox chb in panel.Controls)
                {
                    if (chb.Checked)
                    {
                        int channelNum = (int)chb.Tag;
                        // Channel n sets bit n-1, the same mapping the constructor reads, so
                        // channels 2 and 4 give 10.
                        selectChannel |= 1 << (channelNum - 1);
                        channelNumList.Add(channelNum);
                    }
                }
            }

            if (selectChannel == 0)
            {
                MessageBox.Show(QuariVik.SelectChannel, QuariVik.Clue);
                return;
            }

            // While isPlay is set, more than four channels are refused.
            if (dvrFileManager.isPlay && channelNumList.Count > 4)
            {
                MessageBox.Show(QuariVik.Play4Files, QuariVik.Warning);
                return;
            }

            // A span of zero length is rejected.
            if (dtpStartTime.Value == dtpEndTime.Value)
            {
                MessageBox.Show(QuariVik.PlayTime, QuariVik.Warning);
                return;
            }

            dvrFileManager.stratEndDvrFile = new DiskFile(dvrFileManager.selectDvrFile, dtpStartTime.Value, dtpEndTime.Value
                        , dtpEndTime.Value - dtpStartTime.Value, selectChannel);

            dvrFileManager.channelNumList = channelNumList;
            // isStratEnd tells the owner whether a custom span was chosen instead of the full
            // recording.
            dvrFileManager.isStratEnd = rbtnStartEnd.Checked;
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
