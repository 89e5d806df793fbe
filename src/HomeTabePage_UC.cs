/*
 * Fills the home tab's six tiles with icons, titles and descriptions, and turns each tile click
 * into navigation to a matching section. The constructor runs the designer layout first and then
 * overwrites each tile's placeholder text, since the designer gives all six the same title and
 * description. Each click handler opens the settings form on its Utilities tab and then asks the
 * TimeManager form to select one tab. TimeManager is shared state set from outside, and until it
 * is assigned, clicks do nothing.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace EyeProtectorPro {
    public partial class HomeTabePage_UC : UserControl {
        /// <summary>
        /// Assigned by the owning code after construction. Each click handler checks it for null
        /// and skips both calls when it is unset, so the tiles stay inert until it is set.
        /// </summary>
        public TimeManagerForm TimeManager { get; set; }

        public HomeTabePage_UC() {
            // Must run before the assignments below. It creates the tiles and gives all six the
            // same placeholder title and description, which the following lines replace.
            InitializeComponent();

            m_NotesBtn.IconImage = EyeProtectorPro.Properties.Resources.icon_sticker_home;
            m_NotesBtn.Title = "Sticky Notes";
            m_NotesBtn.Description = "Never forget something important again!";

            m_ClockBtn.IconImage = EyeProtectorPro.Properties.Resources.icon_clock_home;
            m_ClockBtn.Title = "Clock";
            m_ClockBtn.Description = "Keep track of time in different time zones!";

            m_TimerBtn.IconImage = EyeProtectorPro.Properties.Resources.icon_timer_home;
            m_TimerBtn.Title = "Timer";
            m_TimerBtn.Description = "Default time has 15 minutes but you can customize!";

            m_StopwatchBtn.IconImage = EyeProtectorPro.Properties.Resources.icon_stopwatch_home;
            m_StopwatchBtn.Title = "Stopwatch";
            m_StopwatchBtn.Description = "Time how long a specific task takes!";

            m_CountdownBtn.IconImage = EyeProtectorPro.Properties.Resources.icon_countdown_home;
            m_CountdownBtn.Title = "Countdown";
            m_CountdownBtn.Description = "Start a countdown to an event, such as a birthday!";

            m_AlarmBtn.IconImage = EyeProtectorPro.Properties.Resources.icon_reminders_home;
            m_AlarmBtn.Title = "Reminder";
            m_AlarmBtn.Description = "It will remind you of what you have to do!";
        }

        private void m_NotesBtn_Click(object sender, EventArgs e) {
            if (TimeManager != null) {
                // null means no callback when settings are saved. Every tile opens the Utilities
                // section, and only the tab passed to SetTab differs.
                Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities);
                TimeManager.SetTab(TimeManagerForm.Tab.Notes);
            }
        }

        private void m_ClockBtn_Click(object sender, EventArgs e) {
            if (TimeManager != null)
            {
                Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities);
                TimeManager.SetTab(TimeManagerForm.Tab.Clocks);
            }
            
        }

        private void m_TimerBtn_Click(object sender, EventArgs e) {
            if (TimeManager != null)
            {
                Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities);
                TimeManager.SetTab(TimeManagerForm.Tab.Timers);
            }
        }

        private void m_StopwatchBtn_Click(object sender, EventArgs e) {
            if (TimeManager != null)
            {
                Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities);
                TimeManager.SetTab(TimeManagerForm.Tab.Stopwatches);
            }
        }

        private void m_CountdownBtn_Click(object sender, EventArgs e) {
            if (TimeManager != null)
            {
                Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities);
                TimeManager.SetTab(TimeManagerForm.Tab.Countdowns);
            }
        }

        /// <summary>
        /// The Alarm tile is labelled Reminder and selects the Reminders tab, so its field name and
        /// its shown title differ.
        /// </summary>
        private void m_AlarmBtn_Click(object sender, EventArgs e) {
            if (TimeManager != null)
            {
                Global.SettingsShowForm(null, Forms.SettingsTabID.Utilities);
                TimeManager.SetTab(TimeManagerForm.Tab.Reminders);
            }
        }
    }
}
