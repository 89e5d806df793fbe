/*
 * Tests for alarm reminders. A reminder is added to the shared Alarms list, due now, and
 * WidgetPump answers each popup it raises by choosing a button. The tests then check what that
 * answer did to the alarm's stored row. Dismissing a one-time reminder removes it. Reminding on a
 * repeating reminder moves it ahead, and dismissing it leaves it waiting about a day.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace EyeProtectorPro.Tests
{
    public class AlarmsTests
    {
        /// <summary>
        /// Returns the last form in the list, which is taken to be the one Add just appended.
        /// </summary>
        private static AlarmForm AddDueReminder(TimeSpan frequency, bool once)
        {
            Alarms.Instance.Add("tea", "Drink some tea", DateTime.Now, frequency, "", false, once);
            return Alarms.Instance.GetAllForms().Last();
        }

        [Fact]
        public void AOneTimeReminderPopsUpAndDismissedIsRemoved()
        {
            // Due now, reminding every minute until dismissed.
            AlarmForm form = AddDueReminder(new TimeSpan(0, 0, 0, 0, 1), true);
            // The row is fetched now so its "removed" flag can still be polled after the form has
            // left the list.
            DataRow row = Alarms.Instance.GetRow(form.ID);
            List<string[]> seen = new List<string[]>();
            using (WidgetPump.Answer<AlarmPopUpForm>((d, n) => "m_DismissBtn", seen))
            {
                Assert.True(WidgetPump.Until(() => (bool)row["removed"], 15000));
            }

            // Single proves that exactly one popup appeared, and the expected array says a
            // one-time reminder offered only the Dismiss button.
            Assert.Equal(new[] { "m_DismissBtn" }, seen.Single());
            Assert.DoesNotContain(form, Alarms.Instance.GetAllForms());
        }

        [Fact]
        public void ARepeatingReminderComesBackAndDismissedWaitsForTheNextDay()
        {
            AlarmForm form = AddDueReminder(TimeSpan.FromMinutes(1), false);
            DataRow row = Alarms.Instance.GetRow(form.ID);
            List<string[]> seen = new List<string[]>();
            // n counts popups from 1, so the first popup is put off with Remind and every later
            // one is dismissed.
            using (WidgetPump.Answer<AlarmPopUpForm>((d, n) => n == 1 ? "m_RemindBtn" : "m_DismissBtn", seen))
            {
                Assert.True(WidgetPump.Until(() => seen.Count == 1, 15000));
                // Remind must have moved the target time into the future.
                Assert.True(form.TargetDateTime > DateTime.Now);

                // A minute later it is due again.
                form.TargetDateTime = DateTime.Now;
                Assert.True(WidgetPump.Until(() => seen.Count == 2, 15000));
                // The condition never holds, so this waits the full 300 ms, giving a stray extra
                // popup time to show before the answer hook is disposed.
                WidgetPump.Until(() => false, 300);
            }

            // The names are sorted so the check does not depend on the order the popup listed its
            // buttons.
            Assert.Equal(new[] { "m_DismissBtn", "m_RemindBtn" }, seen[0].OrderBy(s => s).ToArray());
            Assert.False((bool)row["removed"]);
            // Dismissing a repeating reminder keeps the row and pushes its date more than 23 hours
            // ahead.
            Assert.True((DateTime)row["date"] > DateTime.Now.AddHours(23));
            // Cleans up the shared list; the first test needs no such step because dismissal
            // removed its alarm.
            Alarms.Instance.Remove(form.ID);
        }
    }
}
