/*
 * Shows the channels and time span of the DVR file held in a DvrFileManager and lets the user
 * narrow both, then writes the choice back into that manager. The constructor builds one checkbox
 * per set bit of the file's ChannelBit inside a panel named "channelsPanel", which every handler
 * later finds by that name. The date pickers are clamped to the file's own span and kept in order
 * as they change. OK turns the checked boxes back into a bitmask and a channel list, checks them,
 * and stores the narrowed file, the list and the range mode on the manager.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Com.QuariVik.Entity;

namespace Com.Taldaren.NetDvr.Forms
{
    using Com.QuariVik.Properties;

    public partial class DvrFileBox : Form
    {
        /// <summary>
        /// Shared with the caller: selectDvrFile is read for the channel bits and the time bounds,
        /// and btnOK_Click writes its results into this object.
        /// </summary>
        DvrFileManager dvrFileManager = null;

        public DvrFileBox(DvrFileManager dvrFileManager)
        {
            this.dvrFileManager = dvrFileManager;

            this.InitializeComponent();

            #region 生成通道

            // Disposes any panel already holding the name so the one built below is the only one
            // the handlers find.
            Panel pal = pnlChannels.Controls["channelsPanel"] as Panel;
            if (pal != null)
            {
                pal.Dispose();
            }

            // With a zero mask no panel is built, so OK finds no checked box and shows the
            // SelectChannel message.
            if (dvrFileManager.selectDvrFile.ChannelBit != 0)
            {
                pal = new Panel();
                pal.Name = "channelsPanel";
                pal.BackColor = Color.Transparent;

                pal.SetBounds(10, 3, 260, 84);
                pal.Parent = pnlChannels;

                int length = 0;
                int i = 1;
                int m = 1;
                int lcation_Width = 55;
                int lcation_Height = 21;

                // i walks the powers of two while m counts the matching channel number; for a mask
                // of 11 (binary 1011) boxes are made for channels 1, 2 and 4, and the loop ends
                // once i reaches 16. Bits past the sixteenth are never shown.
                while (i <= dvrFileManager.selectDvrFile.ChannelBit)
                {
                    if (m > 16)
                    {
                        break;
                    }

                    if ((dvrFileManager.selectDvrFile.ChannelBit & i) == i)
                    {
                        CheckBox cbx = new CheckBox();
                        cbx.Text = QuariVik.Channel + m;
                        cbx.TextAlign = ContentAlignment.MiddleRight;
                        cbx.Checked = true;
                        cbx.Tag = m;

                        // Four boxes per row, 65 pixels apart and 21 pixels high; the fifth box
                        // (length 4) lands at (0, 21), and the panel's 84-pixel height holds four
                        // rows, that is sixteen boxes.
                        cbx.SetBounds((length % 4) * (lcation_Width + 10), (length / 4) * lcation_Height, lcation_Width, lcation_Height);
                        cbx.Parent = pal;

                        ++length;
                    }

                    i *= 2;
                    m++;
                }

                // With only one channel the group is disabled, so its single box stays checked.
                if (length == 1)
                {
                    pnlChannels.Enabled = false;
                }
            }
            #endregion

            dtpStartTime.Value = dvrFileManager.selectDvrFile.StartTime;
            dtpEndTime.Value = dvrFileManager.selectDvrFile.EndTime;
        }

        #region 事件
        private void llblCheckAll_Click(object sender, EventArgs e)
        {
            Panel pal = (pnlChannels.Controls["channelsPanel"]) as Panel;
            if (pal != null)
            {
                // The foreach cast relies on every child of the panel being one of the checkboxes
                // made in the constructor.
                foreach (CheckBox cbx in pal.Controls)
                {
                    cbx.Checked = true;
                }
            }
        }

        private void llblCheckTurn_Click(object sender, EventArgs e)
        {
            Panel pal = (pnlChannels.Controls["channelsPanel"]) as Panel;
            if (pal != null)
            {
                foreach (CheckBox cbx in pal.Controls)
                {
                    cbx.Checked = !cbx.Checked;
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
                // Leaving range mode resets both pickers to the file's full span, so the values
                // read by OK then cover the whole file.
                dtpStartTime.Enabled = false;
                dtpEndTime.Enabled = false;

                dtpStartTime.Value = dvrFileManager.selectDvrFile.StartTime;
                dtpEndTime.Value = dvrFileManager.selectDvrFile.EndTime;
            }
        }

        /// <summary>
        /// Start may not fall before the file's start and end may not pass the file's end; for a
        /// file from 10:00 to 11:00, a start of 9:30 is set back to 10:00. If the two cross, the
        /// other picker is moved onto the changed one.
        /// </summary>
        private void dateTime_ValueChanged(object sender, EventArgs e)
        {
            switch ((sender as DevComponents.Editors.DateTimeAdv.DateTimeInput).Name)
            {
                case "dtpStartTime":
                    {
                        if (dtpStartTime.Value < dvrFileManager.selectDvrFile.StartTime)
                        {
                            dtpStartTime.Value = dvrFileManager.selectDvrFile.StartTime;
                        }
                        if (dtpStartTime.Value > dtpEndTime.Value)
                        {
                            dtpEndTime.Value = dtpStartTime.Value;
                        }
                        break;
                    }
                case "dtpEndTime":
                    {
                        if (dtpEndTime.Value > dvrFileManager.selectDvrFile.EndTime)
                        {
                            dtpEndTime.Value = dvrFileManager.selectDvrFile.EndTime;
                        }

                        if (dtpEndTime.Value < dtpStartTime.Value)
                        {
                            dtpStartTime.Value = dtpEndTime.Value;
                        }
                        break;
                    }
            }
        }

        #endregion


        private void btnOK_Click(object sender, EventArgs e)
        {
            int ChannelBit = 0;
            List<int> ChannelNumList = new List<int>();
            Panel pal = (pnlChannels.Controls["channelsPanel"]) as Panel;
            if (pal != null)
            {
                foreach (CheckBox cbx in pal.Controls)
                {
                    if (cbx.Checked)
                    {
                        int channelNum=(int)cbx.Tag;
                        // Channel m maps to bit m-1, so checking channels 1 and 4 gives 1 | 8 = 9.
                        ChannelBit |= (1 << (channelNum - 1));
                        ChannelNumList.Add(channelNum);
                    }
                }
            }

            if (ChannelBit == 0)
            {
                MessageBox.Show(QuariVik.SelectChannel, QuariVik.Clue);
                return;
            }

            // In play mode no more than four channels may be chosen.
            if (dvrFileManager.isPlay && ChannelNumList.Count > 4)
            {
                MessageBox.Show(QuariVik.Play4Files, QuariVik.Warning);
                return;
            }

            // An empty span is refused; reversed order cannot reach here because
            // dateTime_ValueChanged keeps start no later than end.
            if (dtpStartTime.Value == dtpEndTime.Value)
            {
                MessageBox.Show(QuariVik.PlayTime, QuariVik.Warning);
                return;
            }

            // The duration passed is end minus start; setting DialogResult then closes the form
            // when it is shown modally.
            dvrFileManager.stratEndDvrFile = new DvrFile(dvrFileManager.selectDvrFile,
                dtpStartTime.Value, dtpEndTime.Value, dtpEndTime.Value - dtpStartTime.Value, ChannelBit);
            dvrFileManager.channelNumList = ChannelNumList;

            dvrFileManager.isStratEnd = rbtnStartEnd.Checked;

            this.DialogResult = DialogResult.OK;
        }
    }
}
