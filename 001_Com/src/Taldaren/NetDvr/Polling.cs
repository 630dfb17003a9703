using System;

namespace Com.Taldaren.NetDvr
{
    /// <summary>
    /// 轮询
    /// </summary>
    [Serializable]
    public class Polling
    {
        private bool isPolling;

        public Polling()
        {
        }

        /// <summary>
        /// 是否正在轮询
        /// </summary>
        public bool IsPolling
        {
            get { return isPolling; }
            set { isPolling = value; }
        }
    }
}
