// Stand-in for DevComponents DotNetBar: ButtonItem, TextBoxItem and ComboBoxItem. The log window
// creates them but never puts them on a bar, so they only hold their values.

using System.Drawing;
using DevComponents.Editors;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Button on a bar; stores its values only.
    /// </summary>
    public class ButtonItem
    {
        public string Name { get; set; }

        public int SubItemsExpandWidth { get; set; }
    }

    /// <summary>
    /// Text box on a bar; stores its values only.
    /// </summary>
    public class TextBoxItem
    {
        private readonly InputButtonSettings buttonCustom = new InputButtonSettings();
        private readonly InputButtonSettings buttonCustom2 = new InputButtonSettings();

        public string Name { get; set; }

        public InputButtonSettings ButtonCustom
        {
            get { return buttonCustom; }
        }

        public InputButtonSettings ButtonCustom2
        {
            get { return buttonCustom2; }
        }

        public Color WatermarkColor { get; set; }
    }

    /// <summary>
    /// Combo box on a bar; stores its values only.
    /// </summary>
    public class ComboBoxItem
    {
        public string Name { get; set; }

        public int DropDownHeight { get; set; }

        public int ItemHeight { get; set; }
    }
}
