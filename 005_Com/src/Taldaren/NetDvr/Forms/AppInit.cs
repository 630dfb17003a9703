/*
 * Shows a borderless, topmost form with a marquee progress bar while DVR logins run in the
 * background. On load, one thread reads every team from the database and calls DvrHandler.NetLogin
 * for each DVR whose IsConnect flag is true. A second thread polls until that thread has ended,
 * then moves onto the UI thread to hand the team list to the main window and set DialogResult to
 * OK. The team list is the only state the two threads share, and it is read only after the thread
 * that writes it has finished.
 */
using Com.QuariVik.Entity;
using Com.Taldaren.NetDvr.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Com.QuariVik.DBConn.OleDb;
using Com.QuariVik.Config;

namespace Com.Taldaren.NetDvr.Forms
{
    /// <summary>
    /// 初始化窗口
    /// <para>系统初始化时，进行环境配置、视频服务器登录</para>
    /// </summary>
    public class AppInit : Form
    {
        /// <summary>
        /// 容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 进度条
        /// </summary>
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">参数</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 绘制图形
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppInit));
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.SuspendLayout();
            // 
            // progressBarX1
            // 
            resources.ApplyResources(this.progressBarX1, "progressBarX1");
            this.progressBarX1.BackColor = System.Drawing.Color.Silver;
            // 
            // 
            // 
            this.progressBarX1.BackgroundStyle.Class = "";
            this.progressBarX1.FocusCuesEnabled = false;
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            // 
            // AppInit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
            this.Controls.Add(this.progressBarX1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AppInit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.NetInit_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 线程
        /// </summary>
        private System.Threading.Thread netLoginThread;
        /// <summary>
        /// 主窗口
        /// </summary>
        private Main main;
        /// <summary>
        /// 团队列表
        /// </summary>
        private List<Team> teamList;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="main">主窗口</param>
        public AppInit(Main main)
        {
            this.main = main;
            InitializeComponent();
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="sender">界面</param>
        /// <param name="e">参数</param>
        private void NetInit_Load(object sender, EventArgs e)
        {
            // The login work runs off the UI thread so the marquee keeps animating; teamList is
            // filled here and read later by WatchThread.
            this.netLoginThread = new Thread(new ThreadStart(
                () =>
                {
                    //获取团队列表
                    teamList = OleDbService<Team>.FindAll();

                    foreach (Team team in teamList)
                    {
                        foreach (Dvr dvr in team.Dvrs)
                        {
                            // IsConnect is stored as bool text such as "True" or "False"; only
                            // DVRs flagged true are logged in.
                            if(Boolean.Parse(dvr.IsConnect))
                                DvrHandler.NetLogin(dvr);
                        }
                    }
                }
            ));

            this.netLoginThread.Start();

            Thread watchThread = new Thread(new ThreadStart(WatchThread));
            watchThread.Start();
        }

        /// <summary>
        /// 监听线程
        /// </summary>
        private void WatchThread()
        {
            bool isWatch = true;
            ControlToThread controlToThread = null;
            while (isWatch)
            {
                // The loop spins until the login thread has ended, then the hand-off runs once and
                // the loop exits.
                if (!this.netLoginThread.IsAlive)//设备登陆线程结束
                {
                    isWatch = false;
                    controlToThread = new ControlToThread(() => {
                        //加载序列
                        main.TeamList = teamList;
                        //退出，跳转到登陆页面
                        this.DialogResult = DialogResult.OK;
                    });
                    // Invoke runs the delegate on the form's UI thread and waits for it, because
                    // main and DialogResult belong to that thread; on a form shown with
                    // ShowDialog, setting DialogResult closes it.
                    this.Invoke(controlToThread);
                }
            }
        }
    }
}
