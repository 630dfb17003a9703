/*
 * Delegate signature for click handlers taking a sender and ValueEventArgs.
 */
namespace Com.QuariVik.Controls
{
    public delegate void ClickEventHandler(object sender, ValueEventArgs e);
}
