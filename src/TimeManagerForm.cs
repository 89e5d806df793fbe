using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// One page per kind of widget. The list below the pages shows the current kind's rows that
    /// are not removed; the fields add a new one, or save changes to or delete the selected one,
    /// through the kind's manager. The settings window's Utilities page embeds it.
    /// </summary>
    public partial class TimeManagerForm : Form
    {
        /// <summary>
        /// The pages are in this order.
        /// </summary>
        public enum Tab { Notes, Clocks, Timers, Stopwatches, Countdowns, Reminders }

        private static readonly DB_Manager.TABLE_NAME[] TABLES = { DB_Manager.TABLE_NAME.Notes, DB_Manager.TABLE_NAME.Clocks,
            DB_Manager.TABLE_NAME.Timers, DB_Manager.TABLE_NAME.Stopwatches, DB_Manager.TABLE_NAME.Countdowns, DB_Manager.TABLE_NAME.Alarms };

        private List<TimeZoneInfo> m_Zones = TimeZoneInfo.GetSystemTimeZones().ToList();

        public TimeManagerForm()
        {
            InitializeComponent();

            m_ZoneCombo.DataSource = m_Zones;
            m_ZoneCombo.DisplayMember = "Id";
            m_ZoneCombo.SelectedIndex = m_Zones.FindIndex(x => x.Id == TimeZoneInfo.Local.Id);
            m_CustomTimePicker.Value = DateTime.Now;
            m_DurationPicker.Value = DateTime.Today.AddMinutes(15);
            m_CountdownDatePicker.Value = DateTime.Now.AddDays(1);
            m_ReminderDatePicker.Value = DateTime.Now.AddHours(1);
            m_CountdownUnitCombo.SelectedIndex = 0;
            m_RepeatCombo.SelectedIndex = 0;
            RefreshList();
        }

        public Tab CurrentTab
        {
            get { return (Tab)m_Tabs.SelectedIndex; }
        }

        public void SetTab(Tab tab)
        {
            m_Tabs.SelectedIndex = (int)tab;
            RefreshList();
        }

        /// <summary>
        /// Lists a copy of the rows, so a widget changing its row from its own timer never touches
        /// the list. Notes have no removed column: every row is a live note.
        /// </summary>
        private void RefreshList()
        {
            DataTable table = DB_Manager.Instance.GetTable(TABLES[(int)CurrentTab]);
            DataRow[] rows = table.Select(CurrentTab == Tab.Notes ? "" : "removed='false'");

            m_List.DataSource = null;
            m_List.DisplayMember = CurrentTab == Tab.Notes ? "text" : "title";
            m_List.ValueMember = "id";
            m_List.DataSource = rows.Length > 0 ? rows.CopyToDataTable() : table.Clone();

            m_TitleTxt.Enabled = CurrentTab != Tab.Notes;
            m_TextTxt.Enabled = CurrentTab != Tab.Clocks;
            m_TextLbl.Text = CurrentTab == Tab.Notes ? "Text:" : CurrentTab == Tab.Reminders ? "Message:" : "Note:";
            m_HistoryBtn.Enabled = CurrentTab == Tab.Stopwatches || CurrentTab == Tab.Timers;
        }

        private DataRow SelectedRow
        {
            get
            {
                if (m_List.SelectedValue == null)
                    return null;

                DataRow[] rows = DB_Manager.Instance.GetTable(TABLES[(int)CurrentTab]).Select(string.Format("id='{0}'", m_List.SelectedValue));
                return rows.Length > 0 ? rows[0] : null;
            }
        }

        /// <summary>
        /// A reminder's frequency: once and daily keep the minutes between reminders in the
        /// milliseconds part (a daily one also has one day); every N hours or minutes is that span.
        /// </summary>
        private TimeSpan Frequency
        {
            get
            {
                int every = (int)m_RepeatNum.Value;
                switch (m_RepeatCombo.SelectedIndex)
                {
                    case 1: return new TimeSpan(1, 0, 0, 0, (int)m_NagNum.Value);
                    case 2: return TimeSpan.FromHours(every);
                    case 3: return TimeSpan.FromMinutes(every);
                    default: return TimeSpan.FromMilliseconds((int)m_NagNum.Value);
                }
            }
            set
            {
                m_RepeatCombo.SelectedIndex = value.Hours > 0 ? 2 : value.Minutes > 0 ? 3 : value.Days > 0 ? 1 : 0;
                m_RepeatNum.Value = Math.Max(1, value.Hours + value.Minutes);
                m_NagNum.Value = Math.Max(1, value.Milliseconds);
            }
        }

        /// <summary>
        /// A countdown re-arms by the largest unit of its reminder, so only one unit is kept.
        /// </summary>
        private TimeSpan CountdownReminder
        {
            get
            {
                int n = (int)m_CountdownReminderNum.Value;
                return m_CountdownUnitCombo.SelectedIndex == 2 ? TimeSpan.FromDays(n)
                    : m_CountdownUnitCombo.SelectedIndex == 1 ? TimeSpan.FromHours(n) : TimeSpan.FromMinutes(n);
            }
            set
            {
                m_CountdownUnitCombo.SelectedIndex = value.Days > 0 ? 2 : value.Hours > 0 ? 1 : 0;
                m_CountdownReminderNum.Value = value.Days > 0 ? value.Days : value.Hours > 0 ? value.Hours : value.Minutes;
            }
        }

        private void m_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow row = SelectedRow;
            if (row == null)
                return;

            if (CurrentTab == Tab.Notes)
            {
                m_TextTxt.Text = (string)row["text"];
                return;
            }

            m_TitleTxt.Text = (string)row["title"];
            switch (CurrentTab)
            {
                case Tab.Clocks:
                    m_ZoneCombo.SelectedIndex = m_Zones.FindIndex(x => x.Id == (string)row["timezone"]);
                    m_MilitaryChk.Checked = (bool)row["military"];
                    m_CustomChk.Checked = (bool)row["custom"];
                    if (row["time"] != DBNull.Value)
                        m_CustomTimePicker.Value = (DateTime)row["time"];
                    break;
                case Tab.Timers:
                    m_DurationPicker.Value = DateTime.Today.Add((TimeSpan)row["StartTime"]);
                    m_TextTxt.Text = (string)row["note"];
                    break;
                case Tab.Stopwatches:
                    m_TextTxt.Text = (string)row["note"];
                    break;
                case Tab.Countdowns:
                    m_CountdownDatePicker.Value = (DateTime)row["date"];
                    CountdownReminder = row["reminder"] == DBNull.Value ? TimeSpan.Zero : (TimeSpan)row["reminder"];
                    m_TextTxt.Text = (string)row["note"];
                    break;
                case Tab.Reminders:
                    m_ReminderDatePicker.Value = (DateTime)row["date"];
                    Frequency = (TimeSpan)row["frequency"];
                    m_HasNoteChk.Checked = (bool)row["hasNote"];
                    m_TextTxt.Text = (string)row["text"];
                    break;
            }
        }

        /// <summary>
        /// Every kind but notes needs a title; a countdown and a one-time reminder need a date
        /// still ahead. The reason is shown below the list.
        /// </summary>
        private bool FieldsAreValid()
        {
            string message = "";
            if (CurrentTab != Tab.Notes && m_TitleTxt.Text.Trim() == "")
                message = "Please enter a title.";
            else if ((CurrentTab == Tab.Countdowns && m_CountdownDatePicker.Value <= DateTime.Now)
                || (CurrentTab == Tab.Reminders && m_RepeatCombo.SelectedIndex == 0 && m_ReminderDatePicker.Value <= DateTime.Now))
                message = "Please choose a date in the future.";

            m_MessageLbl.Text = message;
            return message == "";
        }

        private void m_AddBtn_Click(object sender, EventArgs e)
        {
            if (!FieldsAreValid())
                return;

            string title = m_TitleTxt.Text;
            string text = m_TextTxt.Text;
            switch (CurrentTab)
            {
                case Tab.Notes:
                    Notes.Instance.Add(text);
                    break;
                case Tab.Clocks:
                    Clocks.Instance.Add(title, m_MilitaryChk.Checked, "", (TimeZoneInfo)m_ZoneCombo.SelectedItem ?? TimeZoneInfo.Local, "", m_CustomChk.Checked, m_CustomTimePicker.Value);
                    break;
                case Tab.Timers:
                    Timers.Instance.Add(title, m_DurationPicker.Value.TimeOfDay, Global.Sound.GetFilename(Sound.ID.Timer), text);
                    break;
                case Tab.Stopwatches:
                    Stopwatches.Instance.Add(title, text);
                    break;
                case Tab.Countdowns:
                    Countdowns.Instance.Add(title, m_CountdownDatePicker.Value, Global.Sound.GetFilename(Sound.ID.Countdown), text, CountdownReminder);
                    break;
                case Tab.Reminders:
                    Alarms.Instance.Add(title, text, m_ReminderDatePicker.Value, Frequency, Global.Sound.GetFilename(Sound.ID.Reminder),
                        m_HasNoteChk.Checked, m_RepeatCombo.SelectedIndex == 0);
                    break;
            }
            RefreshList();
            m_List.SelectedIndex = m_List.Items.Count - 1;
        }

        private void m_SaveBtn_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedRow;
            if (row == null || !FieldsAreValid())
                return;

            int id = (int)row["id"];
            string title = m_TitleTxt.Text;
            string text = m_TextTxt.Text;
            switch (CurrentTab)
            {
                case Tab.Notes:
                    Notes.Instance.Edit(id, text);
                    break;
                case Tab.Clocks:
                    Clocks.Instance.Edit(id, title, m_MilitaryChk.Checked, "", (TimeZoneInfo)m_ZoneCombo.SelectedItem ?? TimeZoneInfo.Local, "", m_CustomChk.Checked, m_CustomTimePicker.Value);
                    break;
                case Tab.Timers:
                    Timers.Instance.Edit(id, title, m_DurationPicker.Value.TimeOfDay, text);
                    break;
                case Tab.Stopwatches:
                    Stopwatches.Instance.Edit(id, title, text);
                    break;
                case Tab.Countdowns:
                    Countdowns.Instance.Edit(id, title, m_CountdownDatePicker.Value, text, CountdownReminder);
                    break;
                case Tab.Reminders:
                    Alarms.Instance.Edit(id, title, text, m_ReminderDatePicker.Value, Frequency, m_HasNoteChk.Checked, m_RepeatCombo.SelectedIndex == 0);
                    break;
            }
            int index = m_List.SelectedIndex;
            RefreshList();
            m_List.SelectedIndex = index;
        }

        private void m_DeleteBtn_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedRow;
            if (row == null)
                return;

            int id = (int)row["id"];
            switch (CurrentTab)
            {
                case Tab.Notes: Notes.Instance.Remove(id); break;
                case Tab.Clocks: Clocks.Instance.Remove(id); break;
                case Tab.Timers: Timers.Instance.Remove(id); break;
                case Tab.Stopwatches: Stopwatches.Instance.Remove(id); break;
                case Tab.Countdowns: Countdowns.Instance.Remove(id); break;
                case Tab.Reminders: Alarms.Instance.Remove(id); break;
            }
            RefreshList();
        }

        private void m_HistoryBtn_Click(object sender, EventArgs e)
        {
            using (Form history = CurrentTab == Tab.Timers ? (Form)new TimerHistoryForm() : new StopwatchHistoryForm())
            {
                history.ShowDialog();
            }
            RefreshList();
        }

        private void m_Tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_MessageLbl.Text = "";
            RefreshList();
        }

        /// <summary>
        /// Every N hours goes up to 23 and every N minutes up to 59, so the span has that one part;
        /// once and daily take no N.
        /// </summary>
        private void m_RepeatCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_RepeatNum.Maximum = m_RepeatCombo.SelectedIndex == 2 ? 23 : 59;
            m_RepeatNum.Enabled = m_RepeatCombo.SelectedIndex >= 2;
        }

        private void m_CountdownUnitCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_CountdownReminderNum.Maximum = m_CountdownUnitCombo.SelectedIndex == 2 ? 365 : m_CountdownUnitCombo.SelectedIndex == 1 ? 23 : 59;
        }

        /// <summary>
        /// Widgets change their rows from their own menus, so the list is read again whenever the
        /// page comes into view. Mono's modal loop disables every other form, this embedded one
        /// too, so it enables itself again.
        /// </summary>
        private void TimeManagerForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                Enabled = true;
                RefreshList();
            }
        }

        private void m_CloseBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    /// <summary>
    /// The time manager as a dialog of its own, opened from a widget's Edit menu on its kind's
    /// page.
    /// </summary>
    public class EditForm : TimeManagerForm
    {
        public EditForm()
        {
            m_CloseBtn.Visible = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "EPP - Time Manager";
        }

        public DialogResult ShowDialog(Tab tab)
        {
            SetTab(tab);
            return ShowDialog();
        }
    }
}
