/*
 * Tests the settings window and the features its pages control, filling in controls as a user
 * would and pressing OK or Cancel. After OK the tests check either the saved Settings.Default
 * values or the running objects that read them, such as the work tracker, the sound player and the
 * password window. Each test that changes a setting restores it in finally and saves it, and
 * ApplySavedSettings loads the program's state again from the saved values, so the next test
 * starts from the usual settings.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using EyeProtectorPro.Forms;
using EyeProtectorPro.Properties;
using Xunit;

namespace EyeProtectorPro.Tests
{
    /// <summary>
    /// The settings window's pages, used as a user would: the window is shown modeless on a page,
    /// its controls are set and OK or Cancel is clicked.
    /// </summary>
    public class SettingsTests
    {
        private static T Find<T>(Control root, string name) where T : Control
        {
            // Takes the first control of that name anywhere below root; when none exists, indexing
            // the empty array throws IndexOutOfRangeException.
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Shows the settings window on a page, lets the test set its controls and clicks OK.
        /// </summary>
        private static void ChangeAndOk(SettingsTabID tab, Action<SettingsForm> change)
        {
            using (SettingsForm form = new SettingsForm())
            {
                // The page is chosen before Show and change runs after it, so the page's controls
                // exist when the test sets them.
                form.SelectTab(tab, null);
                form.Show();
                change(form);
                // OK is clicked while the form is open; leaving the using block disposes the form.
                Find<Button>(form, "m_OkBtn").PerformClick();
            }
        }

        private static void ApplySavedSettings()
        {
            // Saves first, then has Global load the settings again, so objects that read settings
            // at load pick up the restored values.
            Settings.Default.Save();
            Global.SettingsLoadSettings(true);
        }

        [Fact]
        public void EachCallersTabSelectsItsPage()
        {
            using (SettingsForm form = new SettingsForm())
            {
                TabControl tabs = Find<TabControl>(form, "m_TabControl");
                // The form is never shown: SelectTab alone must switch pages, and the page's first
                // control shows which page it is.
                form.SelectTab(SettingsTabID.Register, null);
                Assert.IsType<RegisterTabPage_UC>(tabs.SelectedTab.Controls[0]);
                form.SelectTab(SettingsTabID.Home, null);
                Assert.IsType<HomeTabePage_UC>(tabs.SelectedTab.Controls[0]);
                form.SelectTab(SettingsTabID.Sounds, null);
                Assert.IsType<SoundsTabPage_UC>(tabs.SelectedTab.Controls[0]);
                form.SelectTab(SettingsTabID.WorkTime, null);
                Assert.IsType<WorkTimeTabPage_UC>(tabs.SelectedTab.Controls[0]);
                form.SelectTab(SettingsTabID.General, null);
                Assert.IsType<GeneralTabPage_UC>(tabs.SelectedTab.Controls[0]);
            }
        }

        [Fact]
        public void OkSavesAChangeAndCancelDiscardsIt()
        {
            bool before = Settings.Default.alwaysOnTop;
            try
            {
                using (SettingsForm form = new SettingsForm())
                {
                    form.SelectTab(SettingsTabID.General, null);
                    form.Show();
                    // Cancel must leave the setting as it was even though the check box changed.
                    Find<CheckBox>(form, "m_AlwaysOnTopCheckBox").Checked = !before;
                    Find<Button>(form, "m_CancelBtn").PerformClick();
                    form.Close();
                }
                Assert.Equal(before, Settings.Default.alwaysOnTop);

                ChangeAndOk(SettingsTabID.General, form => Find<CheckBox>(form, "m_AlwaysOnTopCheckBox").Checked = !before);
                // Reload reads the saved store back, so the assert shows that OK saved the value
                // and did not only set it in memory.
                Settings.Default.Reload();
                Assert.Equal(!before, Settings.Default.alwaysOnTop);
            }
            finally
            {
                Settings.Default.alwaysOnTop = before;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void WorkLimitFromTheWorkTimePageTakesEffectOnOk()
        {
            try
            {
                ChangeAndOk(SettingsTabID.WorkTime, form =>
                {
                    // 2 hours and 30 minutes must reach the tracker as a limit of 2:30:00 straight
                    // after OK.
                    Find<NumericUpDown>(form, "m_LimitHoursUpDown").Value = 2;
                    Find<NumericUpDown>(form, "m_LimitMinutesUpDown").Value = 30;
                });
                Assert.Equal(new TimeSpan(2, 30, 0), WorkTimeTracker.Instance.GetWorkLimit());
            }
            finally
            {
                // Set back to 8:00 and applied, so later tests run with that limit.
                Settings.Default.WorkLimitHour = 8;
                Settings.Default.WorkLimitMinute = 0;
                ApplySavedSettings();
            }
        }

        private static DialogResult EnterPassword(string password)
        {
            using (PasswordForm form = new PasswordForm())
            {
                // Shown modeless so the test can fill the box and click OK itself; DialogResult is
                // read before the form is disposed.
                form.Show();
                Find<TextBox>(form, "passwordTextBox").Text = password;
                Find<Button>(form, "m_OkBtn").PerformClick();
                return form.DialogResult;
            }
        }

        [Fact]
        public void PasswordFormAcceptsTheSetupPasswordSetOnTheGeneralPageAndTheMasterPassword()
        {
            try
            {
                ChangeAndOk(SettingsTabID.General, form =>
                {
                    Find<TextBox>(form, "m_PasswordBox").Text = "secret";
                    Find<Button>(form, "m_SetPasswordBtn").PerformClick();
                });
                // The setting stores the encrypted text, and a new SimpleAES gives the same text
                // for the same input, so the two compare equal.
                Assert.Equal(new SimpleAES().EncryptToString("secret"), Settings.Default.SetupPassword);
                Assert.Equal(DialogResult.OK, EnterPassword("secret"));

                // The master password is written straight into the settings and must be accepted
                // in the same way.
                Settings.Default.MasterPassword = new SimpleAES().EncryptToString("master");
                Assert.Equal(DialogResult.OK, EnterPassword("master"));
            }
            finally
            {
                // Both passwords are cleared and saved, so later tests meet no password.
                Settings.Default.SetupPassword = "";
                Settings.Default.MasterPassword = "";
                Settings.Default.Save();
            }
        }

        [Fact]
        public void EnterThatClosesTheWrongPasswordMessageDoesNotShowItAgain()
        {
            int shown = 0;
            using (PasswordForm form = new PasswordForm())
            {
                form.Show();
                TextBox box = Find<TextBox>(form, "passwordTextBox");
                box.Text = "wrong";
                // Enter pressed and released in the box, then the release of the Enter that closed
                // the message.
                foreach (string key in new[] { "OnKeyDown", "OnKeyUp", "OnKeyUp" })
                {
                    // Each key event gets its own timer that counts and closes any message; a
                    // timer whose event opens none is disposed unused, so shown counts messages
                    // across all three events.
                    using (ScreenshotsTests.AnswerModal(message => { shown++; message.Close(); }))
                    {
                        // OnKeyDown and OnKeyUp are protected, so they are invoked by reflection
                        // with Enter as the key.
                        typeof(Control).GetMethod(key, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
                    }
                }
            }
            // Only the first Enter may show the wrong-password message; neither key release may
            // show it again.
            Assert.Equal(1, shown);
        }

        [Fact]
        public void SchemeTwoChosenOnTheSoundsPagePlaysSchemeTwosFiles()
        {
            try
            {
                // Choosing scheme two and pressing OK must switch the sound player's files at
                // once.
                ChangeAndOk(SettingsTabID.Sounds, form => Find<RadioButton>(form, "m_TwoRadio").Checked = true);
                Assert.EndsWith("scheme2_pause.wav", Global.Sound.GetFilename(Sound.ID.Pause));
                Assert.EndsWith("scheme2_alarm.wav", Global.Sound.GetFilename(Sound.ID.Reminder));
            }
            finally
            {
                // Scheme one is restored and applied for the tests that follow.
                Settings.Default.soundScheme = (int)Sound.Scheme.One;
                ApplySavedSettings();
            }
        }

        [Fact]
        public void CustomReminderFileIsUsedUnderTheCustomSchemeAndReplacedWhileItIsActive()
        {
            try
            {
                ChangeAndOk(SettingsTabID.Sounds, form =>
                {
                    Find<RadioButton>(form, "m_CustomRadio").Checked = true;
                    // Under the custom scheme the reminder uses the path typed in the box exactly
                    // as typed.
                    Find<TextBox>(form, "m_ReminderFileBox").Text = "/tmp/first.wav";
                });
                Assert.Equal("/tmp/first.wav", Global.Sound.GetFilename(Sound.ID.Reminder));

                // This OK changes only the path while the custom scheme is already chosen; both
                // the player and the saved setting must take the new path.
                ChangeAndOk(SettingsTabID.Sounds, form => Find<TextBox>(form, "m_ReminderFileBox").Text = "/tmp/second.wav");
                Assert.Equal("/tmp/second.wav", Global.Sound.GetFilename(Sound.ID.Reminder));
                Assert.Equal("/tmp/second.wav", Settings.Default.soundSchemeCustomAlarm);
            }
            finally
            {
                Settings.Default.soundSchemeCustomAlarm = "";
                Settings.Default.soundScheme = (int)Sound.Scheme.One;
                ApplySavedSettings();
            }
        }

        [Fact]
        public void BreakSoundsOffSilencesBreakSoundsOnly()
        {
            TextWriter stdout = Console.Out;
            // What Play writes to Console is captured, so the test can see which sound it tried to
            // play.
            StringWriter output = new StringWriter();
            try
            {
                ChangeAndOk(SettingsTabID.Sounds, form => Find<CheckBox>(form, "m_BreakSoundsCheckBox").Checked = false);
                Console.SetOut(output);
                // With break sounds off, the pause sound writes nothing.
                Global.Sound.Play(Sound.ID.Pause);
                Assert.Equal("", output.ToString());
                // The reminder is not a break sound, so it still plays and its file name shows in
                // the output.
                Global.Sound.Play(Sound.ID.Reminder);
                Assert.Contains(Global.Sound.GetFilename(Sound.ID.Reminder), output.ToString());
            }
            finally
            {
                // Console is put back first, so output from later tests is not captured here.
                Console.SetOut(stdout);
                Settings.Default.BreaksSoundsEnabled = true;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void RegisterPageKeyIsRefusedAndTheProgramStaysUnregistered()
        {
            using (SettingsForm form = new SettingsForm())
            {
                form.SelectTab(SettingsTabID.Register, null);
                // A made-up key is typed; Register must refuse it and return false.
                Find<TextBox>(form, "m_KeyBox").Text = "ABCD-EFGH-1234-5678";
                Assert.False(Find<RegisterTabPage_UC>(form, "m_RegisterPage").Register());
            }
            // Reload reads the saved store, so the asserts show that no registration was saved.
            Settings.Default.Reload();
            Assert.False(Settings.Default.Registered);
            Assert.False(Global.CheckSoftwareRegistration());
        }

        [Fact]
        public void TimeLogSavedAsTextHasAHeaderAndALinePerDay()
        {
            // The file in the temp folder is overwritten on each run.
            string path = Path.Combine(Path.GetTempPath(), "timelog-test.txt");
            Assert.True(WorkTimeTracker.Instance.SaveTimeLogAsTextFile(path));
            string[] lines = File.ReadAllLines(path);
            // The header's columns are tab-separated, with two tabs after Date.
            Assert.Equal("Date\t\tWork Time\tBreak Time", lines[0]);
            // Today's line holds the short date, then work and break times as two-digit hours and
            // minutes such as 01hrs 05mins; Regex.Escape keeps characters like dots in the date
            // literal.
            Assert.Contains(lines, line => Regex.IsMatch(line,
                "^" + Regex.Escape(DateTime.Today.ToShortDateString()) + "\t\\d\\dhrs \\d\\dmins\t\\d\\dhrs \\d\\dmins$"));
        }

        [Fact]
        public void BackupThenClearThenRestoreBringsTheRowsBack()
        {
            WorkTimeTracker tracker = WorkTimeTracker.Instance;
            string path = Path.Combine(Path.GetTempPath(), "timelog-test.bak");
            // 2.5 seconds of tracking give a work time that clearing must lower and restoring must
            // bring back.
            tracker.Start();
            Thread.Sleep(2500);
            tracker.Stop();
            TimeSpan saved = tracker.CurrentWorkTime;

            Assert.True(tracker.CreateBackup(path));
            tracker.ClearWorkLog();
            // Clearing drops today's counted time below what the backup holds.
            Assert.True(tracker.CurrentWorkTime < saved);
            Assert.True(tracker.RestoreBackup(path));
            Assert.True(tracker.CurrentWorkTime >= saved);
        }
    }
}
