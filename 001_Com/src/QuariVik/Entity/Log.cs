/*
 * Data holder for one log record that ties an Account to either an EventType or a Popedom, along
 * with a creation time kept as a string. Each constructor fills exactly one of eventType and
 * popedom, and the other keeps its default. The constructors never set logId, so it stays 0 until
 * LogId is assigned.
 */
using System;

namespace Com.QuariVik.Entity
{
    public class Log
    {
        private Int32 logId;
        private Account account;
        private EventType eventType;
        private Popedom popedom;
        /// <summary>
        /// Kept as raw text, and its format is never parsed or validated here.
        /// </summary>
        private String makeTime;

        public Log()
        { }
        /// <summary>
        /// This overload fills eventType, and popedom keeps its default.
        /// </summary>
        public Log(Account account, EventType eventType, String makeTime)
        {
            this.account = account;
            this.eventType = eventType;
            this.makeTime = makeTime;
        }
        /// <summary>
        /// This overload fills popedom, and eventType keeps its default.
        /// </summary>
        public Log(Account account, Popedom popedom, String makeTime)
        {
            this.account = account;
            this.popedom = popedom;
            this.makeTime = makeTime;
        }
        /// <summary>
        /// 日志ID
        /// </summary>
        public Int32 LogId
        {
            get { return logId; }
            set { logId = value; }
        }
        public Account Account
        {
            get { return account; }
            set { account = value; }
        }
        public EventType EventType
        {
            get { return eventType; }
            set { eventType = value; }
        }
        public Popedom Popedom
        {
            get { return popedom; }
            set { popedom = value; }
        }
        /// <summary>
        /// Returns the string exactly as assigned, so callers must parse it themselves.
        /// </summary>
        public String MakeTime
        {
            get { return makeTime; }
            set { makeTime = value; }
        }
    }
}
