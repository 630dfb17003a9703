// Stand-in for DevComponents DotNetBar: LabelX and ReflectionLabel, WinForms Labels.

using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Label whose TextAlignment sets the horizontal alignment of its text, vertically centred.
    /// </summary>
    public class LabelX : System.Windows.Forms.Label
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private StringAlignment textAlignment = StringAlignment.Near;

        /// <summary>
        /// New label, text at the left and vertically centred.
        /// </summary>
        public LabelX()
        {
            TextAlign = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Background look (stored only).
        /// </summary>
        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        /// <summary>
        /// Horizontal alignment of the text: Near, Center or Far.
        /// </summary>
        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                switch (value)
                {
                    case StringAlignment.Center:
                        TextAlign = ContentAlignment.MiddleCenter;
                        break;
                    case StringAlignment.Far:
                        TextAlign = ContentAlignment.MiddleRight;
                        break;
                    default:
                        TextAlign = ContentAlignment.MiddleLeft;
                        break;
                }
            }
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// Label for a title; shows its text plainly.
    /// </summary>
    public class ReflectionLabel : System.Windows.Forms.Label
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();

        /// <summary>
        /// Background look (stored only).
        /// </summary>
        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }
    }
}
