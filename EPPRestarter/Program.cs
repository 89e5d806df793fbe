using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;

namespace EPPRestarter
{
    /// <summary>
    /// Started by EyeProtectorPro on exit when enforcement is on: waits the number of seconds given
    /// as its argument, then starts EyeProtectorPro from its own folder again.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            int restartSeconds = 0;
            if (args.Length > 0)
            {
                int.TryParse(args[0], out restartSeconds);
            }

            Thread.Sleep(restartSeconds * 1000);

            // The program starts this with a backslash before its name, which Mono keeps as part
            // of the file name; the program's own folder must be its folder again.
            string folder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location.Replace('\\', Path.DirectorySeparatorChar));
            Process.Start(Path.Combine(folder, "EyeProtectorPro.exe"));
        }
    }
}
