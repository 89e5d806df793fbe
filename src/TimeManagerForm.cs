using System.Windows.Forms;

namespace EyeProtectorPro
{
    public class TimeManagerForm : Form
    {
        public enum Tab { Notes, Clocks, Timers, Stopwatches, Countdowns, Reminders }
        public void SetTab(Tab tab) { }
    }

    public class EditForm : TimeManagerForm
    {
        public DialogResult ShowDialog(Tab tab) { SetTab(tab); return ShowDialog(); }
    }
}
