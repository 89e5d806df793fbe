/*
 * Starts the application: it installs exception logging, stops any running EPPRestarter processes,
 * makes sure the rpcss service is running, then checks the trial state and the single-instance
 * gate before running MainForm until it closes. Failures that escape startup are sorted by their
 * message text into one of three outcomes: a notice about a missing framework assembly, an
 * automatic install-and-restart for the chart component, or a logged fatal error with an offer to
 * send a report. On exit, when the EnforceEPP setting is on, a handler launches EPPRestarter with
 * a delay in seconds taken from settings. Cleanup then stops work-time tracking, removes the
 * keyboard and mouse hooks, and clears the log once it passes 1 MB.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.ServiceProcess;

namespace EyeProtectorPro
{
    static class Program
    {
        /// <summary>
        /// Logs every exception that reaches the app domain unhandled, always at Error level; Main
        /// wires this up before doing anything else.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = (Exception)e.ExceptionObject;
            Log.Instance.Write("CurrentDomain_UnhandledException() - " + ex.ToString(), Log.Type.Error);
        }

        /// <summary>
        /// Sorts UI-thread exceptions by the text of ToString(), which includes inner exceptions,
        /// so a wrapper around an ArgumentOutOfRangeException is also dropped silently.
        /// ObjectDisposedException and NullReferenceException are logged at Normal level, and
        /// everything else is logged as Error.
        /// </summary>
        private static void UIThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Exception t = e.Exception;

            if (t.ToString().Contains("System.ArgumentOutOfRangeException")) return;

            if (t.ToString().Contains("ObjectDisposedException") || t.ToString().Contains("System.NullReferenceException"))
            {
                Log.Instance.Write("UIThreadException() - " + t.ToString(), Log.Type.Normal);
                return;
            }

            Log.Instance.Write("UIThreadException() - " + t.ToString(), Log.Type.Error);
        }

        /// <summary>
        /// Точка входа главного приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(UIThreadException);
            // CatchException sends Windows Forms UI-thread exceptions to UIThreadException rather
            // than the app domain handler; it must be set before any form is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            // Every process named EPPRestarter is killed at startup; Application_ApplicationExit
            // only launches a new one when none is found.
            Process[] p = Process.GetProcessesByName("EPPRestarter");
            foreach (Process proc in p)
            {
                proc.Kill();
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // firstRun only gates the call to Settings.Upgrade; nothing in this code clears the
            // flag.
            if (EyeProtectorPro.Properties.Settings.Default.firstRun)
            {
                EyeProtectorPro.Properties.Settings.Default.Upgrade();
            }

            // CheckService(true) allows one start attempt and a 15-second wait before giving up.
            if (!CheckService(true)) 
            {
                MessageBox.Show("The Remote Procedure Call Service is required by this program. Please start it, then restart the program.\r\nIf you have just started Windows, wait a few minutes, then try again.");
                Application.Exit(); 
                return;
            }

            try
            {
                if (IsTrialExpired())
                {
                    Application.Exit();
                    return;
                }

                // MainForm runs only when SingleApplication.Run() returns true, and the exit
                // handler is attached only on that path, so an instance that does not pass this
                // gate never launches the restarter.
                if (SingleInstance.SingleApplication.Run())
                {
                    Application.ApplicationExit += new EventHandler(Application_ApplicationExit);

                    try
                    {
                        Application.Run(new MainForm());
                    }
                    catch (Exception ex)
                    {
                        if (!ex.ToString().Contains("System.ObjectDisposedException"))
                        {
                            Log.Instance.Write("Program.Main() - Application.Run() - " + ex.ToString(), Log.Type.Error);
                        }
                    }


                    // ErrorLogged is checked after the main form has closed, so the user is
                    // offered one report per session covering whatever was logged.
                    if (Log.Instance.ErrorLogged && MessageBox.Show("Program logged an error. Send error report?", "Program logged an error", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        SendBugReport.Send("Error was logged", "none");
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch also covers IsTrialExpired, the single-instance gate and the report
                // prompt; the message prefix detects that System.Core could not be loaded, and the
                // page is opened through its shell association.
                if (ex.Message.StartsWith("Could not load file or assembly 'System.Core"))
                {
                    MessageBox.Show("Microsoft .NET Framework 3.5 is required to run this program.");

                    Process p2 = new Process();
                    p2.StartInfo.FileName = "http://www.microsoft.com/downloads/details.aspx?FamilyId=333325FD-AE52-4E35-B531-508D977D32A6&displaylang=en";
                    p2.Start();
                }
                else if (ex.ToString().Contains("Forms.DataVisualization"))
                {
                    // When the chart assembly is missing, mschart.exe is run with /q. The message
                    // box blocks, so polling every 100 ms begins only after the user dismisses it;
                    // EPPRestarter is then started with a delay of 0 seconds.
                    try
                    {
                        Process p3 = new Process();
                        p3.StartInfo.FileName = "mschart.exe";
                        p3.StartInfo.Arguments = "/q";
                        p3.Start();

                        MessageBox.Show("Installing .Net Chart additions. Eye Protector Pro will restart automatically");

                        while (!p3.HasExited)
                        {
                            System.Threading.Thread.Sleep(100);
                        }

                        string filePathRestarter = Application.StartupPath + "\\EPPRestarter.exe";
                        int restartSeconds = 0;
                        Process.Start(filePathRestarter, restartSeconds.ToString());
                    }
                    catch (Exception ex2)
                    {
                        Log.Instance.Write("Program.cs - " + ex2.ToString(), Log.Type.Error);
                    }
                }
                else
                {
                    // For any other failure, the exception is logged and the user is offered a
                    // report carrying its full text. If they decline, they can open the log file
                    // with its associated program, and any failure to open it is ignored.
                    Log.Instance.Write("Fatal error occured - " + ex.ToString(), Log.Type.Error);
                    if (MessageBox.Show("Fatal error occured. Send crash report?", "Fatal error occured", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        SendBugReport.Send("Fatal error occured", ex.ToString());
                    }
                    else
                    {
                        if(MessageBox.Show("Crash not reported. View program log?", "Fatal error occured", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try{
                                System.Diagnostics.Process.Start(Log.LOG_FILE_PATH);
                            }catch(Exception)
                            {}
                        }
                    }
                }
            }
            finally
            {
                // Stop runs on every path out of the try, including the early return for an
                // expired trial; its exceptions are swallowed so that exit continues.
                try
                {
                    WorkTimeTracker.Instance.Stop();
                }
                catch (Exception) { }
            }

            // The hooks are removed only after the message loop has ended and Main reaches this
            // point.
            InputManager.KeyboardHook.UninstallHook();
            InputManager.MouseHook.UninstallHook();

            // Dividing by 1024 gives kilobytes, e.g. 1,049,600 bytes is 1025 KB and gets cleared,
            // while exactly 1,048,576 bytes is 1024 KB and is kept.
            if (new FileInfo(Log.LOG_FILE_PATH).Length / 1024 > 1024)
            {
                Log.Instance.Clear();
            }
        }

        /// <summary>
        /// Returns true only when the program is unregistered, CheckSoftwareRegistration returns
        /// false, TrialExpired is set, and the purchase dialog closes without Registered becoming
        /// true. Any exception is logged and counts as not expired.
        /// </summary>
        static Boolean IsTrialExpired()
        {
            if (!EyeProtectorPro.Properties.Settings.Default.Registered)
            {
                try
                {
                    if (EyeProtectorPro.Global.CheckSoftwareRegistration() == false && EyeProtectorPro.Properties.Settings.Default.TrialExpired)
                    {
                        PurchasePromptForm f = new PurchasePromptForm("", -1);
                        f.ShowDialog();

                        if (!EyeProtectorPro.Properties.Settings.Default.Registered)
                        {
                            return true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Instance.Write("Program.IsTrialExpired() - "+ex.ToString(), Log.Type.Error);
                }
            }

            return false;
        }


        /// <summary>
        /// Runs when the primary instance exits. With EnforceEPP on and no EPPRestarter running, it
        /// passes the restart time converted from minutes to seconds, e.g. a setting of 5 becomes
        /// the argument "300". Failures are logged at Normal level.
        /// </summary>
        static void Application_ApplicationExit(object sender, EventArgs e)
        {
            if (EyeProtectorPro.Properties.Settings.Default.EnforceEPP)
            {
                try
                {
                    Process[] myProcess = Process.GetProcessesByName("EPPRestarter");

                    if (myProcess.Length == 0)
                    {
                        string filePathRestarter = Application.StartupPath + "\\EPPRestarter.exe";
                        int restartSeconds = EyeProtectorPro.Properties.Settings.Default.EnforceEPPRestartTime * 60;
                        Process.Start(filePathRestarter, restartSeconds.ToString());
                    }

                }
                catch (Exception ex)
                {
                    Log.Instance.Write("Program.Application_ApplicationExit() - "+ex.ToString(), Log.Type.Normal);
                }
            }
        }

        /// <summary>
        /// Returns true only if rpcss reports Running. Otherwise, when recheck is true, it tries a
        /// start and ignores any error, waits 15 seconds, then checks once more with recheck false,
        /// so the recursion is at most one level deep.
        /// </summary>
        private static bool CheckService( bool recheck ) 
        {
			ServiceController controller = new ServiceController( "rpcss" );
			if( controller.Status != ServiceControllerStatus.Running ) 
            {
				if( recheck ) 
                {
					try 
                    {
						controller.Start();
					} 
                    catch( Exception ) 
                    {
					}
					System.Threading.Thread.Sleep( 15000 );
					return CheckService( false );
				} 
                else 
                {
					return false;
				}
			}
			return true;
		}
    }
}
