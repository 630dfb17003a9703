using System;

namespace Com.Taldaren.NetDvr.Context
{
    /// <summary>
    /// 硬盘录像机轮询
    /// </summary>
    [Serializable]
    public class DvrPolling
    {
    }
}
