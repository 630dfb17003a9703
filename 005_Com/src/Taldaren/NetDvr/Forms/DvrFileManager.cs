using System.Collections.Generic;
using System.Windows.Forms;
using Com.QuariVik.Entity;

namespace Com.Taldaren.NetDvr.Forms
{
    /// <summary>
    /// 远程录像管理
    /// </summary>
    public partial class DvrFileManager : Form
    {
        private Main main;

        /// <summary>
        /// 选中的录像文件
        /// </summary>
        public DvrFile selectDvrFile;

        /// <summary>
        /// 是否播放，否则为备份
        /// </summary>
        public bool isPlay;

        /// <summary>
        /// DvrFileBox 选定的时间段与通道
        /// </summary>
        public DvrFile stratEndDvrFile;

        /// <summary>
        /// DvrFileBox 选定的通道号
        /// </summary>
        public List<int> channelNumList;

        /// <summary>
        /// 是否按时间段
        /// </summary>
        public bool isStratEnd;

        public DvrFileManager(Main main)
        {
            this.main = main;
        }

        /// <summary>
        /// 加载硬盘录像机树
        /// </summary>
        public void AddTreeNode()
        {
        }
    }
}
