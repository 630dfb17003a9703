// Stand-in for DevComponents DotNetBar: ComboBoxEx, a WinForms ComboBox that draws its own items.

using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// Combo box that draws each item's display text when it is owner-drawn, which the forms
    /// always ask for.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        /// <summary>
        /// Whether the focus rectangle is drawn (looks only).
        /// </summary>
        public bool FocusCuesEnabled { get; set; }

        /// <summary>
        /// Background while disabled (looks only).
        /// </summary>
        public Color DisabledBackColor { get; set; }

        /// <summary>
        /// Text colour while disabled (looks only).
        /// </summary>
        public Color DisabledForeColor { get; set; }

        /// <summary>
        /// Background while focused (looks only).
        /// </summary>
        public Color FocusHighlightColor { get; set; }

        /// <summary>
        /// Colour of the empty-box hint (looks only).
        /// </summary>
        public Color WatermarkColor { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.VerticalCenter
                        | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font,
                        e.Bounds, e.ForeColor, flags);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
