/*
 * Launches msiexec to uninstall one Windows Installer product by its product code, and shows any
 * launch error in a message box.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Uninst {
    class Program {
        static void Main(string[] args) {
            ProcessStartInfo startInfo = new ProcessStartInfo("msiexec.exe", "/x {5849FBE3-CB1D-48C8-BBF4-C431957E6B9D}");
            using (Process proc = new Process()) {
                proc.StartInfo = startInfo;
                try {
                    // Start does not wait for msiexec to exit, so disposing the Process only
                    // releases its handle.
                    proc.Start();
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
