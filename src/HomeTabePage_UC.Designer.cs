namespace EyeProtectorPro {
    partial class HomeTabePage_UC {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeTabePage_UC));
            this.label1 = new System.Windows.Forms.Label();
            this.m_AlarmBtn = new HomeTabButton();
            this.m_TimerBtn = new HomeTabButton();
            this.m_CountdownBtn = new HomeTabButton();
            this.m_ClockBtn = new HomeTabButton();
            this.m_StopwatchBtn = new HomeTabButton();
            this.m_NotesBtn = new HomeTabButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(114)))), ((int)(((byte)(200)))));
            this.label1.Location = new System.Drawing.Point(18, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(350, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "Welcome to EyeProtectorPro:";
            // 
            // m_AlarmBtn
            // 
            this.m_AlarmBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_AlarmBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_AlarmBtn.BackgroundImage")));
            this.m_AlarmBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_AlarmBtn.Description = "Never forget something important again!";
            this.m_AlarmBtn.Location = new System.Drawing.Point(258, 235);
            this.m_AlarmBtn.Name = "m_AlarmBtn";
            this.m_AlarmBtn.Size = new System.Drawing.Size(229, 84);
            this.m_AlarmBtn.TabIndex = 2;
            this.m_AlarmBtn.Title = "Sticky Notes";
            this.m_AlarmBtn.Click += new System.EventHandler(this.m_AlarmBtn_Click);
            // 
            // m_TimerBtn
            // 
            this.m_TimerBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_TimerBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_TimerBtn.BackgroundImage")));
            this.m_TimerBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_TimerBtn.Description = "Never forget something important again!";
            this.m_TimerBtn.Location = new System.Drawing.Point(23, 235);
            this.m_TimerBtn.Name = "m_TimerBtn";
            this.m_TimerBtn.Size = new System.Drawing.Size(229, 84);
            this.m_TimerBtn.TabIndex = 2;
            this.m_TimerBtn.Title = "Sticky Notes";
            this.m_TimerBtn.Click += new System.EventHandler(this.m_TimerBtn_Click);
            // 
            // m_CountdownBtn
            // 
            this.m_CountdownBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_CountdownBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_CountdownBtn.BackgroundImage")));
            this.m_CountdownBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_CountdownBtn.Description = "Never forget something important again!";
            this.m_CountdownBtn.Location = new System.Drawing.Point(258, 145);
            this.m_CountdownBtn.Name = "m_CountdownBtn";
            this.m_CountdownBtn.Size = new System.Drawing.Size(229, 84);
            this.m_CountdownBtn.TabIndex = 2;
            this.m_CountdownBtn.Title = "Sticky Notes";
            this.m_CountdownBtn.Click += new System.EventHandler(this.m_CountdownBtn_Click);
            // 
            // m_ClockBtn
            // 
            this.m_ClockBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_ClockBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_ClockBtn.BackgroundImage")));
            this.m_ClockBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_ClockBtn.Description = "Never forget something important again!";
            this.m_ClockBtn.Location = new System.Drawing.Point(23, 145);
            this.m_ClockBtn.Name = "m_ClockBtn";
            this.m_ClockBtn.Size = new System.Drawing.Size(229, 84);
            this.m_ClockBtn.TabIndex = 2;
            this.m_ClockBtn.Title = "Sticky Notes";
            this.m_ClockBtn.Click += new System.EventHandler(this.m_ClockBtn_Click);
            // 
            // m_StopwatchBtn
            // 
            this.m_StopwatchBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_StopwatchBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_StopwatchBtn.BackgroundImage")));
            this.m_StopwatchBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_StopwatchBtn.Description = "Never forget something important again!";
            this.m_StopwatchBtn.Location = new System.Drawing.Point(258, 55);
            this.m_StopwatchBtn.Name = "m_StopwatchBtn";
            this.m_StopwatchBtn.Size = new System.Drawing.Size(229, 84);
            this.m_StopwatchBtn.TabIndex = 2;
            this.m_StopwatchBtn.Title = "Sticky Notes";
            this.m_StopwatchBtn.Click += new System.EventHandler(this.m_StopwatchBtn_Click);
            // 
            // m_NotesBtn
            // 
            this.m_NotesBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_NotesBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_NotesBtn.BackgroundImage")));
            this.m_NotesBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.m_NotesBtn.Description = "Never forget something important again!";
            this.m_NotesBtn.Location = new System.Drawing.Point(23, 55);
            this.m_NotesBtn.Name = "m_NotesBtn";
            this.m_NotesBtn.Size = new System.Drawing.Size(229, 84);
            this.m_NotesBtn.TabIndex = 2;
            this.m_NotesBtn.Title = "Sticky Notes";
            this.m_NotesBtn.Click += new System.EventHandler(this.m_NotesBtn_Click);
            // 
            // HomeTabePage_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.m_AlarmBtn);
            this.Controls.Add(this.m_TimerBtn);
            this.Controls.Add(this.m_CountdownBtn);
            this.Controls.Add(this.m_ClockBtn);
            this.Controls.Add(this.m_StopwatchBtn);
            this.Controls.Add(this.m_NotesBtn);
            this.Controls.Add(this.label1);
            this.Name = "HomeTabePage_UC";
            this.Size = new System.Drawing.Size(506, 334);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private HomeTabButton m_NotesBtn;
        private HomeTabButton m_StopwatchBtn;
        private HomeTabButton m_ClockBtn;
        private HomeTabButton m_TimerBtn;
        private HomeTabButton m_CountdownBtn;
        private HomeTabButton m_AlarmBtn;
    }
}
