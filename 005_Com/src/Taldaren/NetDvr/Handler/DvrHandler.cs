/*
 * Wraps the native recorder library in static methods that open and close connections for a
 * recorder, each of its channels, a team of recorders or a playback file handle, and that read or
 * write device data through fixed-size byte buffers. A recorder login creates a network instance,
 * registers the event callback, reads the device info for its version and then the channel names;
 * each channel then gets its own instance bound to the recorder handle. Handles are plain ints
 * where 0 marks no connection, and disconnecting runs in reverse, releasing channels before the
 * recorder handle they were bound to.
 */
using System;
using System.Text;
using System.Collections.Generic;

using Com.Taldaren.NetDvr.Forms;
using Com.Taldaren.NetDvr.Handler;
using Com.QuariVik.Entity;
using Com.QuariVik.Config;
using Com.Taldaren.NetDvr.Context;
using Com.Taldaren.NetDvr.DispLinker;

namespace Com.Taldaren.NetDvr.Handler
{
    /// <summary>
    /// 硬盘录像机操作的封装类
    /// </summary>
    public class DvrHandler
    {
        /// <summary>
        /// DVR登录
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static int NetLogin(String ip, int port, string password)
        {
            // The instance is created before the login attempt; on a negative login code the code
            // is printed, the instance is released and 0 is returned, so callers test for a
            // positive handle.
            int handle = DvrInit.taldarenDispNwInit();

            int nRet = 0;
            if ((nRet = DvrNet.taldarenDispNetLogin(handle, ip, port, password)) < 0)
            {
                Console.WriteLine(nRet);
                DvrInit.taldarenDispDeInit(handle);
                return 0;
            }
            else
            {
                return handle;
            }
        }

        /// <summary>
        /// 登录单个通道
        /// </summary>
        /// <param name="channel"></param>
        public static void NetLogin(Channel channel)
        {
            // A fresh instance is bound to the parent recorder's handle, so the recorder must
            // already hold its handle; if binding fails the instance is released and the channel
            // keeps whatever handle it had.
            int handle = DvrInit.taldarenDispNwInit();
            if (handle > 0)
            {
                if (DvrNet.taldarenDispNwSetNetInst(channel.Dvr.GetHandle(), handle) >= 0)
                {
                    channel.SetHandle(handle);
                }
                else
                {
                    DvrInit.taldarenDispDeInit(handle);
                }
            }
        }

        /// <summary>
        /// 登录DVR下的所有通道
        /// </summary>
        /// <param name="dvr"></param>
        public static void NetLogin(Dvr dvr)
        {
            List<Channel> channels = new List<Channel>();
            int handle = DvrHandler.NetLogin(dvr.Ip, dvr.Port, dvr.Password);

            if (handle > 0)
            {
                // Events for this login go to Main.netLoginEvent, with the recorder's id as the
                // extra argument.
                DvrNet.taldarenDispSetEventCallBack(handle, Main.netLoginEvent, dvr.DvrId);
                byte[] dvrInfo = DvrHandler.GetDvrInfo(handle);

                if (dvrInfo != null)
                {
                    // The first four info bytes are read little-endian, e.g. bytes 04 03 02 01
                    // give version 0x01020304.
                    int version = (dvrInfo[3] << 24) | (dvrInfo[2] << 16) | (dvrInfo[1] << 8) | (dvrInfo[0] << 0);
                    dvr.SetVersion(version);

                    string[] channelNames = DvrHandler.GetChannelNames(handle);

                    if (channelNames != null)
                    {
                        // The recorder handle is stored only once channel names were read; if they
                        // fail, the fresh login is closed and released below.
                        dvr.SetHandle(handle);
                        // GetChannelNames splits into count+1 parts with the unsplit rest last, so
                        // stopping one short creates exactly the counted channels, numbered from
                        // 1; e.g. a count of 4 yields channels 1 to 4. Each channel login reads
                        // dvr.GetHandle(), which is why the handle is stored before this loop.
                        for (int N = 0; N < channelNames.Length - 1; N++)
                        {

                            Channel channel = new Channel(channelNames[N], dvr, N + 1, dvr.CodingStream);
                            DvrHandler.NetLogin(channel);
                            channels.Add(channel);
                        }
                        // Channels are added whether or not their own binding succeeded.
                        dvr.Channels = channels;

                    }
                    else
                    {
                        DvrNet.taldarenDispNetLogout(handle);
                        DvrInit.taldarenDispDeInit(handle);
                    }
                }
                else
                {
                    DvrNet.taldarenDispNetLogout(handle);
                    DvrInit.taldarenDispDeInit(handle);
                }

            }


        }

        /// <summary>
        /// 登录团队列表的所有的DVR的所有的通道
        /// </summary>
        /// <param name="team"></param>
        public static void NetLogin(Team team)
        {
            // Recorders are logged in one after another; a failed one is left without a stored
            // handle and the loop continues.
            foreach (Dvr DVR in team.Dvrs)
            {
                DvrHandler.NetLogin(DVR);
            }
        }
        /// <summary>
        /// 断开通道
        /// </summary>
        /// <param name="handle"></param>
        public static bool NetDisconnect(int handle)
        {

            // Recording, audio, talk and playback are stopped before logout and release, and the
            // result reflects only whether the final release succeeded.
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
            if (DvrVideo.taldarenDispIsPlay(handle) > 0)
            {
                DvrVideo.taldarenDispPlayStop(handle);
            }
            if (DvrNet.taldarenDispIsLogin(handle) == 1)
            {
                DvrNet.taldarenDispNetLogout(handle);
            }
            if (DvrInit.taldarenDispDeInit(handle) >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 断开回看文件
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool NetDisconnect(BackupFileInfo info)
        {
            // The handle is zeroed only when the release succeeded; a failed release leaves it in
            // place.
            if (DvrHandler.NetDisconnect(info.Handle))
            {
                info.Handle = 0;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 断开与通道的连接
        /// </summary>
        /// <param name="channel"></param>
        public static bool NetDisconnect(Channel channel)
        {
            // Only a playing channel is torn down here; a non-playing one returns false untouched,
            // and after success its handle, state flags and speed are all reset.
            if (channel.GetPlay())
            {
                if (DvrHandler.NetDisconnect(channel.GetHandle()))
                {
                    channel.SetHandle(0);
                    channel.SetPlay(false);
                    channel.SetCYC(false);
                    channel.SetREC(false);
                    channel.SetVOX(false);
                    channel.SetTALK(false);
                    channel.SetSpeed(0);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 断开该DVR下的所有通道
        /// </summary>
        /// <param name="dvr"></param>
        public static void NetDisconnect(Dvr dvr)
        {
            // The event callback is replaced with null first, then each channel is released, and
            // finally the recorder handle, whose release result is ignored before it is set to 0.
            DvrNet.taldarenDispSetEventCallBack(dvr.GetHandle(), null, 0);
            foreach (Channel channel in dvr.Channels)
            {
                DvrHandler.NetDisconnect(channel);
                // A channel that is not playing still holds the handle bound to it at login.
                if (channel.GetHandle() != 0 && DvrHandler.NetDisconnect(channel.GetHandle()))
                {
                    channel.SetHandle(0);
                }
            }
            DvrHandler.NetDisconnect(dvr.GetHandle());
            dvr.SetHandle(0);
        }
        /// <summary>
        /// 断开团队列表里的所有的DVR的所有的通道
        /// </summary>
        /// <param name="team"></param>
        public static void NetDisconnect(Team team)
        {
            foreach (Dvr DVR in team.Dvrs)
            {
                DvrHandler.NetDisconnect(DVR);
            }
        }
        /// <summary>
        /// 获取dvr设备状态
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static byte[] GetDvrStatus(int handle)
        {
            // Status uses a 40-byte buffer and info an 80-byte one; a negative library result
            // becomes null rather than a partly filled array.
            byte[] dvrStatus = new byte[40];

            if (DvrConfigure.taldarenDispGetDvrStatus(handle, dvrStatus, dvrStatus.Length) >= 0)
            {
                return dvrStatus;
            }
            return null;
        }
        /// <summary>
        /// 获取dvr设备信息
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static byte[] GetDvrInfo(int handle)
        {
            byte[] dvrInfo = new byte[80];
            if (DvrConfigure.taldarenDispGetDvrInfo(handle, dvrInfo, dvrInfo.Length) >= 0)
            {
                return dvrInfo;
            }
            return null;
        }
        /// <summary>
        /// 获取Dvr设备通道名
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static string[] GetChannelNames(int handle)
        {
            // Byte 0 holds the name count and the GB2312 text of nul-separated names follows from
            // byte 1, so Split is capped at count+1 parts to keep the trailing padding in the last
            // part.
            byte[] NickNames = new byte[529];

            if (DvrConfigure.taldarenDispGetChanNames(handle, NickNames) >= 0)
            {
                Encoding bigEncoding = Encoding.GetEncoding("GB2312");
                string nickName = bigEncoding.GetString(NickNames, 1, NickNames.Length - 1);
                return nickName.Split(new char[] { '\0' }, NickNames[0] + 1);
            }
            return null;

        }
        /// <summary>
        /// 设置设备的通道名称
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="namesArray"></param>
        public static void SetChannelNames(int handle, string[] namesArray)
        {
            byte[] NickName = new byte[529];

            // Writes the same layout GetChannelNames reads, a count byte and then names joined by
            // nul; the (byte) cast keeps only the low 8 bits of the count, and CopyTo throws if
            // the encoded text exceeds the 528 bytes after it.
            string names = String.Join("\0", namesArray);
            NickName[0] = (byte)namesArray.Length;
            Encoding bigEncoding = Encoding.GetEncoding("GB2312");
            bigEncoding.GetBytes(names).CopyTo(NickName, 1);

            DvrConfigure.taldarenDispSetChanNames(handle, NickName);
        }

        
        /// <summary>
        /// 获取Dvr设备日期时间
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static DateTime GetDvrDateTime(int handle)
        {
            int dvrDate = 0 ;
            int dvrTime = 0 ;
            // Each value packs a 16-bit high part and two byte fields, e.g. dvrTime 0x000E1E05
            // gives 14:30:05; out-of-range fields make the DateTime constructor throw.
            if (DvrConfigure.taldarenDispPaTimeGet(handle, ref dvrDate,ref dvrTime) >= 0)
            {
                int year = (dvrDate >> 16) & 0xffff;
                int month = (dvrDate >> 8) & 0xff;
                int day = (dvrDate >> 0) & 0xff;

                int hour = (dvrTime >> 16) & 0xffff;
                int minute = (dvrTime >> 8) & 0xff;
                int second = (dvrTime >> 0) & 0xff;

                return new DateTime(year, month, day, hour, minute, second);
               
            }
            // On a failed read the default DateTime, equal to DateTime.MinValue, is returned, as
            // the return type cannot be null.
            return new DateTime();
        
        }

    }
}
