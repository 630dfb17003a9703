/*
 * Panel that paints a solid border in a settable color around its client area. The border is
 * redrawn after the base painting on each paint, and is also drawn at once whenever BorderColor is
 * assigned.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Com.QuariVik.Controls
{
    public class BorderPanel : Panel
    {
        /// <summary>
        /// The default border is dark gray (64, 64, 64) until BorderColor is set.
        /// </summary>
        private Color borderColor = Color.FromArgb(64, 64, 64);
        [Description("边框颜色。")]
        [Category("Behavior")]
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                // This draws straight onto the control outside a paint cycle, so nothing keeps it,
                // and OnPaint redraws it on the next repaint.
                using (Graphics graphics = this.CreateGraphics())
                {
                    ControlPaint.DrawBorder(graphics, this.ClientRectangle, borderColor, ButtonBorderStyle.Solid);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base painting runs first so that the border lands on top of the background.
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, borderColor, ButtonBorderStyle.Solid);
        }
    }
}
