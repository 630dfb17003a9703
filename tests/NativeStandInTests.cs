/*
 * Calls the recorder SDK declarations directly, with no forms, against the example recorders file.
 * The constructor names that file and initialises a fresh handle for each test, and Dispose logs
 * out and de-initialises it. The tests cover login, device info, channel names, status, the paged
 * file list and a segment backup.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using Com.QuariVik.Util;
using Com.Taldaren.NetDvr;
using Com.Taldaren.NetDvr.DispLinker;
using Xunit;

namespace NetDvr.Tests
{
    /// <summary>
    /// The recorder SDK as 001's declarations call it, against the example recorder of
    /// stubs/native/recorders.txt (127.0.0.1:5050, password 123456, 4 channels, status 0xA1).
    /// </summary>
    public class NativeStandInTests : IDisposable
    {
        private readonly int handle;

        public NativeStandInTests()
        {
            Environment.SetEnvironmentVariable("TALDAREN_RECORDERS", Path.Combine(TestPaths.Root, "stubs", "native", "recorders.txt"));
            handle = DvrInit.taldarenDispNwInit();
        }

        public void Dispose()
        {
            DvrNet.taldarenDispNetLogout(handle);
            DvrInit.taldarenDispDeInit(handle);
        }

        [Fact]
        public void LoginChecksThePasswordThenServesInfoNamesAndStatus()
        {
            // A wrong password gives a negative result, and the right one gives a result of zero
            // or more.
            Assert.True(DvrNet.taldarenDispNetLogin(handle, "127.0.0.1", 5050, "wrong") < 0);
            Assert.True(DvrNet.taldarenDispNetLogin(handle, "127.0.0.1", 5050, "123456") >= 0);

            byte[] info = new byte[64];
            Assert.True(DvrConfigure.taldarenDispGetDvrInfo(handle, info, info.Length) >= 0);
            // The first four bytes of the info buffer, read as an Int32, give 6100.
            Assert.Equal(6100, BitConverter.ToInt32(info, 0));

            byte[] names = new byte[1024];
            Assert.True(DvrConfigure.taldarenDispGetChanNames(handle, names) >= 0);
            // Byte 0 holds the channel count. The names follow, separated by zeros, and the
            // trailing zero padding is trimmed so the split yields four names.
            Assert.Equal(4, names[0]);
            Assert.Equal(4, Encoding.ASCII.GetString(names, 1, names.Length - 1).TrimEnd('\0').Split('\0').Length);

            DvrStatus status = DvrStatus.GetDvrStatus(handle);
            Assert.True(status.Defend && status.Buzzer && status.VGA);
            Assert.False(status.Timing || status.PanelLock || status.Menu || status.MenuStore || status.Audio);
        }

        [Fact]
        public void FileListPagesTenAtATimeAndABackupEndsWithTheEndMarker()
        {
            DvrNet.taldarenDispNetLogin(handle, "127.0.0.1", 5050, "123456");
            int[] recType = new int[10], start = new int[10], len = new int[10], size = new int[10], chan = new int[10], recId = new int[10];
            int startNo = 0;
            // A search from five days back yields ten results, one page. GetResultExt fills the
            // six parallel arrays of ten.
            Assert.Equal(10, DvrVideo.taldarenDispFileListFind(handle, DvrUtil.GetTimeNum(DateTime.Now.AddDays(-5)), 0, 0, 0, ""));
            Assert.Equal(10, DvrVideo.taldarenDispFileListGetResultExt(handle, ref startNo, recType, start, len, size, chan, recId));
            int firstStart = start[0];
            // Next moves to the following ten, whose first start time is later.
            Assert.Equal(10, DvrVideo.taldarenDispFileListNext(handle));
            Assert.Equal(10, DvrVideo.taldarenDispFileListGetResultExt(handle, ref startNo, recType, start, len, size, chan, recId));
            Assert.True(start[0] > firstStart);

            string path = Path.Combine(Path.GetTempPath(), "netdvr-backup-" + Guid.NewGuid().ToString("N") + ".dat");
            Assert.True(DvrVideo.taldarenDispBackupSegExt(handle, recId[0], chan[0], path, null, 0) >= 0);
            DateTime until = DateTime.Now.AddSeconds(60);
            // The backup runs in the background. The read time is polled until it returns the end
            // marker 0xFFFFFFFF or 60 seconds pass, and the assertion after the loop fails on a
            // timeout.
            while (DvrVideo.taldarenDispGetReadDataTime(handle) != 0xFFFFFFFF && DateTime.Now < until)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(0xFFFFFFFF, DvrVideo.taldarenDispGetReadDataTime(handle));
            Assert.True(new FileInfo(path).Length > 0);
            File.Delete(path);
        }
    }
}
