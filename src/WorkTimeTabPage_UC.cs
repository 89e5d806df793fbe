/*
 * Edits the daily work limit and the automatic backup settings, and runs time log commands on
 * WorkTimeTracker. The constructor loads the settings into the controls, and each control's change
 * handler writes its value straight back into the application settings. The file commands share
 * RunOnFile, which asks for a path, runs the command and reports whether it succeeded.
 */
using System;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// The daily work limit, the automatic backup and the time log commands. The limit and backup
    /// settings are written at once and applied on the settings window's OK; the time log
    /// commands act on WorkTimeTracker straight away.
    /// </summary>
    public partial class WorkTimeTabPage_UC : UserControl
    {
        private const string BACKUP_FILTER = "Backup files (*.bak)|*.bak|All files (*.*)|*.*";

        public WorkTimeTabPage_UC()
        {
            InitializeComponent();
            // NumericUpDown throws if Value is outside its range, so the stored hour must be 0 to
            // 23 and the minute 0 to 59. Each assignment here raises its change handler, which
            // writes the same value back.
            m_LimitHoursUpDown.Value = Properties.Settings.Default.WorkLimitHour;
            m_LimitMinutesUpDown.Value = Properties.Settings.Default.WorkLimitMinute;
            m_AutoBackupCheckBox.Checked = Properties.Settings.Default.AutoBackupEnabled;
            m_AutoBackupPathBox.Text = Properties.Settings.Default.AutoBackupPath;
        }

        private void m_LimitHoursUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The control shows no decimal places, so the cast keeps the whole value.
            Properties.Settings.Default.WorkLimitHour = (int)m_LimitHoursUpDown.Value;
        }

        private void m_LimitMinutesUpDown_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.WorkLimitMinute = (int)m_LimitMinutesUpDown.Value;
        }

        private void m_AutoBackupCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.AutoBackupEnabled = m_AutoBackupCheckBox.Checked;
        }

        private void m_AutoBackupPathBox_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.AutoBackupPath = m_AutoBackupPathBox.Text;
        }

        private void m_BrowseBtn_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // The dialog opens at the current path. On OK the new text raises TextChanged,
                // which stores it in the settings; Cancel leaves both unchanged.
                dialog.SelectedPath = m_AutoBackupPathBox.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    m_AutoBackupPathBox.Text = dialog.SelectedPath;
                }
            }
        }

        private void m_ViewBtn_Click(object sender, EventArgs e)
        {
            WorkTimeTracker.Instance.ShowViewTimeLogForm();
        }

        private void m_SaveAsTextBtn_Click(object sender, EventArgs e)
        {
            RunOnFile(new SaveFileDialog(), "Text files (*.txt)|*.txt|All files (*.*)|*.*", "timelog.txt",
                WorkTimeTracker.Instance.SaveTimeLogAsTextFile, "The time log was saved to ", "Failed to save the time log to ");
        }

        private void m_BackupBtn_Click(object sender, EventArgs e)
        {
            RunOnFile(new SaveFileDialog(), BACKUP_FILTER, "timelog backup.bak",
                WorkTimeTracker.Instance.CreateBackup, "The time log was backed up to ", "Failed to back up the time log to ");
        }

        private void m_RestoreBtn_Click(object sender, EventArgs e)
        {
            // An empty file name leaves the open dialog without a suggested file.
            RunOnFile(new OpenFileDialog(), BACKUP_FILTER, "",
                WorkTimeTracker.Instance.RestoreBackup, "The time log was restored from ", "Failed to restore the time log from ");
        }

        /// <summary>
        /// Asks for the file, runs the time log command on it and says how it went.
        /// </summary>
        private static void RunOnFile(FileDialog dialog, string filter, string fileName, Func<string, bool> command, string doneText, string failedText)
        {
            // The dialog is disposed here, so callers pass a new one each time.
            using (dialog)
            {
                dialog.Filter = filter;
                dialog.FileName = fileName;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Nothing runs on Cancel. The command's result picks the message and the
                    // chosen path is appended, so a backup shows "The time log was backed up to "
                    // followed by the full path.
                    MessageBox.Show((command(dialog.FileName) ? doneText : failedText) + dialog.FileName);
                }
            }
        }

        private void m_ClearBtn_Click(object sender, EventArgs e)
        {
            // The log is cleared only if the user answers Yes.
            if (MessageBox.Show("Clear the whole time log?", "Clear Time Log", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                WorkTimeTracker.Instance.ClearWorkLog();
            }
        }
    }
}
