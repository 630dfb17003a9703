/*
 * Reads and writes appSettings entries in a .config file named by path, opening it through
 * ExeConfigurationFileMap instead of the running program's own configuration.
 */
using System;
using System.Configuration;

namespace Com.QuariVik.Util
{
    public class ConfigUtil
    {
        public static string GetSettingValue(string fileName, string key)
        {
            try
            {
                ExeConfigurationFileMap filemap = new ExeConfigurationFileMap();
                filemap.ExeConfigFilename = fileName;
                Configuration configuration = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(filemap, ConfigurationUserLevel.None);
                // A missing key makes Settings[key] null, and that or any other error is caught,
                // so "" can mean a missing file, a missing key or an empty value.
                return configuration.AppSettings.Settings[key].Value;
            }
            catch (Exception)
            {
                return "";
            }
        }
        public static void SetSettingValue(string fileName, string key, string value)
        {
            try
            {
                ExeConfigurationFileMap filemap = new ExeConfigurationFileMap();
                filemap.ExeConfigFilename = fileName;
                Configuration configuration = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(filemap, ConfigurationUserLevel.None);
                configuration.AppSettings.Settings[key].Value = value;
                // Minimal mode writes only the changed settings; a key not already present throws
                // before this line, and the empty catch returns normally whether or not the file
                // changed.
                configuration.Save(ConfigurationSaveMode.Minimal);
            }
            catch (Exception)
            {
            }
        }

    }
}
