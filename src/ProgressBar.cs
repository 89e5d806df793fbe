/*
 * Draws a custom progress bar whose filled width from the left is proportional to Value over
 * MaxValue. The fill uses a three-stop horizontal gradient, and a translucent highlight lightens
 * its upper half. The whole control is outlined in GlowColor whether or not anything is filled.
 * Only setting Value invalidates the control; changes to the colour properties appear at the next
 * repaint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// A bar filled from the left in proportion to Value / MaxValue, shaded from StartColor through
    /// MiddleColor to EndColor, with a highlight on its upper half and a GlowColor border.
    /// </summary>
    public class ProgressBar : Control
    {
        private int m_Value;

        public ProgressBar()
        {
            // Double buffering with all painting done in OnPaint avoids flicker, and ResizeRedraw
            // repaints the whole control on resize so the fill width is recomputed.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public int MaxValue { get; set; }

        /// <summary>
        /// Setting it repaints the bar.
        /// </summary>
        public int Value
        {
            get { return m_Value; }
            set { m_Value = value; Invalidate(); }
        }

        public Color StartColor { get; set; }
        public Color MiddleColor { get; set; }
        public Color EndColor { get; set; }
        public Color GlowColor { get; set; }
        public Color HighlightColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // One pixel smaller than the control because DrawRectangle with a one-pixel pen covers
            // width plus one pixels, which keeps the border inside the control.
            Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            // Nothing is filled when MaxValue or Value is zero or negative, which also keeps the
            // division below from dividing by zero.
            if (MaxValue > 0 && m_Value > 0 && bounds.Width > 0 && bounds.Height > 0)
            {
                // Value is clamped to MaxValue, and the multiplication is done in long so it
                // cannot overflow int. Example: width 199, Value 30 and MaxValue 120 give
                // 199*30/120 = 49.
                int fill = (int)((long)bounds.Width * Math.Min(m_Value, MaxValue) / MaxValue);
                if (fill > 0)
                {
                    Rectangle bar = new Rectangle(0, 0, fill, Height);
                    // The gradient spans the full bounds rather than the filled part, so each x
                    // position always gets the same colour and a growing bar reveals more of it.
                    using (LinearGradientBrush brush = new LinearGradientBrush(bounds, StartColor, EndColor, LinearGradientMode.Horizontal))
                    {
                        ColorBlend blend = new ColorBlend(3);
                        blend.Colors = new Color[] { StartColor, MiddleColor, EndColor };
                        blend.Positions = new float[] { 0f, 0.5f, 1f };
                        // Replaces the two constructor colours: StartColor at the left edge,
                        // MiddleColor at the centre and EndColor at the right.
                        brush.InterpolationColors = blend;
                        e.Graphics.FillRectangle(brush, bar);
                    }
                    // An alpha of 80 out of 255 lets the gradient show through the highlight.
                    using (SolidBrush highlight = new SolidBrush(Color.FromArgb(80, HighlightColor)))
                    {
                        e.Graphics.FillRectangle(highlight, new Rectangle(0, 0, fill, Height / 2));
                    }
                }
            }
            using (Pen glow = new Pen(GlowColor))
            {
                e.Graphics.DrawRectangle(glow, bounds);
            }
        }
    }
}
