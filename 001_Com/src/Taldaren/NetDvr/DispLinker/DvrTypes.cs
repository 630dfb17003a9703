using System.Runtime.InteropServices;

namespace Com.Taldaren.NetDvr.DispLinker
{
    /// <summary>
    /// 关联事件函数
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void NetLoginEvent(int pEventPara, int pEventType, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4)] int[] pEventData);

    /// <summary>
    /// 此回调函数是为了能够在回放时抓到显示数据
    /// </summary>

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int GetVideoInformationDelegate(int pPara, int iWidth, int iHeight);

    /// <summary>
    /// 磁盘测试函数的回调函数
    /// </summary>

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int TstProgressProc(short pPara, int pReadLen, int pTime);

    /// <summary>
    /// 通道名称信息
    /// </summary>
    public struct TaldarenChannelNames
    {
        /// <summary>
        /// Gives how many channels are filled inside ChannelName.
        /// </summary>
        public int ChannelCount;
        /// <summary>
        /// The buffer is fixed at 528 bytes by marshalling. The array assigned before passing to
        /// native code must have exactly this length, or marshalling throws.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 528)]
        public byte[] ChannelName;
    }

    /// <summary>
    /// The values are bit flags combined with OR, so test them with masks, not equality.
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
    }

    /// <summary>
    /// shgfi_largeicon is zero, so it is the default when no size bit is set and can never be
    /// detected with a mask test.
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
    }

    /// <summary>
    /// The CHANNEL_TYPE enum type defines the video source type of channels.
    /// </summary>
    public enum CodestreamType
    {
        /// <summary>
        /// Main Stream
        /// </summary>
        MAIN = 0,
        /// <summary>
        /// QCIF resolution
        /// </summary>
        QCIF = 1,
        /// <summary>
        /// CIF resolution
        /// </summary>
        CIF = 2,
        /// <summary>
        /// Main stream, as the coding stream 1 of a channel
        /// </summary>
        MAIN_STREAM = MAIN,
        /// <summary>
        /// Sub stream, as the coding stream 2 of a channel
        /// </summary>
        SUB_STREAM = QCIF,
        /// <summary>
        /// Sub stream at CIF, as the coding stream 3 of a channel
        /// </summary>
        MD_STREAM = CIF
    }

    /// <summary>
    /// Subset of fileinfoflags with the same values; the two must stay identical.
    /// </summary>
    public enum SHGFI : int
    {
        SHGFI_ICON = 0x000000100,     // get icon
        SHGFI_LARGEICON = 0x000000000,     // get large icon
        SHGFI_USEFILEATTRIBUTES = 0x000000010,     // use passed dwFileAttribute
    }
}
