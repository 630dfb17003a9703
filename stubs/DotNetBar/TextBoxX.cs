// Stand-in for DevComponents DotNetBar: TextBoxX, a WinForms TextBox.

using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// Text box; the border style and the extra buttons are stored only.
    /// </summary>
    public class TextBoxX : System.Windows.Forms.TextBox
    {
        private readonly ElementStyle border = new ElementStyle();
        private readonly InputButtonSettings buttonCustom = new InputButtonSettings();
        private readonly InputButtonSettings buttonCustom2 = new InputButtonSettings();

        /// <summary>
        /// Border look (stored only).
        /// </summary>
        public ElementStyle Border
        {
            get { return border; }
        }

        /// <summary>
        /// First extra button (stored only).
        /// </summary>
        public InputButtonSettings ButtonCustom
        {
            get { return buttonCustom; }
        }

        /// <summary>
        /// Second extra button (stored only).
        /// </summary>
        public InputButtonSettings ButtonCustom2
        {
            get { return buttonCustom2; }
        }
    }
}
