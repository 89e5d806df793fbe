using System;
using System.IO;
using System.Windows.Forms;
using EyeProtectorPro.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// Folders, the shared sound player, the trial check and the settings window.
    /// </summary>
    public class Global
    {
        public enum BreakType { MicroPause, RestBreak }

        /// <summary>
        /// Days the program runs unregistered, counted from the install date.
        /// </summary>
        public const int TRIAL_DAYS = 30;

        public static readonly string BASE_FOLDER = CreateFolder(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\EyeProtectorPro");
        public static readonly string SCREEN_SHOTS_FULLSIZE_FOLDER = CreateFolder(BASE_FOLDER + "\\screenshots");
        public static readonly string SCREEN_SHOTS_THUMBS_FOLDER = CreateFolder(BASE_FOLDER + "\\thumbs");

        public static readonly Sound Sound = new Sound();

        private static SettingsForm m_SettingsForm;

        private static string CreateFolder(string path)
        {
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Days of the trial left; the trial starts on the first run.
        /// </summary>
        public static int TrialDaysLeft()
        {
            DateTime installDate = Properties.Settings.Default.firstRun ? DateTime.Now : Properties.Settings.Default.InstallDate;
            return TRIAL_DAYS - (int)(DateTime.Now.Date - installDate.Date).TotalDays;
        }

        /// <summary>
        /// True only when registered; otherwise TrialExpired is set from the install date.
        /// </summary>
        public static bool CheckSoftwareRegistration()
        {
            if (Properties.Settings.Default.Registered)
            {
                return true;
            }

            Properties.Settings.Default.TrialExpired = TrialDaysLeft() <= 0;
            return false;
        }

        /// <summary>
        /// Applies the saved settings to the running program.
        /// </summary>
        public static void SettingsLoadSettings(bool defaults)
        {
            Sound.ChangeSoundScheme((Sound.Scheme)Properties.Settings.Default.soundScheme);
            WorkTimeTracker.Instance.SetWorkLimit(Properties.Settings.Default.WorkLimitHour * 60 + Properties.Settings.Default.WorkLimitMinute,
                WorkTimeTracker.TimeUnit.Minutes);
        }

        /// <summary>
        /// Opens the settings window on a page, or brings the open one forward on it. A setup
        /// password is asked first.
        /// </summary>
        public static void SettingsShowForm(SettingsSavedEventHandler settingsSaved, SettingsTabID tab, TimeManagerForm.Tab? timeManagerTab = null)
        {
            if (m_SettingsForm != null)
            {
                m_SettingsForm.SelectTab(tab, timeManagerTab);
                m_SettingsForm.Activate();
                return;
            }

            if (Properties.Settings.Default.SetupPassword != "")
            {
                using (PasswordForm passwordForm = new PasswordForm())
                {
                    if (passwordForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            m_SettingsForm = new SettingsForm();
            if (settingsSaved != null)
            {
                m_SettingsForm.SettingsSaved += settingsSaved;
            }
            m_SettingsForm.SelectTab(tab, timeManagerTab);
            m_SettingsForm.ShowDialog();
            m_SettingsForm.Dispose();
            m_SettingsForm = null;
        }
    }

    public static class ControlExtensions
    {
        /// <summary>
        /// Runs the action on the control's own thread.
        /// </summary>
        public static void UIThreadInvoke(this Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
