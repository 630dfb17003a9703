using System.Runtime.InteropServices;

namespace Com.Taldaren.NetDvr.DispLinker
{
    /// <summary>
    /// 语音广播控制
    /// </summary>
    public class DvrAudio
    {
        /// <summary>
        /// 获取指定显示通道是否正在接收音频
        /// </summary>
        /// <param name="pDispInst">显示通道号</param>
        /// <returns>1:接收 0:未接收</returns>

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGetAudioStat(int pDispInst);




        /// <summary>
        ///打开某个显示通道的音频
        /// </summary>
        /// <param name="pDispInst">显示通道</param>
        /// <returns>//1:成功 0:失败</returns>

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispAudioStart(int pDispInst);




        /// <summary>
        ///关闭某个显示通道的音频
        /// </summary>
        /// <param name="pDispInst">显示通道</param>
        /// <returns>//1:成功 0:失败</returns>

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispAudioStop(int pDispInst);



        /// <summary>
        /// 获取本通道是否正在对讲  1:对讲 0:未对讲 -1:失败
        /// </summary>
        /// <param name="pDispInst">显示通道</param>

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGetTalkStat(int pDispInst);

        /// <summary>
        /// 打开对讲 返回值 1:成功 0:失败
        /// </summary>

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispTalkStart(int pDispInst);

        /// <summary>
        /// 停止对讲
        /// </summary>

        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispTalkStop(int pDispInst);
    }
}
