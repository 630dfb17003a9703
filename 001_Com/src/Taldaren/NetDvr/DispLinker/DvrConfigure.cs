/*
 * Declares calls into a native configuration library and a native display library that read and
 * change recorder settings: channel names, alert and timer state, the recorder clock, the serial
 * number, status and info. Except for taldarenInitConfig, each call takes the display instance
 * pDispInst as its first argument, passed as an int.
 */
using System.Runtime.InteropServices;

namespace Com.Taldaren.NetDvr.DispLinker
{
    public class DvrConfigure
    {
        [DllImport("taldarenConfig.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern void taldarenInitConfig(int handle, int language, int isHandy);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int  taldarenDispPaChanNamesGet(int pDispInst, ref TaldarenChannelNames pChanNames);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int  taldarenDispPaChanNamesSet(int pDispInst, ref TaldarenChannelNames pChanNames);

        /// <summary>
        /// poBuf is marshalled as a pointer to the first element. No length is passed, so the
        /// caller's array must be at least as large as the native side writes.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGetChanNames(int pDispInst, byte[] poBuf);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSetChanNames(int pDispInst, byte[] poBuf);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGetStatAlert(int pDispInst);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispCmdAlertStart(int pDispInst);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int  taldarenDispCmdAlertStop(int pDispInst);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGetStatTimer(int pDispInst);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispCmdTimerStart(int pDispInst);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int  taldarenDispCmdTimerStop(int pDispInst);

        /// <summary>
        /// Date and time come back as two separate ints through ref. How each int is packed is
        /// defined by the native library.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPaTimeGet(int pDispInst, ref int pDate, ref int pTime);

        /// <summary>
        /// The set call takes the same two int values by value.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int  taldarenDispPaTimeSet(int pDispInst, int pDate, int pTime);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGetDvrSerial(int pDispInst);

        /// <summary>
        /// The caller allocates poBuf and passes its length in pSize.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGetDvrStatus(int pDispInst, byte[] poBuf, int pSize);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int  taldarenDispGetDvrInfo(int pDispInst, byte[] poBuf, int pSize);
    }
}
