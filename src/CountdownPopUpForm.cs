using System;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// Shown when a countdown is due. OK keeps reminding after the reminder interval; Cancel
    /// ("Stop reminding") tells the countdown to stop.
    /// </summary>
    public partial class CountdownPopUpForm : Form
    {
        public CountdownPopUpForm(int id, TimeSpan reminder)
        {
            InitializeComponent();

            CountdownForm countdown = Countdowns.Instance.GetAllForms().Find(x => x.ID == id);
            if (countdown != null)
                m_TitleLbl.Text = countdown.Title;

            m_NoteLbl.Text = Countdowns.Instance.GetNote(id);

            // Worded as CountdownForm re-arms: by the largest non-zero unit only.
            if (reminder.Days != 0)
                m_ReminderLbl.Text = string.Format("Next reminder in {0} day(s).", reminder.Days);
            else if (reminder.Hours != 0)
                m_ReminderLbl.Text = string.Format("Next reminder in {0} hour(s).", reminder.Hours);
            else if (reminder.Minutes != 0)
                m_ReminderLbl.Text = string.Format("Next reminder in {0} minute(s).", reminder.Minutes);
            else
                m_ReminderLbl.Text = "";
        }
    }
}
