using System;
using Com.QuariVik.DBConn.OleDb;

namespace Com.QuariVik.Entity
{
    /// <summary>
    /// Only dvr, name, number and codingStream are serialized; the id, handle, recording file,
    /// status flags, speed and plan come back with default values.
    /// </summary>
    [Serializable]
    public class Channel
    {
        /// <summary>
        /// 通道Id
        /// </summary>
        [NonSerialized]
        private int channelId;
        /// <summary>
        /// DVR
        /// </summary>
        private Dvr dvr;
        /// <summary>
        /// 通道名称
        /// </summary>
        private String name;
        /// <summary>
        /// 通道号
        /// </summary>
        private int number;
        /// <summary>
        /// 区分主码流子码流
        /// 0 - 子码流 ； 1 - 主码流
        /// </summary>
        private int codingStream;
        /// <summary>
        /// 句柄
        /// </summary>
        [NonSerialized]
        private int handle;
        /// <summary>
        /// 服务器存储录像信息对应的对象
        /// </summary>
        [NonSerialized]
        private DvrFile dvrFile;

        /// <summary>
        /// 正在播放
        /// </summary>
        [NonSerialized]
        private bool isPlay = false;
        /// <summary>
        /// 录像中
        /// true - 录像中 , false - 未录像.
        /// </summary>
        [NonSerialized]
        private bool isREC = false;
        /// <summary>
        /// 语音级联中
        /// true - 语音级联中 , false - 未占用
        /// </summary>
        [NonSerialized]
        private bool isVOX = false;
        /// <summary>
        /// 语音对讲中 .
        /// true - 语音对讲中 , false - 未对讲
        /// </summary>
        [NonSerialized]
        private bool isTALK = false;
        /// <summary>
        /// 本地轮巡中.
        /// true - 轮巡中 , false - 未轮巡
        /// </summary>
        [NonSerialized]
        private bool isCYC = false;
        /// <summary>
        /// 车速 - 暂时不用该字段
        /// </summary>
        [NonSerialized]
        private int speed = 0;
        /// <summary>
        /// 工作计划
        /// </summary>
        [NonSerialized]
        private int plan = 0;

        /// <summary>
        /// 默认构造方法
        /// </summary>
        public Channel()
        {

        }

        /// <summary>
        /// 构造方法，用来构造句柄Handler属性
        /// </summary>
        /// <param name="handle">通道句柄</param>
        public Channel(int handle)
        {
            // The handle also decides equality, so it is set even when every other field is left
            // at its default.
            SetHandle(handle);
        }

        /// <summary>
        /// 构造方法，用来构造通道名称和句柄属性
        /// </summary>
        /// <param name="name">通道名称</param>
        /// <param name="handle">通道句柄</param>
        public Channel(String name, int handle)
        {
            this.name = name;
            SetHandle(handle);
        }

        /// <summary>
        /// 构造方法，用来通道名称、句柄、录像文件对象属性
        /// </summary>
        /// <param name="name">通道名称</param>
        /// <param name="handle">通道句柄</param>
        /// <param name="dvrFile">录像文件信息对象</param>
        public Channel(String name, int handle, DvrFile dvrFile)
        {

            this.name = name;
            // The handle is set through SetHandle, the same path used by every other constructor
            // that takes a handle.
            SetHandle(handle);
            this.dvrFile = dvrFile;
        }

        /// <summary>
        /// 构造方法，用来构造通道名称、所在DVR、通道号、通道的码流类型属性
        /// </summary>
        /// <param name="name">通道名称</param>
        /// <param name="dvr">DVR</param>
        /// <param name="number">通道号</param>
        /// <param name="codingStream">码流类型</param>
        public Channel(String name, Dvr dvr, int number, int codingStream)
        {

            this.name = name;
            this.dvr = dvr;
            this.number = number;
            this.codingStream = codingStream;
        }

        /// <summary>
        /// 构造方法，用来构造通道名称、所在DVR、通道号、通道的码流类型、通道句柄属性
        /// </summary>
        /// <param name="name">通道名称</param>
        /// <param name="dvr">DVR</param>
        /// <param name="number">通道号</param>
        /// <param name="codingStream">通道的码流类型</param>
        /// <param name="handle">通道的句柄</param>
        public Channel(String name, Dvr dvr, int number, int codingStream, int handle)
        {
            this.name = name;
            this.dvr = dvr;
            this.number = number;
            this.codingStream = codingStream;
            // This is the only constructor that sets the DVR, the channel number, the stream type
            // and the handle together.
            SetHandle(handle);
        }

        /// <summary>
        /// 通道ID的属性设置和获取方法
        /// </summary>
        /// <value>通道对应ID</value>
        public int ChannelId
        {
            set
            {
                channelId = value;
            }
            get
            {
                return channelId;
            }
        }

        /// <summary>
        /// 所在DVR的属性设置和获取方法
        /// </summary>
        public Dvr Dvr
        {
            get
            {
                return dvr;
            }
            set
            {
                dvr = value;
            }
        }

        /// <summary>
        /// 通道名称的属性设置和获取方法
        /// </summary>
        public String Name
        {
            set
            {
                this.name = value;
            }
            get
            {
                return name;
            }
        }

        /// <summary>
        /// 通道号的属性设置和获取方法
        /// </summary>
        public int Number
        {
            set
            {
                this.number = value;
            }
            get
            {
                return number;
            }
        }

        /// <summary>
        /// 通道码流类型属性设置和获取方法
        /// </summary>
        public int CodingStream
        {
            // Stream type, where 0 is the sub stream and 1 is the main stream.
            set
            {
                codingStream = value;
            }
            get
            {
                return codingStream;
            }
        }

        /// <summary>
        /// 获取录像文件信息
        /// </summary>
        /// <returns>录像文件信息</returns>
        public DvrFile GetDvrFile()
        {
            return this.dvrFile;
        }

        /// <summary>
        /// 设置录像文件信息
        /// </summary>
        /// <param name="dvrFile">录像文件信息</param>
        public void SetDvrFile(DvrFile dvrFile)
        {
            this.dvrFile = dvrFile;
        }

        /// <summary>
        /// 录像状态
        /// </summary>
        /// <returns>true 录像中 false未录像</returns>
        public bool GetREC()
        {
            return isREC;
        }

        /// <summary>
        /// 播放状态
        /// </summary>
        /// <returns>播放状态</returns>
        public bool GetPlay()
        {
            return isPlay;
        }

        /// <summary>
        /// 设置播放状态
        /// </summary>
        /// <param name="isPlay">播放状态</param>
        public void SetPlay(bool isPlay)
        {
            this.isPlay = isPlay;
        }

        /// <summary>
        /// Property form of GetPlay and SetPlay, backed by the same isPlay field.
        /// </summary>
        public bool IsPlay
        {
            get
            {
                return isPlay;
            }
            set
            {
                isPlay = value;
            }
        }

        /// <summary>
        /// 设置是否录制
        /// </summary>
        /// <param name="isREC">true 录像中 false未录像</param>
        public void SetREC(bool isREC)
        {
            this.isREC = isREC;
        }

        /// <summary>
        /// 语音级联状态
        /// </summary>
        /// <returns>true 是</returns>
        public bool GetVOX()
        {
            return this.isVOX;
        }

        /// <summary>
        /// 设置语音级联状态
        /// </summary>
        /// <param name="isVOX">语音级联状态  true 是</param>
        public void SetVOX(bool isVOX)
        {
            this.isVOX = isVOX;
        }

        /// <summary>
        /// 语音对讲状态
        /// </summary>
        /// <returns>true 是</returns>
        public bool GetTALK()
        {
            return this.isTALK;
        }

        /// <summary>
        /// 设置语音对讲状态
        /// </summary>
        /// <param name="isTALK">语音对讲状态  true 是</param>
        public void SetTALK(bool isTALK)
        {
            this.isTALK = isTALK;
        }

        /// <summary>
        /// 本地轮巡状态
        /// </summary>
        /// <returns>true 是</returns>
        public bool GetCYC()
        {
            return this.isCYC;
        }

        /// <summary>
        /// 设置本地轮巡状态
        /// </summary>
        /// <param name="isCYC">本地轮巡状态  true 是</param>
        public void SetCYC(bool isCYC)
        {
            this.isCYC = isCYC;
        }

        /// <summary>
        /// 车速属性的设置和获取方法
        /// </summary>
        /// <returns>车速</returns>
        public int GetSpeed()
        {
            return this.speed;
        }

        /// <summary>
        /// 车速属性的设置和获取方法
        /// </summary>
        /// <param name="speed">车速</param>
        public void SetSpeed(int speed)
        {
            this.speed = speed;
        }

        /// <summary>
        /// 工作计划属性设置和获取方法
        /// </summary>
        /// <returns>工作计划属性</returns>
        public int GetPlan()
        {
            return this.plan;
        }

        /// <summary>
        /// 工作计划属性设置和获取方法
        /// </summary>
        /// <param name="plan">计划属性</param>
        public void SetPlan(int plan)
        {
            this.plan = plan;
        }

        /// <summary>
        /// Returns the channel handle, which is 0 until it is set and after deserialization.
        /// </summary>
        public int GetHandle()
        {
            return handle;
        }

        public void SetHandle(int handle)
        {
            this.handle = handle;
        }

        /// <summary>
        /// Equality compares only the handle, so channels that were never given a handle all
        /// compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            Channel channel = obj as Channel;
            if (channel == null)
            {
                return false;
            }
            else
            {
                return handle.Equals(channel.handle);
            }
        }
    }
}
