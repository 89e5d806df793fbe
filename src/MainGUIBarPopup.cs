using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    public class MainGUIBarPopup : Form
    {
        public string Title { get; set; }
    }
}
