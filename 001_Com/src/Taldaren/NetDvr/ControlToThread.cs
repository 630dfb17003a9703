/*
 * Parameterless, void-returning delegate type; it passes no data in or out.
 */
namespace Com.Taldaren.NetDvr
{
    public delegate void ControlToThread();
}
