/*
 * Holds one external-input alarm type: an int id, a base name and three localized names, each
 * exposed through a property that stores and returns its field with no checks.
 */
using System;

namespace Com.QuariVik.Entity
{
    /// <summary>
    /// Fields keep their defaults, 0 for the id and null for each name, until a setter runs;
    /// setting Name never fills the language-specific names.
    /// </summary>
    public class EventTypeInput
    {
        /// <summary>
        /// 外部输入报警类型ID.
        /// </summary>
        private int eventTypeInputId;
        /// <summary>
        /// 外部输入报警类型名称.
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

        //外部输入报警类型ID
        public int EventTypeInputId
        {
            get { return eventTypeInputId; }
            set { eventTypeInputId = value; }
        }
        //外部输入报警类型名称.
        public String Name
        {
            get { return name; }
            set { name = value; }
        }
        //中文.
        public String Name_chs
        {
            get { return name_chs; }
            set { name_chs = value; }
        }
        //繁体.
        public String Name_cht
        {
            get { return name_cht; }
            set { name_cht = value; }
        }
        //韩文.
        public String Name_ko
        {
            get { return name_ko; }
            set { name_ko = value; }
        }
    }
}
