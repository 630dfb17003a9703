using System;
using System.Runtime.InteropServices;

namespace Com.Taldaren.NetDvr.DispLinker
{
    /// <summary>
    /// Native bindings to taldarenDisp.dll; instance and group arguments are int handles, and results
    /// are returned as raw ints.
    /// </summary>
    public class DvrVideo
    {
        //设置文字输出
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispOutTextOpen(int pDispInst, ref System.Drawing.Point pt, string szText, ref int pColor, int iCount);

        /// <summary>
        /// Closes the text overlay opened by taldarenDispOutTextOpen on the same instance.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispOutTextClose(int pDispInst);

        //设置一次取帧的回调
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSetFirstFrameCallback(int pDispInst, GetVideoInformationDelegate callbackfun, int pPara);

        //设置显示位置及大小.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSetPos(int pDispInst, int pX, int pY, int pWidth, int pHeight);

        //开启实时浏览.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispRealPlay(int pDispInst, int pChanNo, int StreamType);

        //收放对应文件编号的文件.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispNetFilePlay(int pDispInst, int pNo, int pChanNo, int pRecType);

		//收放对应文件id的文件
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispNetFilePlayExt(int pDispInst, int pRecId, int pChanNo, int pRecType);

        //收放本地录像.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispFilePlay(int pDispInst, string pFileName);

        //设置分格显示位置及大小.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGrpSetPos(int pDispGrpInst, int pNo, int pX, int pY, int pWidth, int pHeight);

        //开启分格实时浏览.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGrpRealPlay(int pDispGrpInst, int pNo, int pChanNo, int pStreamType);

        //分格收放本地录像.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGrpFilePlay(int pDispGrpInst, int pNo, string pFileName);

        //分格关闭.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGrpPlayStop(int pDispGrpInst, int pNo);

        //分格全关.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGrpPlayStopAll(int pDispGrpInst);

        /// <summary>
        /// Takes a group handle and a cell index, like the other taldarenDispGrp functions.
        /// </summary>
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGrpGetVer(int pDispGrpInst, int pNo);

        //开启实时浏览.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispNwRealPlay(int pDispInst, IntPtr pWndVideo, int pChanNo, CodestreamType pStreamType);

        //设置窗口.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispNwSetWndVideo(int pDispInst, IntPtr pWndVideo);

        //收放服务端文件.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispNwNetFilePlayExt(int pDispInst, IntPtr pWndVideo, int pRecId, int pChanNo, int pRecType);

        //收放服务端文件.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispNwNetFilePlayByTime(int pDispInst, IntPtr pWndVideo, int pStartTime, int pEndTime, int pChanNo);

        //收放本地录像.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispNwFilePlay(int pDispInst, IntPtr pWndVideo, string pFileName);

        //调节显示码流量与质量.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispRate2QuaSet(int pDispInst, int pChanBit, int pQuality);

        //取得当前视频解码时间.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGetPlayedTime(int pDispInst);

        //收放暂停.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPlayPanit(int pDispInst);

        //收放停止.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPlayStop(int pDispInst);

        //收放模式切换(新一代).
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSetPlayMode(int pDispInst, int pPlayMode);

        //收放控制.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispPlayCtl(int pDispInst, int pOp);

        //取得播放进度.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispFilePlayGetProg(int pDispInst);

        //设置播放进度.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispFilePlaySetProg(int pDispInst, int pProg);

        //拖动.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSeekByTime(int pDispInst, int pEncTime);

        //取得编码时间.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGetEncDataTime(int pDispInst);

        //启动节目编单.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispFileListStart(int pDispInst, int pRecType);

        //节目编单前一天.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispFileListPrevDay(int pDispInst);

        //节目编单后一天.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispFileListNextDay(int pDispInst);

        //节目编单上一页.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispFileListPrev(int pDispInst);

        //节目编单下一页.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispFileListNext(int pDispInst);

        //检索节目表.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispFileListFind(int pDispInst, int pEncTime, int pRecType,
            int pChanInfo, int pCardTrade, string pCardId);

        //取得检索结果.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispFileListGetResultExt(int pDispInst, ref int poStartNo,
            [In, Out] int[] poRecType, [In, Out] int[] poStartTime, [In, Out] int[] poTimeLen,
            [In, Out] int[] poSize, [In, Out] int[] poChanInfo, [In, Out] int[] poRecId);

        //备份文件.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispBackupSegExt(int pDispInst, int pRecId, int pChanMask, string pFileName, TstProgressProc pFunc, int pPara);

        //取消备份.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispBackupSegStop(int pDispInst);

        //读取数据量(单位:字节).
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGetReadDataSize(int pDispInst);

        //读取数据时间(单位:秒).
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern uint taldarenDispGetReadDataTime(int pDispInst);

        //配置列表的最大数目.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSetListMaxNum(int pMaxNum);

        //取得当前传输速率.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGetDataTransBps(int pDispInst, ref int poCurrBps, ref int poAverageBps);

        //按时间段备份文件.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispBackupByTime(int pDispInst, int pBeginTime, int pEndTime, int pChanMask, string pFileName, TstProgressProc pFunc, int pPara);

        //是否播放中.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispIsPlay(int pDispInst);

        //是否本地录像中.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispIsRecord(int pDispInst);

        //启动硬盘录像.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispRecord(int pDispInst, string pFileName);

        //停止硬盘录像.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispRecordStop(int pDispInst);

        //本地抓图.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispCapture(int pDispInst, string pFileName);

        //本地操作OSD是否显示.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSetOsd(int pDispInst, int pViewOsd);

        //获取通道视频参数(亮度 色差 色度 饱和度).
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGetViPara(int pDispInst, int pChanNo, int pType, ref int poValue);

        //设置通道视频参数.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSetViPara(int	pDispInst, int	pChanNo, int	pType, int	pValue);

        //获取录像机实时录像时间.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispGetDvrRecTime(int pDispInst, ref int poStartTime, ref int poStopTime);

        //矩阵-切换模式.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int  taldarenDispSetVideoMode(int  pMode);

        //矩阵-切换输出通道现实的视频.
        [DllImport("taldarenDisp.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int taldarenDispSetVideoOutMatch(int pChanNum, int[] pInChans);

    }
}
