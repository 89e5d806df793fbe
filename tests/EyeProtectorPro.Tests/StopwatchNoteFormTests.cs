using System;
using System.Collections.Generic;
using System.Linq;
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
            form.SetTicks(TimeSpan.FromSeconds(75).Ticks);
            List<string[]> seen = new List<string[]>();
            string time = null;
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
    }
}
