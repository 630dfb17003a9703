/*
 * Declares static extern entry points into taldarenDisp.dll, one per device command; the class
 * holds no state and adds no logic. Each call marshals only int arguments and an int result, so
 * the CharSet setting has no effect on them. SetLastError lets a caller read
 * Marshal.GetLastWin32Error right after a call. The DLL and each entry point are looked up on
 * first use, so a missing library or export shows up only when that method is first called.
 */
using System.Runtime.InteropServices;

namespace Com.Taldaren.NetDvr.DispLinker {
    /// <summary>
    /// P/Invoke bindings into taldarenDisp.dll; every call takes the display instance handle first,
    /// and the int result is passed back unchanged for the caller to check.
    /// </summary>
    public class PtzControl {

        /// <summary>
        /// Takes a step value for the whole instance rather than a channel, while every other call
        /// here takes a channel number second.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzStepSet(int pDispInst, int pStep);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzUp(int pDispInst, int pChanNo);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzDown(int pDispInst, int pChanNo);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzLeft(int pDispInst, int pChanNo);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzRight(int pDispInst, int pChanNo);

        /// <summary>
        /// AutoOn and AutoOff, like the Aux1 and Aux2 pairs below, are separate entry points rather
        /// than one call with a flag.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzAutoOn(int pDispInst, int pChanNo);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzAutoOff(int pDispInst, int pChanNo);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzNear(int pDispInst, int pChanNo);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzFar(int pDispInst, int pChanNo);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzZoomIn(int pDispInst, int pChanNo);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzZoomOut(int pDispInst, int pChanNo);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzIrisInc(int pDispInst, int pChanNo);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzIrisDec(int pDispInst, int pChanNo);

        /// <summary>
        /// Stop has the same (instance, channel) signature as the single-step commands above it.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzStop(int pDispInst, int pChanNo);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzAux1On(int pDispInst, int pChanNo);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzAux1Off(int pDispInst, int pChanNo);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzAux2On(int pDispInst, int pChanNo);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzAux2Off(int pDispInst, int pChanNo);

        /// <summary>
        /// Besides the instance and channel, takes a position number pPos, passed by value like the
        /// other ints.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzSetPos(int pDispInst, int pChanNo, int pPos);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzGetPos(int pDispInst, int pChanNo, int pPos);

    }
}
