/*
 * Holds one operation-log security-management type: an int id, a base name and three localized
 * names, each exposed through a property that stores and returns its field without checks.
 */
using System;

namespace Com.QuariVik.Entity
{
    /// <summary>
    /// Nothing is set at construction, so the id reads 0 and every name reads null until assigned.
    /// </summary>
    public class DvrAdminInput
    {
        /// <summary>
        /// 操作日志安全管理类型ID.
        /// </summary>
        private int dvrAdminInputId;
        /// <summary>
        /// 操作日志安全管理类型名称.
        /// </summary>
        private String name;
        /// <summary>
        /// 中文.
        /// </summary>
        private String name_chs;
        /// <summary>
        /// 繁体.
        /// </summary>
        private String name_cht;
        /// <summary>
        /// 韩文.
        /// </summary>
        private String name_ko;

        /// <summary>
        /// 操作日志安全管理类型ID
        /// </summary>
        public int DvrAdminInputId
        {
            // Any int is accepted, including zero and negatives; this class does not enforce
            // unique ids.
            set
            {
                dvrAdminInputId = value;
            }
            get
            {
                return dvrAdminInputId;
            }
        }
        /// <summary>
        /// 操作日志安全管理类型名称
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
        /// 中文
        /// </summary>
        public String Name_chs
        {
            // The three language names are independent of Name; setting one never updates the
            // others.
            set
            {
                name_chs = value;
            }
            get
            {
                return name_chs;
            }
        }
        /// <summary>
        /// 繁体
        /// </summary>
        public String Name_cht
        {
            set
            {
                name_cht = value;
            }
            get
            {
                return name_cht;
            }
        }
        /// <summary>
        /// 韩文
        /// </summary>
        public String Name_ko
        {
            set
            {
                name_ko = value;
            }
            get
            {
                return name_ko;
            }
        }
    }
}
