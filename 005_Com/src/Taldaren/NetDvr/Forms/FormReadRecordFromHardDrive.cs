/*
 * Reads recordings from a recorder hard disk through HardDriveBackup's native calls. Loading opens
 * the disk and fills the channel list. A query searches each chosen channel within the time range
 * and binds the DiskFile rows it finds to dvwFile. Backup puts the selected row in selectDvrFile
 * and shows DiskFileBox with this form; on OK the copy starts from isStratEnd and stratEndDvrFile,
 * which this form never sets itself. Each started copy gets a dvwBackup row that tmrBackup
 * refreshes, and closing stops copying, waits until every copy reads 100 and only then closes the
 * disk handle.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.DllLinker;
using Com.QuariVik.Entity;
using Com.Taldaren.NetDvr.Handler;

namespace Com.Taldaren.NetDvr.Forms
{
    using Com.QuariVik.Properties;

    /// <summary>
    /// 读取硬盘录像
    /// </summary>
    public partial class FormReadRecordFromHardDrive : Form
    {
        private Main main;

        /// <summary>
        /// 硬盘句柄，未打开时为 0
        /// </summary>
        private int diskHandle;

        /// <summary>
        /// 正在进行或已完成的备份
        /// </summary>
        private List<BackupDiskFile> backupList = new List<BackupDiskFile>();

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
            InitializeComponent();
            // Without this the grid would add a column for every public member of DiskFile when
            // btnQuery_Click binds a list; only the columns laid out in the designer are shown.
            this.dvwFile.AutoGenerateColumns = false;
            // A disk may hold old recordings, so the whole disk is listed by default.
            this.dtpStartTime.Value = new DateTime(2000, 1, 1);
            this.dtpEndTime.Value = DateTime.Now;
        }

        private void FormReadRecordFromHardDrive_Load(object sender, EventArgs e)
        {
            int channelCount;
            // Opens the disk and reports how many channels it holds; any result of 0 or less
            // counts as failure.
            diskHandle = HardDriveBackup.CMSNET_DISK_OpenDisk(out channelCount);
            if (diskHandle <= 0)
            {
                // A failed open is stored as 0, which btnQuery_Click and the closing handler read
                // as "no disk". Without a disk the file grid is never filled, so backup has
                // nothing to select either.
                diskHandle = 0;
                MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                return;
            }
            // Index 0 is every channel; index n is channel n.
            cboChannel.Items.Add(QuariVik.All);
            // The combo ends with channelCount + 1 items, and btnQuery_Click takes the last
            // channel from that count.
            for (int i = 1; i <= channelCount; i++)
            {
                cboChannel.Items.Add(string.Format(QuariVik.THChannel, i));
            }
            // Starts on "all channels", so the first query searches the whole disk.
            cboChannel.SelectedIndex = 0;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (diskHandle == 0)
            {
                return;
            }
            List<DiskFile> list = new List<DiskFile>();
            // With 4 channels and "all" (index 0) selected, first = 1 and last = 4; with index 3
            // selected, first = last = 3.
            int first = cboChannel.SelectedIndex > 0 ? cboChannel.SelectedIndex : 1;
            int last = cboChannel.SelectedIndex > 0 ? cboChannel.SelectedIndex : cboChannel.Items.Count - 1;
            // The disk takes times to the second, so milliseconds from the pickers are dropped.
            HardDriveBackup.CMSNET_DISK_TIME startTime = GetDiskTime(dtpStartTime.Value);
            HardDriveBackup.CMSNET_DISK_TIME endTime = GetDiskTime(dtpEndTime.Value);
            // The disk searches one channel at a time; FindNextFile gives 0 for each file found.
            for (int channelNum = first; channelNum <= last; channelNum++)
            {
                // A failed search shows a message and returns before the grid is rebound, so files
                // found on earlier channels are not shown.
                if (!HardDriveBackup.CMSNET_DISK_FindFile(diskHandle, channelNum, 0, ref startTime, ref endTime))
                {
                    MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                    return;
                }
                HardDriveBackup.CMSNET_DISK_FIND_DATA findData;
                while (HardDriveBackup.CMSNET_DISK_FindNextFile(diskHandle, out findData) == 0)
                {
                    DiskFile diskFile = new DiskFile();
                    // The name comes as a fixed char buffer padded with NULs, which are trimmed
                    // off the end.
                    diskFile.name = new string(findData.sFileName).TrimEnd('\0');
                    // One bit per channel, counted from bit 0: channel 3 gives 1 << 2 = 4.
                    diskFile.channelBit = 1 << (channelNum - 1);
                    diskFile.ChannelTip = channelNum.ToString();
                    diskFile.StartTime = GetDateTime(findData.struStartTime);
                    diskFile.EndTime = GetDateTime(findData.struStopTime);
                    diskFile.TimeLen = diskFile.EndTime - diskFile.StartTime;
                    diskFile.Size = findData.dwFileSize;
                    list.Add(diskFile);
                }
                // Each channel's search is closed before the next channel's FindFile starts a new
                // one.
                HardDriveBackup.CMSNET_DISK_FindClose(diskHandle);
            }
            // The new list replaces the last result entirely, even when it is empty.
            dvwFile.DataSource = list;
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (dvwFile.SelectedRows.Count == 0)
            {
                return;
            }
            // Only the first selected row is used; DiskFileBox reads it back through this public
            // field.
            selectDvrFile = dvwFile.SelectedRows[0].DataBoundItem as DiskFile;
            // Tells DiskFileBox that this is a backup rather than playback.
            isPlay = false;
            if (new DiskFileBox(this).ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Four fractional digits of the second keep two backups started in the same second
            // apart.
            string nowTime = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_ffff");
            string path = AppConfig.Config.VideoSafePath + "\\" + nowTime + ".mpg";
            // The whole file is copied by its name, a part of it by channel and time.
            BackupDiskFile backupDiskFile = BackupHandler.BackupDiskFile(new BackupDiskFile(path, isStratEnd, stratEndDvrFile), diskHandle);
            // A copy that did not start is neither tracked nor shown.
            if (backupDiskFile.IsNowBackup)
            {
                backupList.Add(backupDiskFile);
                int index = dvwBackup.Rows.Add(path);
                // The row keeps its backup object in Tag, which the timer reads to show progress.
                dvwBackup.Rows[index].Tag = backupDiskFile;
                // One call shows the progress at once instead of after the first timer interval.
                tmrBackup_Tick(null, null);
                tmrBackup.Enabled = true;
            }
        }

        private void tmrBackup_Tick(object sender, EventArgs e)
        {
            // Any fraction of Plan is cut off by the int cast, so 42.7 would show as "42%".
            foreach (DataGridViewRow row in dvwBackup.Rows)
            {
                // Plan runs from 0 to 100 here.
                row.Cells["BackupPlan"].Value = (int)(row.Tag as BackupDiskFile).Plan + "%";
            }
        }

        private void FormReadRecordFromHardDrive_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped first, so it no longer touches the rows while the loop below
            // waits.
            tmrBackup.Enabled = false;
            if (diskHandle != 0)
            {
                // A stopped copy reads as 100, which ends the backup thread; the disk is closed
                // only after that, or the thread would keep polling a closed handle.
                HardDriveBackup.CMSNET_DISK_StopGetFile(diskHandle);
                // The wait blocks the window's thread in 100 ms steps. With no backup started, the
                // list is empty and the disk is closed at once.
                while (backupList.Exists(backupDiskFile => backupDiskFile.Plan < 100))
                {
                    Thread.Sleep(100);
                }
                HardDriveBackup.CMSNET_DISK_CloseDisk(diskHandle);
                // Reset to 0 so nothing later treats the closed handle as open.
                diskHandle = 0;
            }
        }

        private static HardDriveBackup.CMSNET_DISK_TIME GetDiskTime(DateTime time)
        {
            // Only the date and whole seconds are copied; sub-second parts are lost.
            HardDriveBackup.CMSNET_DISK_TIME diskTime = new HardDriveBackup.CMSNET_DISK_TIME();
            diskTime.dwYear = time.Year;
            diskTime.dwMonth = time.Month;
            diskTime.dwDay = time.Day;
            diskTime.dwHour = time.Hour;
            diskTime.dwMinute = time.Minute;
            diskTime.dwSecond = time.Second;
            return diskTime;
        }

        private static DateTime GetDateTime(HardDriveBackup.CMSNET_DISK_TIME diskTime)
        {
            // DateTime's constructor throws ArgumentOutOfRangeException if the disk reports an
            // impossible field, such as month 0.
            return new DateTime(diskTime.dwYear, diskTime.dwMonth, diskTime.dwDay, diskTime.dwHour, diskTime.dwMinute, diskTime.dwSecond);
        }
    }
}
