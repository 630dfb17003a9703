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
        /// An item with drop-down items gets a drop-down button whose entries click those items.
        /// </summary>
        public ToolStripItem GetEctype()
        {
            if (this.HasDropDownItems)
            {
                ToolStripDropDownButton dropDown = new ToolStripDropDownButton(this.Text, this.Image);
                dropDown.Name = this.Name;
                foreach (ToolStripItem item in this.DropDownItems)
                {
                    dropDown.DropDownItems.Add(item.Text, item.Image, new EventHandler((object sender, EventArgs e) => item.PerformClick()));
                }
                return dropDown;
            }
            ToolStripButton button = new ToolStripButton(this.Text, this.Image);
            button.Name = this.Name;
            button.Click += new EventHandler((object sender, EventArgs e) => this.PerformClick());
            return button;
        }
    }
}
