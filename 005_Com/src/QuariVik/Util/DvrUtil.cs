using System;
using System.Security.Cryptography;
using System.Text;

namespace Com.QuariVik.Util
{
    /// <summary>
    /// Conversions between the recorder SDK's values and .NET types. SDK times are seconds since
    /// 1970-01-01 00:00:00 in local time; a channel mask has bit n-1 set for channel n.
    /// </summary>
    public class DvrUtil
    {
        private static readonly DateTime origin = new DateTime(1970, 1, 1);

        /// <summary>
        /// 时间转换为秒数
        /// </summary>
        public static int GetTimeNum(DateTime dateTime)
        {
            return (int)(dateTime - origin).TotalSeconds;
        }

        /// <summary>
        /// 秒数转换为时间
        /// </summary>
        public static DateTime GetDateTime(int timeNum)
        {
            return origin.AddSeconds(timeNum);
        }

        /// <summary>
        /// 秒数转换为时间
        /// </summary>
        public static DateTime GetDateTime(uint timeNum)
        {
            return origin.AddSeconds(timeNum);
        }

        /// <summary>
        /// 秒数转换为时间段
        /// </summary>
        public static TimeSpan GetTimeSpan(int timeNum)
        {
            return TimeSpan.FromSeconds(timeNum);
        }

        /// <summary>
        /// 通道位中最小的通道号，没有通道时为 0
        /// </summary>
        public static int GetChannelNum(int channelBit)
        {
            for (int i = 0; i < 32; i++)
            {
                if ((channelBit & (1 << i)) != 0)
                {
                    return i + 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// 通道位中的通道数量
        /// </summary>
        public static int GetChannelCount(int chanInfo)
        {
            int count = 0;
            for (int i = 0; i < 32; i++)
            {
                if ((chanInfo & (1 << i)) != 0)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// 计算 MD5，返回大写十六进制
        /// </summary>
        public static string ComputeMD5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }
    }
}
