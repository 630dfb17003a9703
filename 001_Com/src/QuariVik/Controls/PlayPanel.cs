/*
 * Shows the playback state of a Channel object held in Tag: assigning Tag starts a timer and
 * enables the progress slider, and each tick copies the channel's REC, VOX and CYC flags and speed
 * onto small labels and its plan value onto the slider. When the channel reports it is no longer
 * playing, the tick swaps in a fresh Channel, zeroes and disables the slider and stops itself, so
 * a new Tag assignment is needed to resume. Painting of the inner panel is handed to PaintEvent
 * subscribers along with the channel's handle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Com.QuariVik.Entity;

namespace Com.QuariVik.Controls
{
    public partial class PlayPanel : UserControl
    {
        public PlayPanel()
        {
            // Set before InitializeComponent so that Tag already holds a Channel when the timer or
            // the panel's paint handler first reads it.
            base.Tag = new Channel();
            InitializeComponent();
        }

        private Color borderColor = Color.FromArgb(64, 64, 64);
        /// <summary>
        /// 取得或设置边框颜色。
        /// </summary>
        [Category("Behavior"), Description("边框颜色。")]
        public Color BorderColor
        {
            get
            {
                return this.borderColor;
            }
            set
            {
                this.borderColor = value;
                // Draws the border at once, outside a paint cycle; OnPaint draws it again on every
                // repaint.
                using (Graphics graphics = this.CreateGraphics())
                {
                    ControlPaint.DrawBorder(graphics, this.ClientRectangle, this.borderColor, ButtonBorderStyle.Solid);
                }
            }
        }

        [Category("Behavior"), Description("数据。")]
        public new Channel Tag
        {
            get
            {
                return base.Tag as Channel;
            }
            set
            {
                base.Tag = value;
                // Restarts the 500 ms polling that the tick turns off once a channel stops
                // playing.
                this.tmrPlay.Enabled = true;
                this.sdrPlan.Enabled = true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, this.borderColor, ButtonBorderStyle.Solid);
        }

        private void tmrPlay_Tick(object sender, EventArgs e) {
            Channel channel = this.Tag;
            if (this.lblREC.Visible != channel.GetREC()) {
                this.lblREC.Visible = channel.GetREC();
            }
            if (this.lblVOX.Visible != channel.GetVOX()) {
                this.lblVOX.Visible = channel.GetVOX();
            }

            if (this.lblCYC.Visible != channel.GetCYC()) {
                this.lblCYC.Visible = channel.GetCYC();
            }

            if (channel.GetSpeed() == 0 || channel.GetSpeed() == 1) {
                this.lblSpeed.Visible = false;
            } else {
                this.lblSpeed.Visible = true;
            }

            if (!channel.GetPlay()) {
                base.Tag = new Channel();
                sdrPlan.Value = 0;
                this.sdrPlan.Enabled = false;
                this.tmrPlay.Enabled = false;
                return;
            }
            // The slider is set up with a 0 to 100 range.
            this.sdrPlan.Value = channel.GetPlan();
        }

        private void bpnlPlayer_MouseDown(object sender, MouseEventArgs e)
        {
            // Re-raises clicks on the inner panel as this control's own MouseDown.
            this.OnMouseDown(e);
        }

        public event PaintEventHandler PaintEvent = null;

        private void bpnlPlayer_Paint(object sender, PaintEventArgs e)
        {
            Channel channel = this.Tag;
            // Subscribers get the inner panel as sender and the channel's handle, and are skipped
            // while the handle is zero.
            if (channel.GetHandle() != 0 && this.PaintEvent != null)
            {
                PaintEvent(sender, new HandleEventArgs(channel.GetHandle()));
            }
        }
    }
}
