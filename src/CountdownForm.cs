/*
 * Shows a small borderless, always-on-top window counting down to EndDate, refreshed by a
 * one-second timer that writes the remaining time into the labels. When EndDate passes, the
 * countdown reschedules itself using the largest nonzero unit of Reminder and opens a modal popup;
 * with no reminder it stops and removes itself from Countdowns.Instance. Position, visibility and
 * always-on-top changes are passed to Countdowns.Instance under ID. The form and its labels share
 * the mouse handlers for dragging. An ID of -1 marks a preview countdown, which the menu actions
 * dispose instead of updating the store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// Displays informaiton about the countdown
    /// </summary>
    public partial class CountdownForm : Form
    {
        /// <summary>
        /// Key for every Countdowns.Instance call; -1 means the preview instance.
        /// </summary>
        public int ID { get; private set; }
        public DateTime EndDate { get; set; }
        public string Title { get { return m_TitleLbl.Text; } set { m_TitleLbl.Text = value; } }
        public string SoundPath { get; set; }
        public TimeSpan Reminder { get; set; }
        private System.Windows.Forms.Timer m_SecondsTicker;
        /// <summary>
        /// Set when the popup is cancelled, so a later user close does not show the popup again.
        /// </summary>
        private bool m_StopReminding;
        /// <summary>
        /// ShowDialog runs a modal message loop, so timer ticks keep firing while a popup is open;
        /// this flag stops a second popup from stacking on the first.
        /// </summary>
        private bool popupIsShowing;

        private bool m_Dragging;
        /// <summary>
        /// Cursor position inside the pressed control at mouse-down, subtracted from later cursor
        /// positions so the form keeps the same grip point.
        /// </summary>
        private Point m_FormDragOffset;
        private Point m_NewLocation;
        private Point m_CurrentScreenPos;

        /// <summary>
        /// Countdown constructor
        /// </summary>
        public CountdownForm(int id, string title, Point loc, DateTime endDate, TimeSpan reminder)
        {
            InitializeComponent();
            ID = id;
            Title = title;
            Location = loc;
            EndDate = endDate;
            Reminder = reminder;
            // Added to components, so the form's Dispose also disposes the timer.
            m_SecondsTicker = new Timer(components);
            this.m_SecondsTicker.Interval = 1000;
            this.m_SecondsTicker.Tick += new System.EventHandler(m_SecondsTicker_Tick);
            m_SecondsTicker.Start();
            
            SetCountdownLabel();
            
            // DateTime.MinValue is treated as "no start recorded", so the start time is written
            // only the first time this ID is constructed.
            if (Countdowns.Instance.GetStarted(id) == DateTime.MinValue)
            {
                Countdowns.Instance.UpdateStarted(ID, DateTime.Now);
            }
        }

        private void m_SecondsTicker_Tick(object sender, EventArgs e)
        {
            SetCountdownLabel();
            if (DateTime.Now >= EndDate)
            {
                // show pop up reminder
                if (this.Reminder.Days != 0)
                {
                    this.EndDate = DateTime.Now.AddDays(this.Reminder.Days);
                    this.ShowPopup();
                }
                else if (this.Reminder.Hours != 0)
                {
                    this.EndDate = DateTime.Now.AddHours(this.Reminder.Hours);
                    this.ShowPopup();
                }
                else if (this.Reminder.Minutes != 0)
                {
                    this.EndDate = DateTime.Now.AddMinutes(this.Reminder.Minutes);
                    this.ShowPopup();
                }
                else
                {
                    // No reminder unit is set, so the countdown ends for good.
                    m_SecondsTicker.Stop();
                    Countdowns.Instance.Remove(ID);

                }
            }
        }

        private void CountdownForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_SecondsTicker != null)
            {
                m_SecondsTicker.Stop();
                m_SecondsTicker.Tick -= new System.EventHandler(m_SecondsTicker_Tick);
                m_SecondsTicker.Dispose();
                // Nulling the timer makes this block run at most once, even if closing is raised
                // again.
                m_SecondsTicker = null;
                // A user close triggers one last popup unless it was already cancelled.
                if (e.CloseReason == CloseReason.UserClosing && !m_StopReminding)
                {
                    this.ShowPopup();
                }
            }
        }

        private void CountdownForm_LocationChanged(object sender, EventArgs e)
        {
            Countdowns.Instance.UpdatePosition(ID, Location);
        }

        private void SetCountdownLabel()
        {
            // Goes negative once EndDate has passed, so the labels can show negative parts.
            var val = this.EndDate.Subtract(DateTime.Now);


            this.UIThreadInvoke(() => m_TimeLbl.Text = string.Format("{0:00} :  {1:00} : {2:00}", val.Hours, val.Minutes, val.Seconds));

            // Years are approximated as 365 days and months by the length of the current month.
            // For example, with 400 days left and a 30-day month: 1 year, 400 % 365 = 35, 35 / 30
            // = 1 month, 35 % 30 = 5 days.
            int years = val.Days / 365;
            this.UIThreadInvoke(() => m_YearLbl.Text = years.ToString());


            int month = (val.Days % 365) / DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            this.UIThreadInvoke(() => m_MonthLbl.Text = month.ToString("0"));


            int days = ((val.Days % 365) % DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
            this.UIThreadInvoke(() => m_DayLbl.Text = days.ToString());
            
        }

        private void ShowPopup()
        {
            this.UIThreadInvoke(() =>
            {
                if (!popupIsShowing)
                {
                    Global.Sound.Play(Sound.ID.Countdown);
                    popupIsShowing = true;
                    CountdownPopUpForm popup = new CountdownPopUpForm(ID, Reminder);
                    // Cancel stops further reminders and pushes EndDate a day ahead, so the
                    // expired branch does not fire on the next tick.
                    if (popup.ShowDialog(this) == DialogResult.Cancel)
                    {
                        this.m_StopReminding = true;
                        this.EndDate = DateTime.Now.AddDays(1);
                    }
                    popup.Dispose();
                    popupIsShowing = false;
                }
            });
        }

        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            m_Dragging = true;
            // The offset and the later positions in MouseMove use the same coordinate basis, so
            // the form moves by exactly the cursor's displacement.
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
                m_CurrentScreenPos = PointToScreen(e.Location);
                m_NewLocation.X = m_CurrentScreenPos.X - m_FormDragOffset.X;
                m_NewLocation.Y = m_CurrentScreenPos.Y - m_FormDragOffset.Y;
                // Setting Location raises LocationChanged, which stores the new position on every
                // drag step.
                Location = m_NewLocation;
            }
        }

        #region Context Menu Actions
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The preview has no entry in the store, so it is disposed rather than hidden.
            if (ID != -1) // Don't want them to be able to hide the preview countdown
            {
                this.Hide();
            }
            else
            {
                this.Dispose();
            }
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ID != -1) // Don't want them to be able to edit the preview countdown
            {
                EditForm form = new EditForm();
                form.ShowDialog(TimeManagerForm.Tab.Countdowns);
                form.Dispose();
            }
            else
            {
                MessageBox.Show("Can't edit preview countdown");
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ID != -1) // Don't want to remove the preview countdown
            {
                Countdowns.Instance.Remove(ID);
            }
            else
            {
                this.Dispose();
            }
        }

        private void CountdownForm_VisibleChanged(object sender, EventArgs e)
        {
            Countdowns.Instance.UpdateVisible(ID, Visible);
        }

        private void hideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ID != -1) // Don't want them to be able to hide the preview countdown
            {
                Countdowns.Instance.UpdateVisible(ID, false);
            }
            else
            {
                this.Dispose();
            }
        }

        private void alwaysOnTopToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to CheckStateChanged; the new state is passed to the store rather than applied
            // to TopMost here.
            Countdowns.Instance.UpdateTopMost(ID, ((ToolStripMenuItem)sender).Checked);
        }

        /// <summary>
        /// Items[0] is the always-on-top item in the designer's order; its check mark is reset from
        /// TopMost each time the menu opens.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            ((ToolStripMenuItem)this.contextMenuStrip1.Items[0]).Checked = TopMost;
        }

        private void CountdownForm_Load(object sender, EventArgs e)
        {
            // Records the starting position, since a Location set in the constructor is stored by
            // this call.
            Countdowns.Instance.UpdatePosition(this.ID, this.Location);            
        }
        #endregion

        private void CountdownForm_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the same context menu at the cursor, as an alternative to
            // right-clicking.
            this.contextMenuStrip1.Show(System.Windows.Forms.Cursor.Position);
        }
    }
}
