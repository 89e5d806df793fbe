/*
 * Tests for breaks. They drive MainForm and MiniBreakForm through their private handlers and
 * fields by reflection, and pump the message loop so the break timer ticks. Results are checked on
 * the shared WorkTimeTracker and BreakTracker singletons, on the breaks.dat file and on the form's
 * controls. Settings a test changes are put back only after its last assertion, so a failing
 * assertion leaves them changed.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CustomUIControls;
using EyeProtectorPro.Properties;
using Xunit;

namespace EyeProtectorPro.Tests
{
    public class BreakTests
    {
        /// <summary>
        /// Private instance members are looked up by their name as a string, so renaming a handler
        /// or field breaks these tests only at run time.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        private static T Field<T>(object obj, string name)
        {
            // If no field has that name, GetField returns null and GetValue throws a
            // NullReferenceException.
            return (T)obj.GetType().GetField(name, Private).GetValue(obj);
        }

        private static void Call(object obj, string name)
        {
            // Passes the object itself as sender, plus EventArgs.Empty, which fits only handlers
            // with the usual (object, EventArgs) signature; any other parameter list makes Invoke
            // throw.
            obj.GetType().GetMethod(name, Private).Invoke(obj, new object[] { obj, EventArgs.Empty });
        }

        // Runs the message loop so the break window's timer ticks, until done() or the time is up.
        private static void Pump(Func<bool> done, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                // Sleeping 20 ms between passes keeps the loop from spinning while still letting
                // timer ticks through.
                Thread.Sleep(20);
            }
        }

        // Clicks one of the main window's break commands and returns the break window it shows.
        private static MiniBreakForm TakeBreak(MainForm main, string command)
        {
            Call(main, command);
            // MainForm keeps one break window in this field and reuses it, so later calls return
            // the same instance; the rest-break test relies on that.
            return Field<MiniBreakForm>(main, "m_MiniBreakForm");
        }

        [Fact]
        public void PauseStopsWorkTimeCountsBreakTimeAndHidesAtTheEnd()
        {
            int duration = Settings.Default.microPauseBreakDuration;
            // A 4-second pause keeps the test short.
            Settings.Default.microPauseBreakDuration = 4;
            WorkTimeTracker.Instance.Start();
            TimeSpan breakBefore = BreakTracker.Instance.GetBreakForDate(DateTime.Today);
            using (MainForm main = new MainForm())
            {
                MiniBreakForm form = TakeBreak(main, "m_PauseBtn_Click");
                TimeSpan work = WorkTimeTracker.Instance.CurrentWorkTime;

                Assert.True(form.Visible);
                Assert.Equal("Pause", form.Controls["breakTypeLabel"].Text);
                // The bar's maximum is ten times the duration in seconds: a 4-second pause gives
                // 40.
                Assert.Equal(40, ((ProgressBar)form.Controls["breakProgressBar"]).MaxValue);
                Assert.True(WorkTimeTracker.Instance.Paused);

                // Waits at most 8 s, twice the pause length, for the window to hide itself.
                Pump(() => !form.Visible, 8000);

                Assert.False(form.Visible);
                // A tick already under way as the break starts, and one just after it ends, may each
                // still count a second.
                Assert.InRange(WorkTimeTracker.Instance.CurrentWorkTime - work, TimeSpan.Zero, TimeSpan.FromSeconds(2));
                Assert.False(WorkTimeTracker.Instance.Paused);
                // Today's break total must have grown by at least the 4 s the pause lasted.
                Assert.True(BreakTracker.Instance.GetBreakForDate(DateTime.Today) >= breakBefore + TimeSpan.FromSeconds(4));
            }
            Settings.Default.microPauseBreakDuration = duration;
        }

        [Fact]
        public void RestBreakShowsTheNextExercisePicture()
        {
            using (MainForm main = new MainForm())
            {
                MiniBreakForm form = TakeBreak(main, "m_RestBreakBtn_Click");
                // The picture index is read before Skip so the next rest break can be compared
                // against it.
                int first = Field<int>(form, "_breakImageIndex");
                Assert.Equal("Rest Break", form.Controls["breakTypeLabel"].Text);
                Assert.Equal(Settings.Default.restBreakDuration3 * 10, ((ProgressBar)form.Controls["breakProgressBar"]).MaxValue);
                Assert.NotNull(form.Controls["m_ExercisePic"].BackgroundImage);
                form.Skip();

                TakeBreak(main, "m_RestBreakBtn_Click");
                // Each rest break moves to the next picture and wraps around: with 5 pictures,
                // index 4 is followed by 0.
                Assert.Equal((first + 1) % BreakForm.breakImages.Length, Field<int>(form, "_breakImageIndex"));
                form.Skip();
            }
        }

        /// <summary>
        /// breaks.dat holds tab-separated lines that start with a yyyy-MM-dd date, and the third
        /// field is that day's count of skipped breaks. A missing file, or no line for today,
        /// counts as 0, and a non-numeric field makes int.Parse throw.
        /// </summary>
        private static int SkippedToday()
        {
            if (!System.IO.File.Exists(Global.BASE_FOLDER + "\\breaks.dat"))
                return 0;
            foreach (string line in System.IO.File.ReadAllLines(Global.BASE_FOLDER + "\\breaks.dat"))
            {
                if (line.StartsWith(DateTime.Today.ToString("yyyy-MM-dd")))
                    return int.Parse(line.Split('\t')[2]);
            }
            return 0;
        }

        [Fact]
        public void SkipAndCloseCountASkippedBreakAndEndTheBreak()
        {
            using (MainForm main = new MainForm())
            {
                int skipped = SkippedToday();
                MiniBreakForm form = TakeBreak(main, "m_PauseBtn_Click");
                form.Skip();
                Assert.False(form.Visible);
                Assert.False(WorkTimeTracker.Instance.Paused);

                TakeBreak(main, "m_PauseBtn_Click");
                Call(form, "m_CloseBtn_Click");
                Assert.False(form.Visible);
                // Skip and the close button each count as one skipped break, so the total rises by
                // 2.
                Assert.Equal(skipped + 2, SkippedToday());
            }
        }

        [Fact]
        public void AlwaysOnTopChoiceIsKeptForTheNextBreakWindow()
        {
            // The original value is restored and saved at the end, because the toggle is expected
            // to outlive the window.
            bool onTop = Settings.Default.MiniBreakAlwaysOnTop;
            using (MainForm main = new MainForm())
            {
                MiniBreakForm form = TakeBreak(main, "m_PauseBtn_Click");
                ToolStripMenuItem item = (ToolStripMenuItem)form.ContextMenuStrip.Items["alwaysontop"];
                form.ContextMenuStrip.Show(form, 10, 10);
                bool wanted = !item.Checked;
                item.PerformClick();
                form.ContextMenuStrip.Close();
                Assert.Equal(wanted, form.TopMost);
                form.Skip();
            }
            // A second MainForm checks that the choice comes back from settings rather than from
            // the first window.
            using (MainForm main = new MainForm())
            {
                MiniBreakForm form = TakeBreak(main, "m_PauseBtn_Click");
                ToolStripMenuItem item = (ToolStripMenuItem)form.ContextMenuStrip.Items["alwaysontop"];
                form.ContextMenuStrip.Show(form, 10, 10);
                // The item and the window must start in the inverted state, which assumes the
                // first window's item had shown the saved setting.
                Assert.Equal(!onTop, item.Checked);
                Assert.Equal(!onTop, form.TopMost);
                form.ContextMenuStrip.Close();
                form.Skip();
            }
            Settings.Default.MiniBreakAlwaysOnTop = onTop;
            Settings.Default.Save();
        }

        [Fact]
        public void MinimizingShowsTheToasterAndTheTrayShowsTodaysHours()
        {
            using (MainForm main = new MainForm())
            {
                // The refresh handler is called directly so the tray text is filled without
                // waiting for its timer.
                Call(main, "m_RefreshTimer_Tick");
                NotifyIcon tray = Field<NotifyIcon>(main, "m_NotifyIcon");
                // The hours are formatted as hh:mm, so 1 h 5 min of work reads "01:05".
                Assert.StartsWith("Work time today: " + WorkTimeTracker.Instance.CurrentWorkTime.ToString("hh\\:mm"), tray.Text);

                main.WindowState = FormWindowState.Minimized;
                // The resize handler is invoked by hand, so the test does not depend on the Resize
                // event firing for a window that may not be shown.
                Call(main, "MainForm_Resize");

                // Last is used because toasters from earlier tests may still be in the open forms
                // list; Controls[0] is the toaster's text label.
                TaskbarNotifier toaster = Application.OpenForms.OfType<TaskbarNotifier>().Last();
                Assert.True(toaster.Visible);
                Assert.Contains("still running", toaster.Controls[0].Text);
            }
        }

        [Fact]
        public void SkipIsDisabledAndCloseHiddenWhenSkippingIsNotAllowed()
        {
            bool allowSkip = Settings.Default.microPauseAllowSkip;
            Settings.Default.microPauseAllowSkip = false;
            // The break window is built directly on the primary screen, with no MainForm.
            using (MiniBreakForm form = new MiniBreakForm(Screen.PrimaryScreen.Bounds))
            {
                form.Show(Global.BreakType.MicroPause, false);
                Assert.False(form.Controls["m_SkipBreakBtn"].Enabled);
                Assert.False(form.Controls["m_CloseBtn"].Visible);

                // The system close key does not skip it either.
                int skipped = SkippedToday();
                // With skipping disallowed, a close request must neither close the window, end the
                // pause nor count a skip.
                form.Close();
                Assert.True(form.Visible);
                Assert.True(WorkTimeTracker.Instance.Paused);
                Assert.Equal(skipped, SkippedToday());
                // Skip still ends the break, so the window is not left paused for later tests.
                form.Skip();
            }
            Settings.Default.microPauseAllowSkip = allowSkip;
        }

        [Theory]
        [InlineData(1, "1 second")]
        [InlineData(45, "45 seconds")]
        [InlineData(300, "5:00 minutes")]
        [InlineData(3725, "1:02:05 hours")]
        public void RemainingTimeTextNamesTheLargestUnit(int seconds, string text)
        {
            int duration = Settings.Default.microPauseBreakDuration;
            Settings.Default.microPauseBreakDuration = seconds;
            using (MiniBreakForm form = new MiniBreakForm(Screen.PrimaryScreen.Bounds))
            {
                form.Show(Global.BreakType.MicroPause, false);
                Assert.Equal(text, form.Controls["timeRemainingLabel"].Text);
                form.Skip();
            }
            Settings.Default.microPauseBreakDuration = duration;
        }

        [Fact]
        public void DayTotalsAreKeptInTheFileAndReadBackPerDay()
        {
            // Sleeping over a second before skipping and ending makes sure at least 1 s is
            // recorded for today.
            BreakTracker.Instance.StartBreak(false);
            Thread.Sleep(1100);
            BreakTracker.Instance.SkipBreak();
            BreakTracker.Instance.BreakEnded();

            // CreateInstance with true reaches the non-public constructor, giving a second tracker
            // that reads the saved totals afresh, as after a restart.
            BreakTracker reloaded = (BreakTracker)Activator.CreateInstance(typeof(BreakTracker), true);

            Assert.True(reloaded.GetBreakForDate(DateTime.Now) >= TimeSpan.FromSeconds(1));
            Assert.Equal(BreakTracker.Instance.GetBreakForDate(DateTime.Today), reloaded.GetBreakForDate(DateTime.Today));
            // A day with no line in the file gives a total of zero.
            Assert.Equal(TimeSpan.Zero, reloaded.GetBreakForDate(DateTime.Today.AddDays(-400)));
        }
    }
}
