/*
 * Shows one countdown timer in a borderless window and keeps the shared Timers store in step with
 * it. A one-second WinForms timer adds a second to the elapsed time on each tick, redraws the
 * remaining time and reports the elapsed ticks to Timers. When the elapsed time reaches StartTime,
 * the timer clamps to it, stops, records the end and plays the timer sound. Buttons start, pause
 * and reset the count, mouse handlers drag the window, and every change is reported to Timers by
 * ID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// Borderless countdown timer window. It counts down from StartTime; the elapsed time is
    /// what Timers stores as ticks. At zero it stops, plays the timer sound and says so.
    /// </summary>
    public partial class TimerForm : Form
    {
        /// <summary>
        /// Created in the constructor and set to null once the form closes; SetPlayPauseButtons and
        /// the start/stop handler read its Enabled state, so they rely on it existing.
        /// </summary>
        private System.Windows.Forms.Timer m_SecondsTicker;

        private bool m_Dragging;
        /// <summary>
        /// Where in the form the mouse was pressed, in client coordinates, so that the grabbed
        /// point stays under the cursor while dragging.
        /// </summary>
        private Point m_FormDragOffset;
        private Point m_NewLocation;
        private Point m_CurrentScreenPos;

        /// <summary>
        /// Elapsed time since the last reset.
        /// </summary>
        private TimeSpan m_Time = TimeSpan.Zero;
        private TimeSpan m_StartTime;

        public int ID { get; private set; }

        public string Title
        {
            get { return m_TitleLbl.Text; }
            set { m_TitleLbl.Text = value; }
        }

        public string SoundPath { get; set; }

        public TimeSpan StartTime
        {
            get { return m_StartTime; }
            set { m_StartTime = value; SetTimeLabel(); }
        }

        public TimerForm(int id, string title, bool running, Point location, TimeSpan startTime)
        {
            // InitializeComponent must come first, because the Title and StartTime setters write
            // to labels that it creates.
            InitializeComponent();

            ID = id;
            Title = title;
            Location = location;
            // The elapsed time is not set here and stays zero until SetTicks is called, so the
            // label first shows the full start time.
            StartTime = startTime;

            m_SecondsTicker = new System.Windows.Forms.Timer();
            m_SecondsTicker.Interval = 1000;
            m_SecondsTicker.Tick += new EventHandler(m_SecondsTicker_Tick);

            if (running)
            {
                m_SecondsTicker.Start();
            }

            // This is called only after the ticker exists, because it reads the ticker's Enabled
            // state to pick the images.
            SetPlayPauseButtons();

            m_RestartBtn.SetImages(
                Properties.Resources.button_reset_off,
                Properties.Resources.button_reset_on,
                Properties.Resources.button_reset_on);
        }

        /// <summary>
        /// Restores the elapsed time from a tick count in 100-nanosecond units, without reporting
        /// it back to Timers or changing the running state. For example, 600000000 ticks is 60
        /// seconds, which against a 5 minute start time shows 00 : 04 : 00.
        /// </summary>
        public void SetTicks(long ticks)
        {
            m_Time = new TimeSpan(ticks);
            SetTimeLabel();
        }

        /// <summary>
        /// Back to the full start time; the running state is kept.
        /// </summary>
        public void ResetTimer()
        {
            m_Time = TimeSpan.Zero;
            m_StatusLbl.Text = "";
            SetTimeLabel();
            Timers.Instance.UpdateTicks(ID, m_Time.Ticks);
        }

        private void SetTimeLabel()
        {
            // The remaining time is clamped at zero, which matters when StartTime is set below the
            // elapsed time. Hours come from TotalHours so they do not wrap at a day: 26 h 5 min 3
            // s left shows 26 : 05 : 03.
            TimeSpan left = m_StartTime.Subtract(m_Time);
            if (left < TimeSpan.Zero)
                left = TimeSpan.Zero;
            m_TimeLbl.Text = string.Format("{0:00} : {1:00} : {2:00}", (int)left.TotalHours, left.Minutes, left.Seconds);
        }

        private void m_SecondsTicker_Tick(object sender, EventArgs e)
        {
            m_Time = m_Time.Add(new TimeSpan(0, 0, 1));

            // On reaching the start time, the elapsed time is clamped to it, so the stored ticks
            // never exceed the countdown length.
            if (m_Time >= m_StartTime)
            {
                m_Time = m_StartTime;
                m_SecondsTicker.Stop();
                SetPlayPauseButtons();
                SetTimeLabel();
                m_StatusLbl.Text = "Time is up!";

                Timers.Instance.UpdateTicks(ID, m_Time.Ticks);
                Timers.Instance.UpdateRunning(ID, false);
                Timers.Instance.UpdateEnded(ID, DateTime.Now);
                Global.Sound.Play(Sound.ID.Timer);
            }
            else
            {
                SetTimeLabel();
                Timers.Instance.UpdateTicks(ID, m_Time.Ticks);
            }
        }

        private void TimerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The ticker is nulled after disposal, so a repeated closing event skips this block
            // and the final elapsed ticks are stored only once.
            if (m_SecondsTicker != null)
            {
                m_SecondsTicker.Stop();
                m_SecondsTicker.Tick -= new EventHandler(m_SecondsTicker_Tick);
                m_SecondsTicker.Dispose();
                m_SecondsTicker = null;

                Timers.Instance.UpdateTicks(ID, m_Time.Ticks);
            }
        }

        /// <summary>
        /// Start and pause share this handler. Starting a timer that has run out starts it over;
        /// starting from the full time records the start.
        /// </summary>
        private void m_StartStopBtn_Click(object sender, EventArgs e)
        {
            if (m_SecondsTicker.Enabled)
            {
                m_SecondsTicker.Stop();
            }
            else
            {
                // Starting a timer that has run out resets it to zero, so the next check records a
                // new start. A timer paused at, say, 3 minutes has a nonzero elapsed time and
                // resumes without a new start time.
                if (m_Time >= m_StartTime)
                {
                    ResetTimer();
                }
                if (m_Time == TimeSpan.Zero)
                {
                    Timers.Instance.UpdateStarted(ID, DateTime.Now);
                }
                m_StatusLbl.Text = "";
                m_SecondsTicker.Start();
            }

            SetPlayPauseButtons();
            Timers.Instance.UpdateRunning(ID, m_SecondsTicker.Enabled);
        }

        private void SetPlayPauseButtons()
        {
            if (m_SecondsTicker.Enabled)
            {
                m_StartBtn.SetImages(
                    Properties.Resources.button_play_on,
                    Properties.Resources.button_start_off,
                    Properties.Resources.button_start_off);

                m_StopBtn.SetImages(
                    Properties.Resources.button_pause_off,
                    Properties.Resources.button_pause_on,
                    Properties.Resources.button_pause_on);
            }
            else
            {
                m_StartBtn.SetImages(
                    Properties.Resources.button_start_off,
                    Properties.Resources.button_play_on,
                    Properties.Resources.button_play_on);

                m_StopBtn.SetImages(
                    Properties.Resources.button_pause_on,
                    Properties.Resources.button_pause_off,
                    Properties.Resources.button_pause_off);
            }
        }

        private void m_RestartBtn_Click(object sender, EventArgs e)
        {
            ResetTimer();
        }

        private void TimerForm_LocationChanged(object sender, EventArgs e)
        {
            Timers.Instance.UpdatePosition(ID, Location);
        }

        #region Dragging

        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        private void Form_MouseUp(object sender, MouseEventArgs e)
        {
            m_Dragging = false;
        }

        private void Form_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_Dragging)
            {
                // The window's new top-left corner is the cursor's screen position minus the grab
                // offset. Grabbed at (30, 10) with the cursor at (500, 300) on screen, it moves to
                // (470, 290). Setting Location raises LocationChanged, which reports each step to
                // Timers.
                m_CurrentScreenPos = PointToScreen(e.Location);
                m_NewLocation.X = m_CurrentScreenPos.X - m_FormDragOffset.X;
                m_NewLocation.Y = m_CurrentScreenPos.Y - m_FormDragOffset.Y;
                Location = m_NewLocation;
            }
        }

        #endregion Dragging

        #region Events

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hiding raises VisibleChanged, which reports the hidden state to Timers.
            Hide();
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditForm form = new EditForm();
            form.ShowDialog(TimeManagerForm.Tab.Timers);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Timers.Instance.Remove(ID);
        }

        private void TimerForm_VisibleChanged(object sender, EventArgs e)
        {
            Timers.Instance.UpdateVisible(ID, Visible);
        }

        private void hideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Timers.Instance.UpdateVisible(ID, false);
        }

        private void alwaysOnTopToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Reads the new check state from the sender. This also fires when the Opening handler
            // sets Checked to match TopMost, which sends the current value back.
            Timers.Instance.UpdateTopMost(ID, ((ToolStripMenuItem)sender).Checked);
        }

        /// <summary>
        /// Items[0] must stay the Always on Top entry.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ((ToolStripMenuItem)contextMenuStrip1.Items[0]).Checked = TopMost;
        }

        private void TimerForm_Load(object sender, EventArgs e)
        {
            Timers.Instance.UpdatePosition(ID, Location);
        }

        private void TimerForm_DoubleClick(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(Cursor.Position);
        }

        #endregion Events
    }
}
