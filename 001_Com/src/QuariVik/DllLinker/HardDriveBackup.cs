/*
 * Declares calls into a native disk library that opens a recorder disk, searches its recorded
 * files by channel and time range, and copies files to a local path by name or by time. OpenDisk
 * returns an int handle, and every other call takes an int handle as its first argument. The two
 * structs mirror native layouts, so their field order and sizes must not change.
 */
using System.Runtime.InteropServices;

namespace Com.QuariVik.DllLinker
{
    public class HardDriveBackup
    {

        /// <summary>
        /// The sequential layout of six 4-byte ints gives a 24-byte struct whose fields are in this
        /// exact order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct CMSNET_DISK_TIME
        {
            public int dwYear;		//年
            public int dwMonth;	//月
            public int dwDay;		//日
            public int dwHour;		//时
            public int dwMinute;	//分
            public int dwSecond;	//秒
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct CMSNET_DISK_FIND_DATA
        {
            /// <summary>
            /// ByValArray with SizeConst 100 places a fixed 100-element array inside the struct.
            /// Under CharSet.Ansi, each char is marshalled as one byte, so this field takes 100
            /// bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
            public char[] sFileName;    /* 文件名，如"00010039" */
            public CMSNET_DISK_TIME struStartTime;  /* 文件创建的开始时间 */
            public CMSNET_DISK_TIME struStopTime;	/* 文件创建的结束时间 */
            public int dwFileSize;	 /* 文件大小 */
        }

        [DllImport("cmshd.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int CMSNET_DISK_OpenDisk(out int lpdwDiskChannelNum);

        [DllImport("cmshd.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CMSNET_DISK_FindFile(int lDiskHandle, int lChannel, int dwFileType,ref CMSNET_DISK_TIME lpStartTime,ref CMSNET_DISK_TIME lpStopTime);

        [DllImport("cmshd.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int CMSNET_DISK_FindNextFile(int lDiskHandle, out CMSNET_DISK_FIND_DATA lpFindData);

        [DllImport("cmshd.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CMSNET_DISK_FindClose(int lDiskHandle);

        [DllImport("cmshd.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CMSNET_DISK_GetFileByName(int lDiskHandle, string sDVRFileName, string sSavedFileName );

        [DllImport("cmshd.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CMSNET_DISK_GetFileByTime(int lDiskHanlde, int lChannel, ref CMSNET_DISK_TIME lpStartTime,ref CMSNET_DISK_TIME lpStopTime, string sSavedFileName);

        [DllImport("cmshd.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CMSNET_GetFileByTimeEx(int lDiskHanlde, int dwChannelMask, ref CMSNET_DISK_TIME lpStartTime,  ref CMSNET_DISK_TIME lpStopTime, string sSavedFileName);

        [DllImport("cmshd.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CMSNET_DISK_StopGetFile(int lDiskHandle);

        [DllImport("cmshd.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int CMSNET_DISK_GetDownloadPos(int lDiskHandle);

        [DllImport("cmshd.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CMSNET_DISK_CloseDisk(int lDiskHandle);
    }
}
