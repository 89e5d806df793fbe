using System;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// Shown when a stopwatch is closed: its time, and a note kept through Stopwatches.UpdateNote.
    /// </summary>
    public partial class StopwatchNoteForm : Form
    {
        private int m_ID;

        public StopwatchNoteForm(int id, TimeSpan elapsed)
        {
            InitializeComponent();
            m_ID = id;
            m_TimeLbl.Text = string.Format("Time: {0:00} : {1:00} : {2:00}", (int)elapsed.TotalHours, elapsed.Minutes, elapsed.Seconds);
            m_NoteTextBox.Text = Stopwatches.Instance.GetNote(id);
        }

        private void m_OkBtn_Click(object sender, EventArgs e)
        {
            Stopwatches.Instance.UpdateNote(m_ID, m_NoteTextBox.Text);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
