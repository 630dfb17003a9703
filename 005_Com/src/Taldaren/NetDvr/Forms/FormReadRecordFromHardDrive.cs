using System.Collections.Generic;
using System.Windows.Forms;
using Com.QuariVik.Entity;

namespace Com.Taldaren.NetDvr.Forms
{
    /// <summary>
    /// 读取硬盘录像
    /// </summary>
    public partial class FormReadRecordFromHardDrive : Form
    {
        private Main main;

        /// <summary>
        /// 选中的录像文件
        /// </summary>
        public DiskFile selectDvrFile;

        /// <summary>
        /// 是否播放，否则为备份
        /// </summary>
        public bool isPlay;

        /// <summary>
        /// DiskFileBox 选定的时间段与通道
        /// </summary>
        public DiskFile stratEndDvrFile;

        /// <summary>
        /// DiskFileBox 选定的通道号
        /// </summary>
        public List<int> channelNumList;

        /// <summary>
        /// 是否按时间段
        /// </summary>
        public bool isStratEnd;

        public FormReadRecordFromHardDrive(Main main)
        {
            this.main = main;
        }
    }
}
