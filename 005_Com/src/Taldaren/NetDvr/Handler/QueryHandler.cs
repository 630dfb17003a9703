/*
 * Queries a recorder's stored video file list and pages through it, with all state held in static
 * fields shared by every caller. QueryDvrFile must run first. It resets the page count and end
 * flag, stores the time window and starts a version-specific search. GetDvrFileList then reads
 * each device page into ten-slot arrays and turns the records into DvrFile entries filtered to the
 * window. One screen spans QueryCount device pages. PageDown and PageUp move the device cursor
 * with the Next and Prev calls, whose roles swap for versions at or below 5999, and track in
 * NowPage the page the cursor sits on.
 */
namespace Com.Taldaren.NetDvr.Handler
{
    using Com.QuariVik.Config;
    using Com.QuariVik.Entity;
    using Com.QuariVik.Util;
    using Com.Taldaren.NetDvr.DispLinker;
    using System;
    using System.Collections.Generic;

    public class QueryHandler
    {
        /// <summary>
        /// Device pages read per screen. It must not be zero, because PageUp and PageDown take
        /// NowPage modulo it.
        /// </summary>
        private static int queryCount = 2;
        /// <summary>
        /// Receive one device page of records per GetDvrFileList call, with the same index in every
        /// array describing one record.
        /// </summary>
        private static int[] poRecType = new int[10];
        private static int[] poStartTime = new int[10];
        private static int[] poTimeLen = new int[10];
        private static int[] poSize = new int[10];
        private static int[] poChanInfo = new int[10];
        private static int[] poRecId = new int[10];
        /// <summary>
        /// Record number passed to and returned from the native call. GetDvrFileList numbers each
        /// record from it and leaves it on the last record's number.
        /// </summary>
        private static int poStartNo;
        private static Dvr dvr;
        private static DateTime startTime;
        private static DateTime endTime;
        /// <summary>
        /// Count of device pages read so far. It is 1 after the first page of a query and moves
        /// with each page step.
        /// </summary>
        private static int nowPage;
        /// <summary>
        /// Set when a forward read finds no more pages. PageDown then returns an empty list until a
        /// new query, or a PageUp away from page 1, clears it.
        /// </summary>
        private static bool isOver;

        public static Dvr Dvr
        {
            get
            {
                return dvr;
            }
            set
            {
                dvr = value;
            }
        }

        public static int QueryCount
        {
            get
            {
                return queryCount;
            }
            set
            {
                queryCount = value;
            }
        }

        public static DateTime StartTime
        {
            get
            {
                return startTime;
            }
            set
            {
                startTime = value;
            }
        }

        public static DateTime EndTime
        {
            get
            {
                return endTime;
            }
            set
            {
                endTime = value;
            }
        }

        public static int NowPage
        {
            get
            {
                return nowPage;
            }
            set
            {
                nowPage = value;
            }
        }

        public static bool IsOver
        {
            get
            {
                return isOver;
            }
            set
            {
                isOver = value;
            }
        }

        public static List<DvrFile> GetDvrFileList()
        {
            List<DvrFile> list = new List<DvrFile>();
            // A positive count means records were read and zero means an empty page. A negative
            // value is a failure, which this method reports as null.
            int count = DvrVideo.taldarenDispFileListGetResultExt(dvr.GetHandle(), ref poStartNo, poRecType, poStartTime, poTimeLen, poSize, poChanInfo, poRecId);
            if (count > 0)
            {
                // Stepping back once before the loop lets the increment at the top of each pass
                // give the first record the number the device returned, e.g. start 21 with 3
                // records gives 21, 22, 23.
                poStartNo--;
                for (int i = 0; i < count; i++)
                {
                    poStartNo++;
                    string str = "";
                    DateTime fileStart = DvrUtil.GetDateTime(poStartTime[i]);
                    TimeSpan span = DvrUtil.GetTimeSpan(poTimeLen[i]);
                    DateTime fileEnd = fileStart + span;
                    // Recorders at version 5999 (TALDAREN1700) or below label a record by its channel
                    // count. Later versions label it by a single channel number.
                    if (dvr.GetVersion() <= AppConst.TALDAREN1700)
                    {
                        str = string.Format(Com.QuariVik.Properties.QuariVik.AllChannel, DvrUtil.GetChannelCount(poChanInfo[i]));
                        // Keeps a record that overlaps the query window. With a 10:00 to 11:00
                        // window, a 09:50 to 10:05 file is kept because it ends after the start.
                        // An 11:00 to 11:10 file is dropped because it neither starts before 11:00
                        // nor ends by it.
                        if (((fileStart >= startTime) || (fileEnd > startTime)) && ((fileStart < endTime) || (fileEnd <= endTime)))
                        {
                            list.Add(new DvrFile(poStartNo, dvr, poRecType[i], fileStart, fileEnd, span, poSize[i], poChanInfo[i], str, poRecId[i]));
                        }
                        continue;
                    }
                    str = string.Format(Com.QuariVik.Properties.QuariVik.THChannel, DvrUtil.GetChannelNum(poChanInfo[i]));
                    if (((fileStart >= startTime) || (fileEnd > startTime)) && ((fileStart < endTime) || (fileEnd <= endTime)))
                    {
                        list.Add(new DvrFile(poStartNo, dvr, poRecType[i], fileStart, fileEnd, span, poSize[i], poChanInfo[i], str, poRecId[i]));
                    }
                }
                return list;
            }
            if (count == 0)
            {
                return list;
            }
            return null;
        }

        /// <summary>
        /// Returns the screen before the current one in page order. It returns an empty list when
        /// already on page 1 and null on a device error.
        /// </summary>
        public static List<DvrFile> PageUp()
        {
            List<DvrFile> collection = new List<DvrFile>();
            if (nowPage != 1)
            {
                int steps;
                int result;
                if (isOver)
                {
                    isOver = false;
                }
                // First moves the cursor back to the first page of the current screen without
                // reading it. With QueryCount 2, NowPage 4 skips one page to page 3 and NowPage 3
                // skips none. The read loop then fetches pages 2 and 1.
                if ((steps = nowPage % queryCount) == 0)
                {
                    steps = queryCount - 1;
                }
                else
                {
                    steps--;
                }
                for (int i = 0; i < steps; i++)
                {
                    // The older search starts at the end time and uses Prev to reach later pages,
                    // so moving back a page uses Next there.
                    if (dvr.GetVersion() <= AppConst.TALDAREN1700)
                    {
                        result = DvrVideo.taldarenDispFileListNext(dvr.GetHandle());
                    }
                    else
                    {
                        result = DvrVideo.taldarenDispFileListPrev(dvr.GetHandle());
                    }
                    if (result > 0)
                    {
                        nowPage--;
                        continue;
                    }
                    if (result < 0)
                    {
                        return null;
                    }
                }
                for (int j = 0; j < queryCount; j++)
                {
                    if (dvr.GetVersion() <= AppConst.TALDAREN1700)
                    {
                        result = DvrVideo.taldarenDispFileListNext(dvr.GetHandle());
                    }
                    else
                    {
                        result = DvrVideo.taldarenDispFileListPrev(dvr.GetHandle());
                    }
                    if (result > 0)
                    {
                        List<DvrFile> dvrFileList = GetDvrFileList();
                        if (dvrFileList == null)
                        {
                            return null;
                        }
                        // Pages arrive in descending order while moving back, so each one is
                        // inserted at the front to keep the screen in page order.
                        collection.InsertRange(0, dvrFileList);
                        nowPage--;
                        continue;
                    }
                    if (result == 0)
                    {
                        // Reaching the start of the list returns whatever was read so far.
                        isOver = false;
                        return collection;
                    }
                    return null;
                }
            }
            return collection;
        }

        /// <summary>
        /// Returns the next screen. It returns an empty list once the end was reached and null on a
        /// device error.
        /// </summary>
        public static List<DvrFile> PageDown()
        {
            List<DvrFile> collection = new List<DvrFile>();
            if (!isOver)
            {
                int result;
                // A NowPage that is not a multiple of QueryCount means the cursor is not on a
                // screen's last page. For example, after PageUp leaves it on page 1 with
                // QueryCount 2, one step moves it to page 2 and the read loop fetches pages 3 and
                // 4. Only a result of exactly 10 advances NowPage.
                if (nowPage % queryCount != 0)
                {
                    for (int k = 0; k < (queryCount - 1); k++)
                    {
                        if (dvr.GetVersion() <= AppConst.TALDAREN1700)
                        {
                            result = DvrVideo.taldarenDispFileListPrev(dvr.GetHandle());
                        }
                        else
                        {
                            result = DvrVideo.taldarenDispFileListNext(dvr.GetHandle());
                        }
                        if (result == 10)
                        {
                            nowPage++;
                            continue;
                        }
                        if (result < 0)
                        {
                            return null;
                        }
                    }
                }
                for (int i = 0; i < queryCount; i++)
                {
                    if (dvr.GetVersion() <= AppConst.TALDAREN1700)
                    {
                        result = DvrVideo.taldarenDispFileListPrev(dvr.GetHandle());
                    }
                    else
                    {
                        result = DvrVideo.taldarenDispFileListNext(dvr.GetHandle());
                    }
                    if (result > 0)
                    {
                        List<DvrFile> dvrFileList = GetDvrFileList();
                        if (dvrFileList == null)
                        {
                            return null;
                        }
                        // Appending keeps pages in reading order, unlike PageUp, which prepends.
                        collection.AddRange(dvrFileList);
                        nowPage++;
                        continue;
                    }
                    if (result == 0)
                    {
                        // With no further page, the flag stops later PageDown calls from querying
                        // the device.
                        isOver = true;
                        return collection;
                    }
                    return null;
                }
            }
            return collection;
        }

        /// <summary>
        /// Both times are kept for the filter in GetDvrFileList. The version 5 path may pull the
        /// end time back.
        /// </summary>
        public static List<DvrFile> QueryDvrFile(DateTime startTime, DateTime endTime, int recType, int chanInfo, int cardTrade, string cardId)
        {
            isOver = false;
            nowPage = 0;
            QueryHandler.startTime = startTime;
            QueryHandler.endTime = endTime;
            if (dvr.GetVersion() <= AppConst.TALDAREN1700)
            {
                return QueryDvrFileVersion5(recType, chanInfo, cardTrade, cardId);
            }
            return QueryDvrFileVersion6(recType, chanInfo, cardTrade, cardId);
        }

        /// <summary>
        /// Searches from the end time and reads up to QueryCount pages, calling Prev between reads.
        /// </summary>
        public static List<DvrFile> QueryDvrFileVersion5(int recType, int chanInfo, int cardTrade, string cardId)
        {
            List<DvrFile> collection = new List<DvrFile>();
            DateTime dvrDateTime = DvrHandler.GetDvrDateTime(dvr.GetHandle());
            // The end time is capped at three minutes before the recorder's clock, e.g. a clock of
            // 12:00 and an end of 12:30 give 11:57. The capped value stays in the shared field
            // that the filter uses.
            if (endTime > (dvrDateTime - new TimeSpan(0, 3, 0)))
            {
                endTime = dvrDateTime - new TimeSpan(0, 3, 0);
            }
            int result = DvrVideo.taldarenDispFileListFind(dvr.GetHandle(), DvrUtil.GetTimeNum(endTime), recType, chanInfo, cardTrade, cardId);
            for (int i = 0; i < queryCount; i++)
            {
                if (result > 0)
                {
                    List<DvrFile> dvrFileList = GetDvrFileList();
                    if (dvrFileList == null)
                    {
                        return null;
                    }
                    collection.AddRange(dvrFileList);
                    nowPage++;
                    // No step follows the last read, so the cursor stays on page NowPage for the
                    // paging methods.
                    if ((i + 1) == queryCount)
                    {
                        break;
                    }
                    result = DvrVideo.taldarenDispFileListPrev(dvr.GetHandle());
                    continue;
                }
                if (result == 0)
                {
                    isOver = true;
                    return collection;
                }
                return null;
            }
            return collection;
        }

        /// <summary>
        /// Runs the same loop as the version 5 path, but it searches from the start time and moves
        /// on with Next.
        /// </summary>
        private static List<DvrFile> QueryDvrFileVersion6(int recType, int chanInfo, int cardTrade, string cardId)
        {
            List<DvrFile> collection = new List<DvrFile>();
            int result = DvrVideo.taldarenDispFileListFind(dvr.GetHandle(), DvrUtil.GetTimeNum(startTime), recType, chanInfo, cardTrade, cardId);
            for (int i = 0; i < queryCount; i++)
            {
                if (result > 0)
                {
                    List<DvrFile> dvrFileList = GetDvrFileList();
                    if (dvrFileList == null)
                    {
                        return null;
                    }
                    collection.AddRange(dvrFileList);
                    nowPage++;
                    if ((i + 1) == queryCount)
                    {
                        break;
                    }
                    result = DvrVideo.taldarenDispFileListNext(dvr.GetHandle());
                    continue;
                }
                if (result == 0)
                {
                    isOver = true;
                    return collection;
                }
                return null;
            }
            return collection;
        }
    }
}
