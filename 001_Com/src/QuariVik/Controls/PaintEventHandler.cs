/*
 * Delegate for paint notifications whose arguments carry one integer handle.
 */
namespace Com.QuariVik.Controls
{
    public delegate void PaintEventHandler(object sender, HandleEventArgs e);
}
