/*
 * Holds the data for one recorded file: ids, the owning Dvr, record type, start and end times,
 * duration, size, a channel bit value and a channel label. Each value has a matching read-write
 * property. The parameterless constructor lets reflection-based code and serializers create an
 * instance and then fill it through the setters.
 */
using System;
using System.Xml.Serialization;

namespace Com.QuariVik.Entity
{
    public class DvrFile
    {
        private int fileId;
        private Dvr dvr;
        private int recType;
        private DateTime startTime;
        private DateTime endTime;
        /// <summary>
        /// The duration is stored on its own and is never computed from startTime and endTime.
        /// </summary>
        private TimeSpan timeLen;
        /// <summary>
        /// An int caps the size at 2,147,483,647.
        /// </summary>
        private int size;
        private int channelBit;
        private string channelTip;
        private int recId;

        public DvrFile() { }

        /// <summary>
        /// Copies the ids, record type, size, label and the same Dvr reference from dvrFile, but
        /// takes new times, length and channel bit. dvrFile must not be null.
        /// </summary>
        public DvrFile(DvrFile dvrFile, DateTime startTime, DateTime endTime, TimeSpan timeLen, int channelBit)
        {
            this.fileId = dvrFile.FileId;
            this.dvr = dvrFile.Dvr;
            this.recType = dvrFile.RecType;
            this.startTime = startTime;
            this.endTime = endTime;
            // timeLen is stored as given and is not checked against endTime - startTime, so the
            // three values can disagree.
            this.timeLen = timeLen;
            this.size = dvrFile.Size;
            this.channelBit = channelBit;
            this.channelTip = dvrFile.ChannelTip;
            this.recId = dvrFile.RecId;
        }

        public DvrFile(int fileId, Dvr dvr, int recType, DateTime startTime, DateTime endTime, TimeSpan timeLen, int size, int channelBit, string channelTip, int recId)
        {
            this.fileId = fileId;
            this.dvr = dvr;
            this.recType = recType;
            this.startTime = startTime;
            this.endTime = endTime;
            this.timeLen = timeLen;
            this.size = size;
            this.channelBit = channelBit;
            this.channelTip = channelTip;
            this.recId = recId;
        }

        public DvrFile(int fileId, int recType, DateTime startTime, DateTime endTime, TimeSpan timeLen, int size, int channelBit, string channelTip, int recId)
        {
            this.fileId = fileId;
            // dvr stays null here, so it must be set through Dvr before any code reads it.
            this.dvr = null;
            this.recType = recType;
            this.startTime = startTime;
            this.endTime = endTime;
            this.timeLen = timeLen;
            this.size = size;
            this.channelBit = channelBit;
            this.channelTip = channelTip;
            this.recId = recId;
        }

        /// <summary>
        /// recType is not assigned in this constructor and keeps the int default of 0.
        /// </summary>
        public DvrFile(int fileId, DateTime startTime, DateTime endTime, TimeSpan timeLen, int size, int channelBit, string channelTip, int recId)
        {
            this.fileId = fileId;
            this.dvr = null;
            this.startTime = startTime;
            this.endTime = endTime;
            this.timeLen = timeLen;
            this.size = size;
            this.channelBit = channelBit;
            this.channelTip = channelTip;
            this.recId = recId;
        }

         public int FileId
        {
            get { return fileId; }
            set { fileId = value; }
        }
        public Dvr Dvr
        {
            get { return dvr; }
            set { dvr = value; }
        }
        public int RecType
        {
            get { return recType; }
            set { recType = value; }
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
        public int ChannelBit
        {
            get { return channelBit; }
            set { channelBit = value; }
        }
        public string ChannelTip
        {
            get { return channelTip; }
            set { channelTip = value; }
        }
        public int RecId
        {
            get { return recId; }
            set { recId = value; }
        }
    }
}
