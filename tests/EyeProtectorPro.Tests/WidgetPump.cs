using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace EyeProtectorPro.Tests
{
    /// <summary>
    /// Runs the test thread's message loop, as the program's would, and answers the due-time
    /// dialogs the widgets open with ShowDialog by clicking one of their buttons.
    /// </summary>
    static class WidgetPump
    {
        public static bool Until(Func<bool> condition, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// Each time a dialog of type T is open, records which buttons are visible and clicks the
        /// one answer(dialog, dialog number) names.
        /// </summary>
        public static System.Windows.Forms.Timer Answer<T>(Func<T, int, string> answer, List<string[]> seen) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (T dialog in Application.OpenForms.OfType<T>().ToArray())
                {
                    if (!dialog.Visible)
                        continue;
                    seen.Add(dialog.Controls.OfType<Button>().Where(b => b.Visible).Select(b => b.Name).ToArray());
                    ((Button)dialog.Controls.Find(answer(dialog, seen.Count), true)[0]).PerformClick();
                }
            };
            timer.Start();
            return timer;
        }
    }
}
