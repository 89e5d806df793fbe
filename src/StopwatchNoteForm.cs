using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    public class StopwatchNoteForm : Form
    {
        public StopwatchNoteForm(int id, TimeSpan elapsed) { }
    }
}
