using System;
using System.Windows.Forms;

namespace Com.QuariVik.Controls
{
    /// <summary>
    /// A menu item that the tool bar can show a copy of.
    /// </summary>
    public class EctypalMenuItem : ToolStripMenuItem
    {
        /// <summary>
        /// A tool bar button with this item's name, text and image; clicking it clicks this item.
        /// </summary>
        public ToolStripItem GetEctype()
        {
            ToolStripButton button = new ToolStripButton(this.Text, this.Image);
            button.Name = this.Name;
            button.Click += new EventHandler((object sender, EventArgs e) => this.PerformClick());
            return button;
        }
    }
}
