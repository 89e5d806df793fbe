/*
 * A borderless clock window that refreshes once a second, showing either the current UTC time
 * converted to a chosen time zone or a user-set time that it advances itself. Each tick formats
 * the time with a one-letter suffix, stores it as hours times 100 plus minutes, and derives a
 * time-of-day caption from that number. Position, visibility, top-most state, custom time and
 * deletion are reported to Clocks.Instance under the clock's ID, while an ID of -1 marks a preview
 * clock that is disposed instead. The form and its child controls share one set of mouse handlers,
 * so dragging works from any of them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Drawing2D;
using System.Text;
using System.Runtime.InteropServices;

namespace EyeProtectorPro
{
    public partial class ClockForm : Form
    {
        #region Members
        private Timer m_SecondsTicker;
        /// <summary>
        /// Hours times 100 plus minutes, e.g. 14:37 gives 1437; written by each tick and read by
        /// SetTimeOfDayLbl.
        /// </summary>
        private int m_Time;
        #endregion

        #region Properties
        public int ID { get; private set; }
        public String Title { get { return m_ClockTitle.Text; } set { m_ClockTitle.Text = value; } }
        public bool Military { get; set; }
        private String m_Format;
        public String Format { get { return m_Format; } set { m_Format = value; } }
        public TimeZoneInfo TimeZone {get;set; }
        private String m_Flag;
        /// <summary>
        /// Spaces become underscores before the resource lookup, so "New Zealand" is looked up as
        /// "New_Zealand"; any exception from the lookup or the cast to Image clears the picture.
        /// </summary>
        public String Flag { get { return m_Flag; } set { m_Flag = value; m_Flag = m_Flag.Replace(' ', '_'); try { m_FlagPictureBox.Image = (Image)Properties.Resources.ResourceManager.GetObject(m_Flag); } catch (Exception) { m_FlagPictureBox.Image = null; } } }
        public bool Custom {get;set;}
        public DateTime CustomTime {get;set;}
        #endregion

        #region Constructors
        /// <summary>
        /// The ticker is created in components, so it is disposed along with the form, and the
        /// first real time appears about one second after start, replacing the designer text until
        /// then.
        /// </summary>
        public ClockForm(int id,String title, bool military, Point loc,String format, TimeZoneInfo timezone, String flag, bool custom, DateTime time)
        {
            InitializeComponent();
            ID = id;
            Title = title;
            Military = military;
            Location = loc;
            Format = format;
            TimeZone = timezone;
            Flag = flag;
            Custom = custom;
            // When not custom, CustomTime is seeded with the local time but the tick ignores it
            // until Custom is switched on.
            if (custom)
                CustomTime = time;
            else
                CustomTime = DateTime.Now;
            // Start the seconds ticker
            m_SecondsTicker = new Timer(components);
            m_SecondsTicker.Interval = 1000;
            m_SecondsTicker.Tick += new EventHandler(m_SecondsTicker_Tick);
            m_SecondsTicker.Start();
        }
        #endregion

        private void m_SecondsTicker_Tick(object sender, EventArgs e)
        {
            if (!Custom) 
            {
                // TimeZone must be set before the first tick, since the conversion needs a zone.
                DateTime converted_time = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, TimeZone);
                StringBuilder timeStr = new StringBuilder();
                if (Military)
                {
                    timeStr.Append(converted_time.ToString("HH:mm:ss"));
                    timeStr.Append("M");
                }
                else
                {
                    // The 12-hour pattern shows 12 at noon and midnight, and the suffix comes from
                    // the 24-hour value, e.g. 13:05:00 becomes "01:05:00P".
                    timeStr.Append(converted_time.ToString("hh:mm:ss"));
                    if (converted_time.Hour >= 12)
                        timeStr.Append("P");
                    else
                        timeStr.Append("A");
                }
                m_TimeLbl.Text = timeStr.ToString();
                m_Time = converted_time.Hour * 100 + converted_time.Minute;
            }
            else
            {
                // The custom clock advances by a fixed second per tick rather than by measured
                // elapsed time, and the new value is reported every second.
                CustomTime = CustomTime.AddSeconds(1);
                Clocks.Instance.UpdateCustomTime(ID, CustomTime);
                StringBuilder timeStr = new StringBuilder();
                if (Military)
                {
                    timeStr.Append(CustomTime.ToString("HH:mm:ss"));
                    timeStr.Append("M");
                }
                else
                {
                    timeStr.Append(CustomTime.ToString("hh:mm:ss"));
                    if (CustomTime.Hour >= 12)
                        timeStr.Append("P");
                    else
                        timeStr.Append("A");
                }
                m_TimeLbl.Text = timeStr.ToString();
                m_Time = CustomTime.Hour * 100 + CustomTime.Minute;
            }
            SetTimeOfDayLbl();
        }

        /// <summary>
        /// Bands are tested in order on m_Time, e.g. 1437 gives "Early evening", 0030 gives
        /// "Midnight" because it is under 100, and 0100 to 0359 fall through to "After midnight".
        /// </summary>
        private void SetTimeOfDayLbl()
        {
            if (m_Time >= 400 && m_Time < 800)
                m_TimeOfDayLbl.Text = "Early morning";
            else if (m_Time >= 800 && m_Time < 1100)
                m_TimeOfDayLbl.Text = "Morning";
            else if (m_Time >= 1100 && m_Time < 1300)
                m_TimeOfDayLbl.Text = "Afternoon";
            else if (m_Time >= 1300 && m_Time < 1600)
                m_TimeOfDayLbl.Text = "Early evening";
            else if (m_Time >= 1600 && m_Time < 1900)
                m_TimeOfDayLbl.Text = "Evening";
            else if (m_Time >= 1900 && m_Time < 2200)
                m_TimeOfDayLbl.Text = "Night";
            else if (m_Time >= 2200 || m_Time < 100)
                m_TimeOfDayLbl.Text = "Midnight";
            else
                m_TimeOfDayLbl.Text = "After midnight";
        }

        /// <summary>
        /// Stopping, unhooking and nulling the ticker keeps it from firing into a closing form and
        /// makes a second closing pass skip the cleanup.
        /// </summary>
        private void ClockForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_SecondsTicker != null)
            {
                // Cleanup
                m_SecondsTicker.Stop();
                m_SecondsTicker.Tick -= new EventHandler(m_SecondsTicker_Tick);
                m_SecondsTicker.Dispose();
                m_SecondsTicker = null;
            }
        }

        private void ClockForm_LocationChanged(object sender, EventArgs e)
        {
            Clocks.Instance.UpdatePosition(ID, Location);
        }

        #region Dragging

        private bool m_Dragging = false;
        private Point m_FormDragOffset;
        private Point m_NewLocation;
        private Point m_CurrentScreenPos;

        /// <summary>
        /// The offset is in the coordinates of whichever control raised the event, and MouseMove
        /// uses the same control, so the two errors cancel out.
        /// </summary>
        private void ClockForm_MouseDown(object sender, MouseEventArgs e)
        {
            m_Dragging = true;
            // Get our mouse co-ordinates
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        private void ClockForm_MouseUp(object sender, MouseEventArgs e)
        {
            m_Dragging = false;
        }

        private void ClockForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_Dragging)
            {
                // The form moves by the cursor's travel since mouse down, e.g. grabbing at (10,5)
                // and moving to (14,8) shifts it by (4,3).
                m_CurrentScreenPos = PointToScreen(e.Location);
                m_NewLocation.X = m_CurrentScreenPos.X - m_FormDragOffset.X;
                m_NewLocation.Y = m_CurrentScreenPos.Y - m_FormDragOffset.Y;
                // Move the Form
                this.Location = m_NewLocation;
            }
        }

        #endregion Dragging

        #region Events

        /// <summary>
        /// A preview clock (ID -1) has no stored entry, so it is disposed instead of being hidden.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ID != -1)
                this.Hide();
            else
                this.Dispose();
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ID != -1)
            {
                EditForm form = new EditForm();
                // The edit dialog is modal, and it is disposed as soon as it closes.
                form.ShowDialog(TimeManagerForm.Tab.Clocks);
                form.Dispose();
            }
            else
                MessageBox.Show("Can't edit preview clock");
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ID != -1)
                Clocks.Instance.Remove(ID);
            else
                this.Dispose();
        }

        /// <summary>
        /// Every visibility change is reported, including the Hide call from the close link.
        /// </summary>
        private void ClockForm_VisibleChanged(object sender, EventArgs e)
        {
            Clocks.Instance.UpdateVisible(ID, this.Visible);
        }

        private void hideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The new visibility is reported to Clocks.Instance rather than calling Hide directly
            // here.
            if (ID != -1)
                Clocks.Instance.UpdateVisible(ID, false);
            else
                this.Dispose();
        }

        private void alwaysOnTopToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // This also fires when the Opening handler changes the checkmark to match TopMost.
            Clocks.Instance.UpdateTopMost(ID, alwaysOnTopToolStripMenuItem.Checked);
        }
 
        /// <summary>
        /// Items[0] is the always-on-top entry, and its checkmark is synced with the form's actual
        /// TopMost each time the menu opens.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            (contextMenuStrip1.Items[0] as ToolStripMenuItem).Checked = TopMost;
        }

        /// <summary>
        /// Reports the starting position because StartPosition is Manual and no move may follow.
        /// </summary>
        private void ClockForm_Load(object sender, EventArgs e)
        {
            // First time opening us
            Clocks.Instance.UpdatePosition(ID, Location);
        }

        #endregion Events

        private void ClockForm_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking opens the same context menu at the cursor as a right-click does.
            contextMenuStrip1.Show(Cursor.Position);
        }

    }
}
