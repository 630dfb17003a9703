/*
 * Holds the state of a single backup entry as a mutable bag of properties, each a plain get/set
 * over its backing field with no validation or computed values. Constructors fill only subsets of
 * the fields, so the remaining progress and status data must be assigned through the setters
 * afterwards.
 */
using System;

namespace Com.QuariVik.Entity
{
    public class BackupDiskFile
    {
        private string dvrName;
        /// <summary>
        /// No range is enforced, so any double, including negative or NaN, can be stored here and
        /// in speed.
        /// </summary>
        private double plan;
        private double speed;
        /// <summary>
        /// Stays at DateTime.MinValue unless the seven-argument constructor or the setter assigns
        /// it.
        /// </summary>
        private DateTime startBackupTime;
        /// <summary>
        /// Both spans start at TimeSpan.Zero, because no constructor sets them.
        /// </summary>
        private TimeSpan overTime;
        private TimeSpan passTime;
        private string path;
        private bool isStartEnd;
        private bool isNowBackup;
        /// <summary>
        /// Stays 0 when the parameterless or three-argument constructor builds the object.
        /// </summary>
        private int handle;

        private DiskFile diskFile;

        /// <summary>
        /// Leaves every field at its default: null strings and DiskFile, zero numbers and spans,
        /// false flags, and DateTime.MinValue.
        /// </summary>
        public BackupDiskFile()
        {

        }

        /// <summary>
        /// Stores only dvrName, startBackupTime, path and handle; the flags, progress values and
        /// DiskFile keep their defaults.
        /// </summary>
        public BackupDiskFile(string dvrName, int recType,
            DateTime startBackupTime, DateTime recStartTime, TimeSpan recTimeLenght, string path, int handle)
        {
            this.dvrName = dvrName;
            this.startBackupTime = startBackupTime;
            this.path = path;
            this.handle = handle;
        }

        /// <summary>
        /// 构造copy方法
        /// </summary>        
        public BackupDiskFile(string path, bool isStartEnd, DiskFile diskFile)
        {
            this.path = path;
            this.isStartEnd = isStartEnd;

            // Stored as passed, with no null check; the name, handle and timing fields stay at
            // their defaults in this constructor.
            this.diskFile = diskFile;
        }

        public string DvrName
        {
            get
            {
                return dvrName;
            }
            set
            {
                dvrName = value;
            }
        }

        public double Plan
        {
            get
            {
                return plan;
            }
            set
            {
                plan = value;
            }
        }

        public double Speed
        {
            get
            {
                return speed;
            }
            set
            {
                speed = value;
            }
        }

        public DateTime StartBackupTime
        {
            get
            {
                return startBackupTime;
            }
            set
            {
                startBackupTime = value;
            }
        }

        public TimeSpan OverTime
        {
            get
            {
                return overTime;
            }
            set
            {
                overTime = value;
            }
        }

        public TimeSpan PassTime
        {
            get
            {
                return passTime;
            }
            set
            {
                passTime = value;
            }
        }

        public string Path
        {
            get
            {
                return path;
            }
            set
            {
                path = value;
            }
        }

        public bool IsStartEnd
        {
            get
            {
                return isStartEnd;
            }
            set
            {
                isStartEnd = value;
            }
        }

        /// <summary>
        /// No constructor sets this flag, so it starts false until a caller assigns it.
        /// </summary>
        public bool IsNowBackup
        {
            get
            {
                return isNowBackup;
            }
            set
            {
                isNowBackup = value;
            }
        }

        public int Handle
        {
            get
            {
                return handle;
            }
            set
            {
                handle = value;
            }
        }

        public DiskFile DiskFile
        {
            get
            {
                return diskFile;
            }
            set
            {
                diskFile = value;
            }
        }
    }
}
