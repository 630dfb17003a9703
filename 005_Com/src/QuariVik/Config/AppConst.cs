/*
 * Holds shared constants for language codes, playback control codes and recorder versions, plus
 * static properties that build file paths. The path properties join a folder and a file name with
 * exactly one backslash between them. The tool-name lists are rebuilt on every read.
 */
namespace Com.QuariVik.Config
{
    using Com.QuariVik.Properties;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class AppConst
    {
        public const string LANGUAGE = "language";
        public const string LANGUAGE_DEFAULT = "";
        public const string LANGUAGE_ZH_CHS = "zh-CHS";
        public const string LANGUAGE_ZH_CHT = "zh-CHT";
        public const string LANGUAGE_KO = "ko";
        private const string APPCONFIG_FILENAME = "config.ini";
        private const string DATABASE_FILENAME = "NetDvr.mdb";
        /// <summary>
        /// Playback control codes run from 0 to 9 in order, and each name ends with its own value.
        /// </summary>
        public const int PLAYCTL_STOP_0 = 0;
        public const int PLAYCTL_PLAY_1 = 1;
        public const int PLAYCTL_STEP_2 = 2;
        public const int PLAYCTL_SF8_3 = 3;
        public const int PLAYCTL_SF4_4 = 4;
        public const int PLAYCTL_SF2_5 = 5;
        public const int PLAYCTL_FF2_6 = 6;
        public const int PLAYCTL_FF4_7 = 7;
        public const int PLAYCTL_FF8_8 = 8;
        public const int PLAYCTL_FFSKIP_9 = 9;
        /// <summary>
        /// QueryHandler compares a recorder's version against this value. At or below it, file
        /// lists are searched back from the end time and the Next and Prev paging calls swap roles.
        /// </summary>
        public const int TALDAREN1700 = 5999;
        public const int HISI1 = 6002;

        public static List<string> NonceToolsNames
        {
            get
            {
                // A new list is built on each read, so a caller that edits it changes only its own
                // copy.
                return new List<string>() { "emnuChangeUser", "emnuDvrManager", "emnuRemoteVideo", "emnuArrange", "emnuReturnPlay", "emnuLocalFolder" };
            }
        }

        public static List<string> UsableToolsNames
        {
            get
            {
                return new List<string>() { "emnuUserManager", "emnuRemoteLog", "emnuRemoteConfig", "emnuLanguage", "emnuExit" };
            }
        }

        public static string AppConfigName
        {
            get
            {
                string str = Application.StartupPath;
                // The backslash is added only when the startup path lacks one, e.g. C:\App gives
                // C:\App\config.ini while C:\ gives C:\config.ini.
                if (str.EndsWith(@"\"))
                {
                    return (str + "config.ini");
                }
                return (str + @"\config.ini");
            }
        }

        public static string DataBaseName
        {
            get
            {
                string str = Application.StartupPath;
                if (str.EndsWith(@"\"))
                {
                    return (str + "NetDvr.mdb");
                }
                return (str + @"\NetDvr.mdb");
            }
        }

        public static string DefaultSafePath
        {
            get
            {
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // The trailing backslash is stripped so callers can append their own separator.
                if (folderPath.EndsWith(@"\"))
                {
                    folderPath = folderPath.Remove(folderPath.Length - 1);
                }
                return folderPath;
            }
        }
    }
}
