using System;

namespace Com.QuariVik.Controls
{
	/// <summary>
	/// 数值变化的事件参数。
	/// </summary>
	public class ValueEventArgs : EventArgs
	{
		private int value;

		/// <summary>
		/// 构造一个数值变化的事件参数的实例。
		/// </summary>
		/// <param name="value">当前最新数据。</param>
		public ValueEventArgs(int value)
		{
			// Settable, but the slider never reads it back after raising an event.
			this.value = value;
		}

		/// <summary>
		/// 获取或设置当前最新数据。
		/// </summary>
		public int Value
		{
			get
			{
				return value;
			}
			set
			{
				this.value = value;
			}
		}
	}
}
