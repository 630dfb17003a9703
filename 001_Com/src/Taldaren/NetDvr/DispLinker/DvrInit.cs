using System;
using System.Runtime.InteropServices;

namespace Com.Taldaren.NetDvr.DispLinker
{
    /// <summary>
    /// Declarations exported by taldarenDisp.dll. Each Init has a matching DeInit taking the instance it
    /// returned, and the int returns are passed back unchecked.
    /// </summary>
    public class DvrInit
    {       
        /// <summary>
        /// 显示通道初始化
        /// </summary>

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispInit(
            IntPtr hWndParent,
            int pX,
            int pY,
            int pWidth,
            int pHeight
            );

        /// <summary>
        /// 显示分组初始化
        /// </summary>

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGrpInit(
            IntPtr hWndParent,
            int pWinNum
            );
        /// <summary>
        /// 网络通道初始化
        /// </summary>

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispNwInit(
            );

        /// <summary>
        /// 显示通道反初始化
        /// </summary>

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispDeInit(
            int  pDispInst
            );

        /// <summary>
        /// 显示分组反初始化
        /// </summary>

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGrpDeInit(
            int pDispGrpInst
            );

       
    }
}
