using System.Windows.Forms;

namespace Com.QuariVik.Controls
{
    /// <summary>
    /// A menu item that the tool bar can show a copy of.
    /// </summary>
    public class EctypalMenuItem : ToolStripMenuItem
    {
    }
}
