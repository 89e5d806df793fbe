/*
 * Tab identifiers for the settings dialog, and the dialog itself, which picks a page by casting a
 * tab ID to the tab control's index. OK applies the custom sounds, saves the settings and quotes,
 * reloads the global settings and raises SettingsSaved before closing with an OK result. Any other
 * way of closing reloads the stored settings, so edits made in the dialog are dropped.
 */
using System;

namespace EyeProtectorPro.Forms
{
    public enum SettingsTabID
    {
        Home,
        /// <summary>
        /// Breaks is set back to 0, so Home and Breaks select the same tab index, and General
        /// through Register count on from 1.
        /// </summary>
        Breaks=0,
        General,
        WorkTime,
        Utilities,
        Screenshots,
        Sounds,
        Display,
        Register
    }

    public enum SettingsSubTabID
    {
        None,
        Usability,
        Enforcement
    }
}

namespace EyeProtectorPro
{
    public delegate void SettingsSavedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// One page per SettingsTabID, in the enum's order. OK saves the settings and applies them,
    /// Cancel reloads the saved ones.
    /// </summary>
    public partial class SettingsForm : System.Windows.Forms.Form
    {
        public event SettingsSavedEventHandler SettingsSaved;

        public SettingsForm()
        {
            InitializeComponent();
            // Read only once, at construction, so later changes to the setting do not affect a
            // form that is already open.
            this.TopMost = Properties.Settings.Default.alwaysOnTop;
            m_HomePage.TimeManager = m_TimeManagerForm;
        }

        public System.Windows.Forms.DialogResult ShowDialog(Forms.SettingsTabID tab)
        {
            // The tab is selected before ShowDialog because ShowDialog blocks until the dialog
            // closes.
            SelectTab(tab, null);
            return ShowDialog();
        }

        public void SelectTab(Forms.SettingsTabID tab, TimeManagerForm.Tab? timeManagerTab)
        {
            m_TabControl.SelectedIndex = (int)tab;
            // When timeManagerTab is null, the time manager keeps whatever page it currently
            // shows.
            if (timeManagerTab != null)
            {
                m_TimeManagerForm.SetTab(timeManagerTab.Value);
            }
        }

        private void m_OkBtn_Click(object sender, EventArgs e)
        {
            m_SoundsPage.ApplyCustomSounds();
            Properties.Settings.Default.Save();
            m_DisplayPage.SaveQuotes();
            // The argument is true only when the selected settings preset index is 0.
            Global.SettingsLoadSettings(Properties.Settings.Default.selectedSettingsPreset == 0);
            if (SettingsSaved != null)
            {
                SettingsSaved(this, EventArgs.Empty);
            }
            // Setting OK before Close tells SettingsForm_FormClosed not to reload, which keeps the
            // settings just saved.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void SettingsForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                // Reload replaces the in-memory settings with the last saved values, undoing any
                // edits made while the dialog was open.
                Properties.Settings.Default.Reload();
            }
        }
    }
}
