/*
 * A borderless, fixed-size window runs a stopwatch that counts whole seconds with a WinForms timer
 * and shows them as "hh : mm : ss". Ticks, start and stop, moves, visibility and top-most changes
 * are all reported to Stopwatches.Instance under this form's ID. An ID of -1 marks a preview
 * stopwatch: its close link, Hide and Delete dispose the form instead of reporting to Stopwatches,
 * and Edit is refused. When the user closes the form, the timer is stopped, a note dialog is shown
 * and the final elapsed time is stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    public class StopwatchForm : Form
    {
        /// <summary>
        /// The timer's Enabled flag is the only record of whether the stopwatch is running. The
        /// closing handler sets this field to null, so its shutdown work runs once.
        /// </summary>
        private System.Windows.Forms.Timer m_SecondsTicker;

        /// <summary>
        /// True from a mouse-down until the next mouse-up on the form or either label. While it is
        /// true, mouse moves reposition the form.
        /// </summary>
        private bool m_Dragging;
        /// <summary>
        /// Pointer position at mouse-down, relative to the control that received the press. The
        /// form is placed this far up and left of the cursor while dragging.
        /// </summary>
        Point m_FormDragOffset;
        Point m_NewLocation;
        Point m_CurrentScreenPos;

        /// <summary>
        /// An ID of -1 marks a preview stopwatch that has no entry in Stopwatches.
        /// </summary>
        public int ID { get; private set; }

        public string Title
        {
            get { return m_TitleLbl.Text; }
            set { m_TitleLbl.Text = value; }
        }

        /// <summary>
        /// Ticks only ever add one second, but SetTicks and reset can set any value.
        /// </summary>
        TimeSpan m_Time = TimeSpan.Zero;

        /// <summary>
        /// InitializeComponent must run first because Title writes to the label it creates. The
        /// LocationChanged handler is wired at that point, so setting Location here already reports
        /// the position.
        /// </summary>
        public StopwatchForm( int id, string title, bool running, Point loc )
        {
            InitializeComponent();

            ID = id;
            Title = title;
            Location = loc;

            // Passing components adds the timer to the container, so Dispose(bool) also disposes
            // it. SetPlayPauseButtons below reads the timer's Enabled flag, so the timer must
            // exist before that call.
            m_SecondsTicker = new System.Windows.Forms.Timer(components);
            m_SecondsTicker.Interval = 1000;
            m_SecondsTicker.Tick += new EventHandler(m_SecondsTicker_Tick);
     
            if( running )
            {
                m_SecondsTicker.Start();
            }

            SetPlayPauseButtons();

            m_RestartBtn.SetImages(
                Properties.Resources.button_reset_off,
                Properties.Resources.button_reset_on,
                Properties.Resources.button_reset_on );
        }

        /// <summary>
        /// Sets the elapsed time and shows it, as a tick or a reset does.
        /// </summary>
        public void SetTicks( long ticks )
        {
            // TimeSpan.Hours is the hours part without days. For example, 25 hours shows as "01 :
            // 00 : 00".
            m_Time = new TimeSpan( ticks );
            m_TimeLbl.Text = string.Format( "{0:00} : {1:00} : {2:00}", m_Time.Hours, m_Time.Minutes, m_Time.Seconds );
        }

        private void m_SecondsTicker_Tick( object sender, EventArgs e )
        {
            // With a 1000 ms interval, each tick adds one second to the elapsed time.
            m_Time = m_Time.Add( new TimeSpan(0, 0, 1) );
            m_TimeLbl.Text = string.Format( "{0:00} : {1:00} : {2:00}", m_Time.Hours, m_Time.Minutes, m_Time.Seconds );

            // The elapsed ticks are stored every second, so the saved value trails the display by
            // under a second.
            Stopwatches.Instance.UpdateTicks(ID, m_Time.Ticks);
        }

        private void StopwatchForm_FormClosing( object sender, FormClosingEventArgs e )
        {
            // After the first pass the timer is null, so a repeated closing event skips the note
            // dialog and the save.
            if( m_SecondsTicker != null )
            {
                m_SecondsTicker.Stop();
                m_SecondsTicker.Tick -= new EventHandler( m_SecondsTicker_Tick );
                m_SecondsTicker.Dispose();
                m_SecondsTicker = null;

                // Only a close started by the user asks for a note; other close reasons skip the
                // dialog.
                if( e.CloseReason == CloseReason.UserClosing )
                {
                    StopwatchNoteForm note = new StopwatchNoteForm( ID, m_Time );
                    note.ShowDialog(this);
                    note.Dispose();
                }

                // This save runs after the timer has stopped, so it stores the final value.
                Stopwatches.Instance.UpdateTicks( ID, m_Time.Ticks );
            }
        }

        private void ClockForm_LocationChanged( object sender, EventArgs e )
        {
            Stopwatches.Instance.UpdatePosition( ID, Location );
        }

        /// <summary>
        /// The start and pause buttons both use this handler, so pressing either one toggles the
        /// current state.
        /// </summary>
        private void m_StartStopBtn_Click( object sender, EventArgs e )
        {
            if(m_SecondsTicker.Enabled )
            {
                m_SecondsTicker.Stop();
            }
            else
            {
                m_SecondsTicker.Start();
            }

            SetPlayPauseButtons();
            // The new state is read back from Enabled after the toggle.
            Stopwatches.Instance.UpdateRunning( ID, m_SecondsTicker.Enabled );
        }

        /// <summary>
        /// Picks image sets for the start and pause buttons from the timer's state. It must be
        /// called after every start or stop so the images match the state.
        /// </summary>
        private void SetPlayPauseButtons()
        {
            if(m_SecondsTicker.Enabled)
            {
                m_StartBtn.SetImages(
                    Properties.Resources.button_play_on,
                    Properties.Resources.button_start_off,
                    Properties.Resources.button_start_off );

                m_StopBtn.SetImages(
                    Properties.Resources.button_pause_off,
                    Properties.Resources.button_pause_on,
                    Properties.Resources.button_pause_on );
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

        /// <summary>
        /// Reset clears the display but keeps the timer running or stopped as it was. It does not
        /// call UpdateTicks, so the stored value changes on the next tick or on close.
        /// </summary>
        private void m_RestetBtn_Click( object sender, EventArgs e )
        {
            m_Time = TimeSpan.Zero;
            m_TimeLbl.Text = string.Format("{0:00} : {1:00} : {2:00}", m_Time.Hours, m_Time.Minutes, m_Time.Seconds );
        }

        private void StopwatchForm_LocationChanged( object sender, EventArgs e )
        {
            Stopwatches.Instance.UpdatePosition(ID, Location);
        }

        private void Form_MouseDown( object sender, MouseEventArgs e )
        {
            m_Dragging = true;

            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        private void Form_MouseUp( object sender, MouseEventArgs e )
        {
            m_Dragging = false;
        }

        /// <summary>
        /// Example: pressing at (20,10) with the cursor now at screen point (520,310) moves the
        /// form to (500,300).
        /// </summary>
        private void Form_MouseMove( object sender, MouseEventArgs e )
        {
            if( m_Dragging )
            {
                m_CurrentScreenPos = PointToScreen( e.Location );

                m_NewLocation.X = m_CurrentScreenPos.X - m_FormDragOffset.X;
                m_NewLocation.Y = m_CurrentScreenPos.Y - m_FormDragOffset.Y;

                Location = m_NewLocation;
            }
        }

        /// <summary>
        /// The "x" link hides a regular stopwatch, which reports Visible false through
        /// VisibleChanged, and disposes a preview.
        /// </summary>
        private void linkLabel1_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            if( this.ID != -1 )
            {
                Hide();
            }
            else
            {
                Dispose();
            }
        }

        private void editToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if(ID != -1)
            {
                EditForm form = new EditForm();
                form.ShowDialog(TimeManagerForm.Tab.Stopwatches);
                form.Dispose();
            }
            else
            {
                MessageBox.Show("Can't edit preview stopwatch");
            }
        }

        /// <summary>
        /// For a regular stopwatch, removal is left to Stopwatches; this form does not close itself
        /// here.
        /// </summary>
        private void deleteToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if(ID != -1)
            {
                Stopwatches.Instance.Remove(ID);
            }
            else
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// Fires for every show or hide, including the Hide from the close link.
        /// </summary>
        private void StopwatchForm_VisibleChanged( object sender, EventArgs e )
        {
            Stopwatches.Instance.UpdateVisible(ID, Visible);
        }

        /// <summary>
        /// For a regular stopwatch, only the state in Stopwatches is changed; this handler does not
        /// hide the form itself.
        /// </summary>
        private void hideToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if( ID != -1 )
            {
                Stopwatches.Instance.UpdateVisible(ID, false);
            }
            else
            {
                Dispose();
            }
        }

        /// <summary>
        /// Wired to CheckStateChanged of the "Always on Top" item. CheckOnClick flips the item, and
        /// the new Checked value is sent to Stopwatches.
        /// </summary>
        private void alwaysOnTopToolStripMenuItem_CheckedChanged( object sender, EventArgs e )
        {
             Stopwatches.Instance.UpdateTopMost(ID, ((ToolStripMenuItem)sender).Checked );
        }

        /// <summary>
        /// Item 0 is the "Always on Top" entry. Syncing it to TopMost can raise CheckStateChanged,
        /// which reports the form's current value to Stopwatches.
        /// </summary>
        private void contextMenuStrip1_Opening( object sender, System.ComponentModel.CancelEventArgs e )
        {
            ((ToolStripMenuItem)contextMenuStrip1.Items[0]).Checked = this.TopMost;
        }

        /// <summary>
        /// Reports the position once the form is loaded.
        /// </summary>
        void StopwatchForm_Load( object sender, EventArgs e )
        {
            Stopwatches.Instance.UpdatePosition(ID, Location);
        }

        /// <summary>
        /// A double-click on the form or either label opens the same context menu at the cursor.
        /// </summary>
        private void StopwatchForm_DoubleClick( object sender, EventArgs e )
        {
            contextMenuStrip1.Show(Cursor.Position);
        }

        #region INITIALIZE UI
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label m_TimeLbl;
        private ImageButton m_StartBtn;
        private ImageButton m_StopBtn;
        private ImageButton m_RestartBtn;
        private System.Windows.Forms.Label m_TitleLbl;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alwaysToolStripMenuItem;

        /// <summary>
        /// TransparencyKey equals BackColor, so pixels in that color are drawn see-through around
        /// the background image. TopMost starts true to match the checked menu item.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StopwatchForm));
            this.m_TimeLbl = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.alwaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_TitleLbl = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.m_RestartBtn = new ImageButton();
            this.m_StopBtn = new ImageButton();
            this.m_StartBtn = new ImageButton();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_TimeLbl
            // 
            this.m_TimeLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_TimeLbl.ContextMenuStrip = this.contextMenuStrip1;
            this.m_TimeLbl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TimeLbl.ForeColor = System.Drawing.Color.Chartreuse;
            this.m_TimeLbl.Location = new System.Drawing.Point(14, 12);
            this.m_TimeLbl.Name = "m_TimeLbl";
            this.m_TimeLbl.Size = new System.Drawing.Size(74, 18);
            this.m_TimeLbl.TabIndex = 0;
            this.m_TimeLbl.Text = "00 : 00 : 00";
            this.m_TimeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_TimeLbl.DoubleClick += new System.EventHandler(this.StopwatchForm_DoubleClick);
            this.m_TimeLbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.m_TimeLbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.m_TimeLbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alwaysToolStripMenuItem,
            this.hideToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 92);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // alwaysToolStripMenuItem
            // 
            this.alwaysToolStripMenuItem.Checked = true;
            this.alwaysToolStripMenuItem.CheckOnClick = true;
            this.alwaysToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alwaysToolStripMenuItem.Name = "alwaysToolStripMenuItem";
            this.alwaysToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.alwaysToolStripMenuItem.Text = "Always on Top";
            this.alwaysToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.alwaysOnTopToolStripMenuItem_CheckedChanged);
            // 
            // hideToolStripMenuItem
            // 
            this.hideToolStripMenuItem.Name = "hideToolStripMenuItem";
            this.hideToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.hideToolStripMenuItem.Text = "Hide";
            this.hideToolStripMenuItem.Click += new System.EventHandler(this.hideToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // m_TitleLbl
            // 
            this.m_TitleLbl.AutoSize = true;
            this.m_TitleLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_TitleLbl.ContextMenuStrip = this.contextMenuStrip1;
            this.m_TitleLbl.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TitleLbl.ForeColor = System.Drawing.Color.MidnightBlue;
            this.m_TitleLbl.Location = new System.Drawing.Point(8, -1);
            this.m_TitleLbl.Name = "m_TitleLbl";
            this.m_TitleLbl.Size = new System.Drawing.Size(62, 15);
            this.m_TitleLbl.TabIndex = 2;
            this.m_TitleLbl.Text = "Stopwatch 1";
            this.m_TitleLbl.DoubleClick += new System.EventHandler(this.StopwatchForm_DoubleClick);
            this.m_TitleLbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.m_TitleLbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.m_TitleLbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Location = new System.Drawing.Point(97, 6);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(7, 7);
            this.linkLabel1.TabIndex = 7;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // m_RestartBtn
            // 
            this.m_RestartBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_RestartBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_RestartBtn.ContextMenuStrip = this.contextMenuStrip1;
            this.m_RestartBtn.Location = new System.Drawing.Point(50, 39);
            this.m_RestartBtn.Name = "m_RestartBtn";
            this.m_RestartBtn.Size = new System.Drawing.Size(40, 15);
            this.m_RestartBtn.TabIndex = 1;
            this.m_RestartBtn.Click += new System.EventHandler(this.m_RestetBtn_Click);
            // 
            // m_StopBtn
            // 
            this.m_StopBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_StopBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_StopBtn.ContextMenuStrip = this.contextMenuStrip1;
            this.m_StopBtn.Location = new System.Drawing.Point(30, 39);
            this.m_StopBtn.Name = "m_StopBtn";
            this.m_StopBtn.Size = new System.Drawing.Size(15, 15);
            this.m_StopBtn.TabIndex = 1;
            this.m_StopBtn.Click += new System.EventHandler(this.m_StartStopBtn_Click);
            // 
            // m_StartBtn
            // 
            this.m_StartBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_StartBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_StartBtn.ContextMenuStrip = this.contextMenuStrip1;
            this.m_StartBtn.Location = new System.Drawing.Point(10, 39);
            this.m_StartBtn.Name = "m_StartBtn";
            this.m_StartBtn.Size = new System.Drawing.Size(15, 15);
            this.m_StartBtn.TabIndex = 1;
            this.m_StartBtn.Click += new System.EventHandler(this.m_StartStopBtn_Click);
            // 
            // StopwatchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.BackgroundImage = global::EyeProtectorPro.Properties.Resources.bg_stopwatch;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(109, 56);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.m_TitleLbl);
            this.Controls.Add(this.m_RestartBtn);
            this.Controls.Add(this.m_StopBtn);
            this.Controls.Add(this.m_StartBtn);
            this.Controls.Add(this.m_TimeLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(109, 56);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(109, 56);
            this.Name = "StopwatchForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.Load += new System.EventHandler(this.StopwatchForm_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            this.DoubleClick += new System.EventHandler(this.StopwatchForm_DoubleClick);
            this.VisibleChanged += new System.EventHandler(this.StopwatchForm_VisibleChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StopwatchForm_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.LocationChanged += new System.EventHandler(this.StopwatchForm_LocationChanged);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
