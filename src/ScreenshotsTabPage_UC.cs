/*
 * Backs the screenshot options page with Properties.Settings.Default. The constructor loads the
 * retention settings into the controls. The change handlers write each new value straight back to
 * the settings without saving them. The folder box shows DataFolder, which falls back to
 * Global.BASE_FOLDER when no folder is stored. Moving the folder goes through ZipManager, and the
 * new path is stored only after that move reports success.
 */
using System;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// The Screenshots page: view and clear the captures, how long they are kept, and the folder
    /// of the screenshot data file.
    /// </summary>
    public partial class ScreenshotsTabPage_UC : UserControl
    {
        public ScreenshotsTabPage_UC()
        {
            InitializeComponent();
            // Fires ValueChanged, which writes the same value back to the settings. A stored value
            // outside the designer range of 0 to 9999 makes this assignment throw.
            m_DaysToKeepNum.Value = Properties.Settings.Default.DaysToKeepPictures;
            m_KeepForeverChk.Checked = Properties.Settings.Default.KeepScreenshotsForever;
            // Set here explicitly because CheckedChanged fires only when the stored value differs
            // from the designer's unchecked state.
            m_DaysToKeepNum.Enabled = !m_KeepForeverChk.Checked;
            m_FolderBox.Text = DataFolder();
        }

        private static string DataFolder()
        {
            // An empty setting means the program's base folder is in use.
            if (Properties.Settings.Default.ScreenshotFolder == "")
            {
                return Global.BASE_FOLDER;
            }
            return Properties.Settings.Default.ScreenshotFolder;
        }

        private void m_ViewBtn_Click(object sender, EventArgs e)
        {
            using (ViewScreenshotsForm form = new ViewScreenshotsForm())
            {
                form.ShowDialog();
            }
        }

        private void m_ClearBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Delete all screenshots?", "Clear Screenshots?",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }
            // Runs only after the user answers Yes; the screenshots are cleared first and then
            // ZipManager removes everything it holds.
            ScreenshotManager.Instance.Clear();
            ZipManager.Instance.RemoveAll();
        }

        private void m_KeepForeverChk_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.KeepScreenshotsForever = m_KeepForeverChk.Checked;
            m_DaysToKeepNum.Enabled = !m_KeepForeverChk.Checked;
        }

        private void m_DaysToKeepNum_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.DaysToKeepPictures = (int)m_DaysToKeepNum.Value;
        }

        /// <summary>
        /// The file is moved at once, so its folder is saved at once too: a later Cancel must not
        /// point the program back at the old folder.
        /// </summary>
        private void m_MoveFolderBtn_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = DataFolder();
                // Returns on Cancel or when the same folder is chosen, so MoveDataFile is never
                // asked to move the file onto its own folder.
                if (dialog.ShowDialog() != DialogResult.OK || dialog.SelectedPath == DataFolder())
                {
                    return;
                }
                // When MoveDataFile returns false, the setting and the box keep the old folder.
                if (ZipManager.Instance.MoveDataFile(dialog.SelectedPath))
                {
                    Properties.Settings.Default.ScreenshotFolder = dialog.SelectedPath;
                    Properties.Settings.Default.Save();
                    m_FolderBox.Text = dialog.SelectedPath;
                }
            }
        }
    }
}
