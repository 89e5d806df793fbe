using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    public class ProgressBar : Control
    {
        public int MaxValue { get; set; }
        public int Value { get; set; }
        public Color StartColor { get; set; }
        public Color MiddleColor { get; set; }
        public Color EndColor { get; set; }
        public Color GlowColor { get; set; }
        public Color HighlightColor { get; set; }
    }
}
