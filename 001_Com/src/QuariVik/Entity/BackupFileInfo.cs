/*
 * Mutable data holder for one backup entry: the recorder name, progress and speed figures, start
 * and elapsed times, target path, two flags, an integer handle and the related DvrFile. Either
 * constructor fills only part of the state, and every other value is read and written through
 * plain properties. Nothing here computes or checks values, so fields such as Plan, Speed,
 * OverTime and PassTime hold whatever callers last assigned. IsStartEnd and IsNowBackup are
 * independent booleans, and neither one changes the other.
 */
using System;

namespace Com.QuariVik.Entity
{
    public class BackupFileInfo
    {
        private string dvrName;
        private double plan;
        private double speed;
        private DateTime startBackupTime;
        private TimeSpan overTime;
        private TimeSpan passTime;
        private string path;
        private bool isStartEnd;
        private bool isNowBackup;
        private int handle;
        private DvrFile dvrFile;

        /// <summary>
        /// Leaves every field at its default: null strings and DvrFile, zero numbers, false flags,
        /// and default DateTime and TimeSpan.
        /// </summary>
        public BackupFileInfo() { }
        /// <summary>
        /// Only the name, backup start time, path and handle are stored here. Every other field
        /// keeps its default until a property is assigned.
        /// </summary>
        public BackupFileInfo(string dvrName, int recType, DateTime startBackupTime, DateTime recStartTime, TimeSpan recTimeLenght, string path, int handle)
        {
            this.dvrName = dvrName;
            this.startBackupTime = startBackupTime;
            this.path = path;
            this.handle = handle;

        }
        /// <summary>
        /// Stores the path, the start/end flag and the DvrFile, while dvrName stays null and handle
        /// stays 0.
        /// </summary>
        public BackupFileInfo(string path, bool isStartEnd,DvrFile dvrFile)
        {
            this.path = path;
            this.isStartEnd = isStartEnd;
            this.dvrFile = dvrFile;
        }

        /// <summary>
        /// Each property stores its value unchanged, with no null, range or consistency checks.
        /// </summary>
        public string DvrName
        {
            get { return dvrName; }
            set { dvrName = value; }
        }
        public double Plan
        {
            get { return plan; }
            set { plan = value; }
        }
        public double Speed
        {
            get { return speed; }
            set { speed = value; }
        }
        public DateTime StartBackupTime
        {
            get { return startBackupTime; }
            set { startBackupTime = value; }
        }
        public TimeSpan OverTime
        {
            get { return overTime; }
            set { overTime = value; }
        }
        public TimeSpan PassTime
        {
            get { return passTime; }
            set { passTime = value; }
        }
        public string Path
        {
            get { return path; }
            set { path = value; }
        }
        public bool IsStartEnd
        {
            get { return isStartEnd; }
            set { isStartEnd = value; }
        }
        public bool IsNowBackup
        {
            get { return isNowBackup; }
            set { isNowBackup = value; }
        }
        public int Handle
        {
            get { return handle; }
            set { handle = value; }
        }
        public DvrFile DvrFile
        {
            get { return dvrFile; }
            set { dvrFile = value; }
        }

    }
}
