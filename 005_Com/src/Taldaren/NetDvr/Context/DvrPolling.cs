/*
 * Cycles the video wall through a list of recorders. Start marks AppConfig.Config.IsUpWall, shows
 * the first usable recorder at once and starts a timer that calls Next every Interval seconds;
 * Stop clears the flag and disposes the timer. Next advances the index in a circle, finds a
 * recorder in main.TeamList with that id, a nonzero handle and a node in tvwServers, and Show
 * spreads its channels over the eligible panels in order. StopAll stops this tour and every
 * panel's own channel tour. Only the id list and interval are serialized.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.Controls;
using Com.QuariVik.Entity;
using Com.Taldaren.NetDvr.Forms;

namespace Com.Taldaren.NetDvr.Context
{
    /// <summary>
    /// 硬盘录像机轮询
    /// </summary>
    [Serializable]
    public class DvrPolling
    {
        /// <summary>
        /// Recorder ids in tour order.
        /// </summary>
        private List<int> dvrIds = new List<int>();
        /// <summary>
        /// Seconds; 30 becomes a 30000 ms timer interval.
        /// </summary>
        private int interval = 30;

        [NonSerialized]
        private int index;
        [NonSerialized]
        private Timer timer;
        [NonSerialized]
        private Main main;

        /// <summary>
        /// 轮询的硬盘录像机
        /// </summary>
        public List<int> DvrIds
        {
            get { return dvrIds; }
            set { dvrIds = value; }
        }

        /// <summary>
        /// 切换间隔（秒）
        /// </summary>
        public int Interval
        {
            get { return interval; }
            set
            {
                interval = value;
                if (timer != null)
                {
                    timer.Interval = value * 1000;
                }
            }
        }

        /// <summary>
        /// 方案对应的码流：Quality 主码流，其他（Performance）子码流
        /// </summary>
        public static int GetCodingStream(string pollingType)
        {
            // "Quality" gives 1 and any other value, null included, gives 2; Equals is called on
            // the literal, so null does not throw.
            return "Quality".Equals(pollingType) ? 1 : 2;
        }

        /// <summary>
        /// 停止所有轮询
        /// </summary>
        public static void StopAll(List<Control> panels)
        {
            if (AppConfig.Config.MyDvrPolling != null)
            {
                AppConfig.Config.MyDvrPolling.Stop();
            }
            foreach (Control panel in panels)
            {
                (panel as ScenePanel).MyPolling.Stop();
            }
        }

        /// <summary>
        /// 上墙：马上显示第一台，之后每隔 Interval 秒换下一台
        /// </summary>
        public void Start(Main main)
        {
            // Stop clears IsUpWall and any old timer; with an empty id list Start returns
            // afterwards, so the flag stays false.
            this.Stop();
            if (this.dvrIds.Count == 0)
            {
                return;
            }
            this.main = main;
            // -1 so the first Next picks entry 0.
            this.index = -1;
            AppConfig.Config.IsUpWall = true;
            this.timer = new Timer();
            this.timer.Interval = this.interval * 1000;
            this.timer.Tick += (sender, e) => this.Next();
            // Runs before timer.Start so the first recorder appears immediately.
            this.Next();
            this.timer.Start();
        }

        /// <summary>
        /// 下墙，面板保留正在播放的通道
        /// </summary>
        public void Stop()
        {
            AppConfig.Config.IsUpWall = false;
            if (this.timer != null)
            {
                this.timer.Dispose();
                this.timer = null;
            }
        }

        /// <summary>
        /// 下一台已连接的硬盘录像机的通道按顺序放到显示中且不在通道轮询的面板上；其余面板（没有通道，
        /// 或其通道已在别的面板播放）停止播放
        /// </summary>
        private void Next()
        {
            // At most one pass over the ids per tick; when none qualifies, every panel is left as
            // it was.
            for (int i = 0; i < this.dvrIds.Count; i++)
            {
                this.index = (this.index + 1) % this.dvrIds.Count;
                foreach (Team team in this.main.TeamList)
                {
                    foreach (Dvr dvr in team.Dvrs)
                    {
                        // When several teams hold the same id, the first match in TeamList order
                        // is used; a recorder with handle 0 is passed over.
                        if (dvr.DvrId == this.dvrIds[this.index] && dvr.GetHandle() != 0)
                        {
                            TreeNode dvrNode = this.main.mainLogic.FindDeviceNode(this.main.tvwServers.Nodes, dvr);
                            if (dvrNode != null)
                            {
                                this.Show(dvr, dvrNode);
                                return;
                            }
                        }
                    }
                }
            }
        }

        private void Show(Dvr dvr, TreeNode dvrNode)
        {
            // Counts channels handed out; it advances only on panels that are not skipped.
            int n = 0;
            foreach (Control control in this.main.mainLogic.Panels)
            {
                ScenePanel panel = control as ScenePanel;
                // Panels running their own channel tour, and panels the layout does not show, are
                // left alone.
                if (panel.MyPolling.IsPolling || panel.Parent == null)
                {
                    continue;
                }
                // With 4 channels and 6 eligible panels, panels one to four get channels 1 to 4 in
                // list order and the last two get null.
                Channel channel = n < dvr.Channels.Count ? dvr.Channels[n++] : null;
                // Finds the channel's node by the text of its number, e.g. Number 3 looks up key
                // "3".
                TreeNode node = channel == null ? null : dvrNode.Nodes[channel.Number.ToString()];
                if (node != null && !channel.GetPlay())
                {
                    // The stream is set before RealPlay so playback uses the one chosen by
                    // DvrPollingType.
                    channel.CodingStream = GetCodingStream(AppConfig.Config.DvrPollingType);
                    this.main.mainLogic.RealPlay(panel, node);
                }
                else if (panel.Tag != channel && panel.Tag.GetPlay())
                {
                    // Reached when no channel is left for this panel, its node is missing, or
                    // GetPlay() is true for it; the panel's current Tag channel is stopped if it
                    // still plays and differs from the assigned one.
                    this.main.mainLogic.StopPlay(panel.Tag);
                }
            }
        }
    }
}
