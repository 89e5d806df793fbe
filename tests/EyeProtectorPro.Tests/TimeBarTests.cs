/*
 * Checks the time bar's clock and reminder buttons by calling its private event handlers through
 * reflection, with the bar hosted in a shown form. The clock test covers the count label, the
 * hide-all and show-all toggle, and the hover caption. The reminder test raises the alarms'
 * visibility event from a worker thread and records which thread changes the button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace EyeProtectorPro.Tests
{
    public class TimeBarTests
    {
        private static void Raise(MainGuiTimeBar bar, string handler, EventArgs e)
        {
            // Invokes the named private instance handler with the bar itself as sender. A misspelt
            // name leaves GetMethod returning null, and Invoke then throws.
            typeof(MainGuiTimeBar).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { bar, e });
        }

        [Fact]
        public void ClockButtonCountsHidesAndShowsAllAndCaptionsOnHover()
        {
            Clocks.Instance.Load(false, null);
            Form window = new Form();
            MainGuiTimeBar bar = new MainGuiTimeBar();
            window.Controls.Add(bar);
            window.Show();
            int before = Clocks.Instance.Count;
            Clocks.Instance.Add("Bar", false, "", TimeZoneInfo.Local, "", false, DateTime.Now);
            // The test takes the new clock from the old count's index, relying on Add appending
            // it.
            ClockForm clock = Clocks.Instance.GetAllForms()[before];
            Assert.Equal((before + 1).ToString(), bar.Controls.Find("m_ClockCountLbl", true)[0].Text);

            // Two clicks toggle: the first hides the clock and the second shows it again.
            Raise(bar, "m_ClockBtn_Click", EventArgs.Empty);
            Assert.False(clock.Visible);
            Raise(bar, "m_ClockBtn_Click", EventArgs.Empty);
            Assert.True(clock.Visible);

            Control button = bar.Controls.Find("m_ClockBtn", true)[0];
            Raise(bar, "m_ClockBtn_MouseMove", new MouseEventArgs(MouseButtons.None, 0, 10, 20, 0));
            MainGUIBarPopup popup = (MainGUIBarPopup)typeof(MainGuiTimeBar).GetField("m_Popup", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bar);
            // The popup's expected place is the mouse point in screen coordinates, shifted 40 left
            // and 48 up. A point at (110, 220) on screen puts the popup at (70, 172).
            Point at = button.PointToScreen(new Point(10, 20));
            Assert.True(popup.Visible);
            Assert.Equal("Clocks", popup.Title);
            Assert.Equal(new Point(at.X - 40, at.Y - 48), popup.Location);
            Raise(bar, "m_ClockBtn_MouseLeave", EventArgs.Empty);
            Assert.False(popup.Visible);

            Clocks.Instance.Remove(clock.ID);
            window.Close();
        }

        [Fact]
        public void AReminderEventFromAnotherThreadSetsTheButtonOnTheWindowsThread()
        {
            Form window = new Form();
            MainGuiTimeBar bar = new MainGuiTimeBar();
            window.Controls.Add(bar);
            window.Show();
            List<int> threads = new List<int>();
            bar.Controls.Find("m_ReminderBtn", true)[0].BackgroundImageChanged += delegate { threads.Add(Thread.CurrentThread.ManagedThreadId); };

            // FireVisibleEvent is private, so it is fetched by reflection and run on a pool thread
            // through Task.Run.
            MethodInfo fire = typeof(Alarms).GetMethod("FireVisibleEvent", BindingFlags.NonPublic | BindingFlags.Instance);
            Task hide = Task.Run(() => fire.Invoke(Alarms.Instance, new object[] { false }));
            // Waiting through WidgetPump.Until, rather than blocking on the task, leaves this
            // thread free to handle the change. The list must then hold exactly one entry, this
            // thread's id.
            Assert.True(WidgetPump.Until(() => hide.IsCompleted, 5000));

            Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId }, threads);
            window.Close();
        }
    }
}
