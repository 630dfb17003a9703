using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Com.QuariVik.Config;
using Com.QuariVik.Util;
using Com.Taldaren.NetDvr.Forms;

namespace Com.Taldaren.Player.Config
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] paths)
        {
            // UI culture is set before any form is created, so the playback window loads its
            // resources in the saved language; a culture name CultureInfo does not recognize
            // throws here.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(RegeditUtil.GetLanguageValue());
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Recordings and snapshots go to the default folders, which NetDvr also falls back to.
            AppConfig.Config.FileSafePath = AppConst.DefaultSafePath;
            Directory.CreateDirectory(AppConfig.Config.VideoSafePath);
            Directory.CreateDirectory(AppConfig.Config.PictureSafePath);
            ReturnPlayer returnPlayer;
            // Only the first command-line argument is opened as a recording; any others are
            // ignored.
            if (paths.Length > 0)
            {
                returnPlayer = new ReturnPlayer(paths[0]);
            }
            else
            {
                returnPlayer = new ReturnPlayer();
            }
            // Blocks until the playback window closes, which ends the program.
            Application.Run(returnPlayer); 
        }

    }
}
