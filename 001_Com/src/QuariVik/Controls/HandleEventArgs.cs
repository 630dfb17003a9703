/*
 * Event arguments that carry a single integer handle, set at construction and replaceable later
 * through the property.
 */
using System;
using System.Windows.Forms;

namespace Com.QuariVik.Controls
{
    /// <summary>
    /// 双击及单击事件参数
    /// </summary>
    public class HandleEventArgs : EventArgs
    {        
        /// <summary>
        /// Any int is stored as given, including zero or negatives.
        /// </summary>
        private int handle;

        public HandleEventArgs(int handle)
        {
            this.handle = handle;
        }

        public int Handle
        {
            get
            {
                return handle;
            }
            set
            {
                handle = value;
            }
        }
    }
}
