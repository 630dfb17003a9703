using System.Windows.Forms;
using Com.QuariVik.Controls;
using DevComponents.DotNetBar;
using Xunit;

namespace NetDvr.Tests
{
    public class TitleBarTests
    {
        [Fact]
        public void MaximizeTurnsIntoRestoreAndCloseClosesTheWindow()
        {
            Form form = new Form();
            TitleBar bar = new TitleBar();
            form.Controls.Add(bar);
            form.Show();
            ButtonX max = (ButtonX)bar.Controls.Find("btnMax", true)[0];
            Assert.Equal("Maximize", max.Tooltip);
            // Without a window manager the X server keeps the window's size, so only the button's
            // switch to "restore" shows.
            max.PerformClick();
            Assert.Equal("Restore", max.Tooltip);
            ((ButtonX)bar.Controls.Find("btnClose", true)[0]).PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
