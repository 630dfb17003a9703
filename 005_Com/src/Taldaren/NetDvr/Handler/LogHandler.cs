/*
 * Pages through a DVR's log with DvrLog find, previous and next calls that fill three parallel int
 * arrays, turns each filled row into a Log with a localized admin name, an event type and a time,
 * and writes the log grid to a comma-separated file. Size and Handle are set before any query.
 * FindDvrLogs starts a search, and PageUp and PageDown continue it; each replaces the shared
 * logField buffer that GetDvrLogList then reads. Each query returns a list when the call's count
 * is positive, an empty list on zero, and null when the count is negative.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Com.Taldaren.NetDvr.DispLinker;
using Com.QuariVik.Util;
using Com.QuariVik.Entity;
using Com.Taldaren.NetDvr.Forms;

namespace Com.Taldaren.NetDvr.Handler
{
    public class LogHandler
    {
        /// <summary>
        /// Both the length of each buffer array and the maximum number of rows requested per call.
        /// </summary>
        private int size;

        public int Size
        {
            get { return size; }
            set { size = value; }
        }

        /// <summary>
        /// Holds the arrays filled by the latest query, so GetDvrLogList only gives meaningful rows
        /// right after one of the query methods.
        /// </summary>
        private LogField logField;

        /// <summary>
        /// Passed unchanged to every DvrLog call; nothing here checks it.
        /// </summary>
        private int handle;

        public int Handle
        {
            get { return handle; }
            set { handle = value; }
        }

        private LogManager logManager;

        public LogHandler(LogManager logManager)
        {
            this.logManager = logManager;
        }

        public List<Log> FindDvrLogs(int opType, int fuType)
        {
            logField = new LogField(size);
            int rV = DvrLog.taldarenDispLogFind(this.handle, opType, fuType, size, logField.PoEncTime, logField.PoOpType, logField.PoFuncType);

            if (rV > 0)
            {
                return GetDvrLogList(rV);
            }
            else if (rV == 0)
            {
                return new List<Log>();
            }
            else
            {
                return null;
            }
        }

        public List<Log> PageUp()
        {
            logField = new LogField(size);
            int rV = DvrLog.taldarenDispLogPrev(this.handle, this.size, logField.PoEncTime, logField.PoOpType, logField.PoFuncType);

            if (rV > 0)
            {
                return GetDvrLogList(rV);
            }
            else if (rV == 0)
            {
                return new List<Log>();
            }
            else
            {
                return null;
            }
        }

        public List<Log> PageDown()
        {
            logField = new LogField(size);
            int rV = DvrLog.taldarenDispLogNext(this.handle, this.size, logField.PoEncTime, logField.PoOpType, logField.PoFuncType);

            if (rV > 0)
            {
                return GetDvrLogList(rV);
            }
            else if (rV == 0)
            {
                return new List<Log>();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reads indices 0 to count-1 of the current logField arrays, so count must not exceed
        /// size. For example, size 50 with a returned count of 12 reads entries 0 through 11.
        /// </summary>
        public List<Log> GetDvrLogList(int count)
        {
            List<Log> logs = new List<Log>();

            for (int i = 0; i < count; i++)
            {
                Account account = new Account();
                // Matches the row's operator code against DvrAdminId; with no match, the Account
                // keeps its default Username.
                DvrAdmin dvrAdmin = logManager.dvrAdminList.Find(delegate(DvrAdmin _dvrAdmin)
                {
                    if (_dvrAdmin.DvrAdminId == logField.PoOpType[i])
                        return true;
                    else
                        return false;
                });

                if (dvrAdmin != null)
                {
                    string name = "";
                    // An empty language value selects the default Name. A language not listed
                    // leaves name as "", so the username becomes empty.
                    switch (RegeditUtil.GetLanguageValue())
                    {
                        case "":
                            name = dvrAdmin.Name;
                            break;
                        case "zh-CHS":
                            name = dvrAdmin.Name_chs;
                            break;
                        case "zh-CHT":
                            name = dvrAdmin.Name_cht;
                            break;
                        case "ko":
                            name = dvrAdmin.Name_ko;
                            break;
                        default:
                            break;
                    }
                    account.Username = name;
                }

                EventType eventType = logManager.eventTypeList.Find(delegate(EventType _eventType)
                {
                    if (_eventType.EventTypeId == logField.PoFuncType[i])
                        return true;
                    else
                        return false;
                });

                // An unknown function code gets a blank EventType, so each Log receives a non-null
                // event.
                if (eventType == null)
                {
                    eventType = new EventType();
                }

                // The encoded time is converted by DvrUtil.GetDateTime. ToString formats it with
                // the current culture.
                DateTime makeTime = DvrUtil.GetDateTime(logField.PoEncTime[i]);

                logs.Add(new Log(account, eventType, makeTime.ToString()));
            }

            return logs;
        }

        /// <summary>
        /// Takes the first page from FindDvrLogs, then calls PageUp until a page comes back empty.
        /// For example, pages of 50, 50 and 7 followed by 0 give 107 logs. A negative result on any
        /// page discards what was gathered and returns null.
        /// </summary>
        public List<Log> FindAllDvrLogs(int opType, int fuType)
        {
            List<Log> logs = new List<Log>();
            List<Log> tmpLogs = FindDvrLogs(opType, fuType);
            while (true)
            {
                if (tmpLogs == null)
                {
                    return null;
                }
                else if (tmpLogs.Count == 0)
                {
                    return logs;
                }
                else
                {
                    logs.AddRange(tmpLogs);
                    tmpLogs = PageUp();
                }
            }
        }

        /// <summary>
        /// Writes a header row from the grid's column headers, then one line per grid row in time,
        /// event, username order. Cell values are joined with commas exactly as ToString gives
        /// them, and a null cell becomes an empty field.
        /// </summary>
        public void SaveLogFile()
        {
            string path = logManager.sdlgSaveLogFile.FileName;
            // Saving to an existing file replaces its old content.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(path, false, System.Text.Encoding.Default);
            string title = logManager.dvwLog.Columns["LogMakeTime"].HeaderText + "," +
                logManager.dvwLog.Columns["LogEvent"].HeaderText + "," +
                logManager.dvwLog.Columns["LogUsername"].HeaderText;
            sw.WriteLine(title);

            foreach (DataGridViewRow row in logManager.dvwLog.Rows)
            {
                string makeTime = row.Cells["LogMakeTime"].Value == null ? "" : row.Cells["LogMakeTime"].Value.ToString();
                string _event = row.Cells["LogEvent"].Value == null ? "" : row.Cells["LogEvent"].Value.ToString();
                string username = row.Cells["LogUsername"].Value == null ? "" : row.Cells["LogUsername"].Value.ToString();

                sw.WriteLine(makeTime + "," + _event + "," + username);
            }

            // Closing flushes the buffered text to the file.
            sw.Close();
        }
    }

    /// <summary>
    /// The three arrays are parallel: index i of each describes the same log entry as encoded time,
    /// operator code and function code.
    /// </summary>
    public struct LogField
    {
        public LogField(int size)
        {
            poEncTime = new int[size];
            poOpType = new int[size];
            poFuncType = new int[size];
        }

        private int[] poEncTime;

        public int[] PoEncTime
        {
            get { return poEncTime; }
            set { poEncTime = value; }
        }
        private int[] poOpType;

        public int[] PoOpType
        {
            get { return poOpType; }
            set { poOpType = value; }
        }
        private int[] poFuncType;

        public int[] PoFuncType
        {
            get { return poFuncType; }
            set { poFuncType = value; }
        }
    }
}
