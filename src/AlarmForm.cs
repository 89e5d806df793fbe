/*
 * Shows one alarm or reminder as a small borderless, draggable countdown window and raises a popup
 * when its time comes. The constructor moves the target onto today's date and starts a one-second
 * timer; each tick redraws the labels and decides from the shape of Frequency whether to fire,
 * reschedule, send a repeat reminder or remove the alarm. ShowAlarmPopup shows the modal popup
 * and, if the user cancels it, stops reminders and pushes the target forward. Moves, visibility,
 * topmost state and new targets are passed to Alarms.Instance by ID, and an ID of -1 marks a
 * preview that simply disposes itself.
 */
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;

namespace EyeProtectorPro
{
	public partial class AlarmForm : Form
	{
		public int	ID			{ get; private set; }
		public String	Title 
		{
			get	{ return m_TitleLbl.Text;  }
			set	{ m_TitleLbl.Text = value; }
		}
		public String	Message		{ get; set; }
		public DateTime	TargetDateTime	{ get; set; }
		public TimeSpan	Frequency	{ get; set; }
		public String	SoundPath	{ get; set; }

		/// <summary>
		/// Time of the next repeat popup; repeats run only while m_StopReminiding is false.
		/// </summary>
		DateTime	m_Reminder		= new DateTime();
		bool		m_StopReminiding	= false;
		/// <summary>
		/// Keeps the once-a-second timer from opening a second popup while one is still open.
		/// </summary>
		bool		popupIsShowing		= false;

		/// <summary>
		/// Elapsed is raised on a thread-pool thread because no SynchronizingObject is set, so
		/// every UI change goes through UIThreadInvoke.
		/// </summary>
		System.Timers.Timer	m_SecondsTimer	= new System.Timers.Timer(1000);
		TimeSpan				m_Counter		= TimeSpan.Zero;

		bool			m_Dragging				= false;
		Point			m_FormDragOffset		= new Point();
		Point			m_NewLocation			= new Point();
		Point			m_CurrentScreenPos		= new Point();

		public AlarmForm(int id, string title, string text, DateTime time, TimeSpan frequency, Point loc)
		{
			InitializeComponent();
			// Adding the timer to components means that disposing the form also disposes the
			// timer.
			components.Add(m_SecondsTimer);
			ID				= id;
			Title			= title;
			Message			= text;
			TargetDateTime	= time;
			Frequency		= frequency;
			Location		= loc;
			m_SecondsTimer.Elapsed += new ElapsedEventHandler(m_SecondsTimer_Elapsed);
			m_SecondsTimer.Start();
			SetCountdownLabel();

			// Hourly or minutely alarm: the target gets today's date at its hour and minute, then
			// steps back one Frequency at a time until it is not after now. With now 10:20, target
			// 15:00 and a 2h frequency it goes 15:00, 13:00, 11:00, 09:00, so the first tick fires
			// it at once.
			if(frequency.Hours > 0 || frequency.Minutes > 0) //if frequency is set for hours or mintues
			{
				DateTime now = DateTime.Now;
				TargetDateTime = new DateTime(now.Year
				                              , now.Month
				                              , now.Day
				                              , TargetDateTime.Hour
				                              , TargetDateTime.Minute
				                              , 0);
				while(TargetDateTime > now)	//decrement to the current day and time
				{
					TargetDateTime	= TargetDateTime.Subtract(Frequency);
				}
			}
			else if(TargetDateTime < DateTime.Now) //if target is in past (this is in reference to daily alarms)
			{
				DateTime now		= DateTime.Now;
				TargetDateTime = new DateTime(now.Year, now.Month, now.Day, TargetDateTime.Hour, TargetDateTime.Minute, 0);
			}
				
			m_Reminder = TargetDateTime;
		}

		//this is called everytime the timer hits 1 second
		void m_SecondsTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			SetCountdownLabel();
			
			if(DateTime.Now >= TargetDateTime)
			{
				DateTime startTime = TargetDateTime;

				// Here the Milliseconds part of Frequency is used as a count of minutes between
				// repeat reminders.
				if(Frequency.Milliseconds > 0 && Frequency.Hours == 0 && Frequency.Minutes == 0)
				{
					//this block of code is to ensure if someone gets up really late, we start over at the next set of alarm time
					//if frequency is set to milli for a daily alarm
					if(Frequency.Days != 0)	
					{
						DateTime	newTarget = TargetDateTime.Add(Frequency);
						while(newTarget < DateTime.Now)
						{
							newTarget = newTarget.Add(Frequency);
						}
						TargetDateTime = newTarget;

						Alarms.Instance.UpdateTargetDate(ID, TargetDateTime);

						m_Reminder = DateTime.Now.AddMinutes(Frequency.Milliseconds);
						m_StopReminiding = false;

					}//this is a reminder
					else if (!m_StopReminiding)
					{
						DateTime newTarget = TargetDateTime.AddMinutes(Frequency.Milliseconds);
						while (newTarget < DateTime.Now)
						{
							newTarget = newTarget.AddMinutes(Frequency.Milliseconds);
						}
						TargetDateTime = newTarget;
						m_Reminder = newTarget;
					}
					ShowAlarmPopup(startTime);
				}//if it's an hourly or minutely event
				else if (Frequency.Hours != 0 || Frequency.Minutes != 0)
				{
					DateTime newTarget = TargetDateTime.Add(Frequency);
					while(newTarget < DateTime.Now)
					{
						newTarget = newTarget.Add(Frequency);
					}
					TargetDateTime = newTarget;
					Alarms.Instance.UpdateTargetDate(ID, TargetDateTime);
					m_StopReminiding = false;
				
					if(Frequency.Hours > 0) 
					{
						ShowAlarmPopup(startTime);
					}
					else
					{
						ShowAlarmPopup(startTime);
					}
					m_StopReminiding = true;
				
				}//end hour check
				else //and if it isn't a reminder
				{
					Alarms.Instance.Remove(ID); //delete self
				}
			}
			else if(!m_StopReminiding && m_Reminder < DateTime.Now) //show the reminder
			{
				m_Reminder		= DateTime.Now.AddMinutes(Frequency.Milliseconds);
				ShowAlarmPopup(TargetDateTime);
			}
		}

		// This function is called every second and manages the labels on the form, visible on the cube
		void SetCountdownLabel()
		{
			// The month is whole months of the current month's length within the leftover days of
			// a year; the day is what is left. With 45 days left and a 30-day month this gives
			// month 1 and day 15.
			TimeSpan	diff	= TargetDateTime.Subtract(DateTime.Now);

			//set the vital texboxes on the "cube" that contain important numbers.
			this.UIThreadInvoke(() => {
                                   m_TimeLbl.Text	= String.Format(
                                       "{0:00} :  {1:00} : {2:00}"
                                                                , diff.Hours, diff.Minutes, diff.Seconds);
                               });
			int month = (diff.Days % 365) / DateTime.DaysInMonth(
			    DateTime.Now.Year, DateTime.Now.Month);
			this.UIThreadInvoke(() => {
			                        m_MonthLbl.Text	= month.ToString();
			                    });
			int day = diff.Days % DateTime.DaysInMonth(DateTime.Now.Year
			                                            , DateTime.Now.Month);
			this.UIThreadInvoke(() => {
			                        m_DayLbl.Text	= day.ToString();
			                    });
		}

		//This is the function that displays the popup window
		void ShowAlarmPopup(DateTime startTime)
		{
			// ShowDialog blocks here until the popup closes, and the flag stops further ticks from
			// stacking popups in the meantime.
			this.UIThreadInvoke(() => {
			                        if(!popupIsShowing)
			                        {
			                            Global.Sound.Play(Sound.ID.Reminder);
			                            popupIsShowing = true;
			                            AlarmPopUpForm form
			                                = new AlarmPopUpForm(ID, startTime
			                                                     , DateTime.Now
			                                                     , Message
			                                                     , m_StopReminiding);
			                            // Cancel stops reminders. Hourly and minutely alarms undo
			                            // one Frequency step and move one day later, so 11:00 with
			                            // a 1h frequency becomes 10:00 the next day.
			                            if(form.ShowDialog(this) == DialogResult.Cancel)
			                            {
			                                m_StopReminiding = true;
			                                if(Frequency.Hours != 0)
			                                {
			                                    TargetDateTime
			                                        = TargetDateTime.AddHours(-Frequency.
			                                                                 Hours).AddMinutes(-Frequency.Minutes);
			                                    TargetDateTime
			                                        = TargetDateTime.AddDays(1);
			                                    Alarms.Instance.
			                                        UpdateTargetDate(ID
			                                                         , TargetDateTime);
			                                }
			                                else if(Frequency.Minutes != 0)
			                                {
			                                    TargetDateTime
			                                        = TargetDateTime.
			                                            AddMinutes(-Frequency.Minutes);
			                                    TargetDateTime
			                                        = TargetDateTime.AddDays(1);
			                                    Alarms.Instance.
			                                        UpdateTargetDate(ID
			                                                         , TargetDateTime);
			                                }
			                                else if(Frequency.Days == 0) //must equal one time alarm
			                                {
			                                    Alarms.Instance.Remove(ID);
			                                }
			                            }
			                            form.Dispose();
			                            popupIsShowing = false;
			                        }
			                    });
		}

		/// <summary>
		/// Runs on every drag step, so the saved position follows each move.
		/// </summary>
		void Form_LocationChanged(object sender, EventArgs e)
		{
			Alarms.Instance.UpdatePosition(ID, Location);
		}

		void AlarmForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Setting the field to null makes this cleanup run only once.
			if(m_SecondsTimer != null)
			{
				m_SecondsTimer.Stop();
				m_SecondsTimer.Elapsed -= new ElapsedEventHandler(m_SecondsTimer_Elapsed);
				m_SecondsTimer.Dispose();
				m_SecondsTimer = null;

				if(e.CloseReason == CloseReason.UserClosing)
				{
					// If the user closes the window while reminders are still active, the popup is
					// shown once more.
					if(!m_StopReminiding) //incase the form gets closed on us, show popup again
					{
						ShowAlarmPopup(TargetDateTime);
					}
				}
			}
		}

		/// <summary>
		/// The press point relative to the control under the cursor is kept as the grab offset.
		/// </summary>
		void Form_MouseDown(object sender, MouseEventArgs e)
		{
			m_Dragging			= true;
			m_FormDragOffset.X	= e.X;
			m_FormDragOffset.Y	= e.Y;
		}

		void Form_MouseUp(object sender, MouseEventArgs e)
		{
			m_Dragging		= false;
		}

		void Form_MouseMove(object sender, MouseEventArgs e)
		{
			if(m_Dragging)
			{
				// The offset is taken away from the cursor's screen point so the grabbed spot
				// stays under the cursor.
				m_CurrentScreenPos = PointToScreen(e.Location);
				m_NewLocation.X = m_CurrentScreenPos.X - m_FormDragOffset.X;
				m_NewLocation.Y = m_CurrentScreenPos.Y - m_FormDragOffset.Y;
				Location = m_NewLocation;
			}
		}

		/// <summary>
		/// A saved alarm is only hidden; a preview, with ID -1, is disposed.
		/// </summary>
		void linkLabel1_LinkClicked(object sender
		                            , LinkLabelLinkClickedEventArgs e)
		{
			//x button hides the cube
			if(ID != -1)
			{
				Hide();
			}
			else
			{
				Dispose();
			}
		}

		void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(ID != -1)
			{
				Alarms.Instance.Remove(ID);
			}
			else
			{
				Dispose();
			}
		}

		void editToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(ID != -1)
			{
				// Edits go through a separate dialog opened on the Reminders tab; a preview cannot
				// be edited.
				EditForm editForm= new EditForm();
				editForm.ShowDialog(TimeManagerForm.Tab.Reminders);
				editForm.Dispose();
			}
			else
			{
				MessageBox.Show("Can't edit preview reminder");
			}
		}


		void AlarmForm_VisibleChanged(object sender, EventArgs e)
		{
			Alarms.Instance.UpdateVisible(ID, Visible);
		}

		/// <summary>
		/// A saved alarm is hidden through Alarms rather than by calling Hide here.
		/// </summary>
		void hideToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(ID != -1)
			{
				Alarms.Instance.UpdateVisible(ID, false);
			}
			else
			{
				Dispose();
			}
		}

		void alwaysOnTopToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			Alarms.Instance.UpdateTopMost(ID, ((ToolStripMenuItem)sender).Checked);
		}

		/// <summary>
		/// Item 0 is the Always on Top entry, so its check mark is synced with TopMost before the
		/// menu shows; setting it raises CheckedChanged, which sends the same value back to Alarms.
		/// </summary>
		void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			((ToolStripMenuItem)contextMenuStrip1.Items[0]).Checked = TopMost;
		}

		/// <summary>
		/// Saves the starting position, because a Manual start position does not fire
		/// LocationChanged by itself.
		/// </summary>
		void AlarmForm_Load(object sender, EventArgs e)
		{
			Alarms.Instance.UpdatePosition(ID, Location);
		}

		/// <summary>
		/// A double click anywhere on the window or its labels opens the same menu at the cursor.
		/// </summary>
		void AlarmForm_DoubleClick(object sender, EventArgs e)
		{
			contextMenuStrip1.Show(Cursor.Position);
		}
	}
}
