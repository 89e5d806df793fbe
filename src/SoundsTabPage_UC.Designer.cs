namespace EyeProtectorPro
{
    partial class SoundsTabPage_UC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_SchemeGroup = new System.Windows.Forms.GroupBox();
            this.m_NoneRadio = new System.Windows.Forms.RadioButton();
            this.m_OneRadio = new System.Windows.Forms.RadioButton();
            this.m_TwoRadio = new System.Windows.Forms.RadioButton();
            this.m_ThreeRadio = new System.Windows.Forms.RadioButton();
            this.m_CustomRadio = new System.Windows.Forms.RadioButton();
            this.m_BreakSoundsCheckBox = new System.Windows.Forms.CheckBox();
            this.m_CustomGroup = new System.Windows.Forms.GroupBox();
            this.m_FinishFileLabel = new System.Windows.Forms.Label();
            this.m_FinishFileBox = new System.Windows.Forms.TextBox();
            this.m_FinishBrowseBtn = new System.Windows.Forms.Button();
            this.m_IgnoreFileLabel = new System.Windows.Forms.Label();
            this.m_IgnoreFileBox = new System.Windows.Forms.TextBox();
            this.m_IgnoreBrowseBtn = new System.Windows.Forms.Button();
            this.m_PauseFileLabel = new System.Windows.Forms.Label();
            this.m_PauseFileBox = new System.Windows.Forms.TextBox();
            this.m_PauseBrowseBtn = new System.Windows.Forms.Button();
            this.m_RestBreakFileLabel = new System.Windows.Forms.Label();
            this.m_RestBreakFileBox = new System.Windows.Forms.TextBox();
            this.m_RestBreakBrowseBtn = new System.Windows.Forms.Button();
            this.m_WarningFileLabel = new System.Windows.Forms.Label();
            this.m_WarningFileBox = new System.Windows.Forms.TextBox();
            this.m_WarningBrowseBtn = new System.Windows.Forms.Button();
            this.m_ReminderFileLabel = new System.Windows.Forms.Label();
            this.m_ReminderFileBox = new System.Windows.Forms.TextBox();
            this.m_ReminderBrowseBtn = new System.Windows.Forms.Button();
            this.m_CountdownFileLabel = new System.Windows.Forms.Label();
            this.m_CountdownFileBox = new System.Windows.Forms.TextBox();
            this.m_CountdownBrowseBtn = new System.Windows.Forms.Button();
            this.m_TimerFileLabel = new System.Windows.Forms.Label();
            this.m_TimerFileBox = new System.Windows.Forms.TextBox();
            this.m_TimerBrowseBtn = new System.Windows.Forms.Button();
            this.m_SchemeGroup.SuspendLayout();
            this.m_CustomGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_SchemeGroup
            // 
            this.m_SchemeGroup.Controls.Add(this.m_NoneRadio);
            this.m_SchemeGroup.Controls.Add(this.m_OneRadio);
            this.m_SchemeGroup.Controls.Add(this.m_TwoRadio);
            this.m_SchemeGroup.Controls.Add(this.m_ThreeRadio);
            this.m_SchemeGroup.Controls.Add(this.m_CustomRadio);
            this.m_SchemeGroup.Location = new System.Drawing.Point(12, 12);
            this.m_SchemeGroup.Name = "m_SchemeGroup";
            this.m_SchemeGroup.Size = new System.Drawing.Size(560, 48);
            this.m_SchemeGroup.TabIndex = 0;
            this.m_SchemeGroup.Text = "Sound scheme";
            // 
            // m_NoneRadio
            // 
            this.m_NoneRadio.AutoSize = true;
            this.m_NoneRadio.Location = new System.Drawing.Point(15, 20);
            this.m_NoneRadio.Name = "m_NoneRadio";
            this.m_NoneRadio.Size = new System.Drawing.Size(60, 17);
            this.m_NoneRadio.TabIndex = 0;
            this.m_NoneRadio.Text = "None";
            this.m_NoneRadio.UseVisualStyleBackColor = true;
            this.m_NoneRadio.CheckedChanged += new System.EventHandler(this.m_SchemeRadio_CheckedChanged);
            // 
            // m_OneRadio
            // 
            this.m_OneRadio.AutoSize = true;
            this.m_OneRadio.Location = new System.Drawing.Point(95, 20);
            this.m_OneRadio.Name = "m_OneRadio";
            this.m_OneRadio.Size = new System.Drawing.Size(60, 17);
            this.m_OneRadio.TabIndex = 1;
            this.m_OneRadio.Text = "One";
            this.m_OneRadio.UseVisualStyleBackColor = true;
            this.m_OneRadio.CheckedChanged += new System.EventHandler(this.m_SchemeRadio_CheckedChanged);
            // 
            // m_TwoRadio
            // 
            this.m_TwoRadio.AutoSize = true;
            this.m_TwoRadio.Location = new System.Drawing.Point(175, 20);
            this.m_TwoRadio.Name = "m_TwoRadio";
            this.m_TwoRadio.Size = new System.Drawing.Size(60, 17);
            this.m_TwoRadio.TabIndex = 2;
            this.m_TwoRadio.Text = "Two";
            this.m_TwoRadio.UseVisualStyleBackColor = true;
            this.m_TwoRadio.CheckedChanged += new System.EventHandler(this.m_SchemeRadio_CheckedChanged);
            // 
            // m_ThreeRadio
            // 
            this.m_ThreeRadio.AutoSize = true;
            this.m_ThreeRadio.Location = new System.Drawing.Point(255, 20);
            this.m_ThreeRadio.Name = "m_ThreeRadio";
            this.m_ThreeRadio.Size = new System.Drawing.Size(60, 17);
            this.m_ThreeRadio.TabIndex = 3;
            this.m_ThreeRadio.Text = "Three";
            this.m_ThreeRadio.UseVisualStyleBackColor = true;
            this.m_ThreeRadio.CheckedChanged += new System.EventHandler(this.m_SchemeRadio_CheckedChanged);
            // 
            // m_CustomRadio
            // 
            this.m_CustomRadio.AutoSize = true;
            this.m_CustomRadio.Location = new System.Drawing.Point(335, 20);
            this.m_CustomRadio.Name = "m_CustomRadio";
            this.m_CustomRadio.Size = new System.Drawing.Size(60, 17);
            this.m_CustomRadio.TabIndex = 4;
            this.m_CustomRadio.Text = "Custom";
            this.m_CustomRadio.UseVisualStyleBackColor = true;
            this.m_CustomRadio.CheckedChanged += new System.EventHandler(this.m_SchemeRadio_CheckedChanged);
            // 
            // m_BreakSoundsCheckBox
            // 
            this.m_BreakSoundsCheckBox.AutoSize = true;
            this.m_BreakSoundsCheckBox.Location = new System.Drawing.Point(15, 68);
            this.m_BreakSoundsCheckBox.Name = "m_BreakSoundsCheckBox";
            this.m_BreakSoundsCheckBox.Size = new System.Drawing.Size(200, 17);
            this.m_BreakSoundsCheckBox.TabIndex = 1;
            this.m_BreakSoundsCheckBox.Text = "Play sounds for breaks (reminders, countdowns and timers always play)";
            this.m_BreakSoundsCheckBox.UseVisualStyleBackColor = true;
            this.m_BreakSoundsCheckBox.CheckedChanged += new System.EventHandler(this.m_BreakSoundsCheckBox_CheckedChanged);
            // 
            // m_CustomGroup
            // 
            this.m_CustomGroup.Controls.Add(this.m_FinishFileLabel);
            this.m_CustomGroup.Controls.Add(this.m_FinishFileBox);
            this.m_CustomGroup.Controls.Add(this.m_FinishBrowseBtn);
            this.m_CustomGroup.Controls.Add(this.m_IgnoreFileLabel);
            this.m_CustomGroup.Controls.Add(this.m_IgnoreFileBox);
            this.m_CustomGroup.Controls.Add(this.m_IgnoreBrowseBtn);
            this.m_CustomGroup.Controls.Add(this.m_PauseFileLabel);
            this.m_CustomGroup.Controls.Add(this.m_PauseFileBox);
            this.m_CustomGroup.Controls.Add(this.m_PauseBrowseBtn);
            this.m_CustomGroup.Controls.Add(this.m_RestBreakFileLabel);
            this.m_CustomGroup.Controls.Add(this.m_RestBreakFileBox);
            this.m_CustomGroup.Controls.Add(this.m_RestBreakBrowseBtn);
            this.m_CustomGroup.Controls.Add(this.m_WarningFileLabel);
            this.m_CustomGroup.Controls.Add(this.m_WarningFileBox);
            this.m_CustomGroup.Controls.Add(this.m_WarningBrowseBtn);
            this.m_CustomGroup.Controls.Add(this.m_ReminderFileLabel);
            this.m_CustomGroup.Controls.Add(this.m_ReminderFileBox);
            this.m_CustomGroup.Controls.Add(this.m_ReminderBrowseBtn);
            this.m_CustomGroup.Controls.Add(this.m_CountdownFileLabel);
            this.m_CustomGroup.Controls.Add(this.m_CountdownFileBox);
            this.m_CustomGroup.Controls.Add(this.m_CountdownBrowseBtn);
            this.m_CustomGroup.Controls.Add(this.m_TimerFileLabel);
            this.m_CustomGroup.Controls.Add(this.m_TimerFileBox);
            this.m_CustomGroup.Controls.Add(this.m_TimerBrowseBtn);
            this.m_CustomGroup.Location = new System.Drawing.Point(12, 94);
            this.m_CustomGroup.Name = "m_CustomGroup";
            this.m_CustomGroup.Size = new System.Drawing.Size(560, 250);
            this.m_CustomGroup.TabIndex = 2;
            this.m_CustomGroup.Text = "Custom scheme";
            // 
            // m_FinishFileLabel
            // 
            this.m_FinishFileLabel.AutoSize = true;
            this.m_FinishFileLabel.Location = new System.Drawing.Point(12, 25);
            this.m_FinishFileLabel.Name = "m_FinishFileLabel";
            this.m_FinishFileLabel.Size = new System.Drawing.Size(80, 13);
            this.m_FinishFileLabel.TabIndex = 0;
            this.m_FinishFileLabel.Text = "Break finished:";
            // 
            // m_FinishFileBox
            // 
            this.m_FinishFileBox.Location = new System.Drawing.Point(110, 22);
            this.m_FinishFileBox.Name = "m_FinishFileBox";
            this.m_FinishFileBox.Size = new System.Drawing.Size(370, 20);
            this.m_FinishFileBox.TabIndex = 1;
            this.m_FinishFileBox.TextChanged += new System.EventHandler(this.m_FileBox_TextChanged);
            // 
            // m_FinishBrowseBtn
            // 
            this.m_FinishBrowseBtn.Location = new System.Drawing.Point(490, 20);
            this.m_FinishBrowseBtn.Name = "m_FinishBrowseBtn";
            this.m_FinishBrowseBtn.Size = new System.Drawing.Size(60, 23);
            this.m_FinishBrowseBtn.TabIndex = 2;
            this.m_FinishBrowseBtn.Text = "Browse...";
            this.m_FinishBrowseBtn.UseVisualStyleBackColor = true;
            this.m_FinishBrowseBtn.Click += new System.EventHandler(this.m_BrowseBtn_Click);
            // 
            // m_IgnoreFileLabel
            // 
            this.m_IgnoreFileLabel.AutoSize = true;
            this.m_IgnoreFileLabel.Location = new System.Drawing.Point(12, 53);
            this.m_IgnoreFileLabel.Name = "m_IgnoreFileLabel";
            this.m_IgnoreFileLabel.Size = new System.Drawing.Size(80, 13);
            this.m_IgnoreFileLabel.TabIndex = 3;
            this.m_IgnoreFileLabel.Text = "Break ignored:";
            // 
            // m_IgnoreFileBox
            // 
            this.m_IgnoreFileBox.Location = new System.Drawing.Point(110, 50);
            this.m_IgnoreFileBox.Name = "m_IgnoreFileBox";
            this.m_IgnoreFileBox.Size = new System.Drawing.Size(370, 20);
            this.m_IgnoreFileBox.TabIndex = 4;
            this.m_IgnoreFileBox.TextChanged += new System.EventHandler(this.m_FileBox_TextChanged);
            // 
            // m_IgnoreBrowseBtn
            // 
            this.m_IgnoreBrowseBtn.Location = new System.Drawing.Point(490, 48);
            this.m_IgnoreBrowseBtn.Name = "m_IgnoreBrowseBtn";
            this.m_IgnoreBrowseBtn.Size = new System.Drawing.Size(60, 23);
            this.m_IgnoreBrowseBtn.TabIndex = 5;
            this.m_IgnoreBrowseBtn.Text = "Browse...";
            this.m_IgnoreBrowseBtn.UseVisualStyleBackColor = true;
            this.m_IgnoreBrowseBtn.Click += new System.EventHandler(this.m_BrowseBtn_Click);
            // 
            // m_PauseFileLabel
            // 
            this.m_PauseFileLabel.AutoSize = true;
            this.m_PauseFileLabel.Location = new System.Drawing.Point(12, 81);
            this.m_PauseFileLabel.Name = "m_PauseFileLabel";
            this.m_PauseFileLabel.Size = new System.Drawing.Size(80, 13);
            this.m_PauseFileLabel.TabIndex = 6;
            this.m_PauseFileLabel.Text = "Pause:";
            // 
            // m_PauseFileBox
            // 
            this.m_PauseFileBox.Location = new System.Drawing.Point(110, 78);
            this.m_PauseFileBox.Name = "m_PauseFileBox";
            this.m_PauseFileBox.Size = new System.Drawing.Size(370, 20);
            this.m_PauseFileBox.TabIndex = 7;
            this.m_PauseFileBox.TextChanged += new System.EventHandler(this.m_FileBox_TextChanged);
            // 
            // m_PauseBrowseBtn
            // 
            this.m_PauseBrowseBtn.Location = new System.Drawing.Point(490, 76);
            this.m_PauseBrowseBtn.Name = "m_PauseBrowseBtn";
            this.m_PauseBrowseBtn.Size = new System.Drawing.Size(60, 23);
            this.m_PauseBrowseBtn.TabIndex = 8;
            this.m_PauseBrowseBtn.Text = "Browse...";
            this.m_PauseBrowseBtn.UseVisualStyleBackColor = true;
            this.m_PauseBrowseBtn.Click += new System.EventHandler(this.m_BrowseBtn_Click);
            // 
            // m_RestBreakFileLabel
            // 
            this.m_RestBreakFileLabel.AutoSize = true;
            this.m_RestBreakFileLabel.Location = new System.Drawing.Point(12, 109);
            this.m_RestBreakFileLabel.Name = "m_RestBreakFileLabel";
            this.m_RestBreakFileLabel.Size = new System.Drawing.Size(80, 13);
            this.m_RestBreakFileLabel.TabIndex = 9;
            this.m_RestBreakFileLabel.Text = "Rest break:";
            // 
            // m_RestBreakFileBox
            // 
            this.m_RestBreakFileBox.Location = new System.Drawing.Point(110, 106);
            this.m_RestBreakFileBox.Name = "m_RestBreakFileBox";
            this.m_RestBreakFileBox.Size = new System.Drawing.Size(370, 20);
            this.m_RestBreakFileBox.TabIndex = 10;
            this.m_RestBreakFileBox.TextChanged += new System.EventHandler(this.m_FileBox_TextChanged);
            // 
            // m_RestBreakBrowseBtn
            // 
            this.m_RestBreakBrowseBtn.Location = new System.Drawing.Point(490, 104);
            this.m_RestBreakBrowseBtn.Name = "m_RestBreakBrowseBtn";
            this.m_RestBreakBrowseBtn.Size = new System.Drawing.Size(60, 23);
            this.m_RestBreakBrowseBtn.TabIndex = 11;
            this.m_RestBreakBrowseBtn.Text = "Browse...";
            this.m_RestBreakBrowseBtn.UseVisualStyleBackColor = true;
            this.m_RestBreakBrowseBtn.Click += new System.EventHandler(this.m_BrowseBtn_Click);
            // 
            // m_WarningFileLabel
            // 
            this.m_WarningFileLabel.AutoSize = true;
            this.m_WarningFileLabel.Location = new System.Drawing.Point(12, 137);
            this.m_WarningFileLabel.Name = "m_WarningFileLabel";
            this.m_WarningFileLabel.Size = new System.Drawing.Size(80, 13);
            this.m_WarningFileLabel.TabIndex = 12;
            this.m_WarningFileLabel.Text = "Warning:";
            // 
            // m_WarningFileBox
            // 
            this.m_WarningFileBox.Location = new System.Drawing.Point(110, 134);
            this.m_WarningFileBox.Name = "m_WarningFileBox";
            this.m_WarningFileBox.Size = new System.Drawing.Size(370, 20);
            this.m_WarningFileBox.TabIndex = 13;
            this.m_WarningFileBox.TextChanged += new System.EventHandler(this.m_FileBox_TextChanged);
            // 
            // m_WarningBrowseBtn
            // 
            this.m_WarningBrowseBtn.Location = new System.Drawing.Point(490, 132);
            this.m_WarningBrowseBtn.Name = "m_WarningBrowseBtn";
            this.m_WarningBrowseBtn.Size = new System.Drawing.Size(60, 23);
            this.m_WarningBrowseBtn.TabIndex = 14;
            this.m_WarningBrowseBtn.Text = "Browse...";
            this.m_WarningBrowseBtn.UseVisualStyleBackColor = true;
            this.m_WarningBrowseBtn.Click += new System.EventHandler(this.m_BrowseBtn_Click);
            // 
            // m_ReminderFileLabel
            // 
            this.m_ReminderFileLabel.AutoSize = true;
            this.m_ReminderFileLabel.Location = new System.Drawing.Point(12, 165);
            this.m_ReminderFileLabel.Name = "m_ReminderFileLabel";
            this.m_ReminderFileLabel.Size = new System.Drawing.Size(80, 13);
            this.m_ReminderFileLabel.TabIndex = 15;
            this.m_ReminderFileLabel.Text = "Reminder:";
            // 
            // m_ReminderFileBox
            // 
            this.m_ReminderFileBox.Location = new System.Drawing.Point(110, 162);
            this.m_ReminderFileBox.Name = "m_ReminderFileBox";
            this.m_ReminderFileBox.Size = new System.Drawing.Size(370, 20);
            this.m_ReminderFileBox.TabIndex = 16;
            this.m_ReminderFileBox.TextChanged += new System.EventHandler(this.m_FileBox_TextChanged);
            // 
            // m_ReminderBrowseBtn
            // 
            this.m_ReminderBrowseBtn.Location = new System.Drawing.Point(490, 160);
            this.m_ReminderBrowseBtn.Name = "m_ReminderBrowseBtn";
            this.m_ReminderBrowseBtn.Size = new System.Drawing.Size(60, 23);
            this.m_ReminderBrowseBtn.TabIndex = 17;
            this.m_ReminderBrowseBtn.Text = "Browse...";
            this.m_ReminderBrowseBtn.UseVisualStyleBackColor = true;
            this.m_ReminderBrowseBtn.Click += new System.EventHandler(this.m_BrowseBtn_Click);
            // 
            // m_CountdownFileLabel
            // 
            this.m_CountdownFileLabel.AutoSize = true;
            this.m_CountdownFileLabel.Location = new System.Drawing.Point(12, 193);
            this.m_CountdownFileLabel.Name = "m_CountdownFileLabel";
            this.m_CountdownFileLabel.Size = new System.Drawing.Size(80, 13);
            this.m_CountdownFileLabel.TabIndex = 18;
            this.m_CountdownFileLabel.Text = "Countdown:";
            // 
            // m_CountdownFileBox
            // 
            this.m_CountdownFileBox.Location = new System.Drawing.Point(110, 190);
            this.m_CountdownFileBox.Name = "m_CountdownFileBox";
            this.m_CountdownFileBox.Size = new System.Drawing.Size(370, 20);
            this.m_CountdownFileBox.TabIndex = 19;
            this.m_CountdownFileBox.TextChanged += new System.EventHandler(this.m_FileBox_TextChanged);
            // 
            // m_CountdownBrowseBtn
            // 
            this.m_CountdownBrowseBtn.Location = new System.Drawing.Point(490, 188);
            this.m_CountdownBrowseBtn.Name = "m_CountdownBrowseBtn";
            this.m_CountdownBrowseBtn.Size = new System.Drawing.Size(60, 23);
            this.m_CountdownBrowseBtn.TabIndex = 20;
            this.m_CountdownBrowseBtn.Text = "Browse...";
            this.m_CountdownBrowseBtn.UseVisualStyleBackColor = true;
            this.m_CountdownBrowseBtn.Click += new System.EventHandler(this.m_BrowseBtn_Click);
            // 
            // m_TimerFileLabel
            // 
            this.m_TimerFileLabel.AutoSize = true;
            this.m_TimerFileLabel.Location = new System.Drawing.Point(12, 221);
            this.m_TimerFileLabel.Name = "m_TimerFileLabel";
            this.m_TimerFileLabel.Size = new System.Drawing.Size(80, 13);
            this.m_TimerFileLabel.TabIndex = 21;
            this.m_TimerFileLabel.Text = "Timer:";
            // 
            // m_TimerFileBox
            // 
            this.m_TimerFileBox.Location = new System.Drawing.Point(110, 218);
            this.m_TimerFileBox.Name = "m_TimerFileBox";
            this.m_TimerFileBox.Size = new System.Drawing.Size(370, 20);
            this.m_TimerFileBox.TabIndex = 22;
            this.m_TimerFileBox.TextChanged += new System.EventHandler(this.m_FileBox_TextChanged);
            // 
            // m_TimerBrowseBtn
            // 
            this.m_TimerBrowseBtn.Location = new System.Drawing.Point(490, 216);
            this.m_TimerBrowseBtn.Name = "m_TimerBrowseBtn";
            this.m_TimerBrowseBtn.Size = new System.Drawing.Size(60, 23);
            this.m_TimerBrowseBtn.TabIndex = 23;
            this.m_TimerBrowseBtn.Text = "Browse...";
            this.m_TimerBrowseBtn.UseVisualStyleBackColor = true;
            this.m_TimerBrowseBtn.Click += new System.EventHandler(this.m_BrowseBtn_Click);
            // 
            // SoundsTabPage_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_SchemeGroup);
            this.Controls.Add(this.m_BreakSoundsCheckBox);
            this.Controls.Add(this.m_CustomGroup);
            this.Name = "SoundsTabPage_UC";
            this.Size = new System.Drawing.Size(590, 394);
            this.m_SchemeGroup.ResumeLayout(false);
            this.m_SchemeGroup.PerformLayout();
            this.m_CustomGroup.ResumeLayout(false);
            this.m_CustomGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox m_SchemeGroup;
        private System.Windows.Forms.RadioButton m_NoneRadio;
        private System.Windows.Forms.RadioButton m_OneRadio;
        private System.Windows.Forms.RadioButton m_TwoRadio;
        private System.Windows.Forms.RadioButton m_ThreeRadio;
        private System.Windows.Forms.RadioButton m_CustomRadio;
        private System.Windows.Forms.CheckBox m_BreakSoundsCheckBox;
        private System.Windows.Forms.GroupBox m_CustomGroup;
        private System.Windows.Forms.Label m_FinishFileLabel;
        private System.Windows.Forms.TextBox m_FinishFileBox;
        private System.Windows.Forms.Button m_FinishBrowseBtn;
        private System.Windows.Forms.Label m_IgnoreFileLabel;
        private System.Windows.Forms.TextBox m_IgnoreFileBox;
        private System.Windows.Forms.Button m_IgnoreBrowseBtn;
        private System.Windows.Forms.Label m_PauseFileLabel;
        private System.Windows.Forms.TextBox m_PauseFileBox;
        private System.Windows.Forms.Button m_PauseBrowseBtn;
        private System.Windows.Forms.Label m_RestBreakFileLabel;
        private System.Windows.Forms.TextBox m_RestBreakFileBox;
        private System.Windows.Forms.Button m_RestBreakBrowseBtn;
        private System.Windows.Forms.Label m_WarningFileLabel;
        private System.Windows.Forms.TextBox m_WarningFileBox;
        private System.Windows.Forms.Button m_WarningBrowseBtn;
        private System.Windows.Forms.Label m_ReminderFileLabel;
        private System.Windows.Forms.TextBox m_ReminderFileBox;
        private System.Windows.Forms.Button m_ReminderBrowseBtn;
        private System.Windows.Forms.Label m_CountdownFileLabel;
        private System.Windows.Forms.TextBox m_CountdownFileBox;
        private System.Windows.Forms.Button m_CountdownBrowseBtn;
        private System.Windows.Forms.Label m_TimerFileLabel;
        private System.Windows.Forms.TextBox m_TimerFileBox;
        private System.Windows.Forms.Button m_TimerBrowseBtn;
    }
}
