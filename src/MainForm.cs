/*
 * Loading runs a fixed sequence: the splash, first-run bookkeeping, a trial prompt for
 * unregistered copies, settings, starting the work-time tracker, loading the feature collections,
 * pruning old screenshots and picking a quote. A one-second timer then refreshes the work-time
 * label, the tray tooltip and the tray icon's hour number. The buttons open settings, a shared
 * break window, the screenshot viewer or the time log. Closing hides the tray icon and saves the
 * database.
 */
using System;
using System.Windows.Forms;
using EyeProtectorPro.Forms;
using EyeProtectorPro.Properties;
using Utilities;

namespace EyeProtectorPro
{
    /// <summary>
    /// The main window: the time bar, today's work time, a quote and every command. Minimizing
    /// hides it to the tray; closing it ends the program.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Wraps the designer's tray icon with a background image; UpdateWorkTime passes it the
        /// whole hours worked on each refresh.
        /// </summary>
        private NotifyIconWithText m_NotifyIconText;
        /// <summary>
        /// Created on the first break request and reused for every later one.
        /// </summary>
        private MiniBreakForm m_MiniBreakForm;

        public MainForm()
        {
            InitializeComponent();
            m_NotifyIconText = new NotifyIconWithText(m_NotifyIcon);
            m_NotifyIconText.BackgroundIcon = Resources.hrs_bg;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            new SplashForm().ShowDialog();

            // The flag is cleared and saved at once, so InstallDate is written only on the first
            // start.
            if (Settings.Default.firstRun)
            {
                Settings.Default.InstallDate = DateTime.Now;
                Settings.Default.firstRun = false;
                Settings.Default.Save();
            }

            // The trial prompt appears only when registration fails and the trial has not expired.
            if (!Global.CheckSoftwareRegistration() && !Settings.Default.TrialExpired)
            {
                new PurchasePromptForm("", Global.TrialDaysLeft()).ShowDialog();
            }

            Global.SettingsLoadSettings(Settings.Default.selectedSettingsPreset == 0);
            WorkTimeTracker.Instance.Start();

            // Registration is read from the saved setting here, not from the check above.
            bool isFreeVersion = !Settings.Default.Registered;
            // Each collection gets the same free-version flag and ShowPurchasePrompt, which opens
            // the prompt with the given text and -1 as its days value.
            Notes.Instance.Load(isFreeVersion, ShowPurchasePrompt);
            Clocks.Instance.Load(isFreeVersion, ShowPurchasePrompt);
            Stopwatches.Instance.Load(isFreeVersion, ShowPurchasePrompt);
            Timers.Instance.Load(isFreeVersion, ShowPurchasePrompt);
            Countdowns.Instance.Load(isFreeVersion, ShowPurchasePrompt);
            Alarms.Instance.Load(isFreeVersion, ShowPurchasePrompt);

            ScreenshotManager.Instance.RemoveOldPictures();

            QuoteInfo quote = QuoteManager.GetRandomQuote();
            m_QuoteLabel.Text = quote.Quote + "\r\n- " + quote.Source;

            UpdateWorkTime();
            // Started only now: a tick during the splash would make the tracker, and its message
            // boxes, inside the splash's dialog, which then never ends under Mono.
            m_RefreshTimer.Start();
        }

        private void ShowPurchasePrompt(string text)
        {
            new PurchasePromptForm(text, -1).ShowDialog();
        }

        private void UpdateWorkTime()
        {
            TimeSpan worked = WorkTimeTracker.Instance.CurrentWorkTime;
            TimeSpan limit = WorkTimeTracker.Instance.GetWorkLimit();
            // With 1:05:30 worked and an 8-hour limit, this reads "Work time today: 01:05:30 of
            // 08:00".
            m_WorkTimeLabel.Text = string.Format("Work time today: {0:hh\\:mm\\:ss} of {1:hh\\:mm}", worked, limit);
            m_NotifyIcon.Text = m_WorkTimeLabel.Text;
            // The cast truncates, so 1 hour 59 minutes shows as "1".
            m_NotifyIconText.CreateTextIcon(((int)worked.TotalHours).ToString());
        }

        private void m_RefreshTimer_Tick(object sender, EventArgs e)
        {
            UpdateWorkTime();
        }

        private void m_SettingsBtn_Click(object sender, EventArgs e)
        {
            Global.SettingsShowForm(null, SettingsTabID.Home);
        }

        private void m_PauseBtn_Click(object sender, EventArgs e)
        {
            ShowBreak(Global.BreakType.MicroPause);
        }

        private void m_RestBreakBtn_Click(object sender, EventArgs e)
        {
            ShowBreak(Global.BreakType.RestBreak);
        }

        private void ShowBreak(Global.BreakType breakType)
        {
            if (m_MiniBreakForm == null)
            {
                m_MiniBreakForm = new MiniBreakForm(Screen.PrimaryScreen.Bounds);
                // TopMost is read only when the form is created, so a later change to the setting
                // does not reach the existing form.
                m_MiniBreakForm.TopMost = Settings.Default.MiniBreakAlwaysOnTop;
            }
            m_MiniBreakForm.Show(breakType, false);
        }

        private void m_ScreenshotsBtn_Click(object sender, EventArgs e)
        {
            using (ViewScreenshotsForm form = new ViewScreenshotsForm())
            {
                form.ShowDialog();
            }
        }

        private void m_TimeLogBtn_Click(object sender, EventArgs e)
        {
            WorkTimeTracker.Instance.ShowViewTimeLogForm();
        }

        private void m_ExitBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Hiding takes the window off the taskbar; the tray double-click handler brings it
            // back.
            if (WindowState == FormWindowState.Minimized)
            {
                Hide();
                Toaster.Show("EyeProtectorPro is still running. Double-click its tray icon to open it.");
            }
        }

        private void m_NotifyIcon_DoubleClick(object sender, EventArgs e)
        {
            Show();
            // The window is shown before its state is set back to Normal, and Activate brings it
            // to the front.
            WindowState = FormWindowState.Normal;
            Activate();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_NotifyIcon.Visible = false;
            DB_Manager.Instance.Save(true);
        }
    }
}
