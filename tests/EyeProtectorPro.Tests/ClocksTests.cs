/*
 * Tests for clock widgets. Clocks are added either by filling TimeManagerForm's Clocks tab and
 * clicking Add, or directly through the shared Clocks list. StoredRow forces a save and reads a
 * row back from timemanager.dat, so each check reflects what a restart would load. The tests
 * remove the clocks they create, and the free-version test clears every clock in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace EyeProtectorPro.Tests
{
    public class ClocksTests
    {
        private static string LabelText(ClockForm form, string name)
        {
            // Find with true also searches nested controls, and indexing [0] throws when no
            // control has that name.
            return form.Controls.Find(name, true)[0].Text;
        }

        /// <summary>
        /// Returns the last form in the list, which is taken to be the clock Add just appended.
        /// </summary>
        private static ClockForm AddInTimeManager(string title, string zone, bool military, bool custom, DateTime time)
        {
            TimeManagerForm manager = new TimeManagerForm();
            manager.Show();
            manager.SetTab(TimeManagerForm.Tab.Clocks);
            manager.m_TitleTxt.Text = title;
            // The combo's DataSource is a List<TimeZoneInfo>, so the position of the wanted zone
            // id is its index; FindIndex gives -1 when the zone is missing.
            manager.m_ZoneCombo.SelectedIndex = ((List<TimeZoneInfo>)manager.m_ZoneCombo.DataSource).FindIndex(z => z.Id == zone);
            manager.m_MilitaryChk.Checked = military;
            manager.m_CustomChk.Checked = custom;
            manager.m_CustomTimePicker.Value = time;
            manager.m_AddBtn.PerformClick();
            manager.Close();
            return Clocks.Instance.GetAllForms()[Clocks.Instance.Count - 1];
        }

        private static DataRow StoredRow(int id)
        {
            // Save(true) writes the file first, so the row read next comes from disk and not from
            // the in-memory table.
            DB_Manager.Instance.Save(true);
            timemanager.Database saved = new timemanager.Database();
            saved.ReadXml(Global.BASE_FOLDER + "\\timemanager.dat");
            return saved.Tables["Clocks"].Select("id='" + id + "'")[0];
        }

        [Fact]
        public void ClocksForAnotherZoneAndACustomTimeShowTheirTimeAndTimeOfDay()
        {
            // Loads with false and no prompt callback; the last test shows that Load(true,
            // callback) is what caps clocks at two.
            Clocks.Instance.Load(false, null);
            ClockForm tokyo = AddInTimeManager("Tokyo", "Asia/Tokyo", true, false, DateTime.Now);
            ClockForm custom = AddInTimeManager("Mars base", "Asia/Tokyo", true, true, DateTime.Today.AddHours(13).AddMinutes(5));
            Ui.Pump(1300);

            DateTime now = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, TimeZoneInfo.FindSystemTimeZoneById("Asia/Tokyo"));
            // Only hours and minutes are compared, because the seconds keep moving.
            Assert.StartsWith(now.ToString("HH:mm"), LabelText(tokyo, "m_TimeLbl"));
            // The clock starts at 13:05:00 and ticks, so the text may have run up to 13:05:09.
            Assert.StartsWith("13:05:0", LabelText(custom, "m_TimeLbl"));
            Assert.EndsWith("M", LabelText(custom, "m_TimeLbl"));
            Assert.Equal("Early evening", LabelText(custom, "m_TimeOfDayLbl"));
            // The saved time has advanced past its start, so the ticking custom time is what gets
            // stored.
            Assert.True((DateTime)StoredRow(custom.ID)["time"] > DateTime.Today.AddHours(13).AddMinutes(5));
            Assert.Equal("Asia/Tokyo", StoredRow(tokyo.ID)["timezone"]);
            Clocks.Instance.Remove(tokyo.ID);
            Clocks.Instance.Remove(custom.ID);
        }

        [Fact]
        public void ADeletedPreviewClockStopsTicking()
        {
            // Id -1 and a 9:00 custom time make a preview clock that the Clocks list does not
            // hold.
            ClockForm preview = new ClockForm(-1, "Preview", true, Point.Empty, "", TimeZoneInfo.Local, "", true, DateTime.Today.AddHours(9));
            preview.Show();
            Assert.True(WidgetPump.Until(() => preview.CustomTime > DateTime.Today.AddHours(9), 3000));

            ((ToolStripMenuItem)preview.ContextMenuStrip.Items.Find("deleteToolStripMenuItem", true)[0]).PerformClick();
            DateTime deleted = preview.CustomTime;
            Ui.Pump(1500);
            Assert.True(preview.IsDisposed);
            // An unchanged CustomTime after the wait shows the clock stopped ticking once it was
            // deleted.
            Assert.Equal(deleted, preview.CustomTime);
        }

        [Fact]
        public void HiddenMovedAndDeletedClocksAreSavedSo()
        {
            Clocks.Instance.Load(false, null);
            Clocks.Instance.Add("Home", false, "", TimeZoneInfo.Local, "", false, DateTime.Now);
            ClockForm kept = Clocks.Instance.GetAllForms()[Clocks.Instance.Count - 1];
            Clocks.Instance.Add("Gone", false, "", TimeZoneInfo.Local, "", false, DateTime.Now);
            int gone = Clocks.Instance.GetAllForms()[Clocks.Instance.Count - 1].ID;

            // Only Location is set; the check below expects it to be saved as x and y.
            kept.Location = new Point(150, 160);
            Clocks.Instance.UpdateVisible(kept.ID, false);
            Clocks.Instance.Remove(gone);

            DataRow row = StoredRow(kept.ID);
            Assert.Equal(150, (int)row["x"]);
            Assert.Equal(160, (int)row["y"]);
            Assert.False((bool)row["visible"]);
            Assert.False(kept.Visible);
            Assert.Equal(kept.TopMost, (bool)row["topMost"]);
            // A removed clock keeps its row, marked removed, while its form leaves the list.
            Assert.True((bool)StoredRow(gone)["removed"]);
            Assert.Null(Clocks.Instance.GetAllForms().Find(x => x.ID == gone));
            Clocks.Instance.Remove(kept.ID);
        }

        [Fact]
        public void FreeVersionRefusesAThirdClockWithThePromptAndAddsNothing()
        {
            // Every live clock is removed first, so the count starts at zero.
            foreach (DataRow r in DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Clocks).Select("removed='false'"))
                Clocks.Instance.Remove((int)r["id"]);
            string prompt = null;
            Clocks.Instance.Load(true, text => prompt = text);
            try
            {
                Clocks.Instance.Add("One", false, "", TimeZoneInfo.Local, "", false, DateTime.Now);
                Clocks.Instance.Add("Two", false, "", TimeZoneInfo.Local, "", false, DateTime.Now);
                // Hiding one clock does not free a slot; both still count against the limit of
                // two.
                Clocks.Instance.UpdateVisible(Clocks.Instance.GetAllForms()[0].ID, false);
                // The row count is noted to prove the refused third Add writes no row.
                int rows = DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Clocks).Rows.Count;
                Assert.Null(prompt);

                Clocks.Instance.Add("Three", false, "", TimeZoneInfo.Local, "", false, DateTime.Now);

                Assert.Equal("Please purchase the full version if you want to use more than two Clocks", prompt);
                Assert.Equal(rows, DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Clocks).Rows.Count);
                Assert.Equal(2, Clocks.Instance.Count);
            }
            finally
            {
                Clocks.Instance.Load(false, null);
                // ToArray copies the list, because Remove changes it during the loop.
                foreach (ClockForm f in Clocks.Instance.GetAllForms().ToArray())
                    Clocks.Instance.Remove(f.ID);
            }
        }
    }
}
