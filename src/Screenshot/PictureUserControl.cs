using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro.Screenshot
{
    /// <summary>
    /// One capture in the screenshots viewer: its thumbnail with the time under it. A double-click
    /// opens the full-size capture.
    /// </summary>
    public partial class PictureUserControl : UserControl
    {
        public string Title { get; private set; }
        public Image Image { get { return m_PictureBox.Image; } set { m_PictureBox.Image = value; } }
        public string ImageFileName { get; set; }

        public PictureUserControl(string title)
        {
            InitializeComponent();
            Title = title;
            m_TitleLabel.Text = title;
        }

        /// <summary>
        /// Shows the full-size copy of ImageFileName over the whole screen; previous and next step
        /// through the captures in the viewer's order.
        /// </summary>
        public void ShowFullscreen()
        {
            using (FullscreenForm form = new FullscreenForm(ImageFileName))
            {
                form.ShowDialog(this.FindForm());
            }
        }

        private void m_PictureBox_DoubleClick(object sender, EventArgs e)
        {
            ShowFullscreen();
        }
    }

    /// <summary>
    /// The full-size view. It owns the images it loads and disposes them on each step and on
    /// close.
    /// </summary>
    public partial class FullscreenForm : Form
    {
        private string m_FileName;

        public FullscreenForm(string fileName)
        {
            InitializeComponent();
            this.Bounds = Screen.PrimaryScreen.Bounds;
            ShowImage(Model.Screenshot.GetFullSizeImage(fileName), fileName);
        }

        private void ShowImage(Image image, string fileName)
        {
            if (m_PictureBox.Image != null)
            {
                m_PictureBox.Image.Dispose();
            }
            m_PictureBox.Image = image;
            m_FileName = fileName;
        }

        private void m_PrevBtn_Click(object sender, EventArgs e)
        {
            List<string> names = Model.Screenshot.ImageFileNames;
            int i = names.IndexOf(m_FileName);
            if (i >= 0)
            {
                ShowImage(Model.Screenshot.GetPrevFullSizeImage(m_FileName), names[i > 0 ? i - 1 : names.Count - 1]);
            }
        }

        private void m_NextBtn_Click(object sender, EventArgs e)
        {
            List<string> names = Model.Screenshot.ImageFileNames;
            int i = names.IndexOf(m_FileName);
            if (i >= 0)
            {
                ShowImage(Model.Screenshot.GetNextFullSizeImage(m_FileName), names[(i + 1) % names.Count]);
            }
        }

        private void FullscreenForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ShowImage(null, null);
        }
    }
}
