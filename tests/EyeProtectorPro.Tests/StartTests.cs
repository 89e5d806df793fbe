/*
 * Tests the program's start-up, with two kinds of test. The single-instance rule and the restarter
 * run as separate Mono processes with a home folder of their own. The work-time tracker's XML time
 * log and backup in Global.BASE_FOLDER are read and written by most of the other tests.
 * WorkTimeTracker.Instance is one object shared by every test in this class, so each test starts
 * or stops it as it needs and leaves the log file whole. Tests that need the tracker made afresh
 * run the main window's start in a new AppDomain, which has static fields of its own, with its
 * modal windows answered from a WinForms timer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EyeProtectorPro.Properties;
using Xunit;

namespace EyeProtectorPro.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Folder of the assembly that defines Global; the executables started below are looked for
        /// there.
        /// </summary>
        private static readonly string m_ProgramFolder = Path.GetDirectoryName(typeof(Global).Assembly.Location);

        private static Process StartMono(string exe, string arguments, string home)
        {
            // A name starting with a backslash is joined to the folder with no slash, as
            // Program.Main does, giving the folder followed by \EPPRestarter.exe; other names get
            // a slash.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + m_ProgramFolder + (exe.StartsWith("\\") ? "" : "/") + exe + "\" " + arguments);
            // Shell execute must be off for the environment variables set below to reach the
            // child.
            info.UseShellExecute = false;
            // HOME and XDG_CONFIG_HOME point the child's per-user files into the given folder, so
            // its settings and the log.txt under home/config stay apart from the test process's
            // own.
            info.EnvironmentVariables["HOME"] = home;
            info.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(home, "config");
            // MONO_IOMAP=all lets Mono resolve the backslash paths the program builds.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(info);
        }

        [Fact]
        public void ASecondCopyEndsWithoutAWindow()
        {
            // Run claims the single instance for this test process, so the copy started next must
            // find it taken and exit.
            Assert.True(SingleInstance.SingleApplication.Run());

            Process second = StartMono("EyeProtectorPro.exe", "", Environment.GetEnvironmentVariable("HOME"));
            // Waits up to 30 s; a copy still running is killed so it does not outlive the test,
            // and the assert then fails.
            bool ended = second.WaitForExit(30000);
            if (!ended) second.Kill();

            Assert.True(ended);
        }

        [Fact]
        public void TheRestarterStartsTheProgramAfterItsWait()
        {
            // A new home folder on every run, so the settings folder checked below can only come
            // from the program this test starts.
            string home = Path.Combine(Path.GetTempPath(), "epp-restart-" + Guid.NewGuid());
            string settingsFolder = Path.Combine(home, ".local", "share", "EyeProtectorPro");
            Stopwatch watch = Stopwatch.StartNew();

            // As Program.Main starts it: the program's folder, a backslash and the name.
            Process restarter = StartMono("\\EPPRestarter.exe", "2", home);
            // With 2 as its argument, the restarter must exit no sooner than 2000 ms after it
            // started.
            Assert.True(restarter.WaitForExit(30000));
            Assert.True(watch.ElapsedMilliseconds >= 2000);
            // The main window's first load saves the settings, then shows the trial prompt.
            Assert.True(WidgetPump.Until(() => Directory.Exists(settingsFolder), 30000));
            string log = Path.Combine(home, "config", "EyeProtectorPro", "log.txt");
            // Passes when no log was written or when the log names no error.
            Assert.False(File.Exists(log) && File.ReadAllText(log).Contains("Error"));

            // The started program waits at its trial prompt, so it is ended through its home
            // folder.
            EndPrograms(home);
        }

        [Fact]
        public void StartingTheProgramEndsAWaitingRestarter()
        {
            string home = Path.Combine(Path.GetTempPath(), "epp-restart-" + Guid.NewGuid());
            // 60 keeps the restarter waiting far longer than the 20 s allowed below, so only the
            // program's start can end it in time.
            Process restarter = StartMono("\\EPPRestarter.exe", "60", home);
            // 1.5 s gives the restarter time to begin waiting before the program starts.
            Thread.Sleep(1500);

            StartMono("EyeProtectorPro.exe", "", home);
            bool ended = restarter.WaitForExit(20000);
            EndPrograms(home);
            // Killed only when it outlived the wait, in which case the assert fails.
            if (!ended) restarter.Kill();

            Assert.True(ended);
        }

        /// <summary>
        /// The programs started with this home wait at the trial prompt: end them.
        /// </summary>
        private static void EndPrograms(string home)
        {
            // Each numeric entry of /proc is a process, and its environ file holds the environment
            // as NUL-ended KEY=VALUE pairs.
            foreach (string pid in Directory.GetDirectories("/proc"))
            {
                // Entries that are not processes, processes that end meanwhile and ones this user
                // may not read all throw and are passed over.
                try
                {
                    // The trailing NUL makes the match exact, so a home that merely starts with
                    // this one is not taken for it.
                    if (File.ReadAllText(pid + "/environ").Contains("HOME=" + home + "\0"))
                        Process.GetProcessById(int.Parse(Path.GetFileName(pid))).Kill();
                }
                catch (Exception) { }
            }
        }

        [Fact]
        public void WorkTimeCountsAndIsWrittenToTheTimeLog()
        {
            // 2.5 s of tracking between Start and Stop, after which the log is read from disk.
            WorkTimeTracker.Instance.Start();
            TimeSpan before = WorkTimeTracker.Instance.CurrentWorkTime;
            Thread.Sleep(2500);
            WorkTimeTracker.Instance.Stop();
            TimeSpan worked = WorkTimeTracker.Instance.CurrentWorkTime;

            DataSet saved = new DataSet();
            // ReadXml with no schema gives string columns, so Date and Work Time are parsed below.
            saved.ReadXml(Global.BASE_FOLDER + "\\timelog.dat");
            // Today's row is the last one in the file.
            DataRow today = saved.Tables[0].Rows[saved.Tables[0].Rows.Count - 1];

            Assert.True(worked > before);
            Assert.Equal(DateTime.Now.Date, DateTime.Parse((string)today["Date"]).Date);
            // Work Time holds whole seconds: a work time of 2.7 s is stored as 2.
            Assert.Equal((int)worked.TotalSeconds, int.Parse((string)today["Work Time"]));

            // The next start reads the log back: restoring it keeps today's time.
            Assert.True(WorkTimeTracker.Instance.RestoreBackup(Global.BASE_FOLDER + "\\timelog.dat"));
            Assert.True(WorkTimeTracker.Instance.CurrentWorkTime >= worked);
            // After the restore, the running counter and today's stored hours agree.
            Assert.Equal(WorkTimeTracker.Instance.CurrentWorkTime, WorkTimeTracker.Instance.GetWorkHoursForDate(DateTime.Now));
        }

        /// <summary>
        /// Runs in a domain of its own, so the main window's start makes the tracker as the
        /// program's does. The message box is answered with OK and the trial prompt closed.
        /// </summary>
        [Fact]
        public void ACorruptTimeLogStartsWithTheBackupsRows()
        {
            RunInADomainOfItsOwn(StartWithACorruptTimeLog);
        }

        private static void RunInADomainOfItsOwn(CrossAppDomainDelegate start)
        {
            // The new domain copies this one's setup but looks for assemblies and config in the
            // program's folder.
            AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
            setup.ApplicationBase = m_ProgramFolder;
            // The domain has its own static fields, so Instance and the settings are made afresh
            // there, as at a real start.
            AppDomain domain = AppDomain.CreateDomain("start", null, setup);
            try
            {
                domain.DoCallBack(start);
            }
            finally
            {
                // Unloaded even when the callback throws, which also discards the state made
                // inside it.
                AppDomain.Unload(domain);
            }
        }

        private static void StartWithACorruptTimeLog()
        {
            // The log cannot be read as XML, and the backup holds one day of 3600 s; XML names
            // encode the spaces in Work Time and Break Time as _x0020_.
            File.WriteAllText(Global.BASE_FOLDER + "\\timelog.dat", "not xml");
            File.WriteAllText(Global.BASE_FOLDER + "\\" + WorkTimeTracker.DATA_FILE_BACKUP, "<NewDataSet><Table1><Date>2026-12-10T00:00:00</Date>" +
                "<Work_x0020_Time>3600</Work_x0020_Time><Break_x0020_Time>0</Break_x0020_Time></Table1></NewDataSet>");
            List<string> messages = new List<string>();
            System.Windows.Forms.Timer answer = AnswerStartDialogs(messages);

            // Showing the main window makes the tracker, which finds the bad log, shows one
            // message and reads the backup; the timer closes the message and the trial prompt
            // while Show runs.
            using (MainForm main = new MainForm())
            {
                main.Show();
                // Stopped once Show returns, so it cannot act on windows opened later.
                answer.Stop();

                Assert.Single(messages);
                // 3600 s from the backup reads back as exactly one hour for that day.
                Assert.Equal(TimeSpan.FromHours(1), WorkTimeTracker.Instance.GetWorkHoursForDate(new DateTime(2026, 12, 10)));
                Assert.StartsWith("Work time today:", main.Controls.Find("m_WorkTimeLabel", true)[0].Text);
                WorkTimeTracker.Instance.Stop();
            }
        }

        /// <summary>
        /// Closes the trial prompt and answers each message box with OK, keeping its text.
        /// </summary>
        private static System.Windows.Forms.Timer AnswerStartDialogs(List<string> messages)
        {
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer();
            answer.Interval = 100;
            answer.Tick += delegate
            {
                // The visible forms are copied to an array first, because closing one changes
                // OpenForms while the loop runs.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
                {
                    // The trial prompt is closed; a message box, matched by its type name, has its
                    // caption kept and its OK button clicked.
                    if (dialog is PurchasePromptForm)
                        dialog.Close();
                    else if (dialog.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(dialog.Text);
                        dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    }
                }
            };
            answer.Start();
            return answer;
        }

        /// <summary>
        /// The log breaks off after a day that the backup also holds: the start reads the backup
        /// alone, one row a day.
        /// </summary>
        [Fact]
        public void ALogCorruptAfterSomeRowsStartsWithTheBackupsRows()
        {
            RunInADomainOfItsOwn(StartWithALogCorruptAfterSomeRows);
        }

        private static void StartWithALogCorruptAfterSomeRows()
        {
            // The log's first row, 5400 s, is whole, but the second breaks off in the middle of
            // its date; the backup holds the same first day at 3600 s and the next day at 7200 s.
            File.WriteAllText(Global.BASE_FOLDER + "\\timelog.dat", "<NewDataSet><Table1><Date>2026-12-10T00:00:00</Date>" +
                "<Work_x0020_Time>5400</Work_x0020_Time><Break_x0020_Time>0</Break_x0020_Time></Table1><Table1><Date>2026-12-11");
            File.WriteAllText(Global.BASE_FOLDER + "\\" + WorkTimeTracker.DATA_FILE_BACKUP, "<NewDataSet><Table1><Date>2026-12-10T00:00:00</Date>" +
                "<Work_x0020_Time>3600</Work_x0020_Time><Break_x0020_Time>0</Break_x0020_Time></Table1><Table1><Date>2026-12-11T00:00:00</Date>" +
                "<Work_x0020_Time>7200</Work_x0020_Time><Break_x0020_Time>0</Break_x0020_Time></Table1></NewDataSet>");
            List<string> messages = new List<string>();
            System.Windows.Forms.Timer answer = AnswerStartDialogs(messages);

            // The first use of Instance in this domain makes the tracker, which reads the files;
            // the timer answers the one message it shows.
            WorkTimeTracker tracker = WorkTimeTracker.Instance;
            answer.Stop();
            // Stop writes the log again, so later tests read a whole file.
            tracker.Start();
            tracker.Stop();

            // Day one must come back as 1 h from the backup, not the log's 1.5 h, and day two as 2
            // h.
            Assert.Single(messages);
            Assert.Equal(TimeSpan.FromHours(1), tracker.GetWorkHoursForDate(new DateTime(2026, 12, 10)));
            Assert.Equal(TimeSpan.FromHours(2), tracker.GetWorkHoursForDate(new DateTime(2026, 12, 11)));
        }

        [Fact]
        public void AReachedWorkLimitIsReportedAndCappedBelowOneDay()
        {
            // Mono posts every WinForms synchronization-context message to the thread that made the
            // process's first control. The limit window is made on the tracker's timer thread, so a
            // control is made on this thread first.
            new Control().Dispose();
            WorkTimeTracker tracker = WorkTimeTracker.Instance;
            tracker.Start();
            // Two seconds of work come first, so a limit of one second is already passed when it
            // is set.
            WidgetPump.Until(() => tracker.CurrentWorkTime.TotalSeconds >= 2, 5000);

            tracker.AddToWorkLimit(30, WorkTimeTracker.TimeUnit.Hours);
            // 30 h added to the limit is capped at 86340 s, which is 24 × 3600 − 60, one minute
            // short of a day.
            Assert.Equal(86340, tracker.GetWorkLimit(WorkTimeTracker.TimeUnit.Seconds));

            tracker.SetWorkLimit(1, WorkTimeTracker.TimeUnit.Seconds);
            bool reached = WidgetPump.Until(() => tracker.WorkLimitReached, 5000);
            WorkLimitReachedForm limitForm = null;
            // The limit window is a private field of the tracker; the wait ends once it exists and
            // is visible.
            WidgetPump.Until(() => (limitForm = (WorkLimitReachedForm)typeof(WorkTimeTracker)
                .GetField("m_WorkLimitReachedForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tracker)) != null && limitForm.Visible, 5000);
            // The limit goes back to 8 h, and the window is closed on its own thread through
            // UIThreadInvoke.
            tracker.SetWorkLimit(8, WorkTimeTracker.TimeUnit.Hours);
            if (limitForm != null) limitForm.UIThreadInvoke(() => limitForm.Close());

            Assert.True(reached);
            Assert.NotNull(limitForm);
        }

        [Fact]
        public void ADayChangeStartsANewRowAndKeepsThePreviousDaysTime()
        {
            WorkTimeTracker tracker = WorkTimeTracker.Instance;
            // The private table and current-row field are reached by reflection to set up the day
            // change by hand.
            DataTable log = (DataTable)typeof(WorkTimeTracker).GetField("_timeLogTable", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tracker);
            FieldInfo currentRow = typeof(WorkTimeTracker).GetField("m_CurrentRow", BindingFlags.NonPublic | BindingFlags.Instance);
            DateTime yesterday = DateTime.Now.Date.AddDays(-1);

            // As at midnight: the counters still belong to yesterday's row and today has none yet.
            tracker.Stop();
            // Yesterday's row is reused or added with zero times, today's row is removed and
            // yesterday's made current, as just before midnight.
            DataRow row = log.Rows.Find(yesterday) ?? log.Rows.Add(yesterday, 0, 0);
            log.Rows.Remove(log.Rows.Find(DateTime.Now.Date));
            currentRow.SetValue(tracker, row);
            int workedSeconds = (int)tracker.CurrentWorkTime.TotalSeconds;
            tracker.Start();

            // Once started, the tracker must notice that the current row is not today's and move
            // to a new row.
            Assert.True(WidgetPump.Until(() => currentRow.GetValue(tracker) != row, 5000));
            // Yesterday's row gets at least the seconds counted before the change.
            Assert.True((int)row["Work Time"] >= workedSeconds);
            Assert.Equal(DateTime.Now.Date, ((DataRow)currentRow.GetValue(tracker))["Date"]);
            // The counter restarts for the new day, so fewer than 3 s have been counted.
            Assert.True(tracker.CurrentWorkTime.TotalSeconds < 3);
        }

        [Fact]
        public void WorkTimeCountsOnlyBetweenStartAndStop()
        {
            // Made as the program's first use of Instance makes it, before the main window starts it.
            WorkTimeTracker made = (WorkTimeTracker)Activator.CreateInstance(typeof(WorkTimeTracker), true);
            TimeSpan atMaking = made.CurrentWorkTime;
            // 2.5 s without Start must leave the counter unchanged.
            Thread.Sleep(2500);
            TimeSpan notStarted = made.CurrentWorkTime;
            made.Dispose();

            WorkTimeTracker tracker = WorkTimeTracker.Instance;
            tracker.Stop();
            // After Stop and a clear, 2.5 s of waiting must still count nothing.
            tracker.ClearWorkLog();
            Thread.Sleep(2500);

            Assert.Equal(atMaking, notStarted);
            Assert.Equal(TimeSpan.Zero, tracker.CurrentWorkTime);
        }

        [Fact]
        public void ClearingTheLogLeavesItsRowsInTheBackup()
        {
            WorkTimeTracker tracker = WorkTimeTracker.Instance;
            tracker.Start();
            WidgetPump.Until(() => tracker.CurrentWorkTime.TotalSeconds >= 1, 5000);
            tracker.Stop();
            TimeSpan worked = tracker.GetWorkHoursForDate(DateTime.Now);
            // Started again so the log is cleared while tracking.
            tracker.Start();

            tracker.ClearWorkLog();

            DataSet backup = new DataSet();
            // The backup must still hold today's row with the seconds counted before the clear.
            backup.ReadXml(Global.BASE_FOLDER + "\\" + WorkTimeTracker.DATA_FILE_BACKUP);
            Assert.True(worked > TimeSpan.Zero);
            Assert.Contains(backup.Tables[0].Rows.Cast<DataRow>(), row => DateTime.Parse((string)row["Date"]).Date == DateTime.Now.Date &&
                int.Parse((string)row["Work Time"]) == (int)worked.TotalSeconds);
            Assert.Equal(TimeSpan.Zero, tracker.GetWorkHoursForDate(DateTime.Now));
        }

        [Fact]
        public void RestoringTheBackupWhileTrackingReadsTheBackupsRows()
        {
            WorkTimeTracker tracker = WorkTimeTracker.Instance;
            // A backup with one row of 1800 s, which the parameterless RestoreBackup reads while
            // the tracker runs.
            File.WriteAllText(Global.BASE_FOLDER + "\\" + WorkTimeTracker.DATA_FILE_BACKUP, "<NewDataSet><Table1><Date>2001-02-03T00:00:00</Date>" +
                "<Work_x0020_Time>1800</Work_x0020_Time><Break_x0020_Time>0</Break_x0020_Time></Table1></NewDataSet>");
            tracker.Start();

            Assert.True(tracker.RestoreBackup());
            // 1800 s reads back as 30 minutes for that day.
            Assert.Equal(TimeSpan.FromMinutes(30), tracker.GetWorkHoursForDate(new DateTime(2001, 2, 3)));
        }

        [Fact]
        public void ABackupThatFailsToReadLeavesTheLogAndTheTracking()
        {
            WorkTimeTracker tracker = WorkTimeTracker.Instance;
            // A file in the base folder that cannot be read as XML.
            string broken = Global.BASE_FOLDER + "\\broken.bak";
            File.WriteAllText(broken, "not xml");
            tracker.Start();
            WidgetPump.Until(() => tracker.CurrentWorkTime.TotalSeconds >= 1, 5000);
            tracker.Stop();
            TimeSpan saved = tracker.GetWorkHoursForDate(DateTime.Now);
            tracker.Start();

            // The failed restore returns false; tracking must go on, with the counter rising
            // within 3 s, and today's saved hours must stay as they were.
            Assert.False(tracker.RestoreBackup(broken));
            TimeSpan after = tracker.CurrentWorkTime;
            Assert.True(WidgetPump.Until(() => tracker.CurrentWorkTime > after, 3000));
            Assert.True(saved > TimeSpan.Zero);
            Assert.Equal(saved, tracker.GetWorkHoursForDate(DateTime.Now));
            File.Delete(broken);
        }

        [Fact]
        public void TheTrialExpiresAfterItsLengthAndThePromptSaysSo()
        {
            Settings.Default.firstRun = false;
            // An install TRIAL_DAYS − 1 days ago leaves TRIAL_DAYS − (TRIAL_DAYS − 1) = 1 day,
            // with no expiry.
            Settings.Default.InstallDate = DateTime.Now.AddDays(-(Global.TRIAL_DAYS - 1));
            Assert.False(Global.CheckSoftwareRegistration());
            Assert.False(Settings.Default.TrialExpired);
            Assert.Equal(1, Global.TrialDaysLeft());

            // Once the full trial length has passed, the trial counts as expired.
            Settings.Default.InstallDate = DateTime.Now.AddDays(-Global.TRIAL_DAYS);
            Assert.False(Global.CheckSoftwareRegistration());
            Assert.True(Settings.Default.TrialExpired);

            // The prompt's version box must say that the trial has expired.
            using (PurchasePromptForm prompt = new PurchasePromptForm("", -1))
            {
                prompt.Show();
                Control versionBox = prompt.Controls.Find("m_VersionBox", true)[0];
                Assert.Equal("Trial Expired!", versionBox.Text);
            }
            // The install date is set to now and checked again, so the trial state is worked out
            // afresh for later tests.
            Settings.Default.InstallDate = DateTime.Now;
            Global.CheckSoftwareRegistration();
        }

        [Fact]
        public void ErrorsLandInTheLogFile()
        {
            // An error written through Log must set ErrorLogged and reach the log file with its
            // type in front.
            Log.Instance.Write("test error", Log.Type.Error);

            Assert.True(Log.Instance.ErrorLogged);
            Assert.Contains("Error: test error", File.ReadAllText(Log.LOG_FILE_PATH));
        }
    }
}
