/*
 * Starts backups of DVR recordings and reports their progress. BackupDvrFile opens a display
 * handle, binds it to the DVR's network handle and starts a backup by time range or by record id.
 * It then queues a pool thread that polls rate and read time every 500 ms until the library
 * reports uint.MaxValue, then disconnects. BackupDiskFile uses a handle from the caller, fetches a
 * hard-disk file by name or by time, then polls the download position until it reaches 100.
 * Progress fields on the info objects are written from pool threads while other code may read
 * them.
 */
using Com.QuariVik.DllLinker;
using Com.QuariVik.Entity;
using Com.QuariVik.Util;
using Com.Taldaren.NetDvr.DispLinker;
using System;
using System.Threading;
using System.Windows.Forms;
using static Com.QuariVik.DllLinker.HardDriveBackup;

namespace Com.Taldaren.NetDvr.Handler
{
    using Com.QuariVik.Properties;

    public class BackupHandler
    {
        /// <summary>
        /// 备份设备中的录像
        /// </summary>
        public static BackupFileInfo BackupDvrFile(BackupFileInfo backupFileInfo)
        {
            // Each backup gets its own display handle; only a positive value is usable, and on
            // failure it is released and the input object is returned unchanged with IsNowBackup
            // still false.
            int handle = DvrInit.taldarenDispNwInit();
            if (handle > 0)
            {
                if (DvrNet.taldarenDispNwSetNetInst(backupFileInfo.DvrFile.Dvr.GetHandle(), handle) >= 0)
                {
                    int result = -1;
                    // IsStartEnd selects a backup of the StartTime to EndTime range, converted by
                    // DvrUtil.GetTimeNum, instead of a backup of the single record identified by
                    // RecId.
                    if (backupFileInfo.IsStartEnd)
                    {
                        result = DvrVideo.taldarenDispBackupByTime(handle, DvrUtil.GetTimeNum(backupFileInfo.DvrFile.StartTime), DvrUtil.GetTimeNum(backupFileInfo.DvrFile.EndTime), backupFileInfo.DvrFile.ChannelBit, backupFileInfo.Path, null, 0);
                    }
                    else
                    {
                        result = DvrVideo.taldarenDispBackupSegExt(handle, backupFileInfo.DvrFile.RecId, backupFileInfo.DvrFile.ChannelBit, backupFileInfo.Path, null, 0);
                    }
                    if (result >= 0)
                    {
                        // The start time is recorded before the thread is queued, because the
                        // thread measures elapsed wall time from it.
                        backupFileInfo.StartBackupTime = DateTime.Now;
                        backupFileInfo.Handle = handle;
                        backupFileInfo.IsNowBackup = true;
                        BackupThread(backupFileInfo);
                    }
                    else
                    {
                        MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                    }
                }
                // IsNowBackup still false means binding or starting failed, so the handle opened
                // above is released here.
                if (!backupFileInfo.IsNowBackup)
                {
                    DvrInit.taldarenDispDeInit(handle);
                }
            }
            return backupFileInfo;
        }

        /// <summary>
        /// 备份线程
        /// </summary>
        private static void BackupThread(BackupFileInfo backupFileInfo)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback((object obj) =>
            {
                uint readTime = 0;
                do
                {
                    int bytes = 0;
                    int totalBytes = 0;
                    DvrVideo.taldarenDispGetDataTransBps(backupFileInfo.Handle, ref bytes, ref totalBytes);
                    // Speed is the first value the library reports divided by 8, e.g. 8000 gives
                    // 1000.
                    double speed = bytes / 8d;
                    backupFileInfo.Speed = speed;
                    readTime = DvrVideo.taldarenDispGetReadDataTime(backupFileInfo.Handle);
                    TimeSpan passTime = new TimeSpan();
                    // A read time of 0 leaves passTime at zero, so plan is 0 and OverTime is not
                    // updated on this pass.
                    if (readTime > 0)
                    {
                        passTime = DvrUtil.GetDateTime(readTime) - backupFileInfo.DvrFile.StartTime;
                    }
                    // Progress is recorded time read so far over the file length, e.g. 30 s past
                    // StartTime in a 120 s file gives 0.25; values past 1 are clamped below.
                    double plan = passTime.TotalSeconds / backupFileInfo.DvrFile.TimeLen.TotalSeconds;
                    // uint.MaxValue from the library marks the end of the read, which forces 100%
                    // and ends the loop after this pass.
                    if (plan > 1 || readTime == uint.MaxValue)
                    {
                        plan = 1;
                    }
                    backupFileInfo.Plan = plan;
                    // Elapsed wall time since the backup started, truncated to whole seconds.
                    backupFileInfo.PassTime = TimeSpan.FromSeconds((int)((DateTime.Now - backupFileInfo.StartBackupTime).TotalSeconds));
                    if (plan != 0)
                    {
                        // Remaining time scales elapsed time by the part still to do, e.g. 20 s at
                        // 0.25 gives 20 × 0.75 / 0.25 = 60 s.
                        int leftSeconds = (int)(backupFileInfo.PassTime.TotalSeconds * (1 - plan) / plan);
                        backupFileInfo.OverTime = TimeSpan.FromSeconds(leftSeconds);
                    }
                    Thread.Sleep(500);
                } while (readTime != uint.MaxValue);
                // Runs only after the end marker, and releases the connection through
                // DvrHandler.NetDisconnect.
                DvrHandler.NetDisconnect(backupFileInfo);
            }));
        }

        /// <summary>
        /// 备份硬盘录像
        /// </summary>
        public static BackupDiskFile BackupDiskFile(BackupDiskFile backupFileInfo, int handle)
        {
            // The handle comes from the caller and must be positive; otherwise the input is
            // returned with IsNowBackup unchanged.
            if (handle > 0)
            {
                bool result;
                if (!backupFileInfo.IsStartEnd)
                {
                    result = HardDriveBackup.CMSNET_DISK_GetFileByName(handle, backupFileInfo.DiskFile.name, backupFileInfo.Path);
                }
                else
                {
                    // The DateTime is copied field by field into the library's time struct, so
                    // milliseconds are dropped.
                    CMSNET_DISK_TIME startTime = new CMSNET_DISK_TIME();
                    startTime.dwYear = backupFileInfo.DiskFile.StartTime.Year;
                    startTime.dwMonth = backupFileInfo.DiskFile.StartTime.Month;
                    startTime.dwDay = backupFileInfo.DiskFile.StartTime.Day;
                    startTime.dwHour = backupFileInfo.DiskFile.StartTime.Hour;
                    startTime.dwMinute = backupFileInfo.DiskFile.StartTime.Minute;
                    startTime.dwSecond = backupFileInfo.DiskFile.StartTime.Second;
                    CMSNET_DISK_TIME stopTime = new CMSNET_DISK_TIME();
                    stopTime.dwYear = backupFileInfo.DiskFile.EndTime.Year;
                    stopTime.dwMonth = backupFileInfo.DiskFile.EndTime.Month;
                    stopTime.dwDay = backupFileInfo.DiskFile.EndTime.Day;
                    stopTime.dwHour = backupFileInfo.DiskFile.EndTime.Hour;
                    stopTime.dwMinute = backupFileInfo.DiskFile.EndTime.Minute;
                    stopTime.dwSecond = backupFileInfo.DiskFile.EndTime.Second;
                    // ChannelTip must parse as an int; int.Parse throws FormatException for other
                    // text before the library is called.
                    result = HardDriveBackup.CMSNET_DISK_GetFileByTime(handle, int.Parse(backupFileInfo.DiskFile.ChannelTip), ref startTime, ref stopTime, backupFileInfo.Path);
                }
                if (result)
                {
                    backupFileInfo.StartBackupTime = DateTime.Now;
                    backupFileInfo.Handle = handle;
                    backupFileInfo.IsNowBackup = true;
                    BackupDiskThread(backupFileInfo, handle);
                }
                else
                {
                    MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                }
            }
            return backupFileInfo;
        }

        /// <summary>
        /// 备份硬盘线程
        /// </summary>
        private static void BackupDiskThread(BackupDiskFile backupFileInfo, int handle)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback((object obj) =>
            {
                int downloadPos = 0;
                // Plan here is a 0–100 position, not the 0–1 fraction used by BackupThread; the
                // loop ends once the position is 100 or more, and at exactly 100 the transfer is
                // stopped first.
                while (downloadPos < 100)
                {
                    downloadPos = HardDriveBackup.CMSNET_DISK_GetDownloadPos(handle);
                    if (downloadPos == 100)
                    {
                        HardDriveBackup.CMSNET_DISK_StopGetFile(handle);
                    }
                    backupFileInfo.Plan = downloadPos;
                    Thread.Sleep(500);
                }
            }));
        }
    }
}
