// Stand-in for the CustomUIControls TaskbarNotifier pop-up: a small window near the taskbar that
// appears, stays for a while and hides, with the members Toaster calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomUIControls
{
    public class TaskbarNotifier : Form
    {
        public enum TaskbarStates { hidden, appearing, visible, disappearing }

        private Label m_ContentLabel = new Label();
        private Timer m_Timer = new Timer();
        private int m_ShowLength;
        private int m_HideDelay;

        public TaskbarStates TaskbarState { get; private set; }

        public Rectangle ContentRectangle
        {
            get { return m_ContentLabel.Bounds; }
            set { m_ContentLabel.Bounds = value; }
        }

        public TaskbarNotifier()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(230, 84);
            BackColor = SystemColors.Info;
            Controls.Add(m_ContentLabel);
            m_Timer.Tick += m_Timer_Tick;
            TaskbarState = TaskbarStates.hidden;
        }

        public void SetBackgroundBitmap(Image image, Color transparencyColor)
        {
            // The transparency color is ignored here, so the window stays a plain rectangle. The
            // real TaskbarNotifier control instead cuts its window to the image's shape by leaving
            // out pixels of that color.
            BackgroundImage = image;
        }

        public void Show(string title, string content, int showDelay, int showLength, int hideDelay)
        {
            Text = title;
            m_ContentLabel.Text = content;
            m_ShowLength = showLength;
            m_HideDelay = hideDelay;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width, area.Bottom - Height);
            TaskbarState = TaskbarStates.appearing;
            m_Timer.Interval = Math.Max(1, showDelay);
            m_Timer.Start();
            Show();
        }

        private void m_Timer_Tick(object sender, EventArgs e)
        {
            switch (TaskbarState)
            {
                case TaskbarStates.appearing:
                    TaskbarState = TaskbarStates.visible;
                    m_Timer.Interval = Math.Max(1, m_ShowLength);
                    break;
                case TaskbarStates.visible:
                    TaskbarState = TaskbarStates.disappearing;
                    m_Timer.Interval = Math.Max(1, m_HideDelay);
                    break;
                default:
                    m_Timer.Stop();
                    TaskbarState = TaskbarStates.hidden;
                    Hide();
                    break;
            }
        }
    }
}
