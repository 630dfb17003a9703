/*
 * Declares network calls in the native display library. They log a display instance, or a numbered
 * slot of a group instance, in and out of a recorder by IP, port and password. They also check
 * login state, set the timeout, retry count and reconnect mode, and register an event callback.
 */
using System.Runtime.InteropServices;

namespace Com.Taldaren.NetDvr.DispLinker
{
    public class DvrNet
    {

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispIsClient(string pDvrIp,int pPort);

        /// <summary>
        /// The IP and password are marshalled as ANSI strings.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispNetLogin(int pDispInst, string pDvrIp, int pPort, string pPassword);

        /// <summary>
        /// pNo picks the slot inside the group instance. Logout takes the same group instance and
        /// pNo.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGrpNetLogin(int pDispGrpInst, int pNo, string pHost, int pPort, string pPassword);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispNetLogout(int pDispInst);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGrpNetLogout(int pDispGrpInst, int pNo);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispNwSetNetInst(int pDispInst, int pNotDispInst);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispIsLogin(int pDispInst);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSetNetTimeOut(int pDispInst, int pTimeOut);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSetNetRetryTimes(int pDispInst, int pRetryTimes);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGetVer(int pDispInst);

        /// <summary>
        /// The NetLoginEvent delegate is marshalled as a native function pointer. The managed
        /// delegate must stay referenced for as long as the native side may call it, or the garbage
        /// collector can collect it.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSetEventCallBack(int pDispInst, NetLoginEvent netEvent, int pPara);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSetReConnectMode(int pDispInst, int pReConnectMode);
    }
}
