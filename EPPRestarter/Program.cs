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

            DateTime started = Process.GetCurrentProcess().StartTime;
            for (int second = 0; second < restartSeconds; second++)
            {
                Thread.Sleep(1000);

                // The program ends a waiting restarter by its name when it starts, but under Mono
                // every managed program is named after the runtime: the restarter ends itself
                // once a program started after it runs.
                if (ProgramStartedSince(started))
                {
                    return;
                }
            }

            // The program starts this with a backslash before its name, which Mono keeps as part
            // of the file name; the program's own folder must be its folder again.
            string folder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location.Replace('\\', Path.DirectorySeparatorChar));
            Process.Start(Path.Combine(folder, "EyeProtectorPro.exe"));
        }

        static bool ProgramStartedSince(DateTime time)
        {
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    if (process.StartTime > time)
                    {
                        foreach (ProcessModule module in process.Modules)
                        {
                            if (module.ModuleName == "EyeProtectorPro.exe")
                            {
                                return true;
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
            return false;
        }
    }
}
