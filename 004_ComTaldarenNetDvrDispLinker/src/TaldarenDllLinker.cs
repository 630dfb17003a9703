/*
 * Declares managed bindings into the native taldarenDisp.dll and the data layouts passed across
 * that boundary. DvrNet covers login, logout, timeouts, retries, reconnect mode and event callback
 * registration. PtzControl sends camera movement, lens and auxiliary commands. Almost every native
 * function takes an int instance value first, so the value used at login is the one passed to the
 * later configuration, callback and PTZ calls. The remaining structs and enums mirror the Windows
 * WM_COPYDATA payload and the shell file-info flags and attribute bits, which combine with bitwise
 * OR. No managed state is kept here; every member is a static extern or a plain data type.
 */
using System;
using System.Runtime.InteropServices;

namespace Com.Taldaren.NetDvr.DispLinker
{
    /// <summary>
    /// Sequential layout keeps the fields in declaration order, matching the Win32 COPYDATASTRUCT
    /// sent with WM_COPYDATA.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        /// <summary>
        /// Nothing computes cbData from lpData, so the caller sets the byte count. For example,
        /// "abc" sent as an ANSI string with its terminator is 4 bytes.
        /// </summary>
        public int cbData;
        /// <summary>
        /// LPStr marshals lpData as a pointer to a null-terminated ANSI buffer, not as characters
        /// stored inside the struct.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData;
    };
    /// <summary>
    /// StdCall matches the convention the native library uses to call back. The marshaler does not
    /// keep a delegate alive once the registering call returns, so callers must hold a reference
    /// for as long as native code may invoke it.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate int NetLoginEvent
                       (int[]     eventParameter,
                        int       pEventType,
                        int[]     pEventData);
    /// <summary>
    /// The two leading ints arrive unchanged as the para1 and para2 values given to
    /// taldarenDispSetEventCallBackEx, so a single handler can tell registrations apart.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void NetLoginEventEx
                       (int       para1,
                        int       para2,
                        int       pEventType,
                        int[]     pEventData);
    /// <summary>
    /// This delegate has no matching registration function in this file.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate int TstProgressProc
                       (short      pPara,
                        int        pReadLen,
                        int        pTime);
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct TaldarenChannelNames
    {
        public int ChannelCount;
        /// <summary>
        /// ByValArray embeds a fixed 528-byte buffer inline after ChannelCount. An array assigned
        /// here must hold exactly 528 bytes, or marshalling the struct to native memory fails.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 528)]
        public byte[] ChannelName;
    };
    public class DvrNet
    {
        /// <summary>
        /// SetLastError = true lets Marshal.GetLastWin32Error read the native error right after any
        /// of these calls fails. CharSet.Ansi converts string arguments to ANSI char pointers.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispIsClient(string pDvrIp, int pPort);
        
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispNetLogin(int pDispInst, string pDvrIp, int pPort, string pPassword);
        
        /// <summary>
        /// Unlike taldarenDispNetLogin, this takes a group instance plus an index pNo, and
        /// taldarenDispGrpNetLogout needs the same pair.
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
        /// The pPara array is pinned only while this call runs. The netEvent delegate must stay
        /// referenced after registration, as NetLoginEvent notes.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSetEventCallBack(int pDispInst, NetLoginEvent netEvent, int[] pPara);

        /// <summary>
        /// Para1 and para2 are plain ints, so nothing is pinned here; they come back as the first
        /// two callback arguments.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSetEventCallBackEx(int pDispInst, NetLoginEventEx netEvent, int Para1, int para2);

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSetReConnectMode(int pDispInst, int pReConnectMode);
    }
    /// <summary>
    /// Each call takes a display instance and a channel number. A movement command keeps running
    /// until taldarenDispPtzStop is sent for the same channel.
    /// </summary>
    public class PtzControl
    {
        /// <summary>
        /// This call takes the instance and a step value but no channel number.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzStepSet(int pDispInst,  int pStep);
        
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzUp(int pDispInst, int pChanNo);
        
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzDown(int pDispInst, int pChanNo);
        
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzLeft(int pDispInst, int pChanNo);
        
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzRight(int pDispInst, int pChanNo);
        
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
	
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzSetPos(int pDispInst, int pChanNo, int pPos);
	
        /// <summary>
        /// pPos is passed by value, so any position this call reports can come back only through
        /// its int return.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPtzGetPos(int pDispInst, int pChanNo, int pPos);
    }
    
    /// <summary>
    /// These are bit flags that are ORed together. shgfi_largeicon is 0, so testing (flags &amp;
    /// shgfi_largeicon) is always zero; large icons are the case where shgfi_smallicon (1) is not
    /// set.
    /// </summary>
    public enum fileinfoflags : int
    {
        shgfi_icon = 0x000000100,     // get icon
        shgfi_displayname = 0x000000200,     // get display name
        shgfi_typename = 0x000000400,     // get type name
        shgfi_attributes = 0x000000800,     // get attributes
        shgfi_iconlocation = 0x000001000,     // get icon location
        shgfi_exetype = 0x000002000,     // return exe type
        shgfi_sysiconindex = 0x000004000,     // get system icon index
        shgfi_linkoverlay = 0x000008000,     // put a link overlay on icon
        shgfi_selected = 0x000010000,     // show icon in selected state
        shgfi_attr_specified = 0x000020000,     // get only specified attributes
        shgfi_largeicon = 0x000000000,     // get large icon
        shgfi_smallicon = 0x000000001,     // get small icon
        shgfi_openicon = 0x000000002,     // get open icon
        shgfi_shelliconsize = 0x000000004,     // get shell size icon
        shgfi_pidl = 0x000000008,     // pszPath is a pidl
        shgfi_usefileattributes = 0x000000010,     // use passed dwFileAttribute
        shgfi_addoverlays = 0x000000020,     // apply the appropriate overlays
        shgfi_overlayindex = 0x000000040      // Get the index of the overlay
    };
    /// <summary>
    /// Field order and fixed string sizes follow the Windows shell SHFILEINFO layout, so the struct
    /// must not be reordered.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct SHFILEINFO
    {
        public IntPtr hIcon;
        public IntPtr iIcon;
        public uint dwAttributes;
        /// <summary>
        /// ByValTStr with CharSet.Ansi reserves 260 bytes inline and reads the text up to the first
        /// null. A longer value is cut off when marshalled to native memory.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    };
    /// <summary>
    /// Attributes combine with OR. For example, readonly | hidden gives 0x3, and a directory that
    /// is also hidden is 0x12.
    /// </summary>
    public enum fileattributeflags : int
    {
        file_attribute_readonly = 0x00000001,
        file_attribute_hidden = 0x00000002,
        file_attribute_system = 0x00000004,
        file_attribute_directory = 0x00000010,
        file_attribute_archive = 0x00000020,
        file_attribute_device = 0x00000040,
        file_attribute_normal = 0x00000080,
        file_attribute_temporary = 0x00000100,
        file_attribute_sparse_file = 0x00000200,
        file_attribute_reparse_point = 0x00000400,
        file_attribute_compressed = 0x00000800,
        file_attribute_offline = 0x00001000,
        file_attribute_not_content_indexed = 0x00002000,
        file_attribute_encrypted = 0x00004000
    };
    /// <summary>
    /// These three members repeat values from fileinfoflags. For example, SHGFI_ICON |
    /// SHGFI_USEFILEATTRIBUTES is 0x110, the same as shgfi_icon | shgfi_usefileattributes.
    /// </summary>
    public enum SHGFI
    {
        SHGFI_ICON = 0x000000100,
        SHGFI_LARGEICON = 0x000000000,
        SHGFI_USEFILEATTRIBUTES = 0x000000010
    }
}
