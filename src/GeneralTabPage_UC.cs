/*
 * Binds the General tab's controls to Properties.Settings.Default in both directions: LoadSettings
 * copies the stored values into the controls, and each change handler copies one control back into
 * its setting. The setup password is stored only as the encrypted string from m_AES, and the
 * status label reads whether that string is empty. Export and import go through SettingsTextFile,
 * and the page reloads from the settings after an import attempt.
 */
using System;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// Always on top, break durations and skipping, enforcement, the setup password and the
    /// settings file. Each control writes its setting at once; the settings window saves them on
    /// OK and reloads them on Cancel.
    /// </summary>
    public partial class GeneralTabPage_UC : UserControl
    {
        /// <summary>
        /// Used only to encrypt a new setup password before it is stored.
        /// </summary>
        private SimpleAES m_AES = new SimpleAES();

        public GeneralTabPage_UC()
        {
            InitializeComponent();
            // Must follow InitializeComponent so the controls exist; assigning Checked and Value
            // here fires the change handlers, which write the same values straight back.
            LoadSettings();
        }

        private void LoadSettings()
        {
            m_AlwaysOnTopCheckBox.Checked = Properties.Settings.Default.alwaysOnTop;
            // NumericUpDown rejects a Value outside its Minimum and Maximum, so each stored number
            // must lie in its control's range, for example 1 to 3600 here and 1 to 7200 for rest
            // breaks.
            m_PauseDurationUpDown.Value = Properties.Settings.Default.microPauseBreakDuration;
            m_PauseAllowSkipCheckBox.Checked = Properties.Settings.Default.microPauseAllowSkip;
            m_RestBreakDurationUpDown.Value = Properties.Settings.Default.restBreakDuration3;
            m_RestBreakAllowSkipCheckBox.Checked = Properties.Settings.Default.restBreakAllowSkip;
            m_EnforceCheckBox.Checked = Properties.Settings.Default.EnforceEPP;
            m_EnforceMinutesUpDown.Value = Properties.Settings.Default.EnforceEPPRestartTime;
            UpdatePasswordStatus();
        }

        private void UpdatePasswordStatus()
        {
            // Any non-empty stored string counts as a password being set; only the empty string
            // means none.
            m_PasswordStatusLabel.Text = Properties.Settings.Default.SetupPassword != "" ?
                "A setup password is set: it is asked before the settings window opens." : "No setup password is set.";
        }

        private void m_AlwaysOnTopCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.alwaysOnTop = m_AlwaysOnTopCheckBox.Checked;
        }

        private void m_PauseDurationUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The decimal is cast to int; with the control's default of no decimal places the
            // value is already whole, for example 45 seconds.
            Properties.Settings.Default.microPauseBreakDuration = (int)m_PauseDurationUpDown.Value;
        }

        private void m_PauseAllowSkipCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.microPauseAllowSkip = m_PauseAllowSkipCheckBox.Checked;
        }

        private void m_RestBreakDurationUpDown_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.restBreakDuration3 = (int)m_RestBreakDurationUpDown.Value;
        }

        private void m_RestBreakAllowSkipCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.restBreakAllowSkip = m_RestBreakAllowSkipCheckBox.Checked;
        }

        private void m_EnforceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.EnforceEPP = m_EnforceCheckBox.Checked;
        }

        private void m_EnforceMinutesUpDown_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.EnforceEPPRestartTime = (int)m_EnforceMinutesUpDown.Value;
        }

        /// <summary>
        /// An empty box clears the password.
        /// </summary>
        private void m_SetPasswordBtn_Click(object sender, EventArgs e)
        {
            // Empty text stores the empty string rather than encrypting it, which is what
            // UpdatePasswordStatus reads as no password.
            Properties.Settings.Default.SetupPassword = m_PasswordBox.Text == "" ? "" : m_AES.EncryptToString(m_PasswordBox.Text);
            // Clearing the box keeps the typed password from staying on the page after it is
            // stored.
            m_PasswordBox.Text = "";
            UpdatePasswordStatus();
        }

        private void m_ExportBtn_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                dialog.FileName = "EyeProtectorPro settings.txt";
                // Cancelling the dialog leaves everything unchanged.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    SettingsTextFile.Export(dialog.FileName);
                }
                catch (Exception ex)
                {
                    // The full exception goes to the log, while the user sees only a short
                    // message.
                    Log.Instance.Write("GeneralTabPage_UC.m_ExportBtn_Click() - " + ex.ToString(), Log.Type.Error);
                    MessageBox.Show("Failed to export the settings.");
                }
            }
        }

        /// <summary>
        /// Import saves and applies the file's settings itself; the page then shows them.
        /// </summary>
        private void m_ImportBtn_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    SettingsTextFile.Import(dialog.FileName);
                }
                catch (Exception ex)
                {
                    Log.Instance.Write("GeneralTabPage_UC.m_ImportBtn_Click() - " + ex.ToString(), Log.Type.Error);
                    MessageBox.Show("Failed to import the settings.");
                }
                // Runs after both success and failure, so the controls always show whatever the
                // settings hold once the import attempt ends.
                LoadSettings();
            }
        }
    }
}
