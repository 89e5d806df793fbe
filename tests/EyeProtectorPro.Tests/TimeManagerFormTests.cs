/*
 * Drives the time manager and the history windows through their controls, then checks what reaches
 * the DB_Manager tables and the live windows. The Ui helpers pump the WinForms message loop so
 * timers and posted work run. They also answer modal dialogs with OK, so a delete or a note prompt
 * cannot stall a test. LastRow assumes a fresh add lands at the end of its table, and several
 * tests read the new id from it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EyeProtectorPro.Tests
{
    /// <summary>
    /// Pumps the message loop, and closes with OK whatever dialog a widget opens meanwhile
    /// (note, popup), so no test waits on a modal window.
    /// </summary>
    internal static class Ui
    {
        public static void PumpUntil(Func<bool> done, int ms)
        {
            // The deadline is fixed once. done is checked before each pass, so a condition that is
            // already true returns without pumping. Otherwise the loop stops at ms whether or not
            // done has turned true.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            WithDialogsClosed(() =>
            {
                while (!done() && DateTime.Now < end)
                {
                    Application.DoEvents();
                    // The 20 ms sleep keeps the loop from spinning while it waits for timers and
                    // posted work.
                    Thread.Sleep(20);
                }
            });
        }

        public static void Pump(int ms)
        {
            // A condition that is never true makes this pump for the full ms.
            PumpUntil(() => false, ms);
        }

        public static DataRow LastRow(DB_Manager.TABLE_NAME table)
        {
            DataTable t = DB_Manager.Instance.GetTable(table);
            // On an empty table the index is -1 and Rows throws, so callers use this only right
            // after an add.
            return t.Rows[t.Rows.Count - 1];
        }

        /// <summary>
        /// Runs the action while dialogs are closed as they come.
        /// </summary>
        public static void WithDialogsClosed(Action action)
        {
            // A WinForms timer ticks on this thread's message loop. It therefore fires during
            // DoEvents and inside a modal dialog's own loop, which is when a dialog needs closing.
            // It checks every 100 ms.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += delegate
            {
                // ToList takes a copy first, because closing a dialog can change
                // Application.OpenForms while the collection is enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    f.DialogResult = DialogResult.OK;
            };
            closer.Start();
            action();
            // Stopping after the action ends the answering, so dialogs opened later in the test
            // are left alone.
            closer.Stop();
            closer.Dispose();
        }
    }

    public class TimeManagerFormTests
    {
        /// <summary>
        /// A reminder row written by hand without a date (as DB_ManagerTests does) is none the
        /// program could have made; it is dropped so the Reminders page lists real ones only.
        /// </summary>
        public TimeManagerFormTests()
        {
            // xUnit builds a new instance for each test, so this cleanup runs before every test.
            // Select returns an array, so removing rows inside the loop does not disturb the
            // iteration.
            DataTable alarms = DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Alarms);
            foreach (DataRow row in alarms.Select("date IS NULL"))
                alarms.Rows.Remove(row);
        }

        private static TimeManagerForm NewManager(TimeManagerForm.Tab tab)
        {
            TimeManagerForm form = new TimeManagerForm();
            form.Show();
            form.SetTab(tab);
            return form;
        }

        [Fact]
        public void ANoteEditedInTheTimeManagerShowsTheSavedTextAndTypingGoesOnFromIt()
        {
            Notes.Instance.Load(false, null);
            TimeManagerForm manager = NewManager(TimeManagerForm.Tab.Notes);
            manager.m_TextTxt.Text = "old";
            manager.m_AddBtn.PerformClick();
            // After Add the list selects the new note, so SelectedValue is its id.
            int id = (int)manager.m_List.SelectedValue;
            TextBox note = (TextBox)Notes.Instance.GetNote(id).Controls.Find("m_TextBox", true)[0];

            manager.m_TextTxt.Text = "new";
            manager.m_SaveBtn.PerformClick();
            Assert.Equal("new", note.Text);
            // AppendText acts like typing in the note window. The last Notes row must then read
            // new!, which shows the edit went on from the saved text and was written to the table.
            note.AppendText("!");

            Assert.Equal("new!", (string)Ui.LastRow(DB_Manager.TABLE_NAME.Notes)["text"]);
            manager.Close();
            Notes.Instance.Remove(id);
        }

        [Fact]
        public void StopwatchDeletedInTheTimeManagerComesBackFromHistoryWithItsTime()
        {
            Stopwatches.Instance.Load(false, null);
            TimeManagerForm manager = NewManager(TimeManagerForm.Tab.Stopwatches);
            manager.m_TitleTxt.Text = "Tea";
            manager.m_TextTxt.Text = "green";
            manager.m_AddBtn.PerformClick();
            // The id comes from the table's last row and must match the list's selection, which
            // ties the new list entry to the stored row.
            int id = (int)Ui.LastRow(DB_Manager.TABLE_NAME.Stopwatches)["id"];
            Assert.Equal(id, (int)manager.m_List.SelectedValue);
            Stopwatches.Instance.GetAllForms().Find(x => x.ID == id).SetTicks(TimeSpan.FromMinutes(3).Ticks);

            // Deleting can open a dialog, such as the note prompt that closing a stopwatch raises.
            // WithDialogsClosed answers it with OK so the click returns.
            Ui.WithDialogsClosed(() => manager.m_DeleteBtn.PerformClick());
            Assert.Null(Stopwatches.Instance.GetAllForms().Find(x => x.ID == id));

            StopwatchHistoryForm history = new StopwatchHistoryForm();
            history.Show();
            DataGridView grid = (DataGridView)history.Controls.Find("m_DataList", true)[0];
            // The columns are id, title and time. Single fails if the deleted stopwatch appears
            // zero times or more than once.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells[0].Value == id);
            Assert.Equal("Tea", row.Cells[1].Value);
            // Three minutes of ticks format as 0h 3m 0s.
            Assert.Equal("0h 3m 0s", row.Cells[2].FormattedValue);
            // Create acts on the selected row. It brings the stopwatch back as a window, clears
            // removed in its row and keeps the 3 minutes of ticks.
            row.Selected = true;
            ((Button)history.Controls.Find("m_CreateBtn", true)[0]).PerformClick();
            history.Close();

            Assert.NotNull(Stopwatches.Instance.GetAllForms().Find(x => x.ID == id));
            DataRow stored = DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Stopwatches).Select("id='" + id + "'")[0];
            Assert.False((bool)stored["removed"]);
            Assert.Equal(TimeSpan.FromMinutes(3).Ticks, (long)stored["ticks"]);
            Ui.WithDialogsClosed(() => Stopwatches.Instance.Remove(id));
        }

        [Fact]
        public void TimerHistoryShowsTheRunTimeLeftAndRecreates()
        {
            Timers.Instance.Load(false, null);
            Timers.Instance.Add("Eggs", TimeSpan.FromMinutes(20), "", "");
            int id = (int)Ui.LastRow(DB_Manager.TABLE_NAME.Timers)["id"];
            // The form keeps the run time and reports it, as its ticker does.
            Timers.Instance.GetAllForms().Find(x => x.ID == id).SetTicks(TimeSpan.FromMinutes(5).Ticks);
            // UpdateTicks stores the 5 minutes in the row, so the history shows 20 − 5 = 15
            // minutes left for Eggs.
            Timers.Instance.UpdateTicks(id, TimeSpan.FromMinutes(5).Ticks);
            Timers.Instance.Remove(id);
            // Bread is removed without running, so its time left is the full 50 minutes.
            Timers.Instance.Add("Bread", TimeSpan.FromMinutes(50), "", "");
            int bread = (int)Ui.LastRow(DB_Manager.TABLE_NAME.Timers)["id"];
            Timers.Instance.Remove(bread);

            TimerHistoryForm history = new TimerHistoryForm();
            history.Show();
            DataGridView grid = (DataGridView)history.Controls.Find("m_DataList", true)[0];
            // Sorted by title, each row still shows its own time left.
            grid.Sort(grid.Columns[1], ListSortDirection.Ascending);
            // Rows are found by id, not by position, so each check holds wherever the sort places
            // Bread and Eggs.
            Assert.Equal("0h 50m 0s", grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells[0].Value == bread).Cells[2].FormattedValue);
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells[0].Value == id);
            Assert.Equal("0h 15m 0s", row.Cells[2].FormattedValue);
            // Create makes a live timer again from the selected Eggs row.
            row.Selected = true;
            ((Button)history.Controls.Find("m_CreateBtn", true)[0]).PerformClick();
            history.Close();

            Assert.NotNull(Timers.Instance.GetAllForms().Find(x => x.ID == id));
            Timers.Instance.Remove(id);
        }

        [Fact]
        public void EmptyTitleAndPastDatesAreRefusedWithTheReason()
        {
            Countdowns.Instance.Load(false, null);
            TimeManagerForm manager = NewManager(TimeManagerForm.Tab.Stopwatches);
            int stopwatches = Stopwatches.Instance.Count;
            // A title made of only a space counts as empty. The message gives the reason and no
            // stopwatch is added.
            manager.m_TitleTxt.Text = " ";
            manager.m_AddBtn.PerformClick();
            Assert.Equal("Please enter a title.", manager.m_MessageLbl.Text);
            Assert.Equal(stopwatches, Stopwatches.Instance.Count);

            manager.SetTab(TimeManagerForm.Tab.Countdowns);
            // The countdown count is taken before the countdown attempt and checked after the
            // reminder attempt, which shows the refused countdown left the table unchanged.
            int rows = DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Countdowns).Rows.Count;
            manager.m_TitleTxt.Text = "Party";
            // A date five minutes in the past is refused here for a countdown and, below, for a
            // one-time reminder.
            manager.m_CountdownDatePicker.Value = DateTime.Now.AddMinutes(-5);
            manager.m_AddBtn.PerformClick();
            Assert.Equal("Please choose a date in the future.", manager.m_MessageLbl.Text);

            manager.SetTab(TimeManagerForm.Tab.Reminders);
            manager.m_TitleTxt.Text = "Call";
            manager.m_RepeatCombo.SelectedIndex = 0;
            manager.m_ReminderDatePicker.Value = DateTime.Now.AddMinutes(-5);
            manager.m_AddBtn.PerformClick();
            Assert.Equal("Please choose a date in the future.", manager.m_MessageLbl.Text);
            Assert.Equal(rows, DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Countdowns).Rows.Count);
        }

        [Fact]
        public void ReminderRepeatIsEncodedAsTheReminderWindowReadsIt()
        {
            TimeManagerForm manager = NewManager(TimeManagerForm.Tab.Reminders);
            manager.m_TitleTxt.Text = "Stretch";
            manager.m_ReminderDatePicker.Value = DateTime.Now.AddHours(2);
            // The nag count stays at 5 for every case; only the repeat index and interval change.
            manager.m_NagNum.Value = 5;
            // Each case pairs a repeat index and interval count with the frequency and once flag
            // the Alarms row must hold. For example, index 2 with 3 gives 3 hours, and index 3
            // with 30 gives 30 minutes.
            var cases = new[] {
                new { Repeat = 0, Every = 1, Frequency = TimeSpan.FromMilliseconds(5), Once = true },
                new { Repeat = 1, Every = 1, Frequency = new TimeSpan(1, 0, 0, 0, 5), Once = false },
                new { Repeat = 2, Every = 3, Frequency = TimeSpan.FromHours(3), Once = false },
                new { Repeat = 3, Every = 30, Frequency = TimeSpan.FromMinutes(30), Once = false } };
            foreach (var c in cases)
            {
                manager.m_RepeatCombo.SelectedIndex = c.Repeat;
                manager.m_RepeatNum.Value = c.Every;
                manager.m_AddBtn.PerformClick();
                DataRow row = Ui.LastRow(DB_Manager.TABLE_NAME.Alarms);
                Assert.Equal(c.Frequency, (TimeSpan)row["frequency"]);
                Assert.Equal(c.Once, (bool)row["once"]);

                // Selecting the row reads the same fields back.
                manager.m_RepeatCombo.SelectedIndex = (c.Repeat + 1) % 4;
                // Clearing the selection first makes reselecting the last item a real change, even
                // when that item was already selected.
                manager.m_List.SelectedIndex = -1;
                manager.m_List.SelectedIndex = manager.m_List.Items.Count - 1;
                Assert.Equal(c.Repeat, manager.m_RepeatCombo.SelectedIndex);
                // Removing a reminder may open a dialog, which is answered with OK so the loop
                // goes on.
                Ui.WithDialogsClosed(() => Alarms.Instance.Remove((int)row["id"]));
            }
        }

        [Fact]
        public void CountdownRearmsByItsReminderAndEndsWithoutOne()
        {
            Countdowns.Instance.Load(false, null);
            TimeManagerForm manager = NewManager(TimeManagerForm.Tab.Countdowns);
            manager.m_TitleTxt.Text = "Tea is ready";
            manager.m_CountdownDatePicker.Value = DateTime.Now.AddSeconds(2);
            // Index 0 is the unit the row stores as minutes: a reminder of 5 reads back as 5
            // minutes.
            manager.m_CountdownUnitCombo.SelectedIndex = 0;
            manager.m_CountdownReminderNum.Value = 5;
            manager.m_AddBtn.PerformClick();
            int rearmed = (int)Ui.LastRow(DB_Manager.TABLE_NAME.Countdowns)["id"];
            Assert.Equal(TimeSpan.FromMinutes(5), (TimeSpan)Ui.LastRow(DB_Manager.TABLE_NAME.Countdowns)["reminder"]);

            // The title and unit stay from the first add; only the date changes and the reminder
            // becomes zero.
            manager.m_CountdownDatePicker.Value = DateTime.Now.AddSeconds(2);
            manager.m_CountdownReminderNum.Value = 0;
            manager.m_AddBtn.PerformClick();
            int ended = (int)Ui.LastRow(DB_Manager.TABLE_NAME.Countdowns)["id"];

            CountdownForm form = Countdowns.Instance.GetAllForms().Find(x => x.ID == rearmed);
            // Both countdowns end about 2 s out. Within 6 s, the one with a reminder must be
            // pushed more than 4 minutes ahead, and the one without a reminder must lose its
            // window.
            Ui.PumpUntil(() => form.EndDate > DateTime.Now.AddMinutes(4) && Countdowns.Instance.GetAllForms().Find(x => x.ID == ended) == null, 6000);

            Assert.True(form.EndDate > DateTime.Now.AddMinutes(4));
            Assert.Null(Countdowns.Instance.GetAllForms().Find(x => x.ID == ended));
            Ui.WithDialogsClosed(() => Countdowns.Instance.Remove(rearmed));
        }
    }
}
