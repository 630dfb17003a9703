/*
 * Controls playback on DVR channels. The three PlayFile overloads each open a display handle and
 * start playback: a remote recording by time range or by record id, or a local file. On success
 * they store the handle and state on a new Channel and queue a pool thread that updates the
 * channel's progress until playback ends or its Play flag is cleared, then call
 * DvrHandler.NetDisconnect. RealPlay and the toggle methods use the handle already on the Channel.
 * Each toggle changes a Channel flag only when the library call succeeds, returns the resulting
 * on/off state, and shows a busy message on failure.
 */
using Com.QuariVik.Config;
using Com.QuariVik.DBConn.OleDb;
using Com.QuariVik.Entity;
using Com.QuariVik.Util;
using Com.Taldaren.NetDvr.DispLinker;
using System;
using System.Threading;
using System.Windows.Forms;

namespace Com.Taldaren.NetDvr.Handler
{
    using Com.QuariVik.Properties;

    public class PlayHandler
    {
        /// <summary>
        /// 播放录像
        /// </summary>
        public static Channel PlayFile(DvrFile dvrFile, bool isStartEnd)
        {
            Channel channel = new Channel();
            // Each playback opens its own handle; if any step fails, the handle is released and the
            // returned Channel is fresh and not playing.
            int handle = DvrInit.taldarenDispNwInit();
            if (handle > 0)
            {
                if (DvrNet.taldarenDispNwSetNetInst(dvrFile.Dvr.GetHandle(), handle) >= 0)
                {
                    int result = -1;
                    // isStartEnd selects playing the StartTime to EndTime range instead of the
                    // single record RecId; the channel number is derived from ChannelBit by
                    // DvrUtil.GetChannelNum.
                    if (isStartEnd)
                    {
                        result = DvrVideo.taldarenDispNwNetFilePlayByTime(handle, IntPtr.Zero, DvrUtil.GetTimeNum(dvrFile.StartTime), DvrUtil.GetTimeNum(dvrFile.EndTime), DvrUtil.GetChannelNum(dvrFile.ChannelBit));
                    }
                    else
                    {
                        result = DvrVideo.taldarenDispNwNetFilePlayExt(handle, IntPtr.Zero, dvrFile.RecId, DvrUtil.GetChannelNum(dvrFile.ChannelBit), dvrFile.RecType);
                    }
                    if (result >= 0)
                    {
                        channel.SetHandle(handle);
                        channel.SetPlay(true);
                        channel.SetDvrFile(dvrFile);
                        PlayThread(channel);
                    }
                }
                // Only the success path sets the DvrFile, so a null here means binding or starting
                // failed and the handle is released.
                if (channel.GetDvrFile() == null)
                {
                    DvrInit.taldarenDispDeInit(handle);
                }
            }
            return channel;
        }

        /// <summary>
        /// 播放录像
        /// </summary>
        public static Channel PlayFile(DvrFile dvrFile, int channelNum, bool isStartEnd)
        {
            Channel channel = new Channel();
            // Same flow as the overload above, except the caller supplies the channel number
            // instead of having it derived from ChannelBit.
            int handle = DvrInit.taldarenDispNwInit();
            if (handle > 0)
            {
                if (DvrNet.taldarenDispNwSetNetInst(dvrFile.Dvr.GetHandle(), handle) >= 0)
                {
                    int result = -1;
                    if (isStartEnd)
                    {
                        result = DvrVideo.taldarenDispNwNetFilePlayByTime(handle, IntPtr.Zero, DvrUtil.GetTimeNum(dvrFile.StartTime), DvrUtil.GetTimeNum(dvrFile.EndTime), channelNum);
                    }
                    else
                    {
                        result = DvrVideo.taldarenDispNwNetFilePlayExt(handle, IntPtr.Zero, dvrFile.RecId, channelNum, dvrFile.RecType);
                    }
                    if (result >= 0)
                    {
                        channel.SetHandle(handle);
                        channel.SetPlay(true);
                        channel.SetDvrFile(dvrFile);
                        PlayThread(channel);
                    }
                }
                if (channel.GetDvrFile() == null)
                {
                    DvrInit.taldarenDispDeInit(handle);
                }
            }
            return channel;
        }

        /// <summary>
        /// 播放线程
        /// </summary>
        private static void PlayThread(Channel channel)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback((object obj) =>
            {
                // Polls until the Play flag is cleared, e.g. by PlayStop, or until playback is
                // within 3 s of the file's end.
                while (channel.GetPlay())
                {
                    int readTime = DvrVideo.taldarenDispGetPlayedTime(channel.GetHandle());
                    // Played seconds as a percentage of the file length, e.g. 45 s of 180 s gives
                    // 25; values above 100 are not stored.
                    int plan = (int)(readTime / channel.GetDvrFile().TimeLen.TotalSeconds * 100);
                    if (plan <= 100)
                    {
                        channel.SetPlan(plan);
                    }
                    // With a 180 s file this ends once 177 s or more have played.
                    if (channel.GetDvrFile().TimeLen.TotalSeconds - readTime <= 3)
                    {
                        break;
                    }
                }
                DvrHandler.NetDisconnect(channel);
            }));
        }

        /// <summary>
        /// 播放文件
        /// </summary>
        public static Channel PlayFile(string path)
        {
            // Plays a local file; no DvrFile is set, and progress comes straight from the library
            // as a percentage.
            Channel channel = new Channel();
            int handle = DvrInit.taldarenDispNwInit();
            if (handle > 0)
            {
                if (DvrVideo.taldarenDispNwFilePlay(handle, IntPtr.Zero, path) >= 0)
                {
                    channel.SetHandle(handle);
                    channel.SetPlay(true);
                    WaitCallback callBack = new WaitCallback((object obj) =>
                    {
                        while (channel.GetPlay())
                        {
                            int plan = DvrVideo.taldarenDispFilePlayGetProg(handle);
                            Thread.Sleep(100);
                            // && binds tighter than ||, so the loop ends when progress reaches 100
                            // with cycling off, or when the library returns a negative value; with
                            // cycling on, 100 does not stop it.
                            if (plan >= 100 && !channel.GetCYC() || plan < 0)
                            {
                                break;
                            }
                            // Stored after the sleep and break check, so a value of 100 or more is
                            // stored only while cycling is on.
                            channel.SetPlan(plan);
                        }
                        DvrHandler.NetDisconnect(channel);
                    });
                    ThreadPool.QueueUserWorkItem(callBack);
                }
                else
                {
                    DvrInit.taldarenDispDeInit(handle);
                }
            }
            return channel;
        }

        /// <summary>
        /// 播放录像通道
        /// </summary>
        public static bool RealPlay(Channel channel)
        {
            // CodingStream 1, 2 and 3 choose main, sub and MD stream; any other value keeps the
            // MAIN_STREAM default.
            CodestreamType codestreamType = CodestreamType.MAIN_STREAM;
            switch (channel.CodingStream)
            {
                case 1:
                    codestreamType = CodestreamType.MAIN_STREAM;
                    break;

                case 2:
                    codestreamType = CodestreamType.SUB_STREAM;
                    break;

                case 3:
                    codestreamType = CodestreamType.MD_STREAM;
                    break;
            }
            // RealPlay opens no handle, so the channel must already carry a valid one.
            int result = DvrVideo.taldarenDispNwRealPlay(channel.GetHandle(), IntPtr.Zero, channel.Number, codestreamType);
            if (result >= 0)
            {
                channel.SetPlay(true);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 停止播放录像通道
        /// </summary>
        public static bool PlayStop(Channel channel)
        {
            // The channel's flags are reset only when stopping succeeds; on failure they are left
            // as they were.
            if (PlayStop(channel.GetHandle()))
            {
                channel.SetPlay(false);
                channel.SetCYC(false);
                channel.SetREC(false);
                channel.SetVOX(false);
                channel.SetTALK(false);
                channel.SetSpeed(0);
                return true;
            }
            return false;
        }

        public static bool PlayStop(int handle)
        {
            // Recording, audio and talk are each stopped first if the library reports them active
            // (value 1); their results do not affect the return value.
            if (DvrVideo.taldarenDispIsRecord(handle) == 1)
            {
                DvrVideo.taldarenDispRecordStop(handle);
            }
            if (DvrAudio.taldarenDispGetAudioStat(handle) == 1)
            {
                DvrAudio.taldarenDispAudioStop(handle);
            }
            if (DvrAudio.taldarenDispGetTalkStat(handle) == 1)
            {
                DvrAudio.taldarenDispTalkStop(handle);
            }
            // A handle that is not playing counts as stopped, so the method returns true without
            // calling stop.
            if (DvrVideo.taldarenDispIsPlay(handle) > 0)
            {
                if (DvrVideo.taldarenDispPlayStop(handle) >= 0)
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// 录像通道轮巡
        /// </summary>
        public static bool PlayCYC(Channel channel)
        {
            // Passes 0 when cycling is set and 2 when it is not; returns the new CYC state, or the
            // unchanged one after a failure.
            if (channel.GetCYC())
            {
                if (DvrVideo.taldarenDispSetPlayMode(channel.GetHandle(), 0) >= 0)
                {
                    channel.SetCYC(false);
                    return false;
                }
                else
                {
                    MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                    return true;
                }
            }
            else
            {
                if (DvrVideo.taldarenDispSetPlayMode(channel.GetHandle(), 2) >= 0)
                {
                    channel.SetCYC(true);
                    return true;
                }
                else
                {
                    MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                    return false;
                }
            }
        }

        /// <summary>
        /// 录像通道录像
        /// </summary>
        public static bool RealRecord(Channel channel)
        {
            // Returns the new recording state: false after a successful stop, true after a
            // successful start, otherwise the state as it was.
            if (channel.GetREC())
            {
                if (DvrVideo.taldarenDispRecordStop(channel.GetHandle()) >= 0)
                {
                    channel.SetREC(false);
                    return false;
                }
                else
                {
                    MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                    return true;
                }
            }
            else
            {
                // The timestamp goes down to ten-thousandths of a second, e.g.
                // 2024_01_02_03_04_05_0006, so recordings started in quick succession get
                // different .mpg names under VideoSafePath.
                string nowTime = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_ffff");
                string path = AppConfig.Config.VideoSafePath + "\\" + nowTime + ".mpg";
                if (DvrVideo.taldarenDispRecord(channel.GetHandle(), path) >= 0)
                {
                    channel.SetREC(true);
                    return true;
                }
                else
                {
                    MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                    return false;
                }
            }
        }

        /// <summary>
        /// 录像通道截图
        /// </summary>
        public static void RealCapture(Channel channel)
        {
            string nowTime = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_ffff");
            // Snapshots are named the same way with .jpg under PictureSafePath; there is no flag
            // to change, so a failure only shows the message.
            string path = AppConfig.Config.PictureSafePath + "\\" + nowTime + ".jpg";
            if (DvrVideo.taldarenDispCapture(channel.GetHandle(), path) < 0)
            {
                MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
            }
        }

        /// <summary>
        /// 录像通道声音
        /// </summary>
        public static bool RealAudio(Channel channel)
        {
            // Same toggle pattern for sound: returns true when audio is on after the call.
            if (channel.GetVOX())
            {
                if (DvrAudio.taldarenDispAudioStop(channel.GetHandle()) >= 0)
                {
                    channel.SetVOX(false);
                    return false;
                }
                else
                {
                    MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                    return true;
                }
            }
            else
            {
                if (DvrAudio.taldarenDispAudioStart(channel.GetHandle()) >= 0)
                {
                    channel.SetVOX(true);
                    return true;
                }
                else
                {
                    MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                    return false;
                }
            }
        }

        /// <summary>
        /// 录像通道开启对讲
        /// </summary>
        public static bool RealTalk(Channel channel)
        {
            // Same toggle pattern for talk: returns true when talk is on after the call.
            if (channel.GetTALK())
            {
                if (DvrAudio.taldarenDispTalkStop(channel.GetHandle()) >= 0)
                {
                    channel.SetTALK(false);
                    return false;
                }
                else
                {
                    MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                    return true;
                }
            }
            else
            {
                if (DvrAudio.taldarenDispTalkStart(channel.GetHandle()) >= 0)
                {
                    channel.SetTALK(true);
                    return true;
                }
                else
                {
                    MessageBox.Show(QuariVik.SystemBusy, QuariVik.Warning);
                    return false;
                }
            }
        }
    }
}
