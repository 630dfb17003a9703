using System;
using System.IO;

namespace NetDvr.Tests
{
    /// <summary>
    /// Finds the checkout's folders from the test assembly's place in the build output.
    /// </summary>
    static class TestPaths
    {
        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "NetDvr.sln")))
                {
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                }
                return dir;
            }
        }

        public static string Bin
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}
