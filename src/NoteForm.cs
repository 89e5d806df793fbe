using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    public class NoteForm : Form
    {
        public NoteForm(int id, string text, Point location) { ID = id; }
        public int ID { get; private set; }
    }
}
