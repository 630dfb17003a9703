/*
 * Gets the icon handle the shell shows for a file path or for a folder, through SHGetFileInfo. It
 * also declares ExtractIconEx, SendMessage, FindWindow and the WM_COPYDATA message id.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Com.Taldaren.NetDvr.DispLinker
{
    /// <summary>
    /// 获取文件图标
    /// </summary>
    public class Win32Util
    {
        /// <summary>
        /// 获取指定文件的图标
        /// </summary>
        /// <param name="p_Path">文件路径</param>
        /// <returns></returns>
        public static IntPtr GetFileIconIntPtr(string p_Path)
        {
            // With SHGFI_USEFILEATTRIBUTES, the shell chooses the icon from the path and these
            // zero attributes without opening the file, so the path does not have to exist.
            const uint p_StandAttribute = 0;
            const uint p_StandFlag = (uint)(SHGFI.SHGFI_ICON | SHGFI.SHGFI_USEFILEATTRIBUTES);
            SHFILEINFO p_SHFileInfo = new SHFILEINFO();
            int p_ShInfoSize = Marshal.SizeOf(p_SHFileInfo);
            // With SHGFI_ICON, a zero return means failure. On success, hIcon is a new icon handle
            // that the caller owns and must free with DestroyIcon.
            IntPtr p_Info = Win32.SHGetFileInfo(p_Path, p_StandAttribute, ref p_SHFileInfo, (uint)p_ShInfoSize, p_StandFlag);
            if (p_Info.Equals(IntPtr.Zero))
            {
                return IntPtr.Zero;
            }
            return p_SHFileInfo.hIcon;
        }
        /// <summary>
        /// 获取文件夹图标
        /// </summary>
        /// <returns></returns>
        public static IntPtr GetDirectoryIconIntPtr()
        {
            const uint p_StandAttribute = 0;
            // SHGFI_USEFILEATTRIBUTES is not set here, so the shell works from the path as given
            // instead of from attributes.
            const uint p_StandFlag = (uint)SHGFI.SHGFI_ICON;
            SHFILEINFO p_SHFileinfo = new SHFILEINFO();
            IntPtr p_Info = Win32.SHGetFileInfo("", p_StandAttribute, ref p_SHFileinfo, (uint)Marshal.SizeOf(p_SHFileinfo), p_StandFlag);
            if (p_Info.Equals(IntPtr.Zero))
            {
                return IntPtr.Zero;
            }
            return p_SHFileinfo.hIcon;
        }
    }
    /// <summary>
    /// Win32API
    /// </summary>
    public class Win32
    {
        /// <summary>
        /// The message id for WM_COPYDATA. It is sent with a COPYDATASTRUCT as lParam.
        /// </summary>
        public const int WM_COPYDATA = 0x004A;
        /// <summary>
        /// 方法 - 获得文件图标
        /// </summary>
        /// <param name="pszPath"></param>
        /// <param name="dwFileAttributes"></param>
        /// <param name="psfi"></param>
        /// <param name="cbSizeFileInfo"></param>
        /// <param name="uFlags"></param> 
        [DllImport("shell32.dll")]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);
        /// <summary>
        /// 方法 - 获得大图标或者小图标
        /// </summary>
        /// <param name="lpszFile"></param>
        /// <param name="nIconIndex">-1是获得大图标，0是小图标 </param>
        /// <param name="phiconLarge">大图标</param>
        /// <param name="phiconSmall">小图标</param>
        /// <param name="nIcons">返回数据 指出成功提取的图标数目 如果文件不是可执行,其值为0 没找到文件，其值为0xFFFFFFFF</param>
        /// <returns></returns>
        [DllImport("shell32.dll")]
        public static extern uint ExtractIconEx(string lpszFile, int nIconIndex, IntPtr[] phiconLarge, IntPtr[] phiconSmall, uint nIcons);

        /// <summary>
        /// lParam is passed by ref, so the receiving window gets a pointer to the COPYDATASTRUCT,
        /// which is how WM_COPYDATA carries its data.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern int SendMessage(int hWnd, int Msg, int wParam, ref COPYDATASTRUCT lParam);

        /// <summary>
        /// Returns the handle of the matching top-level window, or zero when no window matches.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern int FindWindow(string lpClassName, string lpWindowName);
    }
}
