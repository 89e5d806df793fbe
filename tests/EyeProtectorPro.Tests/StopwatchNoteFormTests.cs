/*
 * Drives stopwatch windows through their own controls. Closing a stopwatch must raise exactly one
 * note dialog, and the text typed there is stored against that stopwatch. Deleting a running
 * preview stopwatch must stop its ticking.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EyeProtectorPro.Tests
{
    public class StopwatchNoteFormTests
    {
        [Fact]
        public void ClosingAStopwatchAsksForANoteThatIsKept()
        {
            Stopwatches.Instance.Add("run", "");
            StopwatchForm form = Stopwatches.Instance.GetAllForms().Last();
            // 75 seconds are set so the dialog's time label can be checked: 75 s shows as 00 : 01
            // : 15.
            form.SetTicks(TimeSpan.FromSeconds(75).Ticks);
            List<string[]> seen = new List<string[]>();
            string time = null;
            // The answer reads the time shown, types a note and returns the OK button's name. seen
            // collects each dialog answered, so Assert.Single shows that only one opened.
            using (WidgetPump.Answer<StopwatchNoteForm>((dialog, n) =>
            {
                time = dialog.Controls.Find("m_TimeLbl", true)[0].Text;
                dialog.Controls.Find("m_NoteTextBox", true)[0].Text = "5 km";
                return "m_OkBtn";
            }, seen))
            {
                form.Close();
            }

            Assert.Single(seen);
            Assert.Equal("Time: 00 : 01 : 15", time);
            Assert.Equal("5 km", Stopwatches.Instance.GetNote(form.ID));
            Stopwatches.Instance.Remove(form.ID);
        }

        [Fact]
        public void ADeletedRunningPreviewStopwatchStopsTicking()
        {
            // Id -1 and the third argument make a preview that ticks once shown, as the wait for
            // 00 : 00 : 01 shows.
            StopwatchForm preview = new StopwatchForm(-1, "Preview", true, Point.Empty);
            preview.Show();
            Label time = (Label)preview.Controls.Find("m_TimeLbl", true)[0];
            Assert.True(WidgetPump.Until(() => time.Text == "00 : 00 : 01", 3000));

            ((ToolStripMenuItem)time.ContextMenuStrip.Items.Find("deleteToolStripMenuItem", true)[0]).PerformClick();
            // After 1.5 s of pumping, the label must still read one second, so no tick reached the
            // disposed form.
            Ui.Pump(1500);
            Assert.True(preview.IsDisposed);
            Assert.Equal("00 : 00 : 01", time.Text);
        }
    }
}
