/*
 * Links six icon buttons to six item collections (notes, clocks, stopwatches, timers, countdowns
 * and alarms shown as reminders), each reached through its `Instance` singleton. The constructor
 * subscribes to each collection's count and visibility events, then calls the same handlers once
 * so the bar matches the current state. Each button has a flag that is shared between the
 * visibility handler, which sets it and swaps the on/off image, and the mouse handlers, which read
 * it. Hovering previews the on image and shows a titled popup near the cursor. Clicking hides or
 * shows all items, or opens the settings tab when there are none; double-clicking opens that tab.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    public partial class MainGuiTimeBar : UserControl
    {
        /// <summary>
        /// All six buttons share this one popup; each mouse move rewrites its title and location,
        /// and leaving a button or clicking it hides it.
        /// </summary>
        private MainGUIBarPopup m_Popup = new MainGUIBarPopup();
        /// <summary>
        /// The flags start true to match the "on" images set in the designer; the constructor
        /// overwrites them at once. Click reads them to choose between HideAll and ShowAll, and
        /// MouseEnter/MouseLeave read them to decide whether to swap the image.
        /// </summary>
        bool m_NotesVisible = true;
        bool m_ClocksVisible = true;
        bool m_StopwatchesVisible = true;
        bool m_TimersVisible = true;
        bool m_CountdownsVisible = true;
        bool m_RemindersVisible = true;

        public MainGuiTimeBar()
        {
            // The controls must exist before any handler below touches a label or button.
            InitializeComponent();
            {
                // Subscribing comes before the initial sync so that later changes reach the
                // handlers. The manual calls then set the label, then the image, from the current
                // Count and VisableCount.
                Notes.Instance.Event_CountChanged += new Notes.CountChangedEvent(Notes_Event_CountChanged);
                Notes.Instance.Event_VisibleChanged += new Notes.VisibleChangedEvent(Notes_Event_VisibleChanged);
                Notes_Event_CountChanged(Notes.Instance.Count);
                // Example: Count 3 and VisableCount 0 gives label "3". The count handler leaves
                // the image alone because nothing is visible, and this branch then sets the off
                // image and a false flag.
                if (Notes.Instance.VisableCount == 0)
                    Notes_Event_VisibleChanged(false);
                else
                    Notes_Event_VisibleChanged(true);
            }

            {
                // Same subscribe-then-sync sequence as the notes block, for clocks.
                Clocks.Instance.Event_CountChanged += new Clocks.CountChangedEvent(Clocks_Event_CountChanged);
                Clocks.Instance.Event_VisibleChanged += new Clocks.VisibleChangedEvent(Clocks_Event_VisibleChanged);
                Clocks_Event_CountChanged(Clocks.Instance.Count);
                if (Clocks.Instance.VisableCount == 0)
                    Clocks_Event_VisibleChanged(false);
                else
                    Clocks_Event_VisibleChanged(true);
            }

            {
                // Same sequence for stopwatches.
                Stopwatches.Instance.Event_CountChanged += new Stopwatches.CountChangedEvent(Stopwatches_Event_CountChanged);
                Stopwatches.Instance.Event_VisibleChanged += new Stopwatches.VisibleChangedEvent(Stopwatches_Event_VisibleChanged);
                Stopwatches_Event_CountChanged(Stopwatches.Instance.Count);
                if (Stopwatches.Instance.VisableCount == 0)
                    Stopwatches_Event_VisibleChanged(false);
                else
                    Stopwatches_Event_VisibleChanged(true);
            }

            {
                // Same sequence for timers.
                Timers.Instance.Event_CountChanged += new Timers.CountChangedEvent(Timers_Event_CountChanged);
                Timers.Instance.Event_VisibleChanged += new Timers.VisibleChangedEvent(Timers_Event_VisibleChanged);
                Timers_Event_CountChanged(Timers.Instance.Count);
                if (Timers.Instance.VisableCount == 0)
                    Timers_Event_VisibleChanged(false);
                else
                    Timers_Event_VisibleChanged(true);
            }

            {
                // Same sequence for countdowns.
                Countdowns.Instance.Event_CountChanged += new Countdowns.CountChangedEvent(Countdowns_Event_CountChanged);
                Countdowns.Instance.Event_VisibleChanged += new Countdowns.VisibleChangedEvent(Countdowns_Event_VisibleChanged);
                Countdowns_Event_CountChanged(Countdowns.Instance.Count);
                if (Countdowns.Instance.VisableCount == 0)
                    Countdowns_Event_VisibleChanged(false);
                else
                    Countdowns_Event_VisibleChanged(true);
            }

            {
                // Same sequence for alarms, whose handlers update the reminder button and label.
                Alarms.Instance.Event_CountChanged += new Alarms.CountChangedEvent(Alarms_Event_CountChanged);
                Alarms.Instance.Event_VisibleChanged += new Alarms.VisibleChangedEvent(Alarms_Event_VisibleChanged);
                Alarms_Event_CountChanged(Alarms.Instance.Count);
                if (Alarms.Instance.VisableCount == 0)
                    Alarms_Event_VisibleChanged(false);
                else
                    Alarms_Event_VisibleChanged(true);
            }
        }

        /// <summary>
        /// Shifts the point up and to the left of the cursor. Example: a cursor at screen (500,
        /// 300) places the popup at (460, 252).
        /// </summary>
        void ShowPopup(String text, Point loc)
        {
            // Calculate correct location
            loc.X -= 40;
            loc.Y -= 48;
            m_Popup.Location = loc;
            m_Popup.Title = text;
            // MouseMove fires over and over while the pointer moves, so later calls only move and
            // retitle the popup; Show runs only while it is hidden.
            if (!m_Popup.Visible) m_Popup.Show();
        }

        #region Events

        /// <summary>
        /// A positive count shows the number and may turn the icon on. A count of zero or less
        /// forces the icon off and hides the label, whatever the visible count.
        /// </summary>
        void Notes_Event_CountChanged(int count)
        {
            if (count > 0)
            {
                m_NoteCountLbl.Text = count.ToString();
                m_NoteCountLbl.Visible = true;
                // This only ever switches to "on". With items present but none visible, the image
                // and flag are left as they were for the visibility event to set.
                if (Notes.Instance.VisableCount > 0)
                    Notes_Event_VisibleChanged(true);
            }
            else
            {
                Notes_Event_VisibleChanged(false);
                m_NoteCountLbl.Visible = false;
            }
        }
        /// <summary>
        /// Keeps m_NotesVisible and the icon in step, so the next click knows which way to toggle.
        /// </summary>
        void Notes_Event_VisibleChanged(bool visible)
        {
            if (visible)
            {
                m_NotesVisible = true;
                m_NotesBtn.BackgroundImage = Properties.Resources.icon_stickynotes_onmain_gui;
            }
            else
            {
                m_NotesVisible = false;
                m_NotesBtn.BackgroundImage = Properties.Resources.icon_stickynotes_off_main_gui;
            }
            // Refresh repaints the button now instead of waiting for the next paint cycle.
            m_NotesBtn.Refresh();
        }
        /// <summary>
        /// When items are hidden, hovering shows the "on" image as a preview. The flag is not
        /// changed, so MouseLeave can restore the off image.
        /// </summary>
        private void m_NotesBtn_MouseEnter(object sender, EventArgs e)
        {
            if (!m_NotesVisible)
            {
                m_NotesBtn.BackgroundImage = Properties.Resources.icon_stickynotes_onmain_gui;
            }
        }
        /// <summary>
        /// When items are visible, the image is already "on" and is left untouched; the popup is
        /// hidden in both cases.
        /// </summary>
        private void m_NotesBtn_MouseLeave(object sender, EventArgs e)
        {
            if (!m_NotesVisible)
                m_NotesBtn.BackgroundImage = Properties.Resources.icon_stickynotes_off_main_gui;
            m_Popup.Hide();
        }
        /// <summary>
        /// WinForms raises Click for the first press of a double-click, so a double-click also
        /// toggles the notes once before opening the Notes tab.
        /// </summary>
        private void m_NotesBtn_DoubleClick(object sender, EventArgs e)
        {
            Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities, TimeManagerForm.Tab.Notes);
        }
        private void m_NotesBtn_MouseMove(object sender, MouseEventArgs e)
        {
            // e.Location is relative to the button; PointToScreen turns it into the screen point
            // that ShowPopup offsets.
            ShowPopup("Sticky Notes", m_NotesBtn.PointToScreen(e.Location));
        }
        /// <summary>
        /// The popup is hidden first so it does not stay over the button after the click.
        /// </summary>
        private void m_NotesBtn_Click(object sender, EventArgs e)
        {
            m_Popup.Hide();
            // With no notes there is nothing to toggle, so the click opens the Notes settings tab
            // instead. Otherwise the flag decides: visible means hide all, hidden means show all.
            if (Notes.Instance.Count == 0)
                Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities, TimeManagerForm.Tab.Notes);
            else if (m_NotesVisible)
                Notes.Instance.HideAll();
            else
                Notes.Instance.ShowAll();
        }

        /// <summary>
        /// Clock version of the visibility handler: sets the flag and the on/off image, then
        /// repaints.
        /// </summary>
        void Clocks_Event_VisibleChanged(bool visible)
        {
            if (visible)
            {
                m_ClocksVisible = true;
                m_ClockBtn.BackgroundImage = Properties.Resources.icon_clocks_on_main_gui;
            }
            else
            {
                m_ClocksVisible = false;
                m_ClockBtn.BackgroundImage = Properties.Resources.icon_clocks_off_main_gui;
            }
            m_ClockBtn.Refresh();
        }
        /// <summary>
        /// Same rules as the notes count handler: a zero count forces the off image and hides the
        /// label.
        /// </summary>
        void Clocks_Event_CountChanged(int count)
        {
            if (count > 0)
            {
                m_ClockCountLbl.Visible = true;
                m_ClockCountLbl.Text = count.ToString();
                if (Clocks.Instance.VisableCount > 0)
                    Clocks_Event_VisibleChanged(true);
            }
            else
            {
                Clocks_Event_VisibleChanged(false);
                m_ClockCountLbl.Visible = false;
            }
        }

        private void m_ClockBtn_MouseLeave(object sender, EventArgs e)
        {
            if (!m_ClocksVisible)
                m_ClockBtn.BackgroundImage = Properties.Resources.icon_clocks_off_main_gui;
            m_Popup.Hide();
        }
        private void m_ClockBtn_MouseEnter(object sender, EventArgs e)
        {
            if (!m_ClocksVisible)
                m_ClockBtn.BackgroundImage = Properties.Resources.icon_clocks_on_main_gui;
        }
        /// <summary>
        /// Count 0 opens the Clocks tab; otherwise the flag picks HideAll or ShowAll.
        /// </summary>
        private void m_ClockBtn_Click(object sender, EventArgs e)
        {
            m_Popup.Hide();
            if (Clocks.Instance.Count == 0)
                Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities, TimeManagerForm.Tab.Clocks);
            else if (m_ClocksVisible)
                Clocks.Instance.HideAll();
            else
                Clocks.Instance.ShowAll();
        }
        private void m_ClockBtn_MouseMove(object sender, MouseEventArgs e)
        {
            ShowPopup("Clocks", m_ClockBtn.PointToScreen(e.Location));
        }
        private void m_ClockBtn_DoubleClick(object sender, EventArgs e)
        {
            Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities, TimeManagerForm.Tab.Clocks);
        }

        /// <summary>
        /// Stopwatch version of the visibility handler; the flag it sets drives the click toggle
        /// and the hover preview.
        /// </summary>
        void Stopwatches_Event_VisibleChanged(bool visible)
        {
            if (visible)
            {
                m_StopwatchesVisible = true;
                m_StopwatchBtn.BackgroundImage = Properties.Resources.icon_stopwatch_on_main_gui;
            }
            else
            {
                m_StopwatchesVisible = false;
                m_StopwatchBtn.BackgroundImage = Properties.Resources.icon_stopwatch_off_main_gui;
            }
            m_StopwatchBtn.Refresh();
        }
        /// <summary>
        /// A count above zero only turns the icon on when VisableCount is also above zero.
        /// </summary>
        void Stopwatches_Event_CountChanged(int count)
        {
            if (count > 0)
            {
                m_StopwatchCountLbl.Visible = true;
                m_StopwatchCountLbl.Text = count.ToString();
                if (Stopwatches.Instance.VisableCount > 0)
                    Stopwatches_Event_VisibleChanged(true);
            }
            else
            {
                Stopwatches_Event_VisibleChanged(false);
                m_StopwatchCountLbl.Visible = false;
            }
        }

        private void m_StopwatchBtn_MouseLeave(object sender, EventArgs e)
        {
            if (!m_StopwatchesVisible)
                m_StopwatchBtn.BackgroundImage = Properties.Resources.icon_stopwatch_off_main_gui;
            m_Popup.Hide();
        }
        private void m_StopwatchBtn_MouseEnter(object sender, EventArgs e)
        {
            if (!m_StopwatchesVisible)
                m_StopwatchBtn.BackgroundImage = Properties.Resources.icon_stopwatch_on_main_gui;
        }
        private void m_StopwatchBtn_DoubleClick(object sender, EventArgs e)
        {
            Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities, TimeManagerForm.Tab.Stopwatches);
        }
        private void m_StopwatchBtn_MouseMove(object sender, MouseEventArgs e)
        {
            ShowPopup("Stopwatches", m_StopwatchBtn.PointToScreen(e.Location));
        }
        /// <summary>
        /// Same three-way choice as the other buttons, for stopwatches.
        /// </summary>
        private void m_StopwatchBtn_Click(object sender, EventArgs e)
        {
            m_Popup.Hide();
            if (Stopwatches.Instance.Count == 0)
                Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities, TimeManagerForm.Tab.Stopwatches);
            else if (m_StopwatchesVisible)
                Stopwatches.Instance.HideAll();
            else
                Stopwatches.Instance.ShowAll();
        }

        /// <summary>
        /// Timer version of the visibility handler.
        /// </summary>
        void Timers_Event_VisibleChanged(bool visible)
        {
            if (visible)
            {
                m_TimersVisible = true;
                m_TimerBtn.BackgroundImage = Properties.Resources.icon_timer_on_main_gui;
            }
            else
            {
                m_TimersVisible = false;
                m_TimerBtn.BackgroundImage = Properties.Resources.icon_timer_off_main_gui;
            }

            m_TimerBtn.Refresh();
        }
        /// <summary>
        /// A count of zero hides the timer label and forces the off image.
        /// </summary>
        void Timers_Event_CountChanged(int count)
        {
            if (count > 0)
            {
                m_TimerCountLbl.Visible = true;
                m_TimerCountLbl.Text = count.ToString();
                if (Timers.Instance.VisableCount > 0)
                    Timers_Event_VisibleChanged(true);
            }
            else
            {
                Timers_Event_VisibleChanged(false);
                m_TimerCountLbl.Visible = false;
            }
        }

        private void m_TimerBtn_MouseLeave(object sender, EventArgs e)
        {
            if (!m_TimersVisible)
                m_TimerBtn.BackgroundImage = Properties.Resources.icon_timer_off_main_gui;
            m_Popup.Hide();
        }
        private void m_TimerBtn_MouseEnter(object sender, EventArgs e)
        {
            if (!m_TimersVisible)
                m_TimerBtn.BackgroundImage = Properties.Resources.icon_timer_on_main_gui;
        }
        private void m_TimerBtn_MouseMove(object sender, MouseEventArgs e)
        {
            ShowPopup("Timers", m_TimerBtn.PointToScreen(e.Location));
        }
        /// <summary>
        /// Count 0 opens the Timers tab; otherwise the flag picks HideAll or ShowAll.
        /// </summary>
        private void m_TimerBtn_Click(object sender, EventArgs e)
        {
            m_Popup.Hide();
            if (Timers.Instance.Count == 0)
                Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities, TimeManagerForm.Tab.Timers);
            else if (m_TimersVisible)
                Timers.Instance.HideAll();
            else
                Timers.Instance.ShowAll();
        }
        private void m_TimerBtn_DoubleClick(object sender, EventArgs e)
        {
            Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities, TimeManagerForm.Tab.Timers);
        }

        /// <summary>
        /// Countdown version of the visibility handler.
        /// </summary>
        void Countdowns_Event_VisibleChanged(bool visible)
        {
            if (visible)
            {
                m_CountdownsVisible = true;
                m_CountdownBtn.BackgroundImage = Properties.Resources.icon_countdown_on_main_gui;
            }
            else
            {
                m_CountdownsVisible = false;
                m_CountdownBtn.BackgroundImage = Properties.Resources.icon_countdown_off_main_gui;
            }
            m_CountdownBtn.Refresh();
        }
        /// <summary>
        /// Same count rules, for countdowns.
        /// </summary>
        void Countdowns_Event_CountChanged(int count)
        {
            if (count > 0)
            {
                m_CountdownCountLbl.Visible = true;
                m_CountdownCountLbl.Text = count.ToString();
                if (Countdowns.Instance.VisableCount > 0)
                    Countdowns_Event_VisibleChanged(true);
            }
            else
            {
                Countdowns_Event_VisibleChanged(false);
                m_CountdownCountLbl.Visible = false;
            }
        }
        private void m_CountdownBtn_DoubleClick(object sender, EventArgs e)
        {
            Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities, TimeManagerForm.Tab.Countdowns);
        }
        /// <summary>
        /// Count 0 opens the Countdowns tab; otherwise the flag picks HideAll or ShowAll.
        /// </summary>
        private void m_CountdownBtn_Click(object sender, EventArgs e)
        {
            m_Popup.Hide();
            if (Countdowns.Instance.Count == 0)
                Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities, TimeManagerForm.Tab.Countdowns);
            else if (m_CountdownsVisible)
                Countdowns.Instance.HideAll();
            else
                Countdowns.Instance.ShowAll();
        }
        private void m_CountdownBtn_MouseMove(object sender, MouseEventArgs e)
        {
            ShowPopup("Countdowns", m_CountdownBtn.PointToScreen(e.Location));
        }
        private void m_CountdownBtn_MouseEnter(object sender, EventArgs e)
        {
            if (!m_CountdownsVisible)
                m_CountdownBtn.BackgroundImage = Properties.Resources.icon_countdown_on_main_gui;
        }
        private void m_CountdownBtn_MouseLeave(object sender, EventArgs e)
        {
            if (!m_CountdownsVisible)
                m_CountdownBtn.BackgroundImage = Properties.Resources.icon_countdown_off_main_gui;
            m_Popup.Hide();
        }

        /// <summary>
        /// The reminder button is driven by the Alarms collection. The flag and the image are each
        /// set in a separate UIThreadInvoke call.
        /// </summary>
        void Alarms_Event_VisibleChanged(bool visible)
        {
            if (visible)
            {
                this.UIThreadInvoke(() => m_RemindersVisible = true);
                this.UIThreadInvoke(() => m_ReminderBtn.BackgroundImage = Properties.Resources.icon_reminders_on_main_gui);
            }
            else
            {
                this.UIThreadInvoke(() => m_RemindersVisible = false);
                this.UIThreadInvoke(() => m_ReminderBtn.BackgroundImage = Properties.Resources.icon_reminders_off_main_gui);
            }

            // Only the reminder handlers route their flag, image, repaint and label writes through
            // UIThreadInvoke, since a due reminder can change the count from its timer's thread;
            // the other five buttons update their controls directly.
            this.UIThreadInvoke(() => m_ReminderBtn.Refresh());
        }
        /// <summary>
        /// The lambda captures count, so the label shows the value passed to this call.
        /// </summary>
        void Alarms_Event_CountChanged(int count)
        {
            if (count > 0)
            {
                this.UIThreadInvoke(() => m_AlarmCountLbl.Visible = true);
                this.UIThreadInvoke(() => m_AlarmCountLbl.Text = count.ToString());
                // Alarms_Event_VisibleChanged does its own UIThreadInvoke calls, so it is called
                // here directly.
                if (Alarms.Instance.VisableCount > 0)
                    Alarms_Event_VisibleChanged(true);
            }
            else
            {
                Alarms_Event_VisibleChanged(false);
                this.UIThreadInvoke(() => m_AlarmCountLbl.Visible = false);
            }
        }
        private void m_ReminderBtn_MouseLeave(object sender, EventArgs e)
        {
            if (!m_RemindersVisible)
                m_ReminderBtn.BackgroundImage = Properties.Resources.icon_reminders_off_main_gui;
            m_Popup.Hide();
        }
        private void m_ReminderBtn_MouseEnter(object sender, EventArgs e)
        {
            if (!m_RemindersVisible)
                m_ReminderBtn.BackgroundImage = Properties.Resources.icon_reminders_on_main_gui;
        }
        private void m_ReminderBtn_DoubleClick(object sender, EventArgs e)
        {
            Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities, TimeManagerForm.Tab.Reminders);
        }
        /// <summary>
        /// Count 0 opens the Reminders tab; otherwise m_RemindersVisible picks
        /// Alarms.Instance.HideAll or ShowAll.
        /// </summary>
        private void m_ReminderBtn_Click(object sender, EventArgs e)
        {
            m_Popup.Hide();
            if (Alarms.Instance.Count == 0)
                Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities, TimeManagerForm.Tab.Reminders);
            else if (m_RemindersVisible)
                Alarms.Instance.HideAll();
            else
                Alarms.Instance.ShowAll();
        }
        private void m_ReminderBtn_MouseMove(object sender, MouseEventArgs e)
        {
            // The popup title says "Reminders" even though the collection behind it is Alarms.
            ShowPopup("Reminders", m_ReminderBtn.PointToScreen(e.Location));
        }
        #endregion
    }
}
