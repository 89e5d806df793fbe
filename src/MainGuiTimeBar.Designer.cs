namespace EyeProtectorPro
{
    partial class MainGuiTimeBar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_NotesBtn = new System.Windows.Forms.PictureBox();
            this.m_TimerBtn = new System.Windows.Forms.PictureBox();
            this.m_ClockBtn = new System.Windows.Forms.PictureBox();
            this.m_StopwatchBtn = new System.Windows.Forms.PictureBox();
            this.m_CountdownBtn = new System.Windows.Forms.PictureBox();
            this.m_ReminderBtn = new System.Windows.Forms.PictureBox();
            this.m_NoteCountLbl = new System.Windows.Forms.Label();
            this.m_ClockCountLbl = new System.Windows.Forms.Label();
            this.m_StopwatchCountLbl = new System.Windows.Forms.Label();
            this.m_TimerCountLbl = new System.Windows.Forms.Label();
            this.m_CountdownCountLbl = new System.Windows.Forms.Label();
            this.m_AlarmCountLbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_NotesBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TimerBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ClockBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StopwatchBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CountdownBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ReminderBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // m_NotesBtn
            // 
            this.m_NotesBtn.BackgroundImage = global::EyeProtectorPro.Properties.Resources.icon_stickynotes_onmain_gui;
            this.m_NotesBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_NotesBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_NotesBtn.Location = new System.Drawing.Point(14, 7);
            this.m_NotesBtn.Name = "m_NotesBtn";
            this.m_NotesBtn.Size = new System.Drawing.Size(43, 37);
            this.m_NotesBtn.TabIndex = 0;
            this.m_NotesBtn.TabStop = false;
            this.m_NotesBtn.DoubleClick += new System.EventHandler(this.m_NotesBtn_DoubleClick);
            this.m_NotesBtn.MouseLeave += new System.EventHandler(this.m_NotesBtn_MouseLeave);
            this.m_NotesBtn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_NotesBtn_MouseMove);
            this.m_NotesBtn.Click += new System.EventHandler(this.m_NotesBtn_Click);
            this.m_NotesBtn.MouseEnter += new System.EventHandler(this.m_NotesBtn_MouseEnter);
            // 
            // m_TimerBtn
            // 
            this.m_TimerBtn.BackgroundImage = global::EyeProtectorPro.Properties.Resources.icon_timer_on_main_gui;
            this.m_TimerBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_TimerBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_TimerBtn.Location = new System.Drawing.Point(151, 4);
            this.m_TimerBtn.Name = "m_TimerBtn";
            this.m_TimerBtn.Size = new System.Drawing.Size(43, 38);
            this.m_TimerBtn.TabIndex = 0;
            this.m_TimerBtn.TabStop = false;
            this.m_TimerBtn.DoubleClick += new System.EventHandler(this.m_TimerBtn_DoubleClick);
            this.m_TimerBtn.MouseLeave += new System.EventHandler(this.m_TimerBtn_MouseLeave);
            this.m_TimerBtn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_TimerBtn_MouseMove);
            this.m_TimerBtn.Click += new System.EventHandler(this.m_TimerBtn_Click);
            this.m_TimerBtn.MouseEnter += new System.EventHandler(this.m_TimerBtn_MouseEnter);
            // 
            // m_ClockBtn
            // 
            this.m_ClockBtn.BackgroundImage = global::EyeProtectorPro.Properties.Resources.icon_clocks_on_main_gui;
            this.m_ClockBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_ClockBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_ClockBtn.Location = new System.Drawing.Point(63, 5);
            this.m_ClockBtn.Name = "m_ClockBtn";
            this.m_ClockBtn.Size = new System.Drawing.Size(43, 37);
            this.m_ClockBtn.TabIndex = 0;
            this.m_ClockBtn.TabStop = false;
            this.m_ClockBtn.DoubleClick += new System.EventHandler(this.m_ClockBtn_DoubleClick);
            this.m_ClockBtn.MouseLeave += new System.EventHandler(this.m_ClockBtn_MouseLeave);
            this.m_ClockBtn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_ClockBtn_MouseMove);
            this.m_ClockBtn.Click += new System.EventHandler(this.m_ClockBtn_Click);
            this.m_ClockBtn.MouseEnter += new System.EventHandler(this.m_ClockBtn_MouseEnter);
            // 
            // m_StopwatchBtn
            // 
            this.m_StopwatchBtn.BackgroundImage = global::EyeProtectorPro.Properties.Resources.icon_stopwatch_on_main_gui;
            this.m_StopwatchBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_StopwatchBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_StopwatchBtn.Location = new System.Drawing.Point(106, 3);
            this.m_StopwatchBtn.Name = "m_StopwatchBtn";
            this.m_StopwatchBtn.Size = new System.Drawing.Size(43, 39);
            this.m_StopwatchBtn.TabIndex = 0;
            this.m_StopwatchBtn.TabStop = false;
            this.m_StopwatchBtn.DoubleClick += new System.EventHandler(this.m_StopwatchBtn_DoubleClick);
            this.m_StopwatchBtn.MouseLeave += new System.EventHandler(this.m_StopwatchBtn_MouseLeave);
            this.m_StopwatchBtn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_StopwatchBtn_MouseMove);
            this.m_StopwatchBtn.Click += new System.EventHandler(this.m_StopwatchBtn_Click);
            this.m_StopwatchBtn.MouseEnter += new System.EventHandler(this.m_StopwatchBtn_MouseEnter);
            // 
            // m_CountdownBtn
            // 
            this.m_CountdownBtn.BackgroundImage = global::EyeProtectorPro.Properties.Resources.icon_countdown_on_main_gui;
            this.m_CountdownBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_CountdownBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_CountdownBtn.Location = new System.Drawing.Point(199, 4);
            this.m_CountdownBtn.Name = "m_CountdownBtn";
            this.m_CountdownBtn.Size = new System.Drawing.Size(43, 39);
            this.m_CountdownBtn.TabIndex = 0;
            this.m_CountdownBtn.TabStop = false;
            this.m_CountdownBtn.DoubleClick += new System.EventHandler(this.m_CountdownBtn_DoubleClick);
            this.m_CountdownBtn.MouseLeave += new System.EventHandler(this.m_CountdownBtn_MouseLeave);
            this.m_CountdownBtn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_CountdownBtn_MouseMove);
            this.m_CountdownBtn.Click += new System.EventHandler(this.m_CountdownBtn_Click);
            this.m_CountdownBtn.MouseEnter += new System.EventHandler(this.m_CountdownBtn_MouseEnter);
            // 
            // m_ReminderBtn
            // 
            this.m_ReminderBtn.BackgroundImage = global::EyeProtectorPro.Properties.Resources.icon_reminders_on_main_gui;
            this.m_ReminderBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_ReminderBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_ReminderBtn.Location = new System.Drawing.Point(244, 3);
            this.m_ReminderBtn.Name = "m_ReminderBtn";
            this.m_ReminderBtn.Size = new System.Drawing.Size(43, 40);
            this.m_ReminderBtn.TabIndex = 0;
            this.m_ReminderBtn.TabStop = false;
            this.m_ReminderBtn.DoubleClick += new System.EventHandler(this.m_ReminderBtn_DoubleClick);
            this.m_ReminderBtn.MouseLeave += new System.EventHandler(this.m_ReminderBtn_MouseLeave);
            this.m_ReminderBtn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_ReminderBtn_MouseMove);
            this.m_ReminderBtn.Click += new System.EventHandler(this.m_ReminderBtn_Click);
            this.m_ReminderBtn.MouseEnter += new System.EventHandler(this.m_ReminderBtn_MouseEnter);
            // 
            // m_NoteCountLbl
            // 
            this.m_NoteCountLbl.AutoSize = true;
            this.m_NoteCountLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_NoteCountLbl.ForeColor = System.Drawing.Color.White;
            this.m_NoteCountLbl.Location = new System.Drawing.Point(26, 42);
            this.m_NoteCountLbl.Name = "m_NoteCountLbl";
            this.m_NoteCountLbl.Size = new System.Drawing.Size(14, 13);
            this.m_NoteCountLbl.TabIndex = 1;
            this.m_NoteCountLbl.Text = "0";
            this.m_NoteCountLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_ClockCountLbl
            // 
            this.m_ClockCountLbl.AutoSize = true;
            this.m_ClockCountLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ClockCountLbl.ForeColor = System.Drawing.Color.White;
            this.m_ClockCountLbl.Location = new System.Drawing.Point(75, 41);
            this.m_ClockCountLbl.Name = "m_ClockCountLbl";
            this.m_ClockCountLbl.Size = new System.Drawing.Size(14, 13);
            this.m_ClockCountLbl.TabIndex = 1;
            this.m_ClockCountLbl.Text = "0";
            this.m_ClockCountLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_StopwatchCountLbl
            // 
            this.m_StopwatchCountLbl.AutoSize = true;
            this.m_StopwatchCountLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_StopwatchCountLbl.ForeColor = System.Drawing.Color.White;
            this.m_StopwatchCountLbl.Location = new System.Drawing.Point(120, 41);
            this.m_StopwatchCountLbl.Name = "m_StopwatchCountLbl";
            this.m_StopwatchCountLbl.Size = new System.Drawing.Size(14, 13);
            this.m_StopwatchCountLbl.TabIndex = 1;
            this.m_StopwatchCountLbl.Text = "0";
            this.m_StopwatchCountLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_TimerCountLbl
            // 
            this.m_TimerCountLbl.AutoSize = true;
            this.m_TimerCountLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TimerCountLbl.ForeColor = System.Drawing.Color.White;
            this.m_TimerCountLbl.Location = new System.Drawing.Point(164, 41);
            this.m_TimerCountLbl.Name = "m_TimerCountLbl";
            this.m_TimerCountLbl.Size = new System.Drawing.Size(14, 13);
            this.m_TimerCountLbl.TabIndex = 1;
            this.m_TimerCountLbl.Text = "0";
            this.m_TimerCountLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_CountdownCountLbl
            // 
            this.m_CountdownCountLbl.AutoSize = true;
            this.m_CountdownCountLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_CountdownCountLbl.ForeColor = System.Drawing.Color.White;
            this.m_CountdownCountLbl.Location = new System.Drawing.Point(213, 41);
            this.m_CountdownCountLbl.Name = "m_CountdownCountLbl";
            this.m_CountdownCountLbl.Size = new System.Drawing.Size(14, 13);
            this.m_CountdownCountLbl.TabIndex = 1;
            this.m_CountdownCountLbl.Text = "0";
            this.m_CountdownCountLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_AlarmCountLbl
            // 
            this.m_AlarmCountLbl.AutoSize = true;
            this.m_AlarmCountLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_AlarmCountLbl.ForeColor = System.Drawing.Color.White;
            this.m_AlarmCountLbl.Location = new System.Drawing.Point(257, 41);
            this.m_AlarmCountLbl.Name = "m_AlarmCountLbl";
            this.m_AlarmCountLbl.Size = new System.Drawing.Size(14, 13);
            this.m_AlarmCountLbl.TabIndex = 1;
            this.m_AlarmCountLbl.Text = "0";
            this.m_AlarmCountLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MainGuiTimeBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.m_StopwatchBtn);
            this.Controls.Add(this.m_ReminderBtn);
            this.Controls.Add(this.m_CountdownBtn);
            this.Controls.Add(this.m_TimerBtn);
            this.Controls.Add(this.m_NotesBtn);
            this.Controls.Add(this.m_ClockBtn);
            this.Controls.Add(this.m_AlarmCountLbl);
            this.Controls.Add(this.m_CountdownCountLbl);
            this.Controls.Add(this.m_TimerCountLbl);
            this.Controls.Add(this.m_StopwatchCountLbl);
            this.Controls.Add(this.m_NoteCountLbl);
            this.Controls.Add(this.m_ClockCountLbl);
            this.Name = "MainGuiTimeBar";
            this.Size = new System.Drawing.Size(301, 57);
            ((System.ComponentModel.ISupportInitialize)(this.m_NotesBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TimerBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ClockBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StopwatchBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CountdownBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ReminderBtn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox m_NotesBtn;
        private System.Windows.Forms.PictureBox m_TimerBtn;
        private System.Windows.Forms.PictureBox m_ClockBtn;
        private System.Windows.Forms.PictureBox m_StopwatchBtn;
        private System.Windows.Forms.PictureBox m_CountdownBtn;
        private System.Windows.Forms.PictureBox m_ReminderBtn;
        private System.Windows.Forms.Label m_NoteCountLbl;
        private System.Windows.Forms.Label m_ClockCountLbl;
        private System.Windows.Forms.Label m_StopwatchCountLbl;
        private System.Windows.Forms.Label m_TimerCountLbl;
        private System.Windows.Forms.Label m_CountdownCountLbl;
        private System.Windows.Forms.Label m_AlarmCountLbl;
    }
}
