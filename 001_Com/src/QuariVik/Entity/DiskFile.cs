/*
 * Holds one recording file's name, channel bits, start and end time, length, size and channel
 * label; a file is either filled field by field or built from another file through the second
 * constructor, which keeps that file's name, size and label but takes new times and channel bits.
 */
using System;

namespace Com.QuariVik.Entity
{
    /// <summary>
    /// A recording file on a recorder's hard disk read on this PC.
    /// </summary>
    public class DiskFile
    {
        /// <summary>
        /// 文件名，如"00010039"
        /// </summary>
        public string name;
        /// <summary>
        /// 通道位，第 n 通道为第 n-1 位
        /// </summary>
        public int channelBit;

        private DateTime startTime;
        private DateTime endTime;
        private TimeSpan timeLen;
        private int size;
        private string channelTip;

        public DiskFile() { }

        /// <summary>
        /// diskFile must not be null, since its name, Size and ChannelTip are read. The channelBit
        /// argument replaces the source's bits: for example 5 (binary 101) marks channels 1 and 3,
        /// because channel n sits on bit n-1.
        /// </summary>
        public DiskFile(DiskFile diskFile, DateTime startTime, DateTime endTime, TimeSpan timeLen, int channelBit)
        {
            this.name = diskFile.name;
            this.startTime = startTime;
            this.endTime = endTime;
            this.timeLen = timeLen;
            this.size = diskFile.Size;
            this.channelBit = channelBit;
            // The label is copied from the source file as it stands; it is not rebuilt from the
            // new channelBit.
            this.channelTip = diskFile.ChannelTip;
        }

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }
        public TimeSpan TimeLen
        {
            get { return timeLen; }
            set { timeLen = value; }
        }
        public int Size
        {
            get { return size; }
            set { size = value; }
        }
        /// <summary>
        /// 通道号的文本
        /// </summary>
        public string ChannelTip
        {
            get { return channelTip; }
            set { channelTip = value; }
        }
    }
}
