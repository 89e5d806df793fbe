/*
 * Runs timer windows by raising their buttons' click events, then reads each timer's row in the
 * Timers table to see what state was saved. One test lets a two-second timer run out and checks
 * the sound written to the console, the status text and what removal keeps. The other checks that
 * pausing keeps the time left and that starting a run-out timer begins it again.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EyeProtectorPro.Tests
{
    public class TimersTests
    {
        private static TimerForm AddTimer(TimeSpan startTime)
        {
            // Each call loads the timers and then adds one titled tea. The returned form is the
            // last one listed, which the tests take to be the new timer.
            Timers.Instance.Load(false, null);
            Timers.Instance.Add("tea", startTime, "", "");
            return Timers.Instance.GetAllForms().Last();
        }

        private static void Click(TimerForm form, string button)
        {
            Control control = form.Controls.Find(button, true)[0];
            // OnClick is protected, so it is reached by reflection. It raises the button's Click
            // event without a real mouse click.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static DataRow Row(int id)
        {
            // The id is quoted in the filter, and [0] throws if no row has that id.
            return DB_Manager.Instance.GetTable(DB_Manager.TABLE_NAME.Timers).Select("id='" + id + "'")[0];
        }

        [Fact]
        public void ATimerReachingZeroPlaysTheTimerSoundSaysSoAndKeepsItsRunTimeWhenDeleted()
        {
            Global.SettingsLoadSettings(true);
            TimerForm form = AddTimer(TimeSpan.FromSeconds(2));
            // Console output is captured to see which sound file is played. It is restored in
            // finally so that a failed wait does not leave later tests writing into this
            // StringWriter.
            TextWriter stdout = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Click(form, "m_StartBtn");
                Assert.True((bool)Row(form.ID)["running"]);
                Assert.NotEqual(DBNull.Value, Row(form.ID)["started"]);
                // ended is set once the two seconds are up; the wait allows five.
                Assert.True(WidgetPump.Until(() => Row(form.ID)["ended"] != DBNull.Value, 5000));
            }
            finally
            {
                Console.SetOut(stdout);
            }

            Assert.Contains("sounds\\scheme1_timer.wav", output.ToString());
            Assert.Equal("Time is up!", form.Controls.Find("m_StatusLbl", true)[0].Text);
            Assert.False((bool)Row(form.ID)["running"]);

            Timers.Instance.Remove(form.ID);
            DataRow removed = Row(form.ID);
            Assert.True((bool)removed["removed"]);
            // Removal marks the row removed and keeps ticks at the full 2 seconds that ran.
            Assert.Equal(TimeSpan.FromSeconds(2).Ticks, (long)removed["ticks"]);
        }

        [Fact]
        public void PauseKeepsTheTimeLeftAndStartingARunOutTimerStartsItOver()
        {
            TimerForm form = AddTimer(TimeSpan.FromMinutes(5));
            // Two of the five minutes are marked as run. After start and stop, the label therefore
            // shows 3 minutes left and started is cleared.
            form.SetTicks(TimeSpan.FromMinutes(2).Ticks);
            Click(form, "m_StartBtn");
            Click(form, "m_StopBtn");
            Assert.False((bool)Row(form.ID)["running"]);
            Assert.Equal("00 : 03 : 00", form.Controls.Find("m_TimeLbl", true)[0].Text);
            Assert.Equal(DBNull.Value, Row(form.ID)["started"]);

            // Ticks equal to the full five minutes mean the timer has run out. Starting it then
            // resets ticks to 0, shows 00 : 05 : 00 and sets started again.
            form.SetTicks(TimeSpan.FromMinutes(5).Ticks);
            Click(form, "m_StartBtn");
            Assert.Equal("00 : 05 : 00", form.Controls.Find("m_TimeLbl", true)[0].Text);
            Assert.Equal(0L, (long)Row(form.ID)["ticks"]);
            Assert.NotEqual(DBNull.Value, Row(form.ID)["started"]);
            Timers.Instance.Remove(form.ID);
        }
    }
}
