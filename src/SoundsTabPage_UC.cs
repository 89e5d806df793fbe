using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// The sound scheme, break sounds on or off and the custom scheme's file for each Sound.ID.
    /// The scheme and on/off settings are written at once and applied on the settings window's
    /// OK; the custom files are handed to Global.Sound only then, so Cancel leaves them as they
    /// were.
    /// </summary>
    public partial class SoundsTabPage_UC : UserControl
    {
        /// <summary>
        /// Indexed by (int)Sound.Scheme.
        /// </summary>
        private RadioButton[] m_SchemeRadios;
        /// <summary>
        /// Indexed by (int)Sound.ID, as are the custom settings' names (Reminder's is ...Alarm).
        /// </summary>
        private TextBox[] m_FileBoxes;
        private Button[] m_BrowseButtons;
        private static readonly string[] m_CustomSettingNames = { "soundSchemeCustomFinish", "soundSchemeCustomIgnore",
            "soundSchemeCustomPause", "soundSchemeCustomRestBreak", "soundSchemeCustomWarning", "soundSchemeCustomAlarm",
            "soundSchemeCustomCountdown", "soundSchemeCustomTimer" };
        private Dictionary<Sound.ID, string> m_ChangedFiles = new Dictionary<Sound.ID, string>();

        public SoundsTabPage_UC()
        {
            InitializeComponent();
            m_SchemeRadios = new RadioButton[] { m_NoneRadio, m_OneRadio, m_TwoRadio, m_ThreeRadio, m_CustomRadio };
            m_FileBoxes = new TextBox[] { m_FinishFileBox, m_IgnoreFileBox, m_PauseFileBox, m_RestBreakFileBox,
                m_WarningFileBox, m_ReminderFileBox, m_CountdownFileBox, m_TimerFileBox };
            m_BrowseButtons = new Button[] { m_FinishBrowseBtn, m_IgnoreBrowseBtn, m_PauseBrowseBtn, m_RestBreakBrowseBtn,
                m_WarningBrowseBtn, m_ReminderBrowseBtn, m_CountdownBrowseBtn, m_TimerBrowseBtn };

            m_SchemeRadios[Properties.Settings.Default.soundScheme].Checked = true;
            m_BreakSoundsCheckBox.Checked = Properties.Settings.Default.BreaksSoundsEnabled;
            for (int i = 0; i < m_FileBoxes.Length; i++)
            {
                m_FileBoxes[i].Text = (string)Properties.Settings.Default[m_CustomSettingNames[i]];
            }
            m_ChangedFiles.Clear();
        }

        /// <summary>
        /// Called by the settings window's OK before it saves: stores the changed custom files, and
        /// puts them in use at once when Custom is the chosen scheme.
        /// </summary>
        public void ApplyCustomSounds()
        {
            foreach (KeyValuePair<Sound.ID, string> changed in m_ChangedFiles)
            {
                Global.Sound.ChangeCustomSoundSchemeSound(changed.Key, changed.Value);
            }
            m_ChangedFiles.Clear();
        }

        private void m_SchemeRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                Properties.Settings.Default.soundScheme = Array.IndexOf(m_SchemeRadios, sender);
            }
        }

        private void m_BreakSoundsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.BreaksSoundsEnabled = m_BreakSoundsCheckBox.Checked;
        }

        private void m_FileBox_TextChanged(object sender, EventArgs e)
        {
            m_ChangedFiles[(Sound.ID)Array.IndexOf(m_FileBoxes, sender)] = ((TextBox)sender).Text;
        }

        private void m_BrowseBtn_Click(object sender, EventArgs e)
        {
            TextBox fileBox = m_FileBoxes[Array.IndexOf(m_BrowseButtons, sender)];
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Sound files (*.wav;*.mp3;*.ogg)|*.wav;*.mp3;*.ogg|All files (*.*)|*.*";
                dialog.FileName = fileBox.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    fileBox.Text = dialog.FileName;
                }
            }
        }
    }
}
