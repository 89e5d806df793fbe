using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    public class CountdownPopUpForm : Form
    {
        public CountdownPopUpForm(int id, TimeSpan reminder) { }
    }
}
