/*
 * Tests for countdown reminders. A countdown due one second from now, with a one-minute reminder
 * interval, raises a popup that WidgetPump answers. The tests check how Stop or Ok change the end
 * date and whether removing the countdown asks again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace EyeProtectorPro.Tests
{
    public class CountdownsTests
    {
        /// <summary>
        /// The 1-minute interval is what the Ok test measures the new end date against.
        /// </summary>
        private static CountdownForm AddDueCountdown()
        {
            Countdowns.Instance.Load(false, null);
            Countdowns.Instance.Add("launch", DateTime.Now.AddSeconds(1), "", "pack the bags", TimeSpan.FromMinutes(1));
            return Countdowns.Instance.GetAllForms().Last();
        }

        [Fact]
        public void ADueCountdownWithAReminderPopsUpAndCancelStopsReminding()
        {
            CountdownForm form = AddDueCountdown();
            List<string[]> seen = new List<string[]>();
            // Every popup is answered with Stop.
            using (WidgetPump.Answer<CountdownPopUpForm>((d, n) => "m_StopBtn", seen))
            {
                Assert.True(WidgetPump.Until(() => seen.Count > 0, 5000));
                // The condition never holds, so this waits the full 300 ms, letting any repeated
                // popup show before the hook is disposed.
                WidgetPump.Until(() => false, 300);
            }

            Assert.Single(seen);
            // After Stop, the end date lies more than 23 hours ahead.
            Assert.True(form.EndDate > DateTime.Now.AddHours(23));
            // Stopped: closing the countdown shows no popup again.
            Countdowns.Instance.Remove(form.ID);
            Assert.Single(seen);
        }

        [Fact]
        public void EditAndRecreateLeaveAnUnknownCountdownAlone()
        {
            Countdowns.Instance.Load(false, null);
            int count = Countdowns.Instance.Count;
            // No countdown has id -5, so Edit and Recreate must change nothing and must not throw.
            Countdowns.Instance.Edit(-5, "gone", DateTime.Now.AddDays(1), "", TimeSpan.Zero);
            Countdowns.Instance.Recreate(-5);
            Assert.Equal(count, Countdowns.Instance.Count);
        }

        [Fact]
        public void OkKeepsRemindingAfterTheReminderInterval()
        {
            CountdownForm form = AddDueCountdown();
            List<string[]> seen = new List<string[]>();
            // The first popup gets Ok; any later popup, such as the one raised on removal, gets
            // Stop.
            using (WidgetPump.Answer<CountdownPopUpForm>((d, n) => n == 1 ? "m_OkBtn" : "m_StopBtn", seen))
            {
                Assert.True(WidgetPump.Until(() => seen.Count > 0, 5000));
                // Ok moves the end one reminder interval ahead; the range allows up to 10 s for
                // the popup handling.
                Assert.InRange(form.EndDate, DateTime.Now.AddSeconds(50), DateTime.Now.AddMinutes(1));

                // Still reminding: closing it asks once more.
                Countdowns.Instance.Remove(form.ID);
                // Removing a countdown that is still reminding raises one more popup, so seen
                // holds 2.
                Assert.Equal(2, seen.Count);
            }
        }
    }
}
