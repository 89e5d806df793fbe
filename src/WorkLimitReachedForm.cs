/*
 * A borderless, always-on-top dialog shown once the daily work limit is passed. Every second it
 * redraws the tracker's current work time over a background image, and it uses fixed hit
 * rectangles to draw hover images and handle clicks on a close area and an OK button. Clicking
 * close or OK extends the limit by 5 minutes past the time already worked, and the remind link by
 * 15; the never-remind link stops the tracker after the user confirms. When the form is opened
 * with disabled set, each of these only closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EyeProtectorPro.Properties;

namespace EyeProtectorPro
{
    public partial class WorkLimitReachedForm : Form
    {
        /// <summary>
        /// When disabled is true, every button and link only closes the form, leaving the limit and
        /// the tracker untouched.
        /// </summary>
        public WorkLimitReachedForm(WorkTimeTracker tracker, bool disabled)
        {
            InitializeComponent();

            m_Tracker = tracker;
            m_Disabled = disabled;

            // Both rectangles are in pictureBox1 client coordinates: mouse events are tested
            // against them, and the hover images are drawn at their locations.
            m_CloseRect = new Rectangle(558, 10, 22, 22);
            m_OkRect = new Rectangle(192, 218, 140, 62);
            // This font, like the timer below, is disposed in Dispose.
            m_Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold);

            // A Windows Forms timer, so Tick runs on the UI thread and can invalidate the picture
            // box directly.
            m_UpdateWorkTime = new Timer();
            m_UpdateWorkTime.Interval = 1000;
            m_UpdateWorkTime.Enabled = true;
            m_UpdateWorkTime.Tick +=new EventHandler(m_UpdateWorkTime_Tick);
        }

        void m_UpdateWorkTime_Tick(object sender, EventArgs e)
        {
            TimeSpan currentTime = m_Tracker.CurrentWorkTime;
            // Only the Hours, Minutes and Seconds components are shown, so 1 h 5 min 9 s reads
            // "Time: 01:05.09".
            m_Time = string.Format("Time: {0}:{1}.{2}",
                currentTime.Hours.ToString("00"),
                currentTime.Minutes.ToString("00"),
                currentTime.Seconds.ToString("00"));

            pictureBox1.Invalidate();
        }

        private void WorkLimitReachedForm_Load(object sender, EventArgs e)
        {
            TopMost = true;
            this.CenterToScreen();
            this.BringToFront();
            m_UpdateWorkTime.Start();
        }

        private WorkTimeTracker m_Tracker;

        private bool m_MouseOverClose = false;
        private Rectangle m_CloseRect;
        private bool m_MouseOverOk = false;
        private Rectangle m_OkRect;

        private System.Drawing.Font m_Font;
        private string m_Time;
        private Timer m_UpdateWorkTime;
        private bool m_Disabled;

        private void m_RemindLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!m_Disabled)
            {
                UpdateWorkLimit(15, WorkTimeTracker.TimeUnit.Minutes);
            }
            
            Close();
        }

        private void m_DisableLimitLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!m_Disabled)
            {
                // The confirmation is shown only when not disabled; answering No leaves the form
                // open.
                DialogResult result = MessageBox.Show("This will disable time tracking. Proceed?", "Warning",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if(result == DialogResult.Yes)
                {
                    // Stop also saves the day's totals before the form closes.
                    m_Tracker.Stop();
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawString(m_Time, m_Font, System.Drawing.Brushes.Black, 187F, 68F);

            if (m_MouseOverClose)
            {
                e.Graphics.DrawImage(Resources.close_new_on, m_CloseRect.Location);
            }

            if (m_MouseOverOk)
            {
                e.Graphics.DrawImage(Resources.okay_stop_working_off1, m_OkRect.Location);
            }
            else
            {
                e.Graphics.DrawImage(Resources.okay_stop_working_on1, m_OkRect.Location);
            }
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // A 1x1 rectangle at the cursor turns the intersection into a point-in-rectangle test;
            // both branches invalidate so the hover image is redrawn.
            if (m_CloseRect.IntersectsWith(new Rectangle(e.X, e.Y, 1, 1)))
            {
                m_MouseOverClose = true;
                pictureBox1.Invalidate();
            }
            else
            {
                m_MouseOverClose = false;
                pictureBox1.Invalidate();
            }

            if (m_OkRect.IntersectsWith(new Rectangle(e.X, e.Y, 1, 1)))
            {
                m_MouseOverOk = true;
                pictureBox1.Invalidate();
            }
            else
            {
                m_MouseOverOk = false;
                pictureBox1.Invalidate();
            }
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // The close area is tested before OK; both give the same 5-minute extension.
            if (m_CloseRect.IntersectsWith(new Rectangle(e.X, e.Y, 1, 1)))
            {
                if (!m_Disabled)
                {
                    UpdateWorkLimit(5, WorkTimeTracker.TimeUnit.Minutes);
                }
                
                Close();
            }
            else if (m_OkRect.IntersectsWith(new Rectangle(e.X, e.Y, 1, 1)))
            {
                if (!m_Disabled)
                {
                    UpdateWorkLimit(5, WorkTimeTracker.TimeUnit.Minutes);
                }

                Close();              
            }
        }

        private void WorkLimitReachedForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_UpdateWorkTime.Stop();
        }

        /// <summary>
        /// Replaces the limit rather than adding to it, giving worked seconds plus the extension.
        /// For example, 15 minutes after 2 hours worked gives 900 + 7200 = 8100 seconds, which
        /// SetWorkLimit caps at 86340. The dialog shows again once worked seconds go above the new
        /// limit.
        /// </summary>
        private void UpdateWorkLimit(int time, WorkTimeTracker.TimeUnit timeUnit)
        {
            // perform calculation
            int totalSeconds = time * (int)timeUnit;

            // get current worked time
            int currentWorkedTime = (int)m_Tracker.CurrentWorkTime.TotalSeconds;

            // update time limit
            m_Tracker.SetWorkLimit(totalSeconds + currentWorkedTime, WorkTimeTracker.TimeUnit.Seconds);
        }
    }
}
