/*
 * A Panel that paints through an off-screen buffer and repaints fully on every resize.
 */
using System.Windows.Forms;

namespace Com.QuariVik.Controls {
    public class BufferPanel : Panel {
        public BufferPanel() {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
        }
    }
}
