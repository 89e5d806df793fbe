using System;
using System.Data;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// Shown when a reminder is due. OK ("Remind me again") keeps it reminding; Cancel
    /// ("Dismiss") stops reminding, which removes a one-time reminder. A reminder that reminds
    /// once, or has stopped reminding, offers only Dismiss. A reminder with a note shows it for
    /// editing and keeps it when the window closes.
    /// </summary>
    public partial class AlarmPopUpForm : Form
    {
        private int m_ID;
        private bool m_HasNote;

        public AlarmPopUpForm(int id, DateTime startTime, DateTime now, string message, bool stopReminding)
        {
            InitializeComponent();
            m_ID = id;

            DataRow row = Alarms.Instance.GetRow(id);
            if (row != null)
                m_TitleLbl.Text = (string)row["title"];

            m_MessageLbl.Text = message;
            m_TimeLbl.Text = "Due at " + startTime.ToString("g");
            if (now.Subtract(startTime).TotalMinutes >= 1)
                m_TimeLbl.Text += string.Format(" ({0} minutes ago)", (int)now.Subtract(startTime).TotalMinutes);

            m_HasNote = Alarms.Instance.HasNote(id);
            m_NoteTextBox.Visible = m_HasNote;
            if (m_HasNote)
                m_NoteTextBox.Text = Alarms.Instance.GetNote(id);

            m_RemindBtn.Visible = !stopReminding && !Alarms.Instance.IsRemindOnce(id);
        }

        private void AlarmPopUpForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_HasNote)
                Alarms.Instance.UpdateNote(m_ID, m_NoteTextBox.Text);
        }
    }
}
