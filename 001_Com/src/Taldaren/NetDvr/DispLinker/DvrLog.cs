using System;
using System.Runtime.InteropServices;

namespace Com.Taldaren.NetDvr.DispLinker
{
    /// <summary>
    /// Native bindings into taldarenDisp.dll for reading recorder logs through a display instance
    /// handle; each call fills three parallel caller-supplied arrays with one element per log
    /// entry.
    /// </summary>
    public class DvrLog
    {
        /// <summary>
        /// 条件查询日志
        /// </summary>
        /// <param name="pDispInst">显示对象句柄</param>
        /// <param name="pOpType">操作类型。（-1：全部类型；
        /// 		1：系统
        /// 		2：配置
        /// 		3：解码
        /// 		4：录像
        /// 		5：回放
        /// 		6：备份
        /// 		7：报警
        /// 		8：信息
        /// 		9：异常
        /// 		10：网络）
        /// </param>
        /// <param name="pFuncType">功能模块编码。</param>
        /// <param name="pLogNum">显示日志的条数，日志已倒序排序。</param>
        /// <param name="poEncTime">显示日志的加密时间。</param>
        /// <param name="poOpType">显示日志的操作类型。</param>
        /// <param name="poFuncType">显示日志的模块类型。</param>
        /// <returns>成功则返回0，并输出日志内容，失败返回小于0的错误码。</returns>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern  Int32 taldarenDispLogFind(Int32 pDispInst, Int32 pOpType, Int32 pFuncType, Int32 pLogNum, int[] poEncTime, int[] poOpType, int[] poFuncType);

        /// <summary>
        /// 获取所有的日志
        /// </summary>
        /// <param name="pDispInst">显示对象句柄</param>
        /// <param name="pLogNum">一次显示的日志条数</param>
        /// <param name="poEncTime">显示日志的加密时间</param>
        /// <param name="poOpType">显示日志的操作类型</param>
        /// <param name="poFuncType">显示日志的模块类型</param>
        /// <returns>成功则返回0，并输出日志内容，失败返回小于0的错误码。</returns>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern Int32 taldarenDispLogList(Int32 pDispInst, Int32 pLogNum, int[] poEncTime, int[] poOpType, int[] poFuncType);

        /// <summary>
        ///   向前查询日志
        /// </summary>
        /// <param name="pDispInst">显示对象句柄</param>
        /// <param name="pLogNum">要向前显示的日志条数</param>
        /// <param name="poEncTime">显示日志的加密时间</param>
        /// <param name="poOpType">显示日志的操作类型</param>
        /// <param name="poFuncType">显示日志的模块类型</param>
        /// <returns>成功则返回0，并输出日志内容，失败返回小于0的错误码。</returns>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern Int32 taldarenDispLogPrev(Int32 pDispInst, Int32 pLogNum, int[] poEncTime, int[] poOpType, int[] poFuncType);

        /// <summary>
        ///  向后查询日志
        /// </summary>
        /// <param name="pDispInst">显示对象句柄</param>
        /// <param name="pLogNum">要向后显示的日志条数</param>
        /// <param name="poEncTime">显示日志的加密时间</param>
        /// <param name="poOpType">显示日志的操作类型</param>
        /// <param name="poFuncType">显示日志的模块类型</param>
        /// <returns>成功则返回0，并输出日志内容，失败返回小于0的错误码。</returns>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern Int32 taldarenDispLogNext(Int32 pDispInst, Int32 pLogNum, int[] poEncTime, int[] poOpType, int[] poFuncType);
    }
}
