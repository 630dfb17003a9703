/*
 * Runs a channel tour on one panel. Start stores the panel, tree and play callback, plays the
 * first playable channel at once, then a Windows Forms timer calls Next every Interval seconds.
 * Next walks channelNames in a circle from the last index, resolves each "a:b:c" name through
 * nested tree node keys, and plays the first one whose node's Tag is a Channel for which GetPlay()
 * is false. Only the channel list and interval are serialized; the timer, panel, tree, callback
 * and index exist only between Start and Stop.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Com.QuariVik.Controls;
using Com.QuariVik.Entity;

namespace Com.Taldaren.NetDvr
{
    /// <summary>
    /// 轮询
    /// </summary>
    [Serializable]
    public class Polling
    {
        /// <summary>
        /// Not saved: a tour does not resume by itself after a restart.
        /// </summary>
        [NonSerialized]
        private bool isPolling;
        /// <summary>
        /// Tour order; each entry's colon-separated parts are tree node keys from the root down.
        /// </summary>
        private List<string> channelNames = new List<string>();
        /// <summary>
        /// Seconds; the timer takes milliseconds, so the default 10 becomes 10000.
        /// </summary>
        private int interval = 10;

        [NonSerialized]
        private int index;
        [NonSerialized]
        private Timer timer;
        [NonSerialized]
        private ScenePanel panel;
        [NonSerialized]
        private TreeView treeView;
        [NonSerialized]
        private Action<ScenePanel, TreeNode> play;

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

        /// <summary>
        /// 轮询的通道，与面板名相同的 "组号:设备号:通道号"
        /// </summary>
        public List<string> ChannelNames
        {
            get { return channelNames; }
            set { channelNames = value; }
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
                // A change during a tour retimes the running timer at once, e.g. 5 gives 5000 ms.
                if (timer != null)
                {
                    timer.Interval = value * 1000;
                }
            }
        }

        /// <summary>
        /// 开始轮询：马上播放第一个通道，之后每隔 Interval 秒换下一个。play 是主界面的播放
        /// (MainLogic.RealPlay(ScenePanel, TreeNode))，在界面线程调用
        /// </summary>
        public void Start(ScenePanel panel, TreeView treeView, Action<ScenePanel, TreeNode> play)
        {
            // Stop first so a repeated Start disposes the old timer instead of leaving two timers
            // ticking.
            this.Stop();
            if (this.channelNames.Count == 0)
            {
                // With an empty list no timer is made and IsPolling stays false from Stop.
                return;
            }
            this.panel = panel;
            this.treeView = treeView;
            this.play = play;
            // -1 so the first Next moves to entry 0.
            this.index = -1;
            this.isPolling = true;
            this.timer = new Timer();
            this.timer.Interval = this.interval * 1000;
            this.timer.Tick += (sender, e) => this.Next();
            // Called before timer.Start so the first channel plays immediately rather than after
            // one interval.
            this.Next();
            this.timer.Start();
        }

        /// <summary>
        /// 停止轮询，面板保留正在播放的通道
        /// </summary>
        public void Stop()
        {
            this.isPolling = false;
            if (this.timer != null)
            {
                this.timer.Dispose();
                this.timer = null;
            }
        }

        /// <summary>
        /// 播放下一个在树中（已连接）且未在播放的通道；都不行时面板保持不变
        /// </summary>
        private void Next()
        {
            // Tries each entry at most once per tick, so a list with nothing playable cannot loop
            // forever; index stays on the last entry tried.
            for (int i = 0; i < this.channelNames.Count; i++)
            {
                // Wraps around: with 3 names and index 2 the next index is 0.
                this.index = (this.index + 1) % this.channelNames.Count;
                TreeNodeCollection nodes = this.treeView.Nodes;
                TreeNode node = null;
                foreach (string name in this.channelNames[this.index].Split(':'))
                {
                    // The string indexer finds a node by its key and gives null when none matches;
                    // the break then leaves node null.
                    node = nodes[name];
                    if (node == null)
                    {
                        break;
                    }
                    nodes = node.Nodes;
                }
                // A partly resolved path gives null, and a path ending on a node whose Tag is not
                // a Channel also gives null, so both are skipped.
                Channel channel = node == null ? null : node.Tag as Channel;
                if (channel != null && !channel.GetPlay())
                {
                    this.play(this.panel, node);
                    return;
                }
            }
        }
    }
}
