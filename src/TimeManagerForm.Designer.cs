namespace EyeProtectorPro
{
    partial class TimeManagerForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.m_Tabs = new System.Windows.Forms.TabControl();
            this.m_NotesPage = new System.Windows.Forms.TabPage();
            this.m_NotesInfoLbl = new System.Windows.Forms.Label();
            this.m_ClocksPage = new System.Windows.Forms.TabPage();
            this.m_ZoneLbl = new System.Windows.Forms.Label();
            this.m_ZoneCombo = new System.Windows.Forms.ComboBox();
            this.m_MilitaryChk = new System.Windows.Forms.CheckBox();
            this.m_CustomChk = new System.Windows.Forms.CheckBox();
            this.m_CustomTimePicker = new System.Windows.Forms.DateTimePicker();
            this.m_TimersPage = new System.Windows.Forms.TabPage();
            this.m_DurationLbl = new System.Windows.Forms.Label();
            this.m_DurationPicker = new System.Windows.Forms.DateTimePicker();
            this.m_StopwatchesPage = new System.Windows.Forms.TabPage();
            this.m_StopwatchesInfoLbl = new System.Windows.Forms.Label();
            this.m_CountdownsPage = new System.Windows.Forms.TabPage();
            this.m_CountdownDateLbl = new System.Windows.Forms.Label();
            this.m_CountdownDatePicker = new System.Windows.Forms.DateTimePicker();
            this.m_CountdownReminderLbl = new System.Windows.Forms.Label();
            this.m_CountdownReminderNum = new System.Windows.Forms.NumericUpDown();
            this.m_CountdownUnitCombo = new System.Windows.Forms.ComboBox();
            this.m_RemindersPage = new System.Windows.Forms.TabPage();
            this.m_ReminderDateLbl = new System.Windows.Forms.Label();
            this.m_ReminderDatePicker = new System.Windows.Forms.DateTimePicker();
            this.m_RepeatLbl = new System.Windows.Forms.Label();
            this.m_RepeatCombo = new System.Windows.Forms.ComboBox();
            this.m_RepeatNum = new System.Windows.Forms.NumericUpDown();
            this.m_NagLbl = new System.Windows.Forms.Label();
            this.m_NagNum = new System.Windows.Forms.NumericUpDown();
            this.m_NagMinutesLbl = new System.Windows.Forms.Label();
            this.m_HasNoteChk = new System.Windows.Forms.CheckBox();
            this.m_TitleLbl = new System.Windows.Forms.Label();
            this.m_TitleTxt = new System.Windows.Forms.TextBox();
            this.m_TextLbl = new System.Windows.Forms.Label();
            this.m_TextTxt = new System.Windows.Forms.TextBox();
            this.m_List = new System.Windows.Forms.ListBox();
            this.m_AddBtn = new System.Windows.Forms.Button();
            this.m_SaveBtn = new System.Windows.Forms.Button();
            this.m_DeleteBtn = new System.Windows.Forms.Button();
            this.m_HistoryBtn = new System.Windows.Forms.Button();
            this.m_MessageLbl = new System.Windows.Forms.Label();
            this.m_CloseBtn = new System.Windows.Forms.Button();
            this.m_Tabs.SuspendLayout();
            this.m_NotesPage.SuspendLayout();
            this.m_ClocksPage.SuspendLayout();
            this.m_TimersPage.SuspendLayout();
            this.m_StopwatchesPage.SuspendLayout();
            this.m_CountdownsPage.SuspendLayout();
            this.m_RemindersPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CountdownReminderNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepeatNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_NagNum)).BeginInit();
            this.SuspendLayout();
            // 
            // m_Tabs
            // 
            this.m_Tabs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_Tabs.Controls.Add(this.m_NotesPage);
            this.m_Tabs.Controls.Add(this.m_ClocksPage);
            this.m_Tabs.Controls.Add(this.m_TimersPage);
            this.m_Tabs.Controls.Add(this.m_StopwatchesPage);
            this.m_Tabs.Controls.Add(this.m_CountdownsPage);
            this.m_Tabs.Controls.Add(this.m_RemindersPage);
            this.m_Tabs.Location = new System.Drawing.Point(6, 6);
            this.m_Tabs.Name = "m_Tabs";
            this.m_Tabs.SelectedIndex = 0;
            this.m_Tabs.Size = new System.Drawing.Size(572, 122);
            this.m_Tabs.TabIndex = 0;
            this.m_Tabs.SelectedIndexChanged += new System.EventHandler(this.m_Tabs_SelectedIndexChanged);
            // 
            // m_NotesPage
            // 
            this.m_NotesPage.Controls.Add(this.m_NotesInfoLbl);
            this.m_NotesPage.Location = new System.Drawing.Point(4, 22);
            this.m_NotesPage.Name = "m_NotesPage";
            this.m_NotesPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_NotesPage.Size = new System.Drawing.Size(564, 96);
            this.m_NotesPage.TabIndex = 1;
            this.m_NotesPage.Text = "Notes";
            this.m_NotesPage.UseVisualStyleBackColor = true;
            // 
            // m_NotesInfoLbl
            // 
            this.m_NotesInfoLbl.AutoSize = true;
            this.m_NotesInfoLbl.Location = new System.Drawing.Point(6, 9);
            this.m_NotesInfoLbl.Name = "m_NotesInfoLbl";
            this.m_NotesInfoLbl.TabIndex = 2;
            this.m_NotesInfoLbl.Text = "A sticky note keeps the text below on the desktop.";
            // 
            // m_ClocksPage
            // 
            this.m_ClocksPage.Controls.Add(this.m_ZoneLbl);
            this.m_ClocksPage.Controls.Add(this.m_ZoneCombo);
            this.m_ClocksPage.Controls.Add(this.m_MilitaryChk);
            this.m_ClocksPage.Controls.Add(this.m_CustomChk);
            this.m_ClocksPage.Controls.Add(this.m_CustomTimePicker);
            this.m_ClocksPage.Location = new System.Drawing.Point(4, 22);
            this.m_ClocksPage.Name = "m_ClocksPage";
            this.m_ClocksPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_ClocksPage.Size = new System.Drawing.Size(564, 96);
            this.m_ClocksPage.TabIndex = 3;
            this.m_ClocksPage.Text = "Clocks";
            this.m_ClocksPage.UseVisualStyleBackColor = true;
            // 
            // m_ZoneLbl
            // 
            this.m_ZoneLbl.AutoSize = true;
            this.m_ZoneLbl.Location = new System.Drawing.Point(6, 9);
            this.m_ZoneLbl.Name = "m_ZoneLbl";
            this.m_ZoneLbl.TabIndex = 4;
            this.m_ZoneLbl.Text = "Time zone:";
            // 
            // m_ZoneCombo
            // 
            this.m_ZoneCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_ZoneCombo.FormattingEnabled = true;
            this.m_ZoneCombo.Location = new System.Drawing.Point(90, 6);
            this.m_ZoneCombo.Name = "m_ZoneCombo";
            this.m_ZoneCombo.Size = new System.Drawing.Size(460, 21);
            this.m_ZoneCombo.TabIndex = 5;
            // 
            // m_MilitaryChk
            // 
            this.m_MilitaryChk.AutoSize = true;
            this.m_MilitaryChk.Location = new System.Drawing.Point(90, 35);
            this.m_MilitaryChk.Name = "m_MilitaryChk";
            this.m_MilitaryChk.TabIndex = 6;
            this.m_MilitaryChk.Text = "24-hour time";
            this.m_MilitaryChk.UseVisualStyleBackColor = true;
            // 
            // m_CustomChk
            // 
            this.m_CustomChk.AutoSize = true;
            this.m_CustomChk.Location = new System.Drawing.Point(90, 60);
            this.m_CustomChk.Name = "m_CustomChk";
            this.m_CustomChk.TabIndex = 7;
            this.m_CustomChk.Text = "Custom time:";
            this.m_CustomChk.UseVisualStyleBackColor = true;
            // 
            // m_CustomTimePicker
            // 
            this.m_CustomTimePicker.CustomFormat = "HH:mm:ss";
            this.m_CustomTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_CustomTimePicker.Location = new System.Drawing.Point(190, 58);
            this.m_CustomTimePicker.Name = "m_CustomTimePicker";
            this.m_CustomTimePicker.ShowUpDown = true;
            this.m_CustomTimePicker.Size = new System.Drawing.Size(90, 20);
            this.m_CustomTimePicker.TabIndex = 8;
            // 
            // m_TimersPage
            // 
            this.m_TimersPage.Controls.Add(this.m_DurationLbl);
            this.m_TimersPage.Controls.Add(this.m_DurationPicker);
            this.m_TimersPage.Location = new System.Drawing.Point(4, 22);
            this.m_TimersPage.Name = "m_TimersPage";
            this.m_TimersPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_TimersPage.Size = new System.Drawing.Size(564, 96);
            this.m_TimersPage.TabIndex = 9;
            this.m_TimersPage.Text = "Timers";
            this.m_TimersPage.UseVisualStyleBackColor = true;
            // 
            // m_DurationLbl
            // 
            this.m_DurationLbl.AutoSize = true;
            this.m_DurationLbl.Location = new System.Drawing.Point(6, 9);
            this.m_DurationLbl.Name = "m_DurationLbl";
            this.m_DurationLbl.TabIndex = 10;
            this.m_DurationLbl.Text = "Time (h:m:s):";
            // 
            // m_DurationPicker
            // 
            this.m_DurationPicker.CustomFormat = "HH:mm:ss";
            this.m_DurationPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_DurationPicker.Location = new System.Drawing.Point(90, 6);
            this.m_DurationPicker.Name = "m_DurationPicker";
            this.m_DurationPicker.ShowUpDown = true;
            this.m_DurationPicker.Size = new System.Drawing.Size(90, 20);
            this.m_DurationPicker.TabIndex = 11;
            // 
            // m_StopwatchesPage
            // 
            this.m_StopwatchesPage.Controls.Add(this.m_StopwatchesInfoLbl);
            this.m_StopwatchesPage.Location = new System.Drawing.Point(4, 22);
            this.m_StopwatchesPage.Name = "m_StopwatchesPage";
            this.m_StopwatchesPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_StopwatchesPage.Size = new System.Drawing.Size(564, 96);
            this.m_StopwatchesPage.TabIndex = 12;
            this.m_StopwatchesPage.Text = "Stopwatches";
            this.m_StopwatchesPage.UseVisualStyleBackColor = true;
            // 
            // m_StopwatchesInfoLbl
            // 
            this.m_StopwatchesInfoLbl.AutoSize = true;
            this.m_StopwatchesInfoLbl.Location = new System.Drawing.Point(6, 9);
            this.m_StopwatchesInfoLbl.Name = "m_StopwatchesInfoLbl";
            this.m_StopwatchesInfoLbl.TabIndex = 13;
            this.m_StopwatchesInfoLbl.Text = "A stopwatch counts up from zero; deleted ones stay in its History.";
            // 
            // m_CountdownsPage
            // 
            this.m_CountdownsPage.Controls.Add(this.m_CountdownDateLbl);
            this.m_CountdownsPage.Controls.Add(this.m_CountdownDatePicker);
            this.m_CountdownsPage.Controls.Add(this.m_CountdownReminderLbl);
            this.m_CountdownsPage.Controls.Add(this.m_CountdownReminderNum);
            this.m_CountdownsPage.Controls.Add(this.m_CountdownUnitCombo);
            this.m_CountdownsPage.Location = new System.Drawing.Point(4, 22);
            this.m_CountdownsPage.Name = "m_CountdownsPage";
            this.m_CountdownsPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_CountdownsPage.Size = new System.Drawing.Size(564, 96);
            this.m_CountdownsPage.TabIndex = 14;
            this.m_CountdownsPage.Text = "Countdowns";
            this.m_CountdownsPage.UseVisualStyleBackColor = true;
            // 
            // m_CountdownDateLbl
            // 
            this.m_CountdownDateLbl.AutoSize = true;
            this.m_CountdownDateLbl.Location = new System.Drawing.Point(6, 9);
            this.m_CountdownDateLbl.Name = "m_CountdownDateLbl";
            this.m_CountdownDateLbl.TabIndex = 15;
            this.m_CountdownDateLbl.Text = "Date:";
            // 
            // m_CountdownDatePicker
            // 
            this.m_CountdownDatePicker.CustomFormat = "yyyy-MM-dd HH:mm";
            this.m_CountdownDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_CountdownDatePicker.Location = new System.Drawing.Point(90, 6);
            this.m_CountdownDatePicker.Name = "m_CountdownDatePicker";
            this.m_CountdownDatePicker.Size = new System.Drawing.Size(130, 20);
            this.m_CountdownDatePicker.TabIndex = 16;
            // 
            // m_CountdownReminderLbl
            // 
            this.m_CountdownReminderLbl.AutoSize = true;
            this.m_CountdownReminderLbl.Location = new System.Drawing.Point(6, 35);
            this.m_CountdownReminderLbl.Name = "m_CountdownReminderLbl";
            this.m_CountdownReminderLbl.TabIndex = 17;
            this.m_CountdownReminderLbl.Text = "Remind every:";
            // 
            // m_CountdownReminderNum
            // 
            this.m_CountdownReminderNum.Location = new System.Drawing.Point(90, 33);
            this.m_CountdownReminderNum.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.m_CountdownReminderNum.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.m_CountdownReminderNum.Name = "m_CountdownReminderNum";
            this.m_CountdownReminderNum.Size = new System.Drawing.Size(55, 20);
            this.m_CountdownReminderNum.TabIndex = 18;
            this.m_CountdownReminderNum.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // m_CountdownUnitCombo
            // 
            this.m_CountdownUnitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_CountdownUnitCombo.FormattingEnabled = true;
            this.m_CountdownUnitCombo.Items.AddRange(new object[] {
            "minutes",
            "hours",
            "days"});
            this.m_CountdownUnitCombo.Location = new System.Drawing.Point(150, 33);
            this.m_CountdownUnitCombo.Name = "m_CountdownUnitCombo";
            this.m_CountdownUnitCombo.Size = new System.Drawing.Size(80, 21);
            this.m_CountdownUnitCombo.TabIndex = 19;
            this.m_CountdownUnitCombo.SelectedIndexChanged += new System.EventHandler(this.m_CountdownUnitCombo_SelectedIndexChanged);
            // 
            // m_RemindersPage
            // 
            this.m_RemindersPage.Controls.Add(this.m_ReminderDateLbl);
            this.m_RemindersPage.Controls.Add(this.m_ReminderDatePicker);
            this.m_RemindersPage.Controls.Add(this.m_RepeatLbl);
            this.m_RemindersPage.Controls.Add(this.m_RepeatCombo);
            this.m_RemindersPage.Controls.Add(this.m_RepeatNum);
            this.m_RemindersPage.Controls.Add(this.m_NagLbl);
            this.m_RemindersPage.Controls.Add(this.m_NagNum);
            this.m_RemindersPage.Controls.Add(this.m_NagMinutesLbl);
            this.m_RemindersPage.Controls.Add(this.m_HasNoteChk);
            this.m_RemindersPage.Location = new System.Drawing.Point(4, 22);
            this.m_RemindersPage.Name = "m_RemindersPage";
            this.m_RemindersPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_RemindersPage.Size = new System.Drawing.Size(564, 96);
            this.m_RemindersPage.TabIndex = 20;
            this.m_RemindersPage.Text = "Reminders";
            this.m_RemindersPage.UseVisualStyleBackColor = true;
            // 
            // m_ReminderDateLbl
            // 
            this.m_ReminderDateLbl.AutoSize = true;
            this.m_ReminderDateLbl.Location = new System.Drawing.Point(6, 9);
            this.m_ReminderDateLbl.Name = "m_ReminderDateLbl";
            this.m_ReminderDateLbl.TabIndex = 21;
            this.m_ReminderDateLbl.Text = "Date:";
            // 
            // m_ReminderDatePicker
            // 
            this.m_ReminderDatePicker.CustomFormat = "yyyy-MM-dd HH:mm";
            this.m_ReminderDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_ReminderDatePicker.Location = new System.Drawing.Point(90, 6);
            this.m_ReminderDatePicker.Name = "m_ReminderDatePicker";
            this.m_ReminderDatePicker.Size = new System.Drawing.Size(130, 20);
            this.m_ReminderDatePicker.TabIndex = 22;
            // 
            // m_RepeatLbl
            // 
            this.m_RepeatLbl.AutoSize = true;
            this.m_RepeatLbl.Location = new System.Drawing.Point(240, 9);
            this.m_RepeatLbl.Name = "m_RepeatLbl";
            this.m_RepeatLbl.TabIndex = 23;
            this.m_RepeatLbl.Text = "Repeat:";
            // 
            // m_RepeatCombo
            // 
            this.m_RepeatCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_RepeatCombo.FormattingEnabled = true;
            this.m_RepeatCombo.Items.AddRange(new object[] {
            "Once",
            "Daily",
            "Every N hours",
            "Every N minutes"});
            this.m_RepeatCombo.Location = new System.Drawing.Point(290, 6);
            this.m_RepeatCombo.Name = "m_RepeatCombo";
            this.m_RepeatCombo.Size = new System.Drawing.Size(110, 21);
            this.m_RepeatCombo.TabIndex = 24;
            this.m_RepeatCombo.SelectedIndexChanged += new System.EventHandler(this.m_RepeatCombo_SelectedIndexChanged);
            // 
            // m_RepeatNum
            // 
            this.m_RepeatNum.Location = new System.Drawing.Point(410, 6);
            this.m_RepeatNum.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.m_RepeatNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_RepeatNum.Name = "m_RepeatNum";
            this.m_RepeatNum.Size = new System.Drawing.Size(55, 20);
            this.m_RepeatNum.TabIndex = 25;
            this.m_RepeatNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // m_NagLbl
            // 
            this.m_NagLbl.AutoSize = true;
            this.m_NagLbl.Location = new System.Drawing.Point(6, 35);
            this.m_NagLbl.Name = "m_NagLbl";
            this.m_NagLbl.TabIndex = 26;
            this.m_NagLbl.Text = "Remind again every";
            // 
            // m_NagNum
            // 
            this.m_NagNum.Location = new System.Drawing.Point(110, 33);
            this.m_NagNum.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.m_NagNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_NagNum.Name = "m_NagNum";
            this.m_NagNum.Size = new System.Drawing.Size(55, 20);
            this.m_NagNum.TabIndex = 27;
            this.m_NagNum.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // m_NagMinutesLbl
            // 
            this.m_NagMinutesLbl.AutoSize = true;
            this.m_NagMinutesLbl.Location = new System.Drawing.Point(170, 35);
            this.m_NagMinutesLbl.Name = "m_NagMinutesLbl";
            this.m_NagMinutesLbl.TabIndex = 28;
            this.m_NagMinutesLbl.Text = "minutes until dismissed";
            // 
            // m_HasNoteChk
            // 
            this.m_HasNoteChk.AutoSize = true;
            this.m_HasNoteChk.Location = new System.Drawing.Point(9, 62);
            this.m_HasNoteChk.Name = "m_HasNoteChk";
            this.m_HasNoteChk.TabIndex = 29;
            this.m_HasNoteChk.Text = "Ask for a note";
            this.m_HasNoteChk.UseVisualStyleBackColor = true;
            // 
            // m_TitleLbl
            // 
            this.m_TitleLbl.AutoSize = true;
            this.m_TitleLbl.Location = new System.Drawing.Point(6, 140);
            this.m_TitleLbl.Name = "m_TitleLbl";
            this.m_TitleLbl.TabIndex = 30;
            this.m_TitleLbl.Text = "Title:";
            // 
            // m_TitleTxt
            // 
            this.m_TitleTxt.Location = new System.Drawing.Point(70, 137);
            this.m_TitleTxt.Name = "m_TitleTxt";
            this.m_TitleTxt.Size = new System.Drawing.Size(300, 20);
            this.m_TitleTxt.TabIndex = 31;
            // 
            // m_TextLbl
            // 
            this.m_TextLbl.AutoSize = true;
            this.m_TextLbl.Location = new System.Drawing.Point(6, 166);
            this.m_TextLbl.Name = "m_TextLbl";
            this.m_TextLbl.TabIndex = 32;
            this.m_TextLbl.Text = "Note:";
            // 
            // m_TextTxt
            // 
            this.m_TextTxt.Location = new System.Drawing.Point(70, 163);
            this.m_TextTxt.Multiline = true;
            this.m_TextTxt.Name = "m_TextTxt";
            this.m_TextTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_TextTxt.Size = new System.Drawing.Size(300, 50);
            this.m_TextTxt.TabIndex = 33;
            // 
            // m_List
            // 
            this.m_List.FormattingEnabled = true;
            this.m_List.Location = new System.Drawing.Point(6, 221);
            this.m_List.Name = "m_List";
            this.m_List.Size = new System.Drawing.Size(364, 121);
            this.m_List.TabIndex = 34;
            this.m_List.SelectedIndexChanged += new System.EventHandler(this.m_List_SelectedIndexChanged);
            // 
            // m_AddBtn
            // 
            this.m_AddBtn.Location = new System.Drawing.Point(380, 135);
            this.m_AddBtn.Name = "m_AddBtn";
            this.m_AddBtn.Size = new System.Drawing.Size(90, 23);
            this.m_AddBtn.TabIndex = 35;
            this.m_AddBtn.Text = "Add";
            this.m_AddBtn.UseVisualStyleBackColor = true;
            this.m_AddBtn.Click += new System.EventHandler(this.m_AddBtn_Click);
            // 
            // m_SaveBtn
            // 
            this.m_SaveBtn.Location = new System.Drawing.Point(380, 164);
            this.m_SaveBtn.Name = "m_SaveBtn";
            this.m_SaveBtn.Size = new System.Drawing.Size(90, 23);
            this.m_SaveBtn.TabIndex = 36;
            this.m_SaveBtn.Text = "Save changes";
            this.m_SaveBtn.UseVisualStyleBackColor = true;
            this.m_SaveBtn.Click += new System.EventHandler(this.m_SaveBtn_Click);
            // 
            // m_DeleteBtn
            // 
            this.m_DeleteBtn.Location = new System.Drawing.Point(380, 221);
            this.m_DeleteBtn.Name = "m_DeleteBtn";
            this.m_DeleteBtn.Size = new System.Drawing.Size(90, 23);
            this.m_DeleteBtn.TabIndex = 37;
            this.m_DeleteBtn.Text = "Delete";
            this.m_DeleteBtn.UseVisualStyleBackColor = true;
            this.m_DeleteBtn.Click += new System.EventHandler(this.m_DeleteBtn_Click);
            // 
            // m_HistoryBtn
            // 
            this.m_HistoryBtn.Location = new System.Drawing.Point(380, 250);
            this.m_HistoryBtn.Name = "m_HistoryBtn";
            this.m_HistoryBtn.Size = new System.Drawing.Size(90, 23);
            this.m_HistoryBtn.TabIndex = 38;
            this.m_HistoryBtn.Text = "History...";
            this.m_HistoryBtn.UseVisualStyleBackColor = true;
            this.m_HistoryBtn.Click += new System.EventHandler(this.m_HistoryBtn_Click);
            // 
            // m_MessageLbl
            // 
            this.m_MessageLbl.AutoSize = true;
            this.m_MessageLbl.ForeColor = System.Drawing.Color.Red;
            this.m_MessageLbl.Location = new System.Drawing.Point(6, 350);
            this.m_MessageLbl.Name = "m_MessageLbl";
            this.m_MessageLbl.TabIndex = 39;
            // 
            // m_CloseBtn
            // 
            this.m_CloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_CloseBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_CloseBtn.Location = new System.Drawing.Point(488, 345);
            this.m_CloseBtn.Name = "m_CloseBtn";
            this.m_CloseBtn.Size = new System.Drawing.Size(90, 23);
            this.m_CloseBtn.TabIndex = 40;
            this.m_CloseBtn.Visible = false;
            this.m_CloseBtn.Text = "Close";
            this.m_CloseBtn.UseVisualStyleBackColor = true;
            this.m_CloseBtn.Click += new System.EventHandler(this.m_CloseBtn_Click);
            // 
            // TimeManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_CloseBtn;
            this.ClientSize = new System.Drawing.Size(584, 376);
            this.Controls.Add(this.m_CloseBtn);
            this.Controls.Add(this.m_MessageLbl);
            this.Controls.Add(this.m_HistoryBtn);
            this.Controls.Add(this.m_DeleteBtn);
            this.Controls.Add(this.m_SaveBtn);
            this.Controls.Add(this.m_AddBtn);
            this.Controls.Add(this.m_List);
            this.Controls.Add(this.m_TextTxt);
            this.Controls.Add(this.m_TextLbl);
            this.Controls.Add(this.m_TitleTxt);
            this.Controls.Add(this.m_TitleLbl);
            this.Controls.Add(this.m_Tabs);
            this.Name = "TimeManagerForm";
            this.Text = "Time Manager";
            this.VisibleChanged += new System.EventHandler(this.TimeManagerForm_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.m_CountdownReminderNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepeatNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_NagNum)).EndInit();
            this.m_Tabs.ResumeLayout(false);
            this.m_NotesPage.ResumeLayout(false);
            this.m_ClocksPage.ResumeLayout(false);
            this.m_ClocksPage.PerformLayout();
            this.m_TimersPage.ResumeLayout(false);
            this.m_TimersPage.PerformLayout();
            this.m_StopwatchesPage.ResumeLayout(false);
            this.m_StopwatchesPage.PerformLayout();
            this.m_CountdownsPage.ResumeLayout(false);
            this.m_CountdownsPage.PerformLayout();
            this.m_RemindersPage.ResumeLayout(false);
            this.m_RemindersPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TabControl m_Tabs;
        internal System.Windows.Forms.TabPage m_NotesPage;
        internal System.Windows.Forms.Label m_NotesInfoLbl;
        internal System.Windows.Forms.TabPage m_ClocksPage;
        internal System.Windows.Forms.Label m_ZoneLbl;
        internal System.Windows.Forms.ComboBox m_ZoneCombo;
        internal System.Windows.Forms.CheckBox m_MilitaryChk;
        internal System.Windows.Forms.CheckBox m_CustomChk;
        internal System.Windows.Forms.DateTimePicker m_CustomTimePicker;
        internal System.Windows.Forms.TabPage m_TimersPage;
        internal System.Windows.Forms.Label m_DurationLbl;
        internal System.Windows.Forms.DateTimePicker m_DurationPicker;
        internal System.Windows.Forms.TabPage m_StopwatchesPage;
        internal System.Windows.Forms.Label m_StopwatchesInfoLbl;
        internal System.Windows.Forms.TabPage m_CountdownsPage;
        internal System.Windows.Forms.Label m_CountdownDateLbl;
        internal System.Windows.Forms.DateTimePicker m_CountdownDatePicker;
        internal System.Windows.Forms.Label m_CountdownReminderLbl;
        internal System.Windows.Forms.NumericUpDown m_CountdownReminderNum;
        internal System.Windows.Forms.ComboBox m_CountdownUnitCombo;
        internal System.Windows.Forms.TabPage m_RemindersPage;
        internal System.Windows.Forms.Label m_ReminderDateLbl;
        internal System.Windows.Forms.DateTimePicker m_ReminderDatePicker;
        internal System.Windows.Forms.Label m_RepeatLbl;
        internal System.Windows.Forms.ComboBox m_RepeatCombo;
        internal System.Windows.Forms.NumericUpDown m_RepeatNum;
        internal System.Windows.Forms.Label m_NagLbl;
        internal System.Windows.Forms.NumericUpDown m_NagNum;
        internal System.Windows.Forms.Label m_NagMinutesLbl;
        internal System.Windows.Forms.CheckBox m_HasNoteChk;
        internal System.Windows.Forms.Label m_TitleLbl;
        internal System.Windows.Forms.TextBox m_TitleTxt;
        internal System.Windows.Forms.Label m_TextLbl;
        internal System.Windows.Forms.TextBox m_TextTxt;
        internal System.Windows.Forms.ListBox m_List;
        internal System.Windows.Forms.Button m_AddBtn;
        internal System.Windows.Forms.Button m_SaveBtn;
        internal System.Windows.Forms.Button m_DeleteBtn;
        internal System.Windows.Forms.Button m_HistoryBtn;
        internal System.Windows.Forms.Label m_MessageLbl;
        internal System.Windows.Forms.Button m_CloseBtn;
    }
}
