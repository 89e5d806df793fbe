using System;
using System.Diagnostics;
using System.IO;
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

            Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EyeProtectorPro.exe"));
        }
    }
}
