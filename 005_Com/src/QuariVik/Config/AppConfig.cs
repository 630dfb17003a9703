/*
 * Holds the client's settings and live viewing state in one serializable object, shared through
 * the static Config property, which starts as a fresh instance with the defaults below. Nearly
 * every member is a field behind a pass-through property, so callers read and change values in
 * place and nothing checks ranges. The exception is FileSafePath, whose setter also rebuilds the
 * video and picture backup paths from the new root. Collection properties hand out the live list
 * or dictionary, so changes made through them are seen by every holder of the shared instance.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

using Com.QuariVik.Entity;
using Com.Taldaren.NetDvr.Context; 
using Com.QuariVik.Config;
using Com.Taldaren.NetDvr;


namespace Com.QuariVik.Config
{
    /// <summary>
    /// Serializable covers every instance field, including the panel dictionaries and the polling
    /// objects; the static shared instance is not part of the serialized data, and serializing
    /// fails if a stored Polling or DvrPolling object is not itself serializable.
    /// </summary>
    [Serializable]
    public class AppConfig
    {
        /// <summary>
        /// Starts empty and is returned as is; nothing here substitutes a default language.
        /// </summary>
        private string language = "";
        private bool isDefaultFileSafePath = true;
        /// <summary>
        /// fileSafePath, videoSafePath and pictureSafePath stay null until a path is assigned; only
        /// the FileSafePath setter fills all three together.
        /// </summary>
        private string fileSafePath;
        private string videoSafePath;
        private string pictureSafePath;

        private bool isBestrow = false;

        private bool isSubsection = false;
        private int subsectionSize = 8;

        /// <summary>
        /// Default 12 is the highest of the levels listed on ImageQuale; any other integer is
        /// stored without a check.
        /// </summary>
        private int imageQuale = 12;

        /// <summary>
        /// The default backdrop is a near-black gray (19,19,19), with mid-gray (64,64,64) dividers
        /// and white selection and time text.
        /// </summary>
        private Color backColor = Color.FromArgb(19, 19, 19);
        private Color spaceColor = Color.FromArgb(64, 64, 64);
        private Color selectColor = Color.White;
        private Color timeColor = Color.White;

        private bool isOccurClew = true;

        private int retryTimes = 1;
        private int timeOut = 3;

        private int ptzStep = 4;

        private bool isUpWall = false;

        
        /// <summary>
        /// The default value is kept as literal text; the Admin property reads and replaces it
        /// without any conversion or check.
        /// </summary>
        private string admin = "8DDCFF3A80F4189CA1C9D4D902C3C909" ;

        private bool showPtz = true;
        private bool showDvrList = true;
        private bool showPlayControlBar = true;
        private bool showToolBar = true;

        /// <summary>
        /// The two default menu-name lists share no entry, with six names here and five in
        /// usableToolsNames; both are ordinary mutable lists.
        /// </summary>
        private List<string> nonceToolsNames = new List<string> {
            "emnuChangeUser",
            "emnuDvrManager",
            "emnuRemoteVideo",
            "emnuArrange",
			"emnuReturnPlay",
			"emnuLocalFolder",
            };

        private List<string> usableToolsNames = new List<string> { 
            "emnuUserManager", 
            "emnuRemoteLog", 
            "emnuRemoteConfig",
            "tmnuLanguage",
            "emnuExit",

        };

        private int viewType = 1;

        private int sideCount = 2;
        
        /// <summary>
        /// 当前连接的DVR信息，分屏与 dvrId, ChannelNo。panelNo, Connection key: dvrId, value: Connectioncount
        /// </summary>
        private Dictionary<KeyValuePair<int, int>, KeyValuePair<int, int>> panelToDvr
            = new Dictionary<KeyValuePair<int, int>, KeyValuePair<int, int>>();

        /// <summary>
        /// Created empty, with panel numbers as keys and no range check; assigning through the
        /// indexer replaces an existing entry, while Add with a repeated panel number throws.
        /// </summary>
        private Dictionary<int, Polling> panelNoPollingDictionary = new Dictionary<int, Polling>();

        private string lastLoginUserName = "";

        /// <summary>
        /// 当前的配置类的实例
        /// </summary>
        static AppConfig config = new AppConfig();

        private bool isFirstLogin = true;

        /// <summary>
        /// The default scheme is the string "Performance"; DvrPollingType and the per-panel
        /// dictionary values are free strings, so a misspelled name is stored without error.
        /// </summary>
        private string dvrPollingType = "Performance";

        private Dictionary<int, string> panelNoPollingTypeDictionary = new Dictionary<int, string>();

        /// <summary>
        /// Stays null until MyDvrPolling is assigned, so readers of a fresh instance get null.
        /// </summary>
        private DvrPolling dvrPolling;
        /// <summary>
        /// dvr轮巡的方案
        /// </summary>
        public string DvrPollingType
        {
            get { return dvrPollingType; }
            set { dvrPollingType = value; }
        }

        /// <summary>
        /// key 为 panelNo , value为 dvrPollingType类型 表示第几个panel所有的轮寻的方式
        /// </summary>
        public Dictionary<int, string> PanelNoPollingTypeDictionary
        {
            get { return panelNoPollingTypeDictionary; }
            set { panelNoPollingTypeDictionary = value; }
        }

        /// <summary>
        /// 是否第一次登录 通常指用admin作为用户名登录
        /// </summary>
        public bool IsFirstLogin
        {
            get { return isFirstLogin; }
            set { isFirstLogin = value; }
        }

        /// <summary>
        /// 最近一次登录的websafe用户名
        /// </summary>
        public string LastLoginUserName
        {
            get { return lastLoginUserName; }
            set { lastLoginUserName = value; }
        }

        /// <summary>
        /// 分屏与 dvrId, ChannelNo。panelNo, Connection key: dvrId, value: Connectionn
        /// </summary>
        public Dictionary<KeyValuePair<int, int>, KeyValuePair<int, int>> PanelToDvr
        {
            // Keys and values are KeyValuePair<int,int> structs, which compare on both members, so
            // a lookup finds an entry only when both numbers of the key pair match.
            get { return panelToDvr; }
            set { panelToDvr = value; }
        }

        /// <summary>
        /// key 为窗口号 value为对应的轮询，不一定全部是轮询已加入窗口，因为开始轮询时会停掉正在播放的通道
        /// </summary>
        public Dictionary<int, Polling> PanelNoPollingDictionary
        {
            get { return panelNoPollingDictionary; }
            set { panelNoPollingDictionary = value; }
        }

        /// <summary>
        /// 视图样式:1单屏，4面板
        /// </summary>
        public int ViewType
        {
            get { return viewType; }
            set { viewType = value; }
        }

        /// <summary>
        /// 连接上的DVR个数
        /// </summary>
        public int SideCount
        {
            get { return sideCount; }
            set { sideCount = value; }
        }
        /// <summary>
        /// 当前配置类实例
        /// </summary>
        public static AppConfig Config
        {
            // Returns the instance created when the class is first used; assigning a new one
            // changes what later callers see, while references taken earlier still point at the
            // old object.
            get { return config; }
            set { config = value; }
        }
        /// <summary>
        /// 默认语言
        /// </summary>
        public string Language
        {
            get { return language; }
            set { language = value; }
        }
        /// <summary>
        /// 是否默认安全目录
        /// </summary>
        public bool IsDefaultFileSafePath
        {
            get { return isDefaultFileSafePath; }
            set { isDefaultFileSafePath = value; }
        }
        /// <summary>
        /// 安全文件目录
        /// </summary>
        public string FileSafePath
        {
            get { return fileSafePath; }
            set
            {
                // Assigning the root also rebuilds both backup paths, e.g. C:\Rec yields
                // C:\Rec\NetDvr Backup\Video and C:\Rec\NetDvr Backup\Picture; a trailing
                // backslash is not trimmed, and a null root gives \NetDvr Backup\Video because
                // concatenation treats null as empty.
                fileSafePath = value;
                videoSafePath = value + "\\" + @"NetDvr Backup" + "\\" + @"Video";
                pictureSafePath = value + "\\" + @"NetDvr Backup" + "\\" + @"Picture";
            }
        }
        /// <summary>
        /// 视频安全目录
        /// </summary>
        public string VideoSafePath
        {
            get { return videoSafePath; }
            // A value set here is overwritten the next time FileSafePath is assigned; the same
            // holds for PictureSafePath.
            set { videoSafePath = value; }
        }
        /// <summary>
        /// 图片安全目录
        /// </summary>
        public string PictureSafePath
        {
            get { return pictureSafePath; }
            set { pictureSafePath = value; }
        }
        /// <summary>
        /// 是否截图录制完成后直接显示
        /// </summary>
        public bool IsBestrow
        {
            get { return isBestrow; }
            set { isBestrow = value; }
        }

        /// <summary>
        /// 是否分段录制
        /// </summary>
        public bool IsSubsection
        {
            get { return isSubsection; }
            set { isSubsection = value; }
        }
        /// <summary>
        /// 分段录制大小
        /// </summary>
        public int SubsectionSize
        {
            get { return subsectionSize; }
            set { subsectionSize = value; }
        }
        /// <summary>
        /// 图像质量 3个等级 1,8,12
        /// </summary>
        public int ImageQuale
        {
            get { return imageQuale; }
            set { imageQuale = value; }
        }
        /// <summary>
        /// 背景色
        /// </summary>
        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; }
        }
        /// <summary>
        /// 划分栏的颜色
        /// </summary>
        public Color SpaceColor
        {
            get { return spaceColor; }
            set { spaceColor = value; }
        }
        /// <summary>
        /// 选择框颜色
        /// </summary>
        public Color SelectColor
        {
            get { return selectColor; }
            set { selectColor = value; }
        }
        /// <summary>
        /// 时间文本颜色
        /// </summary>
        public Color TimeColor
        {
            get { return timeColor; }
            set { timeColor = value; }
        }
        /// <summary>
        /// 是否开启handleOccur 事件提示
        /// </summary>
        public bool IsOccurClew
        {
            get { return isOccurClew; }
            set { isOccurClew = value; }
        }

        /// <summary>
        /// 重试次数
        /// </summary>
        public int RetryTimes
        {
            get { return retryTimes; }
            set { retryTimes = value; }
        }
        /// <summary>
        /// 超时时间
        /// </summary>
        public int TimeOut
        {
            get { return timeOut; }
            set { timeOut = value; }
        }

        /// <summary>
        /// 云台控制的步骤 20为一个基本单位
        /// </summary>
        public int PtzStep
        {
            get { return ptzStep; }
            set { ptzStep = value; }
        }

        /// <summary>
        /// 是否进入打上墙标记
        /// </summary>
        public bool IsUpWall
        {
            get { return isUpWall; }
            set { isUpWall = value; }
        }

        /// <summary>
        /// 管理员
        /// </summary>
        public string Admin
        {
            get { return admin; }
            set { admin = value; }
        }
        /// <summary>
        /// 是否显示云台
        /// </summary>
        public bool ShowPtz
        {
            get { return showPtz; }
            set { showPtz = value; }
        }
        /// <summary>
        /// 是否显示硬盘录像机列表
        /// </summary>
        public bool ShowDvrList
        {
            get { return showDvrList; }
            set { showDvrList = value; }
        }
        /// <summary>
        /// 是否显示控制栏
        /// </summary>
        public bool ShowPlayControlBar
        {
            get { return showPlayControlBar; }
            set { showPlayControlBar = value; }
        }
        /// <summary>
        /// 是否显示工具栏
        /// </summary>
        public bool ShowToolBar
        {
            get { return showToolBar; }
            set { showToolBar = value; }
        }
        /// <summary>
        /// 锁定权限的菜单名称集合
        /// </summary>
        public List<string> NonceToolsNames
        {
            // Returns the live list, so adding or removing menu names through it changes the
            // shared configuration directly.
            get { return nonceToolsNames; }
            set { nonceToolsNames = value; }
        }
        /// <summary>
        /// 可用权限的菜单名称集合
        /// </summary>
        public List<string> UsableToolsNames
        {
            get { return usableToolsNames; }
            set { usableToolsNames = value; }
        }

        /// <summary>
        /// 是否已经上墙的DVR
        /// </summary>
        public DvrPolling MyDvrPolling
        {
            get { return dvrPolling; }
            set { dvrPolling = value; }
        }
    }
}
