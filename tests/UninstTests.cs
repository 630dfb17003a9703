/*
 * Runs Uninst.exe under mono as a child process and checks that its standard output asks to remove
 * the product.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace NetDvr.Tests
{
    public class UninstTests
    {
        [Fact]
        public void UninstAsksTheInstallerToRemoveTheProduct()
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(TestPaths.Bin, "Uninst.exe") + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            // The stubs folder under the checkout root goes first on PATH, so programs that
            // Uninst.exe runs by name are looked up there first.
            start.EnvironmentVariables["PATH"] = Path.Combine(TestPaths.Root, "stubs") + Path.PathSeparator + start.EnvironmentVariables["PATH"];
            using (Process uninst = Process.Start(start))
            {
                string output = uninst.StandardOutput.ReadToEnd();
                uninst.WaitForExit();
                Assert.Contains("remove product {5849FBE3-CB1D-48C8-BBF4-C431957E6B9D}", output);
            }
        }
    }
}
