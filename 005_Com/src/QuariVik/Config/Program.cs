/*
 * Starts the WinForms configuration tool, or, when another process is already running the same
 * program file, looks up that process's main window instead of starting. On a first start it loads
 * the binary-serialized AppConfig, or writes a default file if none exists. It ensures the video
 * and picture folders exist and sets the UI culture from the registry value. It then shows Login,
 * then AppInit, and runs the main form only if both return OK. A message filter copies
 * thread-message fields into locals and lets every message pass.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using Com.QuariVik.Util;
using System.Diagnostics;
using System.Globalization;
using Com.Taldaren.NetDvr.Forms;
using System.Reflection;
using Com.QuariVik.Config;


namespace Com.QuariVik.Config
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Only one copy may run; when another process runs the same program file, no settings
            // are loaded and that copy's window is shown instead.
            Process instance = RunningInstance();
            if (instance == null)
            {
                //读取配置文件
                if (File.Exists(AppConst.AppConfigName))
                {
                    // The result is cast with `as`, so a file holding another type leaves Config
                    // null rather than throwing here.
                    AppConfig.Config = SerializeUtil.DeserializeOfBit(AppConst.AppConfigName) as AppConfig;
                }
                else
                {
                    //未发现配置文件，创建默认配置文件
                    File.Create(AppConst.AppConfigName).Close();
                    // The file is created and its handle closed first, so this write stores the
                    // in-memory default AppConfig.Config.
                    SerializeUtil.SerializeOfBit(AppConst.AppConfigName, AppConfig.Config);
                }

                //检查本地目录是否存在
                try
                {
                    // A missing FileSafePath is replaced by the default and saved at once, so the
                    // next start reads a set path.
                    if (AppConfig.Config.FileSafePath == null)
                    {
                        AppConfig.Config.FileSafePath = AppConst.DefaultSafePath;
                        SerializeUtil.SerializeOfBit(AppConst.AppConfigName, AppConfig.Config);
                    }
                    // CreateDirectory also builds any missing parent folders; an invalid or
                    // inaccessible path throws and falls through to the catch.
                    if (!Directory.Exists(AppConfig.Config.VideoSafePath))
                    {
                        Directory.CreateDirectory(AppConfig.Config.VideoSafePath);
                    }
                    if (!Directory.Exists(AppConfig.Config.PictureSafePath))
                    {
                        Directory.CreateDirectory(AppConfig.Config.PictureSafePath);
                    }
                }
                catch
                {
                    //出现文件路径异常，还原成默认路径
                    AppConfig.Config.FileSafePath = AppConst.DefaultSafePath;
                    // The default path is saved before the folders are created again; these calls
                    // sit outside the try, so a failure here ends Main.
                    SerializeUtil.SerializeOfBit(AppConst.AppConfigName, AppConfig.Config);
                    if (!Directory.Exists(AppConfig.Config.VideoSafePath))
                    {
                        Directory.CreateDirectory(AppConfig.Config.VideoSafePath);
                    }
                    if (!Directory.Exists(AppConfig.Config.PictureSafePath))
                    {
                        Directory.CreateDirectory(AppConfig.Config.PictureSafePath);
                    }
                }

                // The culture is set before any form is constructed, so forms load their localized
                // resources in this language.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(RegeditUtil.GetLanguageValue());
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Main is built before Login so AppInit can receive it; it is closed without
                // running when login is not OK.
                Main m = new Main();
                Login login = new Login();
                if (login.ShowDialog() == DialogResult.OK)
                {
                    AppInit ai = new AppInit(m);
                    if (ai.ShowDialog() == DialogResult.OK)
                    {
                        Application.Run(m);
                    }
                }
                else
                {
                    m.Close();
                }
            }
            else
            {
                Control control = Control.FromHandle(instance.MainWindowHandle);
                if (control != null)
                {
                    control.Show();
                }
            }
        }

        /// <summary>
        /// 获取当前已经运行的实例
        /// </summary>
        /// <returns>返回运行实例,如果没有就返回null</returns>
        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            // Only processes with the same process name are checked, and the current one is
            // skipped by Id.
            Process[] processesByName = Process.GetProcessesByName(current.ProcessName);
            foreach (Process process in processesByName)
            {
                if (process.Id != current.Id)
                {
                    string exePath = Assembly.GetExecutingAssembly().Location;
                    Debug.WriteLine(exePath);
                    // Forward slashes are turned into backslashes before an exact, case-sensitive
                    // comparison, so a copy of the program in another folder does not count as a
                    // match.
                    if (exePath.Replace("/", @"\") == process.MainModule.FileName)
                    {
                        return process;
                    }
                }
            }
            return null;
        }
    }

    public class TestMessageFilter : IMessageFilter
    {
        private const int WM_MOUSEMOVE = 0x200;
        public bool PreFilterMessage(ref Message m)
        {
            // Only messages with a zero window handle have their fields read; the method returns
            // false for every message, so none is filtered out.
            if (m.HWnd.ToInt32() == 0)
            {
                IntPtr hwnd = m.HWnd;
                IntPtr lparam = m.LParam;
                IntPtr wparam = m.WParam;
                IntPtr result = m.Result;
                int msgid = m.Msg;
            }
            return false;
        }
    }

}
