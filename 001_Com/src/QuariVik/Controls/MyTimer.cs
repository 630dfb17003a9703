using System.Windows.Forms;

namespace Com.QuariVik.Controls
{
	/// <summary>
	/// 自定义定时器，允许设置用户数据。
	/// </summary>
	public class MyTimer : Timer
	{
		#region Properties

		/// <summary>
		/// 用户数据。
		/// </summary>
		public object UserParameter1 { get; set; }

		/// <summary>
		/// 用户数据。
		/// </summary>
		public object UserParameter2 { get; set; }

		#endregion
	}
}
