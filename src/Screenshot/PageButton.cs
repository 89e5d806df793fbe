using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro.Screenshot
{
    public class PageButton : Control
    {
        public bool IsCurrentPage { get; set; }
    }
}
