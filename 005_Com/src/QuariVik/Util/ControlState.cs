namespace Com.QuariVik.Util
{
    /// <summary>
    /// The state a button is drawn in; each is one frame of an AppImages strip.
    /// </summary>
    public enum ControlState
    {
        None,
        MouseEnter,
        MouseDown,
        Disabled
    }
}
