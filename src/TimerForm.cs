using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    public class TimerForm : Form
    {
        public TimerForm(int id, string title, bool running, Point location, TimeSpan startTime) { ID = id; }
        public int ID { get; private set; }
        public void SetTicks(long ticks) { }
        public string SoundPath { get; set; }
        public string Title { get; set; }
        public TimeSpan StartTime { get; set; }
        public void ResetTimer() { }
    }
}
