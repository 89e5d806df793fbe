using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// A button drawn from three images: normal, under the mouse, and pressed. The current image
    /// is the control's BackgroundImage, so BackgroundImageLayout decides how it is drawn.
    /// </summary>
    public class ImageButton : Control
    {
        private Image m_NormalImage;
        private Image m_OverImage;
        private Image m_DownImage;
        private bool m_MouseOver;

        public ImageButton()
        {
            // Needed before the designer sets BackColor to Transparent.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public void SetImages(Image normal, Image over, Image down)
        {
            m_NormalImage = normal;
            m_OverImage = over;
            m_DownImage = down;
            BackgroundImage = m_MouseOver ? m_OverImage : m_NormalImage;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            m_MouseOver = true;
            BackgroundImage = m_OverImage;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_MouseOver = false;
            BackgroundImage = m_NormalImage;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                BackgroundImage = m_DownImage;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            BackgroundImage = m_MouseOver ? m_OverImage : m_NormalImage;
            base.OnMouseUp(e);
        }
    }
}
