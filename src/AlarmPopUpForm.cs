using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    public class AlarmPopUpForm : Form
    {
        public AlarmPopUpForm(int id, DateTime startTime, DateTime now, string message, bool stopReminding) { }
    }
}
