using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    public class ImageButton : Control
    {
        public void SetImages(Image normal, Image over, Image down) { }
    }
}
