/*
 * Drives the main monitoring window. It lays out video panels in a grid, keeps the server tree in
 * step with a team → DVR → channel model, and sends connect, play and stop requests to DvrHandler
 * and PlayHandler. The tree-node entry points (NetLogin, NetDisconnect, RealPlay, StopPlay) run
 * the device work on a ThreadPool thread and then marshal tree and panel changes back through
 * main.Invoke. Most shared state sits on the main form: its server tree, team list, node
 * dictionaries and change flag. The panel list is kept here. Tree lookups depend on each node's
 * Name being the team id, DVR id or channel number as a string, which every node builder here
 * sets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Com.Taldaren.NetDvr.Handler;
using Com.QuariVik.Entity;
using System.Threading;
using Com.QuariVik.Controls;
using Com.QuariVik.Config;
using Com.Taldaren.NetDvr.DispLinker;

namespace Com.Taldaren.NetDvr.Logic
{
    using Com.QuariVik.Properties;

    /// <summary>
    /// 主界面逻辑类
    /// </summary>
    public class MainLogic
    {
        #region 字段属性

        /// <summary>
        /// 客户端主界面
        /// </summary>
        private Forms.Main main;
        /// <summary>
        /// 监控屏集合
        /// </summary>
        private List<Control> panels;
        /// <summary>
        /// 监控屏集合
        /// </summary>
        public List<Control> Panels
        {
            // Returns the live list, not a copy. Callers that add or remove items change what
            // CreatePanels reuses and what RealPlay(Channel) scans.
            get { return panels; }
        } 

        #endregion

        #region 构造函数

        /// <summary>
        /// Keeps the form reference for all later tree, dictionary and Invoke access. The panel
        /// list starts empty, so the first CreatePanels call builds every panel new.
        /// </summary>
        public MainLogic(Forms.Main main)
        {
            this.main = main;
            this.panels = new List<Control>();
        }

        #endregion

        #region 面板相关函数

        /// <summary>
        /// 创建监控屏
        /// </summary>
        /// <param name="parentPanel"></param>
        /// <param name="type"></param>
        /// <param name="num"></param>
        /// <param name="mouseDownEvent"></param>
        /// <param name="mouseMoveEvent"></param>
        /// <param name="mouseUpEvent"></param>
        public void CreatePanels(Panel parentPanel, int type, int num, MouseEventHandler mouseDownEvent, MouseEventHandler mouseMoveEvent, MouseEventHandler mouseUpEvent, DragEventHandler dragEnterEvent, DragEventHandler dragDropEvent)
        {
            // index counts the panels placed so far in this call, in row-major order. lenght is
            // the number of panels left from earlier calls. Slots below lenght reuse an existing
            // panel, whose mouse and drag handlers were attached when it was made; higher slots
            // create a new ScenePanel and attach the given handlers.
            int index = 0;
            int lenght = this.panels.Count;
            // Cell size uses integer division, so a remainder strip stays uncovered: a 601×450
            // parent with num 3 gives 200×150 cells and one unused pixel column. A num of zero
            // divides by zero here.
            int panelWidth = parentPanel.Width / num;
            int panelHeigth = parentPanel.Height / num;
            // Walks a num×num grid row by row, with i as the row and j as the column. Each layout
            // type decides which cells get a regular panel and which are covered by a larger one.
            for (int i = 0; i < num; i++)
            {
                for (int j = 0; j < num; j++)
                {
                    switch (type)
                    {
                        // Type 1 gives every cell one equal panel, num×num panels in all, e.g. 9
                        // for num 3.
                        case 1:
                            #region 平均切割
                            Point ploc = new Point(panelWidth * j, panelHeigth * i);
                            Size psize = new Size(panelWidth, panelHeigth);
                            // Reused panels are moved, resized and added to the parent again.
                            // Panels in the list beyond the last index used stay in the list but
                            // are not placed by this call.
                            if (index < lenght)
                            {
                                this.panels[index].Location = ploc;
                                this.panels[index].Size = psize;
                                parentPanel.Controls.Add(this.panels[index]);
                            }
                            else
                            {
                                ScenePanel newPanel = new ScenePanel();
                                newPanel.Location = ploc;
                                newPanel.Size = psize;
                                newPanel.MouseDown += mouseDownEvent;
                                newPanel.MouseMove += mouseMoveEvent;
                                newPanel.MouseUp += mouseUpEvent;
                                newPanel.DragEnter += dragEnterEvent;
                                newPanel.DragDrop += dragDropEvent;
                                this.panels.Add(newPanel);
                                parentPanel.Controls.Add(newPanel);
                            }
                            index++;
                            #endregion
                            break;
                        case 2:
                            // Type 2 first gives cell (0,0) one panel spanning (num−1)×(num−1)
                            // cells; after that, only cells in the last row or last column get a
                            // regular panel. For num 3 on a 600×450 parent that is a 400×300 panel
                            // at (0,0), then small panels at (400,0), (400,150), (0,300),
                            // (200,300) and (400,300): six panels, listed in that order.
                            if (i == 0 && j == 0)
                            {
                                #region 左上角大
                                Point oneptLoc = new Point(panelWidth * j, panelHeigth * i);
                                Size oneptSize = new Size(panelWidth * (num - 1), panelHeigth * (num - 1));
                                if (index < lenght)
                                {
                                    this.panels[index].Location = oneptLoc;
                                    this.panels[index].Size = oneptSize;
                                    parentPanel.Controls.Add(this.panels[index]);
                                }
                                else
                                {
                                    ScenePanel newPanel = new ScenePanel();
                                    newPanel.Location = oneptLoc;
                                    newPanel.Size = oneptSize;
                                    newPanel.MouseDown += mouseDownEvent;
                                    newPanel.MouseMove += mouseMoveEvent;
                                    newPanel.MouseUp += mouseUpEvent;
                                    newPanel.DragEnter += dragEnterEvent;
                                    newPanel.DragDrop += dragDropEvent;
                                    this.panels.Add(newPanel);
                                    parentPanel.Controls.Add(newPanel);
                                }

                                index++;
                                #endregion
                            }
                            // Cells inside the big top-left block are skipped. Cell (0,0) also
                            // reaches this check, so it only gets a second, small panel when num
                            // is 1.
                            if (i != num - 1 && j != num - 1)
                            {
                                continue;
                            }
                            Point cellLoc = new Point(panelWidth * j, panelHeigth * i);
                            Size cellSize = new Size(panelWidth, panelHeigth);
                            if (index < lenght)
                            {
                                this.panels[index].Location = cellLoc;
                                this.panels[index].Size = cellSize;
                                parentPanel.Controls.Add(this.panels[index]);
                            }
                            else
                            {
                                ScenePanel newPanel = new ScenePanel();
                                newPanel.Location = cellLoc;
                                newPanel.Size = cellSize;
                                newPanel.MouseDown += mouseDownEvent;
                                newPanel.MouseMove += mouseMoveEvent;
                                newPanel.MouseUp += mouseUpEvent;
                                newPanel.DragEnter += dragEnterEvent;
                                newPanel.DragDrop += dragDropEvent;
                                this.panels.Add(newPanel);
                                parentPanel.Controls.Add(newPanel);
                            }
                            index++;
                            break;
                        case 3:
                            // Type 3 gives the first row and first column regular panels, and cell
                            // (1,1) one panel spanning (num−2)×(num−2) cells. Other inner cells
                            // get a panel only if they sit in the last row or column. For num 4
                            // that is four panels across the top, then left, big and right on row
                            // 1, left and right on row 2, and four across the bottom: 13 panels in
                            // all.
                            if (i != 0 && j != 0)
                            {
                                if (i == 1 && j == 1)
                                {
                                    #region 中间大
                                    Point bigLoc = new Point(panelWidth * j, panelHeigth * i);
                                    Size bigSize = new Size(panelWidth * (num - 2), panelHeigth * (num - 2));
                                    if (index < lenght)
                                    {
                                        this.panels[index].Location = bigLoc;
                                        this.panels[index].Size = bigSize;
                                        parentPanel.Controls.Add(this.panels[index]);
                                    }
                                    else
                                    {
                                        ScenePanel newPanel = new ScenePanel();
                                        newPanel.Location = bigLoc;
                                        newPanel.Size = bigSize;
                                        newPanel.MouseDown += mouseDownEvent;
                                        newPanel.MouseMove += mouseMoveEvent;
                                        newPanel.MouseUp += mouseUpEvent;
                                        newPanel.DragEnter += dragEnterEvent;
                                        newPanel.DragDrop += dragDropEvent;
                                        this.panels.Add(newPanel);
                                        parentPanel.Controls.Add(newPanel);
                                    }

                                    index++;
                                    #endregion
                                }
                                // Every inner cell reaches this check, including (1,1) after its
                                // big panel is placed. So (1,1) also gets a small panel only when
                                // it lies in the last row or column, as when num is 2.
                                if (i != num - 1 && j != num - 1)
                                {
                                    continue;
                                }
                            }
                            Point loc = new Point(panelWidth * j, panelHeigth * i);
                            Size size = new Size(panelWidth, panelHeigth);
                            if (index < lenght)
                            {
                                this.panels[index].Location = loc;
                                this.panels[index].Size = size;
                                parentPanel.Controls.Add(this.panels[index]);
                            }
                            else
                            {
                                ScenePanel newPanel = new ScenePanel();
                                newPanel.Location = loc;
                                newPanel.Size = size;
                                newPanel.MouseDown += mouseDownEvent;
                                newPanel.MouseMove += mouseMoveEvent;
                                newPanel.MouseUp += mouseUpEvent;
                                newPanel.DragEnter += dragEnterEvent;
                                newPanel.DragDrop += dragDropEvent;
                                this.panels.Add(newPanel);
                                parentPanel.Controls.Add(newPanel);
                            }
                            index++;
                            break;
                        case 4:
                            // Type 4 puts a panel spanning (num/2)×(num/2) cells at columns 0 and
                            // num/2 of the first row, and every column of rows from num/2 downward
                            // gets a regular panel. For num 4 on an 800×600 parent that is two
                            // 400×300 panels at (0,0) and (400,0), then eight 200×150 panels in
                            // the bottom two rows: ten in all. && binds tighter than ||, so the
                            // test reads (row 0, column 0) or (row 0, column num/2).
                            if (i == 0 && j == 0 || i == 0 && j == (num / 2))
                            {
                                #region 特小特大
                                Point maxPtLoc = new Point(panelWidth * j, panelHeigth * i);
                                Size maxPtSize = new Size(panelWidth * (num / 2), panelHeigth * (num / 2));
                                if (index < lenght)
                                {
                                    this.panels[index].Location = maxPtLoc;
                                    this.panels[index].Size = maxPtSize;
                                    parentPanel.Controls.Add(this.panels[index]);
                                }
                                else
                                {
                                    ScenePanel newPanel = new ScenePanel();
                                    newPanel.Location = maxPtLoc;
                                    newPanel.Size = maxPtSize;
                                    newPanel.MouseDown += mouseDownEvent;
                                    newPanel.MouseMove += mouseMoveEvent;
                                    newPanel.MouseUp += mouseUpEvent;
                                    newPanel.DragEnter += dragEnterEvent;
                                    newPanel.DragDrop += dragDropEvent;
                                    this.panels.Add(newPanel);
                                    parentPanel.Controls.Add(newPanel);
                                }

                                index++;
                                #endregion
                            }
                            // Rows above num/2 are covered by the two large panels, so no regular
                            // panel is placed there.
                            if (i < (num / 2))
                            {
                                continue;
                            }

                            Point ptLoc = new Point(panelWidth * j, panelHeigth * i);
                            Size ptSize = new Size(panelWidth, panelHeigth);
                            if (index < lenght)
                            {
                                this.panels[index].Location = ptLoc;
                                this.panels[index].Size = ptSize;
                                parentPanel.Controls.Add(this.panels[index]);
                            }
                            else
                            {
                                ScenePanel newPanel = new ScenePanel();
                                newPanel.Location = ptLoc;
                                newPanel.Size = ptSize;
                                newPanel.MouseDown += mouseDownEvent;
                                newPanel.MouseMove += mouseMoveEvent;
                                newPanel.MouseUp += mouseUpEvent;
                                newPanel.DragEnter += dragEnterEvent;
                                newPanel.DragDrop += dragDropEvent;
                                this.panels.Add(newPanel);
                                parentPanel.Controls.Add(newPanel);
                            }

                            index++;
                            break;
                        // Any other type creates no panels and adds nothing to the parent.
                        default:
                            continue;
                    }
                }
            }
        } 

        #endregion

        #region 视频播放相关函数

        /// <summary>
        /// 网络连接
        /// </summary>
        /// <param name="treeNode"></param>
        public void NetLogin(TreeNode treeNode)
        {
            // Queues the login on a thread-pool thread; the tree work at the end is marshalled
            // back through Invoke. The branch is picked by the runtime type name of the node's
            // Tag. A Tag of any other type gets only the UI steps, and a null Tag throws on the
            // worker thread.
            ThreadPool.QueueUserWorkItem((obj) =>
            {
                #region 处理业务
                switch (treeNode.Tag.GetType().Name)
                {
                    case "Team":
                        DvrHandler.NetLogin(treeNode.Tag as Team);
                        // isNetChange is set for team and DVR logins only; channel logins leave it
                        // untouched.
                        this.main.isNetChange = true;
                        break;
                    case "Dvr":
                        DvrHandler.NetLogin(treeNode.Tag as Dvr);
                        this.main.isNetChange = true;
                        // Drops this DVR node's entry from the form's dictionaryNodeConnect once
                        // the login call has returned.
                        if (this.main.dictionaryNodeConnect.ContainsKey(treeNode))
                        {
                            this.main.dictionaryNodeConnect.Remove(treeNode);
                        }
                        break;
                    case "Channel":
                        DvrHandler.NetLogin(treeNode.Tag as Channel);
                        break;
                    default:
                        break;
                }
                #endregion

                #region 改变界面
                // AddTreeNode refreshes icons and child nodes from the new handles, then
                // ResumeTreeNodeState stops the node's timer, restores its text and re-enables the
                // tree. Each call blocks the worker until the UI thread has run it.
                this.AddTreeNode(treeNode);
                this.ResumeTreeNodeState(treeNode);
                #endregion
            });
        }

        /// <summary>
        /// 断开连接
        /// </summary>
        /// <param name="treeNode"></param>
        public void NetDisconnect(TreeNode treeNode)
        {
            // Mirrors NetLogin: the disconnect runs on a worker thread, then RemoveTreeNode resets
            // icons and drops child nodes and ResumeTreeNodeState restores the node. No
            // dictionaryNodeConnect entry is removed here.
            ThreadPool.QueueUserWorkItem((obj) =>
            {
                #region 处理业务
                switch (treeNode.Tag.GetType().Name)
                {
                    case "Team":
                        DvrHandler.NetDisconnect(treeNode.Tag as Team);
                        this.main.isNetChange = true;
                        break;
                    case "Dvr":
                        DvrHandler.NetDisconnect(treeNode.Tag as Dvr);
                        this.main.isNetChange = true;
                        break;
                    case "Channel":
                        DvrHandler.NetDisconnect(treeNode.Tag as Channel);
                        break;
                    default:
                        break;
                }
                #endregion

                #region 改变界面
                this.RemoveTreeNode(treeNode);
                this.ResumeTreeNodeState(treeNode);
                #endregion
            });
        }

        /// <summary>
        /// 播放视频
        /// </summary>
        /// <param name="treeNode"></param>
        public void RealPlay(TreeNode treeNode)
        {
            // Starts playback for a team, DVR or channel node on a worker thread. The overloads
            // below call PlayHandler from that thread and use Invoke only for panel and tree
            // changes. ResumeTreeNodeState runs even if nothing could be played.
            ThreadPool.QueueUserWorkItem((obj) =>
            {
                #region 处理业务
                switch (treeNode.Tag.GetType().Name)
                {
                    case "Team":
                        this.RealPlay(treeNode.Tag as Team);
                        break;
                    case "Dvr":
                        this.RealPlay(treeNode.Tag as Dvr);
                        break;
                    case "Channel":
                        this.RealPlay(treeNode.Tag as Channel);
                        break;
                    default:
                        break;
                }
                #endregion

                #region 改变界面
                this.ResumeTreeNodeState(treeNode);
                #endregion
            });
        }

        /// <summary>
        /// 视频通道播放
        /// </summary>
        /// <param name="channel"></param>
        public void RealPlay(Channel channel)
        {
            // A channel that already plays is left alone, so this path never shows it in two
            // panels.
            if (!channel.GetPlay())
            {
                int len = this.panels.Count;
                // Takes the first panel, in list order, whose Tag channel is not playing and which
                // is not polling. The loop stops at that panel whether or not PlayHandler.RealPlay
                // succeeds, so a failed start does not try another panel. If every panel is busy,
                // nothing happens.
                for (int i = 0; i < len; i++)
                {
                    ScenePanel panel = this.panels[i] as ScenePanel;
                    if (!panel.Tag.GetPlay() && !panel.MyPolling.IsPolling)
                    {
                        if (PlayHandler.RealPlay(channel))
                        {
                            // Binding the stream to the panel's window handle and changing the
                            // tree happen on the UI thread. Afterwards the panel's Tag names the
                            // channel, so later scans treat the panel as occupied while that
                            // channel plays.
                            main.Invoke(new ControlToThread(() =>
                            {
                                DvrVideo.taldarenDispNwSetWndVideo(channel.GetHandle(), panel.Handle);
                                panel.Tag = channel;
                                // Finds the channel's node through the Name keys set by the tree
                                // builders: team id, then DVR id, then channel number.
                                TreeNode tempTreeNode = this.main.tvwServers.Nodes[channel.Dvr.Team.TeamId.ToString()].Nodes[channel.Dvr.DvrId.ToString()].Nodes[channel.Number.ToString()];
                                if (tempTreeNode != null)
                                {
                                    // vidicon3 marks a playing channel; StopPlay sets it back to
                                    // vidicon1.
                                    tempTreeNode.ImageKey = "vidicon3";
                                    tempTreeNode.SelectedImageKey = "vidicon3";
                                }
                            }));
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 视频设备播放
        /// </summary>
        /// <param name="dvr"></param>
        public void RealPlay(Dvr dvr)
        {
            // Only channels with a non-zero handle are tried. Each takes the next free panel, so
            // with more channels than free panels the extra ones do not start.
            foreach (Channel cha in dvr.Channels)
            {
                if (cha.GetHandle() != 0)
                {
                    this.RealPlay(cha);
                }
            }
        }

        /// <summary>
        /// 监控组视频播放
        /// </summary>
        /// <param name="team"></param>
        public void RealPlay(Team team)
        {
            // Only DVRs with a non-zero handle are visited, and their channels go through
            // RealPlay(Dvr) in list order.
            foreach (Dvr dvr in team.Dvrs)
            {
                if (dvr.GetHandle() != 0)
                {
                    this.RealPlay(dvr);
                }
            }
        }

        /// <summary>
        /// 播放视频到监控屏
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="treeNode"></param>
        public void RealPlay(ScenePanel panel, TreeNode treeNode)
        {
            // Runs on the caller's thread and touches tree nodes and panels without Invoke, so it
            // must be called from the UI thread. It expects both the panel's Tag and the node's
            // Tag to be channels.
            Channel oldchannel = panel.Tag as Channel;
            if (oldchannel.GetPlay())
            {
                #region 先停止原播放视频
                // A channel already playing in this panel is stopped first and its node set back
                // to vidicon1, even when the new channel turns out to be playing elsewhere. The
                // panel's Tag still names the old channel until a new stream starts here.
                PlayHandler.PlayStop(oldchannel);
                TreeNode tempTreeNode = this.main.tvwServers.Nodes[oldchannel.Dvr.Team.TeamId.ToString()].Nodes[oldchannel.Dvr.DvrId.ToString()].Nodes[oldchannel.Number.ToString()];
                if (tempTreeNode != null)
                {
                    tempTreeNode.ImageKey = "vidicon1";
                    tempTreeNode.SelectedImageKey = "vidicon1";
                }
                #endregion
            }

            Channel newchannel = treeNode.Tag as Channel;
            if (newchannel.GetPlay())
            {
                #region 如果新视频已播放，那就调换
                // A new channel that already plays in another panel does not get a second stream.
                // That panel is looked up among this panel's siblings by a control Name of the
                // form "teamId:dvrId:number", and the two panels swap location and size. With no
                // control of that name, nothing moves.
                Control othercontrol = panel.Parent.Controls[newchannel.Dvr.Team.TeamId + ":" + newchannel.Dvr.DvrId + ":" + newchannel.Number];
                if (othercontrol != null)
                {
                    Point tempPoint = panel.Location;
                    Size tempSize = panel.Size;
                    panel.Location = othercontrol.Location;
                    panel.Size = othercontrol.Size;
                    othercontrol.Location = tempPoint;
                    othercontrol.Size = tempSize;
                }
                #endregion
            }
            else
            {
                // Otherwise the channel is started and bound to this panel. On failure the panel
                // keeps its old Tag and the node keeps its icon.
                if (PlayHandler.RealPlay(newchannel))
                {
                    DvrVideo.taldarenDispNwSetWndVideo(newchannel.GetHandle(), panel.Handle);
                    panel.Tag = newchannel;

                    treeNode.ImageKey = "vidicon3";
                    treeNode.SelectedImageKey = "vidicon3";
                }
            }
        }

        /// <summary>
        /// 停止播放视频
        /// </summary>
        /// <param name="treeNode"></param>
        public void StopPlay(TreeNode treeNode)
        {
            // Same shape as RealPlay(TreeNode): the stop work runs on a worker thread, then the
            // node's timer and text are restored on the UI thread.
            ThreadPool.QueueUserWorkItem((obj) =>
            {
                #region 处理业务
                switch (treeNode.Tag.GetType().Name)
                {
                    case "Team":
                        this.StopPlay(treeNode.Tag as Team);
                        break;
                    case "Dvr":
                        this.StopPlay(treeNode.Tag as Dvr);
                        break;
                    case "Channel":
                        this.StopPlay(treeNode.Tag as Channel);
                        break;
                    default:
                        break;
                }
                #endregion

                #region 改变界面
                this.ResumeTreeNodeState(treeNode);
                #endregion
            });
        }

        /// <summary>
        /// 停止播放视频通道
        /// </summary>
        /// <param name="channel"></param>
        public void StopPlay(Channel channel)
        {
            // Only a playing channel is stopped. Its node icon goes back to vidicon1 only when
            // PlayHandler.PlayStop reports success. The panel that showed the channel is not
            // touched here.
            if (channel.GetPlay())
            {
                if (PlayHandler.PlayStop(channel))
                {
                    main.Invoke(new ControlToThread(() =>
                    {
                        TreeNode tempTreeNode = this.main.tvwServers.Nodes[channel.Dvr.Team.TeamId.ToString()].Nodes[channel.Dvr.DvrId.ToString()].Nodes[channel.Number.ToString()];
                        if (tempTreeNode != null)
                        {
                            tempTreeNode.ImageKey = "vidicon1";
                            tempTreeNode.SelectedImageKey = "vidicon1";
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// 停止播放视频设备
        /// </summary>
        /// <param name="dvr"></param>
        public void StopPlay(Dvr dvr)
        {
            // Only channels with a non-zero handle are stopped.
            foreach (Channel cha in dvr.Channels)
            {
                if (cha.GetHandle() != 0)
                {
                    this.StopPlay(cha);
                }
            }
        }

        /// <summary>
        /// 停止播放监控组视频
        /// </summary>
        /// <param name="team"></param>
        public void StopPlay(Team team)
        {
            // Only DVRs with a non-zero handle are visited.
            foreach (Dvr dvr in team.Dvrs)
            {
                if (dvr.GetHandle() != 0)
                {
                    this.StopPlay(dvr);
                }
            }
        }

        #endregion

        #region 节点相关函数

        /// <summary>
        /// 查找监控设备节点
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="dvr"></param>
        /// <returns></returns>
        public TreeNode FindDeviceNode(TreeNodeCollection nodes, Dvr dvr)
        {
            // Depth-first search in tree order. A DVR node matches when both Name and Ip equal
            // those of the given DVR; ids are not compared. A DVR node that does not match is not
            // searched below, while any other node is searched through its children. Returns the
            // first match, or null when there is none or nodes is empty.
            TreeNode result = null;
            foreach (TreeNode node in nodes)
            {
                if (node.Tag.GetType().Name == "Dvr")
                {
                    Dvr tempDvr = node.Tag as Dvr;
                    if (tempDvr.Name == dvr.Name && tempDvr.Ip == dvr.Ip)
                    {
                        result = node; break;
                    }
                }
                else
                {
                    result = this.FindDeviceNode(node.Nodes, dvr);
                    if (result != null)
                    {
                        break;
                    }
                }
            }

            return result;
        }

        #region 基础节点操作

        /// <summary>
        /// 还原节点信号状态
        /// </summary>
        /// <param name="treeNode"></param>
        public void ResumeTreeNodeState(TreeNode treeNode)
        {
            // Runs on the UI thread and blocks the caller until done. Disables and removes any
            // per-node timer, puts back any text saved for the node in dictionaryNodeText, and
            // re-enables the whole server tree. A node with no entries in either dictionary only
            // re-enables the tree.
            this.main.Invoke(new ControlToThread(() =>
            {
                if (this.main.dictionaryNodeTimer.ContainsKey(treeNode))
                {
                    this.main.dictionaryNodeTimer[treeNode].Enabled = false;
                    this.main.dictionaryNodeTimer.Remove(treeNode);
                }
                if (this.main.dictionaryNodeText.ContainsKey(treeNode))
                {
                    treeNode.Text = this.main.dictionaryNodeText[treeNode];
                    this.main.dictionaryNodeText.Remove(treeNode);
                }
                this.main.tvwServers.Enabled = true;
            }));
        }

        /// <summary>
        /// 添加监控设备节点信息到树中
        /// </summary>
        public void AddTreeNode()
        {
            #region 设置节点
            // Rebuilds the whole tree from main.TeamList and uses no Invoke, so it must run on the
            // UI thread. Every team node gets team1. A DVR node gets dvr1 and its channel nodes
            // when its handle is non-zero, otherwise dvr2 and no children. Node Names are the id
            // strings that later Nodes[key] lookups depend on.
            this.main.tvwServers.Nodes.Clear();
            foreach (Team team in this.main.TeamList)
            {
                TreeNode parentNode = new TreeNode(team.Name);
                parentNode.Name = team.TeamId.ToString();
                parentNode.Tag = team;
                parentNode.ImageKey = "team1";
                parentNode.SelectedImageKey = "team1";
                this.main.tvwServers.Nodes.Add(parentNode);

                foreach (Dvr dvr in team.Dvrs)
                {
                    string imageKey = "dvr2";

                    TreeNode dvrNode = new TreeNode(dvr.Name);
                    dvrNode.Name = dvr.DvrId.ToString();
                    dvrNode.Tag = dvr;
                    parentNode.Nodes.Add(dvrNode);

                    if (dvr.GetHandle() != 0)
                    {
                        imageKey = "dvr1";
                        dvrNode.Nodes.AddRange(this.CreateTreeNodes(dvr));
                    }

                    dvrNode.ImageKey = imageKey;
                    dvrNode.SelectedImageKey = imageKey;
                }
            }
            #endregion
        }

        /// <summary>
        /// 添加基础节点到树中
        /// </summary>
        /// <param name="treeNode"></param>
        public void AddTreeNode(TreeNode treeNode)
        {
            // Refreshes a single node after a login, on the UI thread, using the handles the login
            // has just set.
            this.main.Invoke(new ControlToThread(() =>
            {
                switch (treeNode.Tag.GetType().Name)
                {
                    case "Team":
                        #region 监控组节点
                        {
                            Team tempTeam = treeNode.Tag as Team;

                            treeNode.ImageKey = "team1";
                            treeNode.SelectedImageKey = "team1";
                            // A team's DVR children are cleared and rebuilt, so their icons follow
                            // the new handles. IsConnect is stored as the string "True".
                            treeNode.Nodes.Clear();
                            treeNode.Nodes.AddRange(this.CreateTreeNodes(tempTeam));
                            tempTeam.IsConnect = true.ToString();
                        }
                        #endregion
                        break;
                    case "Dvr":
                        #region 监控设备节点
                        {
                            Dvr tempDvr = treeNode.Tag as Dvr;
                            // A DVR with a handle of 0 or below keeps its icon and gets no channel
                            // nodes. With a positive handle, channel nodes are appended to
                            // whatever children the node already has.
                            if (tempDvr.GetHandle() > 0)
                            {
                                treeNode.ImageKey = "dvr1";
                                treeNode.SelectedImageKey = "dvr1";

                                treeNode.Nodes.AddRange(this.CreateTreeNodes(tempDvr));
                            }
                        }
                        #endregion
                        break;
                    case "Channel":
                        #region 监控通道节点
                        {
                            Channel tempChannel = treeNode.Tag as Channel;
                            // A channel with a positive handle is shown as connected but not
                            // playing (vidicon1).
                            if (tempChannel.GetHandle() > 0)
                            {
                                treeNode.ImageKey = "vidicon1";
                                treeNode.SelectedImageKey = "vidicon1";
                            }
                        }
                        #endregion
                        break;
                    default:
                        break;
                }
            }));
        }

        /// <summary>
        /// 从树中删除基础节点
        /// </summary>
        /// <param name="treeNode"></param>
        public void RemoveTreeNode(TreeNode treeNode)
        {
            // Gives one node its disconnected look on the UI thread. Team and DVR nodes lose their
            // children and get team2 or dvr2, a channel node gets vidicon2, and a team's IsConnect
            // becomes the string "False".
            this.main.Invoke(new ControlToThread(() =>
            {
                switch (treeNode.Tag.GetType().Name)
                {
                    case "Team":
                        #region 监控组节点
                        {
                            Team tempTeam = treeNode.Tag as Team;
                            treeNode.Nodes.Clear();
                            treeNode.ImageKey = "team2";
                            treeNode.SelectedImageKey = "team2";
                            tempTeam.IsConnect = false.ToString();
                        }
                        #endregion
                        break;
                    case "Dvr":
                        #region 监控设备节点
                        treeNode.Nodes.Clear();
                        treeNode.ImageKey = "dvr2";
                        treeNode.SelectedImageKey = "dvr2";
                        #endregion
                        break;
                    case "Channel":
                        #region 监控通道节点
                        treeNode.ImageKey = "vidicon2";
                        treeNode.SelectedImageKey = "vidicon2";
                        #endregion
                        break;
                    default:
                        break;
                }
            }));
        }

        /// <summary>
        /// 创建基础树根节点
        /// </summary>
        /// <param name="team"></param>
        /// <returns></returns>
        public TreeNode[] CreateTreeNodes(Team team)
        {
            // Builds one DVR node per DVR, in team order, without adding them to the tree; callers
            // do that with AddRange. A DVR with a positive handle gets dvr1 and channel children,
            // otherwise dvr2 and none.
            int len = team.Dvrs.Count;
            TreeNode[] nodes = new TreeNode[len];

            for (int i = 0; i < len; i++)
            {
                string imageKey = "dvr2";
                Dvr dvr = team.Dvrs[i];

                TreeNode parentNode = new TreeNode(dvr.Name);
                parentNode.Name = dvr.DvrId.ToString();
                parentNode.Tag = dvr;

                if (dvr.GetHandle() > 0)
                {
                    imageKey = "dvr1";
                    parentNode.Nodes.AddRange(this.CreateTreeNodes(dvr));
                }

                parentNode.ImageKey = imageKey;
                parentNode.SelectedImageKey = imageKey;
                nodes[i] = parentNode;
            }
            return nodes;
        }

        /// <summary>
        /// 创建基础树节点
        /// </summary>
        /// <param name="dvr"></param>
        /// <returns></returns>
        public TreeNode[] CreateTreeNodes(Dvr dvr)
        {
            // Builds one node per channel, in the DVR's channel order. The text is the
            // QuariVik.Channel resource string, the number, and the name in brackets: number 3
            // named Gate gives "<resource> 3 (Gate)". Name is the number alone, which RealPlay and
            // StopPlay use to find the node. Channels with handle 0 get vidicon2, the rest
            // vidicon1.
            int len = dvr.Channels.Count;
            TreeNode[] nodes = new TreeNode[len];

            for (int i = 0; i < len; i++)
            {
                string imageKey = "vidicon1";
                Channel chan = dvr.Channels[i];
                string name = QuariVik.Channel + " " + chan.Number + " (" + chan.Name + ")";
                TreeNode node = new TreeNode(name);
                node.Name = chan.Number.ToString();
                node.Tag = chan;

                if (chan.GetHandle() == 0)
                {
                    imageKey = "vidicon2";
                }

                node.ImageKey = imageKey;
                node.SelectedImageKey = imageKey;
                nodes[i] = node;
            }
            return nodes;
        }

        #endregion

        #region 监控组操作

        /// <summary>
        /// 添加监控组节点
        /// </summary>
        /// <param name="team"></param>
        public void AddTreeNode(Team team)
        {
            // Adds the team to the model, and adds a top-level node with the disconnected icon
            // team2 and no children. DVR nodes appear once the team connects and
            // AddTreeNode(TreeNode) rebuilds its children. Must run on the UI thread.
            this.main.TeamList.Add(team);

            TreeNode parentNode = new TreeNode(team.Name);
            parentNode.Name = team.TeamId.ToString();
            parentNode.Tag = team;
            this.main.tvwServers.Nodes.Add(parentNode);
            parentNode.ImageKey = "team2";
            parentNode.SelectedImageKey = "team2";
        }

        /// <summary>
        /// 更新监控组节点
        /// </summary>
        /// <param name="team"></param>
        public void UpdateTreeNode(Team team)
        {
            // Finds the node by the team id key. A team id with no node gives null here, and the
            // next line throws. Only Name and IsConnect are copied onto the Team in the node's
            // Tag, then the node is renamed.
            TreeNode node = this.main.tvwServers.Nodes[team.TeamId.ToString()];
            (node.Tag as Team).Name = team.Name;
            (node.Tag as Team).IsConnect = team.IsConnect;
            node.Text = team.Name;
        }

        /// <summary>
        /// 删除监控组节点
        /// </summary>
        /// <param name="team"></param>
        public void RemoveTreeNode(Team team)
        {
            // Removes the team from the model, queues its disconnect and removes the node at once.
            // The queued disconnect runs later on a worker thread against the detached node, which
            // still reaches the Team through its Tag.
            this.main.TeamList.Remove(team);
            TreeNode node = this.main.tvwServers.Nodes[team.TeamId.ToString()];
            this.NetDisconnect(node);
            node.Remove();
        }

        #endregion

        #region 视频设备操作

        /// <summary>
        /// 添加视频设备节点
        /// </summary>
        /// <param name="dvr"></param>
        public void AddTreeNode(Dvr dvr)
        {
            // The DVR is added to the Team held by the team node's Tag, found through
            // dvr.Team.TeamId.
            TreeNode parentNode = this.main.tvwServers.Nodes[dvr.Team.TeamId.ToString()];
            Team tempTeam = parentNode.Tag as Team;
            tempTeam.Dvrs.Add(dvr);

            // A child node is created only under a connected team (team1), and it starts as dvr2.
            // For a disconnected team the DVR shows up when the team's children are rebuilt on
            // connect.
            if ("team1".Equals(parentNode.ImageKey))
            {
                TreeNode node = new TreeNode(dvr.Name);
                node.Name = dvr.DvrId.ToString();
                node.Tag = dvr;
                parentNode.Nodes.Add(node);
                node.ImageKey = "dvr2";
                node.SelectedImageKey = "dvr2";
            }
        }

        /// <summary>
        /// 更新视频设备节点
        /// </summary>
        /// <param name="dvr"></param>
        public void UpdateTreeNode(Dvr dvr)
        {
            // Looks for the stored DVR with the same DvrId across all teams and stops at the first
            // match; with no match nothing changes.
            foreach (Team team in this.main.TeamList)
            {
                foreach (Dvr tempdvr in team.Dvrs)
                {
                    if (tempdvr.DvrId == dvr.DvrId)
                    {
                        TreeNode parentNode = this.main.tvwServers.Nodes[team.TeamId.ToString()];
                        // Same team: if the team is connected, the DVR is disconnected on the
                        // calling thread and its node is reset to dvr2 and renamed. The new
                        // settings are then copied field by field onto the stored object, so every
                        // reference to it sees them. The DVR is not logged in again here.
                        if (team.TeamId == dvr.Team.TeamId)
                        {
                            if ("team1".Equals(parentNode.ImageKey))
                            {
                                DvrHandler.NetDisconnect(tempdvr);
                                this.RemoveTreeNode(parentNode.Nodes[tempdvr.DvrId.ToString()]);
                                parentNode.Nodes[tempdvr.DvrId.ToString()].Text = dvr.Name;
                            }
                            tempdvr.Name = dvr.Name;
                            tempdvr.Ip = dvr.Ip;
                            tempdvr.Port = dvr.Port;
                            tempdvr.Password = dvr.Password;
                            tempdvr.CodingStream = dvr.CodingStream;
                            tempdvr.IsConnect = dvr.IsConnect;
                        }
                        else
                        {
                            // Team changed: when the old team is connected, the node is reset and
                            // removed from it. The stored DVR is dropped from the old team's list,
                            // and the given dvr object, not the stored one, is added under its new
                            // team.
                            if ("team1".Equals(parentNode.ImageKey))
                            {
                                DvrHandler.NetDisconnect(tempdvr);
                                this.RemoveTreeNode(parentNode.Nodes[tempdvr.DvrId.ToString()]);
                                parentNode.Nodes[tempdvr.DvrId.ToString()].Remove();
                            }
                            team.Dvrs.Remove(tempdvr);
                            this.AddTreeNode(dvr);
                        }
                        // Returning here also leaves both foreach loops right after
                        // team.Dvrs.Remove, so the changed list is not enumerated any further.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 删除视频设备节点
        /// </summary>
        /// <param name="dvr"></param>
        public void RemoveTreeNode(Dvr dvr)
        {
            // Finds the team by id in main.TeamList. If none matches, Find returns null and the
            // next line throws.
            Team team = this.main.TeamList.Find(new Predicate<Team>((Team tempTeam) =>
            {
                if (tempTeam.TeamId == dvr.Team.TeamId)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }));
            // Removes the DVR from that team's list, then queues a disconnect for its node and
            // drops the node. When the team's node has no such child, as for a disconnected team,
            // only the list changes.
            team.Dvrs.Remove(dvr);
            TreeNode node = this.main.tvwServers.Nodes[dvr.Team.TeamId.ToString()].Nodes[dvr.DvrId.ToString()];
            if (node != null)
            {
                this.NetDisconnect(node);
                node.Remove();
            }
        }

        #endregion 

        #endregion
    }
}
