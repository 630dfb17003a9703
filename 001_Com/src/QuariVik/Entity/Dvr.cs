/*
 * Holds one DVR device's record: its team, name, address and port, password, stream value,
 * connection state, channels, and two integer registration values. Most fields are exposed through
 * plain properties, but handle and version use Get/Set methods, and SetHandle can overwrite
 * version. The constructors fill different subsets of fields, so unset fields keep their defaults.
 * Equality depends on Name alone.
 */
using System;
using System.Collections.Generic;

namespace Com.QuariVik.Entity
{
    /// <summary>
    /// DVR对象
    /// </summary>
    [Serializable]
    public class Dvr
    {
        /// <summary>
        /// DVR表主键
        /// </summary>
        private int dvrId;

        /// <summary>
        /// 所属团队
        /// </summary>
        private Team team;

        /// <summary>
        /// DVR名称
        /// </summary>
        private string name;

        /// <summary>
        /// ip地址
        /// </summary>
        private string ip;

        /// <summary>
        /// 是否ip (0:否 1:是)
        /// </summary>
        private string isIp;

        /// <summary>
        /// 端口号
        /// </summary>
        private int port;

        /// <summary>
        /// 管理密码
        /// </summary>
        private string password;

        /// <summary>
        /// 码流定值
        /// </summary>
        private int codingStream;

        /// <summary>
        /// 是否可以浏览 (0:未连接  1:表示在线  2:掉线)
        /// </summary>
        private string isConnect;

        /// <summary>
        /// 子类通道集合
        /// </summary>
        private List<Channel> channels;

        /// <summary>
        /// 子程序调用时的注册码
        /// </summary>
        private int handle;

        /// <summary>
        /// 新SDK进程注册码
        /// </summary>
        private int version;
       

        public int DvrId
        {
            get { return dvrId; }
            set { dvrId = value; }
        }
        public Team Team
        {
            get { return team; }
            set { team = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Ip
        {
            get { return ip; }
            set { ip = value; }
        }
        public string IsIp
        {
            get { return isIp; }
            set { isIp = value; }
        }
        public int Port
        {
            get { return port; }
            set { port = value; }
        }
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
        public int CodingStream
        {
            get { return codingStream; }
            set { codingStream = value; }
        }
        public string IsConnect
        {
            get { return isConnect; }
            set { isConnect = value; }
        }
        public List<Channel> Channels
        {
            get { return channels; }
            set { channels = value; }
        }
        /// <summary>
        /// 获取子进程注册码的值
        /// </summary>
        public int GetHandle()
        {
            return handle;
        }
        /// <summary>
        /// 设置并保存子进程注册码的值
        /// </summary>
        public void SetHandle(int handle)
        {
            this.handle = handle;
            // A zero handle also zeroes version, so after SetHandle(0) GetVersion returns 0
            // whatever SetVersion stored before. A non-zero handle leaves version unchanged. When
            // setting both values, call SetVersion after SetHandle or the version may be lost.
            if (handle == 0) {
                this.version = 0;
            }
        }
        /// <summary>
        /// 获取新SDK的进程注册码的值
        /// </summary>
        public int GetVersion()
        {
            return version;
        }
        /// <summary>
        /// 设置并保存新SDK进程注册码的值
        /// </summary>
        public void SetVersion(int version)
        {
            // SetVersion never touches handle, so a non-zero version can coexist with a zero
            // handle if it is set after SetHandle(0).
            this.version = version;
        }
        /// <summary>
        /// 空白构造方法
        /// </summary>
        public Dvr()
        {

        }
        /// <summary>
        /// 名称构造方法
        /// </summary>
        public Dvr(string name)
        {
            this.name = name;
        }
        /// <summary>
        /// 团队构造方法
        /// </summary>
        public Dvr(Team team)
        {
            this.team = team;
        }
        /// <summary>
        /// Dvr构造方法
        /// </summary>
        public Dvr(Dvr dvr)
        {
            // Copies only the nine descriptive fields. In the new object channels stays null and
            // handle and version stay 0. Team is shared as the same reference, not duplicated.
            // Passing null throws NullReferenceException on the first property read.
            this.dvrId = dvr.DvrId;
            this.team = dvr.Team;
            this.name = dvr.Name;
            this.ip = dvr.Ip;
            this.isIp = dvr.IsIp;
            this.port = dvr.Port;
            this.password = dvr.Password;
            this.codingStream = dvr.CodingStream;
            this.isConnect = dvr.IsConnect;
            
        }
        public Dvr(Team team, string name, string ip
                             , string isIp, int port, string password, int codingStream, string isConnect)
        {
            // dvrId is not a parameter, so it stays 0 until DvrId is assigned. Channels stays
            // null.
            this.team = team;
            this.name = name;
            this.ip = ip;
            this.isIp = isIp;
            this.port = port;
            this.password = password;
            this.codingStream = codingStream;
            this.isConnect = isConnect;
        }
        /// <summary>
        /// 判断对象是否相等
        /// </summary>
        public override bool Equals(object obj)
        {
            // Anything that is not a Dvr, including null, is treated as unequal.
            if (!(obj is Dvr))
                return false;
            Dvr other = (Dvr)obj;

            // Only Name is compared, ordinally and null-safely. Two Dvr objects named the same but
            // with different ip or dvrId count as equal, and two with null names are also equal.
            return string.Equals(this.Name, other.Name);
        }
    }


}
