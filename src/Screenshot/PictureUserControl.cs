using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro.Screenshot
{
    public class PictureUserControl : Control
    {
        public PictureUserControl(string title) { Title = title; }
        public string Title { get; private set; }
        public Image Image { get; set; }
        public string ImageFileName { get; set; }
        public void ShowFullscreen() { }
    }
}
