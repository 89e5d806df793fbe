/*
 * Runs a small borderless countdown window for one pause or rest break on a given screen.
 * Show(breakType, trapMouse) first has StartBreak set the image, label, duration and skip options,
 * fill the progress bar and start the timer. The timer then drains the bar in tenths of a second
 * until EndBreak(false) completes the break. The skip button, the close button and most close
 * requests end the break early through EndBreak(true), which reports a skip to
 * BreakTracker.Instance. The titlebar panel drags the window, and the context menu toggles staying
 * on top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
	/// <summary>
	/// Displays a mini break timer.
	/// </summary>
	public class MiniBreakForm : Form
	{
		#region Members

		/// <summary>
		/// Index in BreakForm.breakImages of the last image shown. It is advanced before each load,
		/// so starting at 0 makes the first break show index 1.
		/// </summary>
		private int _breakImageIndex = 0;

		/// <summary>
		/// Screen rectangle the window is recentred within every time it becomes visible.
		/// </summary>
		private Rectangle _screenBounds;
		#endregion

		#region Member Controls

		private bool m_IsDragging = false;	// Dragging mouse state variable.
		private Point m_NewLoc;				// Stores the new location of the form after the drag operation.
		private Point m_Offset;				// Point that stores the X and Y coordinate of the click on the title label.

		private System.ComponentModel.IContainer components;
		private Label timeRemainingLabel;
		private Label breakTypeLabel;
		private Timer progressBarTimer;
		private ProgressBar breakProgressBar;
		private Panel m_Titlebar;
		private PictureBox m_SkipBreakBtn;
		private ToolTip toolTips;
		private PictureBox m_ExercisePic;
		private PictureBox m_CloseBtn;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem alwaysontop;
		private ToolStripMenuItem settings;

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes the MiniBreakForm instance.
		/// </summary>
		/// <param name="screenBounds">
		/// The <see cref="Rectangle"/> that defines the display screen.
		/// </param>
		public MiniBreakForm(Rectangle screenBounds)
		{
			_screenBounds = screenBounds;
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Loads the next break image.
		/// </summary>
		private void LoadNextBreakImage()
		{
			// The index wraps to 0 past the last entry, so with 3 names it runs 1, 2, 0, 1. The
			// name at the index is looked up as a resource and becomes the picture's background.
			_breakImageIndex++;
			if (_breakImageIndex >= BreakForm.breakImages.Length)
			{
				_breakImageIndex = 0;
			}
			m_ExercisePic.BackgroundImage = (Bitmap)EyeProtectorPro.Properties.Resources.ResourceManager.GetObject(
				BreakForm.breakImages[_breakImageIndex]);
		}

		/// <summary>
		/// Hides the form.
		/// </summary>
		public void HideForm()
		{
			// Unlike EndBreak, this only stops the countdown and sound and hides the window.
			// BreakTracker is not told, and no finish or skip sound plays.
			progressBarTimer.Stop();
			Hide();
			Global.Sound.StopAll();
		}

		/// <summary>
		/// Ends the break.
		/// </summary>
		/// <param name="skippedBreak">
		/// True if the break was skipped. False if the break was successfully completed.
		/// </param>
		private void EndBreak(bool skippedBreak)
		{
			// The timer is stopped first so that no later tick can reach zero and call EndBreak
			// again.
			progressBarTimer.Stop();

			if (skippedBreak)
			{
				// Register the skipped break.
				BreakTracker.Instance.SkipBreak();
				Global.Sound.Play(Sound.ID.Ignore);
			}
			else
			{
				Global.Sound.Play(Sound.ID.Finish);
			}

			// Notify the break tracker that the break has ended.
			BreakTracker.Instance.BreakEnded();

			// Hide the form.
			this.Hide();
		}

		/// <summary>
		/// Return a string of the time remaining in the break.
		/// </summary>
		private string GetTimeRemaining()
		{
			// The bar counts tenths, so integer division truncates to whole seconds. For example,
			// 1250 gives "2:05 minutes", 36650 gives "1:01:05 hours", 10 gives "1 second", and 0
			// to 9 give "0 seconds". The unit word follows the largest non-zero part.
			TimeSpan t = TimeSpan.FromSeconds(breakProgressBar.Value / 10);
			string timeString = "";
			if (t.Hours > 0)
			{
				timeString += t.Hours.ToString() + ":";
			}
			if (t.Hours > 0)
			{
				timeString += t.Minutes.ToString("00") + ":";
			}
			else if (t.Minutes > 0)
			{
				timeString += t.Minutes.ToString() + ":";
			}
			if (t.Hours > 0 || t.Minutes > 0)
				timeString += t.Seconds.ToString("00");
			else
				timeString += t.Seconds.ToString();
			if (t.Hours > 0)
				timeString += " hours";
			else if ( t.Minutes > 0)
				timeString += " minutes";
			else if (t.Seconds == 1)
				timeString += " second";
			else
				timeString += " seconds";

			return timeString;
		}

		/// <summary>
		/// Shows the break window.
		/// </summary>
		/// <param name="breakType">
		/// The type of break to begin.
		/// </param>
		/// <param name="trapMouse">
		/// True to trap the mouse, false to allow mouse movements.
		/// </param>
		public new void Show(EyeProtectorPro.Global.BreakType breakType, bool trapMouse)
		{
			// StartBreak runs before base.Show, so the text and skip state are already set when
			// VisibleChanged centres the window.
			StartBreak(breakType, trapMouse);
			base.Show();
		}
		
		/// <summary>
		/// Skips the break.
		/// </summary>
		public void Skip()
		{
			EndBreak(true);
		}

		/// <summary>
		/// Performs the setup and start of a break.
		/// </summary>
		/// <param name="breakType">
		/// The type of break to begin.
		/// </param>
		/// <param name="trapMouse">
		/// True to trap the mouse, false to allow mouse movements.
		/// </param>
		private void StartBreak(Global.BreakType breakType, bool trapMouse)
		{
			LoadNextBreakImage();

			// A MicroPause uses the micro-pause settings and calls StartBreak(false). Every other
			// break type is treated as a rest break and calls StartBreak(true).
			if (breakType == Global.BreakType.MicroPause )
			{
				BreakTracker.Instance.StartBreak(false);

				breakTypeLabel.Text = "Pause";

				// Create 1/10 second intervals on the progress bar/break duration.
				breakProgressBar.MaxValue = Properties.Settings.Default.microPauseBreakDuration * 10;

				// Deal with "Allow Skip" settings.
				if (!Properties.Settings.Default.microPauseAllowSkip)
				{
					// A disabled skip button also makes MiniBreakForm_FormClosing refuse a user
					// close, and it switches the painted text to grey.
					m_SkipBreakBtn.Text = "Skip Disabled";
					m_SkipBreakBtn.Enabled = false;
					m_CloseBtn.Visible = false;
				}
				else
				{
					m_SkipBreakBtn.Text = "Skip Break";
					m_SkipBreakBtn.Enabled = true;
					m_CloseBtn.Visible = true;
				}

				Global.Sound.Play(Sound.ID.Pause);
			}
			else
			{
				BreakTracker.Instance.StartBreak(true);

				breakTypeLabel.Text = "Rest Break";
				
				// Create 1/10 second intervals on the progress bar/break duration.
				breakProgressBar.MaxValue = Properties.Settings.Default.restBreakDuration3 * 10;

				// Deal with "Allow Skip" settings.
				if (!Properties.Settings.Default.restBreakAllowSkip)
				{
					m_SkipBreakBtn.Text = "Skip Disabled";
					m_SkipBreakBtn.Enabled = false;
					m_CloseBtn.Visible = false;
				}
				else
				{
					m_SkipBreakBtn.Text = "Skip Break";
					m_SkipBreakBtn.Enabled = true;
					m_CloseBtn.Visible = true;
				}

				Global.Sound.Play(Sound.ID.RestBreak);
			}

			// Value is set after MaxValue so the bar starts full. For example, a 20-second setting
			// gives 200 and shows "20 seconds".
			breakProgressBar.Value = breakProgressBar.MaxValue; // Reset the progress bar so it's ready for next use.
			timeRemainingLabel.Text = GetTimeRemaining();		// Update the time remaining, for break reminders
			progressBarTimer.Start();
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// Called when the form is closing, so we can trap
		/// the close event and hide the break instead.
		/// </summary>
		private void MiniBreakForm_FormClosing(
			object				sender,
			FormClosingEventArgs e)
		{
			// Stopped first, so the sound EndBreak plays for a skipped break is heard.
			Global.Sound.StopAll();

			// Don't let the form close, unless it's due to an
			// application shutdown or log-out.
			if ((e.CloseReason != CloseReason.ApplicationExitCall) &&
				(e.CloseReason != CloseReason.WindowsShutDown))
			{
				// The form is never closed here; the branches below only decide whether the break
				// also ends.
				e.Cancel = true;

				//
				// There is a special exception for breaking off
				// breaks:
				//
				// Since this is a smaller break window, it's highly
				// likely that legit clicks on the Close button will
				// come as UserClosing. So in this case, as well, allow
				// the break to be skipped.
				//
				if (e.CloseReason == CloseReason.UserClosing &&
					m_SkipBreakBtn.Enabled == false)
				{
					// Skipping was disallowed.
				}
				else if (e.CloseReason == CloseReason.None)
				{
					// We're not sure what did this, be safe.  We'll remain visible.
				}
				else
				{
					// Any other reason, such as a user close with skipping enabled, counts as a
					// skipped break.
					EndBreak(true);
				}
			}
		}

		/// <summary>
		/// Interval is never set, so the Windows Forms default of 100 ms gives ten ticks per
		/// second. The tick after Value reaches 0 calls EndBreak(false).
		/// </summary>
		void progressBarTimer_Tick(object sender, EventArgs e)
		{
			// Decrement the progress bar.
			if (breakProgressBar.Value > 0)
			{
				// A second is 10 ticks.
				breakProgressBar.Value -= 1;

				// Update time remaining label.
				timeRemainingLabel.Text = GetTimeRemaining();
			}
			else
			{
				EndBreak(false);
			}
		}

		/// <summary>
		/// Suppose the form is at (500,300) and the click lands at screen (560,310); that gives an
		/// offset of (60,10). A later mouse position of (600,400) then moves the form to (540,390).
		/// </summary>
		private void m_Titlebar_MouseDown(object sender, MouseEventArgs e)
		{
			m_IsDragging = true;						// Tell system dragging is starting.
			m_NewLoc = this.Location;					// Set the new location as the current location of the form.
			m_Offset = breakTypeLabel.PointToScreen(e.Location);		// Get the X and Y coordinates of the click.
			m_Offset.X -= m_NewLoc.X;					// X location of the click (in form) - X location of form.
			m_Offset.Y -= m_NewLoc.Y;					// Y location of the click (in form) - Y location of form.
		}

		private void m_Titlebar_MouseUp(object sender, MouseEventArgs e)
		{
			m_IsDragging = false;           // Specify that dragging is stopping.
		}

		private void m_Titlebar_MouseMove(object sender, MouseEventArgs e)
		{
			if (m_IsDragging)                           // Check to see if dragging is occuring.
			{
				// Set the new location to the mouse position.
				m_NewLoc = breakTypeLabel.PointToScreen(e.Location);
				m_NewLoc.X -= m_Offset.X;				// Set the X location equal to the mouse location - click offset.
				m_NewLoc.Y -= m_Offset.Y;				// Set the Y location equal to the mouse location - click offset.
				this.Location = m_NewLoc;				// Change the form's position to the result.
			}
		}
		#endregion

		//------------------------------------------------------------------
		/// <summary>
		/// Skips the current break.
		/// </summary>
		private void m_SkipBreakBtn_Click(object sender, EventArgs e)
		{
			Skip();
		}

		private void m_SkipBreakBtn_MouseEnter(object sender, EventArgs e)
		{
			m_SkipBreakBtn.BackgroundImage = Properties.Resources.button_bg_on;
		}

		private void m_SkipBreakBtn_MouseLeave(object sender, EventArgs e)
		{
			m_SkipBreakBtn.BackgroundImage = Properties.Resources.button_bg_off;
		}

		private PointF m_SkipTextLoc = new PointF( 7f, 5f); // Adjusted to make it look a little better.
		/// <summary>
		/// The text is drawn by hand over the button image, grey at one offset when disabled and
		/// black at another when enabled.
		/// </summary>
		private void m_SkipBreakBtn_Paint(object sender, PaintEventArgs e)
		{
			if (m_SkipBreakBtn.Enabled == false)
			{
				m_SkipTextLoc = new PointF(9f, 4f);
				e.Graphics.DrawString(m_SkipBreakBtn.Text, this.Font, Brushes.DimGray, m_SkipTextLoc);
			}
			else
			{
				m_SkipTextLoc = new PointF(18f, 4f);
				e.Graphics.DrawString(m_SkipBreakBtn.Text, this.Font, Brushes.Black, m_SkipTextLoc);
			}

		}

		private void m_CloseBtn_Click(object sender, EventArgs e)
		{
			// This counts as a skip. StartBreak hides the button whenever skipping is disallowed.
			EndBreak(true);
		}

		private void m_CloseBtn_MouseLeave(object sender, EventArgs e)
		{
			m_CloseBtn.BackgroundImage = Properties.Resources.button_close_small_break_pause_off;
		}

		private void m_CloseBtn_MouseEnter(object sender, EventArgs e)
		{
			m_CloseBtn.BackgroundImage = Properties.Resources.button_close_small_break_pause_on;
		}

		private void alwaysOnTopToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			EyeProtectorPro.Properties.Settings.Default.alwaysOnTop = true;
			EyeProtectorPro.Properties.Settings.Default.Save();
		}

		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The check mark is reloaded from MiniBreakAlwaysOnTop each time the menu opens.
			alwaysontop.Checked = Properties.Settings.Default.MiniBreakAlwaysOnTop;
		}

		private void alwaysontop_Click(object sender, EventArgs e)
		{
			// CheckOnClick has already toggled Checked when Click fires, so the new state is
			// applied and saved.
			TopMost = alwaysontop.Checked;
			Properties.Settings.Default.MiniBreakAlwaysOnTop = alwaysontop.Checked;
			Properties.Settings.Default.Save();
		}

		private void settings_Click(object sender, EventArgs e)
		{
			Global.SettingsShowForm(null, EyeProtectorPro.Forms.SettingsTabID.Home);
		}
		//------------------------------------------------------------------

		/// <summary>
		/// Moves the window to the center of the desired display screen when it becomes visible.
		/// </summary>
		private void MiniBreakForm_VisibleChanged(object sender, EventArgs e)
		{
			if (this.Visible==true)
			{
				// Bounds at (1920,0) sized 1920x1080, with a 197x202 form, give X = 1920 + 960 -
				// 98 = 2782 and Y = 540 - 101 = 439.
				this.Location = new Point(_screenBounds.Location.X + ((_screenBounds.Width / 2) - (this.Width / 2)), _screenBounds.Location.Y + ((_screenBounds.Height / 2) - (this.Height / 2)));
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// BackColor and TransparencyKey are both DarkSeaGreen, so uncovered areas become
		/// see-through and the background image shapes the window.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timeRemainingLabel = new Label();
			this.breakTypeLabel = new Label();
			this.progressBarTimer = new Timer(this.components);
			this.m_Titlebar = new Panel();
			this.m_SkipBreakBtn = new PictureBox();
			this.toolTips = new ToolTip(this.components);
			this.m_ExercisePic = new PictureBox();
			this.m_CloseBtn = new PictureBox();
			this.contextMenuStrip = new ContextMenuStrip(this.components);
			this.alwaysontop = new ToolStripMenuItem();
			this.settings = new ToolStripMenuItem();
			this.breakProgressBar = new ProgressBar();
			((System.ComponentModel.ISupportInitialize)(this.m_SkipBreakBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ExercisePic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CloseBtn)).BeginInit();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// timeRemainingLabel
			// 
			this.timeRemainingLabel.BackColor = Color.Transparent;
			this.timeRemainingLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.timeRemainingLabel.ForeColor = Color.White;
			this.timeRemainingLabel.Location = new Point(22, 42);
			this.timeRemainingLabel.Name = "timeRemainingLabel";
			this.timeRemainingLabel.Size = new Size(153, 21);
			this.timeRemainingLabel.TabIndex = 7;
			this.timeRemainingLabel.Text = "X seconds";
			this.timeRemainingLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// breakTypeLabel
			// 
			this.breakTypeLabel.BackColor = Color.Transparent;
			this.breakTypeLabel.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.breakTypeLabel.ForeColor = Color.MidnightBlue;
			this.breakTypeLabel.Location = new Point(1, 18);
			this.breakTypeLabel.Name = "breakTypeLabel";
			this.breakTypeLabel.Size = new Size(195, 27);
			this.breakTypeLabel.TabIndex = 4;
			this.breakTypeLabel.Text = "Pause";
			this.breakTypeLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// progressBarTimer
			// 
			this.progressBarTimer.Tick += new EventHandler(this.progressBarTimer_Tick);
			// 
			// m_Titlebar
			// 
			this.m_Titlebar.BackColor = Color.Transparent;
			this.m_Titlebar.Location = new Point(-2, -1);
			this.m_Titlebar.Name = "m_Titlebar";
			this.m_Titlebar.Size = new Size(198, 16);
			this.m_Titlebar.TabIndex = 8;
			this.m_Titlebar.MouseMove += new MouseEventHandler(this.m_Titlebar_MouseMove);
			this.m_Titlebar.MouseDown += new MouseEventHandler(this.m_Titlebar_MouseDown);
			this.m_Titlebar.MouseUp += new MouseEventHandler(this.m_Titlebar_MouseUp);
			// 
			// m_SkipBreakBtn
			// 
			this.m_SkipBreakBtn.BackColor = Color.Transparent;
			this.m_SkipBreakBtn.BackgroundImage = Properties.Resources.button_bg_off;
			this.m_SkipBreakBtn.BackgroundImageLayout = ImageLayout.Stretch;
			this.m_SkipBreakBtn.Location = new Point(47, 154);
			this.m_SkipBreakBtn.Name = "m_SkipBreakBtn";
			this.m_SkipBreakBtn.Size = new Size(102, 26);
			this.m_SkipBreakBtn.TabIndex = 9;
			this.m_SkipBreakBtn.TabStop = false;
			this.toolTips.SetToolTip(this.m_SkipBreakBtn, "Enable skipping from Settings -> Breaks -> Allow Skipping");
			this.m_SkipBreakBtn.MouseLeave += new EventHandler(this.m_SkipBreakBtn_MouseLeave);
			this.m_SkipBreakBtn.Click += new EventHandler(this.m_SkipBreakBtn_Click);
			this.m_SkipBreakBtn.Paint += new PaintEventHandler(this.m_SkipBreakBtn_Paint);
			this.m_SkipBreakBtn.MouseEnter += new EventHandler(this.m_SkipBreakBtn_MouseEnter);
			// 
			// m_ExercisePic
			// 
			this.m_ExercisePic.BackColor = Color.Transparent;
			this.m_ExercisePic.BackgroundImage = Properties.Resources.exc15;
			this.m_ExercisePic.BackgroundImageLayout = ImageLayout.Stretch;
			this.m_ExercisePic.Location = new Point(47, 89);
			this.m_ExercisePic.Name = "m_ExercisePic";
			this.m_ExercisePic.Size = new Size(102, 59);
			this.m_ExercisePic.TabIndex = 10;
			this.m_ExercisePic.TabStop = false;
			// 
			// m_CloseBtn
			// 
			this.m_CloseBtn.BackColor = Color.Transparent;
			this.m_CloseBtn.BackgroundImage = Properties.Resources.button_close_small_break_pause_off;
			this.m_CloseBtn.BackgroundImageLayout = ImageLayout.Center;
			this.m_CloseBtn.Location = new Point(177, 9);
			this.m_CloseBtn.Name = "m_CloseBtn";
			this.m_CloseBtn.Size = new Size(14, 14);
			this.m_CloseBtn.TabIndex = 11;
			this.m_CloseBtn.TabStop = false;
			this.m_CloseBtn.MouseLeave += new EventHandler(this.m_CloseBtn_MouseLeave);
			this.m_CloseBtn.Click += new EventHandler(this.m_CloseBtn_Click);
			this.m_CloseBtn.MouseEnter += new EventHandler(this.m_CloseBtn_MouseEnter);
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
				this.alwaysontop,
				this.settings});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.ShowCheckMargin = true;
			this.contextMenuStrip.ShowImageMargin = false;
			this.contextMenuStrip.Size = new Size(155, 48);
			this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// alwaysontop
			// 
			this.alwaysontop.CheckOnClick = true;
			this.alwaysontop.Name = "alwaysontop";
			this.alwaysontop.Size = new Size(154, 22);
			this.alwaysontop.Text = "Always On Top";
			this.alwaysontop.Click += new EventHandler(this.alwaysontop_Click);
			// 
			// settings
			// 
			this.settings.Name = "settings";
			this.settings.Size = new Size(154, 22);
			this.settings.Text = "Settings";
			this.settings.Click += new EventHandler(this.settings_Click);
			// 
			// breakProgressBar
			// 
			this.breakProgressBar.BackColor = Color.Transparent;
			this.breakProgressBar.EndColor = Color.DarkGoldenrod;
			this.breakProgressBar.GlowColor = Color.DarkGoldenrod;
			this.breakProgressBar.HighlightColor = Color.DarkGoldenrod;
			this.breakProgressBar.Location = new Point(22, 66);
			this.breakProgressBar.MiddleColor = Color.DarkGoldenrod;
			this.breakProgressBar.Name = "breakProgressBar";
			this.breakProgressBar.Size = new Size(153, 10);
			this.breakProgressBar.StartColor = Color.DarkGoldenrod;
			this.breakProgressBar.TabIndex = 5;
			// 
			// MiniBreakForm
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoValidate = AutoValidate.EnableAllowFocusChange;
			this.BackColor = Color.DarkSeaGreen;
			this.BackgroundImage = Properties.Resources.bg_tiny_window;
			this.BackgroundImageLayout = ImageLayout.None;
			this.ClientSize = new Size(197, 202);
			this.ContextMenuStrip = this.contextMenuStrip;
			this.Controls.Add(this.m_CloseBtn);
			this.Controls.Add(this.m_ExercisePic);
			this.Controls.Add(this.m_SkipBreakBtn);
			this.Controls.Add(this.m_Titlebar);
			this.Controls.Add(this.breakTypeLabel);
			this.Controls.Add(this.timeRemainingLabel);
			this.Controls.Add(this.breakProgressBar);
			this.DoubleBuffered = true;
			this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = Color.Black;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "MiniBreakForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Break";
			this.TopMost = true;
			this.TransparencyKey = Color.DarkSeaGreen;
			this.VisibleChanged += new EventHandler(this.MiniBreakForm_VisibleChanged);
			this.FormClosing += new FormClosingEventHandler(this.MiniBreakForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.m_SkipBreakBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ExercisePic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CloseBtn)).EndInit();
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
