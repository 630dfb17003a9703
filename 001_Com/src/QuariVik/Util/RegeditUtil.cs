/*
 * Reads and writes one Language string under a fixed per-user registry path: HKCU\Software, then a
 * vendor key, then NetDvr. Reading returns an empty string when the vendor key, the NetDvr key or
 * the value is absent. Writing creates whichever of the two keys are missing before setting the
 * value.
 */
using Microsoft.Win32;

namespace Com.QuariVik.Util {
    public class RegeditUtil {


        public static string GetLanguageValue() {
            RegistryKey softWare = Registry.CurrentUser.OpenSubKey("Software");
            RegistryKey taldarenSoft = softWare.OpenSubKey("Sino-Video Milestone");
            if (taldarenSoft != null) {
                RegistryKey netdvrSoft = taldarenSoft.OpenSubKey("NetDvr");
                if (netdvrSoft != null) {
                    // The second argument makes a missing Language value read as "" instead of
                    // null, so ToString has a value to work on.
                    return netdvrSoft.GetValue("Language", "").ToString();
                }
            }
            return "";
        }

        public static void SetLanguageValue(string str) {
            // Software is opened writable so the vendor key can be created under it. An existing
            // vendor key is opened writable too, so NetDvr can be created below it.
            RegistryKey softWare = Registry.CurrentUser.OpenSubKey("Software", true);
            RegistryKey taldarenSoft = softWare.OpenSubKey("Sino-Video Milestone", true);
            if (taldarenSoft == null) {
                // CreateSubKey returns a writable key, so the new NetDvr key can be created and
                // written at once.
                taldarenSoft = softWare.CreateSubKey("Sino-Video Milestone");
                RegistryKey newdvrSoft = taldarenSoft.CreateSubKey("NetDvr");
                newdvrSoft.SetValue("Language", str);
            } else {
                RegistryKey newdvrSoft = taldarenSoft.OpenSubKey("NetDvr", true);
                if (newdvrSoft == null) {
                    newdvrSoft = taldarenSoft.CreateSubKey("NetDvr");
                    newdvrSoft.SetValue("Language", str);
                } else {
                    newdvrSoft.SetValue("Language", str);
                }
            }
        }
    }
}
