using System;
using System.Diagnostics;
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

            // The program starts this with its own folder and a backslash before the name, which
            // Mono keeps as part of the name: only the file name is swapped.
            Process.Start(Assembly.GetEntryAssembly().Location.Replace("EPPRestarter.exe", "EyeProtectorPro.exe"));
        }
    }
}
