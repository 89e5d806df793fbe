namespace EyeProtectorPro
{
    partial class GeneralTabPage_UC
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
            this.m_AlwaysOnTopCheckBox = new System.Windows.Forms.CheckBox();
            this.m_BreaksGroup = new System.Windows.Forms.GroupBox();
            this.m_PauseDurationLabel = new System.Windows.Forms.Label();
            this.m_PauseDurationUpDown = new System.Windows.Forms.NumericUpDown();
            this.m_PauseAllowSkipCheckBox = new System.Windows.Forms.CheckBox();
            this.m_RestBreakDurationLabel = new System.Windows.Forms.Label();
            this.m_RestBreakDurationUpDown = new System.Windows.Forms.NumericUpDown();
            this.m_RestBreakAllowSkipCheckBox = new System.Windows.Forms.CheckBox();
            this.m_EnforceGroup = new System.Windows.Forms.GroupBox();
            this.m_EnforceCheckBox = new System.Windows.Forms.CheckBox();
            this.m_EnforceMinutesUpDown = new System.Windows.Forms.NumericUpDown();
            this.m_EnforceMinutesLabel = new System.Windows.Forms.Label();
            this.m_PasswordGroup = new System.Windows.Forms.GroupBox();
            this.m_PasswordLabel = new System.Windows.Forms.Label();
            this.m_PasswordBox = new System.Windows.Forms.TextBox();
            this.m_SetPasswordBtn = new System.Windows.Forms.Button();
            this.m_PasswordStatusLabel = new System.Windows.Forms.Label();
            this.m_SettingsFileGroup = new System.Windows.Forms.GroupBox();
            this.m_ExportBtn = new System.Windows.Forms.Button();
            this.m_ImportBtn = new System.Windows.Forms.Button();
            this.m_BreaksGroup.SuspendLayout();
            this.m_EnforceGroup.SuspendLayout();
            this.m_PasswordGroup.SuspendLayout();
            this.m_SettingsFileGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_PauseDurationUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RestBreakDurationUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_EnforceMinutesUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // m_AlwaysOnTopCheckBox
            // 
            this.m_AlwaysOnTopCheckBox.AutoSize = true;
            this.m_AlwaysOnTopCheckBox.Location = new System.Drawing.Point(15, 12);
            this.m_AlwaysOnTopCheckBox.Name = "m_AlwaysOnTopCheckBox";
            this.m_AlwaysOnTopCheckBox.Size = new System.Drawing.Size(250, 17);
            this.m_AlwaysOnTopCheckBox.TabIndex = 0;
            this.m_AlwaysOnTopCheckBox.Text = "Keep EyeProtectorPro windows always on top";
            this.m_AlwaysOnTopCheckBox.UseVisualStyleBackColor = true;
            this.m_AlwaysOnTopCheckBox.CheckedChanged += new System.EventHandler(this.m_AlwaysOnTopCheckBox_CheckedChanged);
            // 
            // m_BreaksGroup
            // 
            this.m_BreaksGroup.Controls.Add(this.m_PauseDurationLabel);
            this.m_BreaksGroup.Controls.Add(this.m_PauseDurationUpDown);
            this.m_BreaksGroup.Controls.Add(this.m_PauseAllowSkipCheckBox);
            this.m_BreaksGroup.Controls.Add(this.m_RestBreakDurationLabel);
            this.m_BreaksGroup.Controls.Add(this.m_RestBreakDurationUpDown);
            this.m_BreaksGroup.Controls.Add(this.m_RestBreakAllowSkipCheckBox);
            this.m_BreaksGroup.Location = new System.Drawing.Point(12, 40);
            this.m_BreaksGroup.Name = "m_BreaksGroup";
            this.m_BreaksGroup.Size = new System.Drawing.Size(560, 80);
            this.m_BreaksGroup.TabIndex = 1;
            this.m_BreaksGroup.Text = "Breaks";
            // 
            // m_PauseDurationLabel
            // 
            this.m_PauseDurationLabel.AutoSize = true;
            this.m_PauseDurationLabel.Location = new System.Drawing.Point(12, 24);
            this.m_PauseDurationLabel.Name = "m_PauseDurationLabel";
            this.m_PauseDurationLabel.Size = new System.Drawing.Size(131, 13);
            this.m_PauseDurationLabel.TabIndex = 0;
            this.m_PauseDurationLabel.Text = "Pause duration (seconds):";
            // 
            // m_PauseDurationUpDown
            // 
            this.m_PauseDurationUpDown.Location = new System.Drawing.Point(190, 22);
            this.m_PauseDurationUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.m_PauseDurationUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_PauseDurationUpDown.Name = "m_PauseDurationUpDown";
            this.m_PauseDurationUpDown.Size = new System.Drawing.Size(60, 20);
            this.m_PauseDurationUpDown.TabIndex = 1;
            this.m_PauseDurationUpDown.ValueChanged += new System.EventHandler(this.m_PauseDurationUpDown_ValueChanged);
            // 
            // m_PauseAllowSkipCheckBox
            // 
            this.m_PauseAllowSkipCheckBox.AutoSize = true;
            this.m_PauseAllowSkipCheckBox.Location = new System.Drawing.Point(270, 23);
            this.m_PauseAllowSkipCheckBox.Name = "m_PauseAllowSkipCheckBox";
            this.m_PauseAllowSkipCheckBox.Size = new System.Drawing.Size(128, 17);
            this.m_PauseAllowSkipCheckBox.TabIndex = 2;
            this.m_PauseAllowSkipCheckBox.Text = "Allow skipping pauses";
            this.m_PauseAllowSkipCheckBox.UseVisualStyleBackColor = true;
            this.m_PauseAllowSkipCheckBox.CheckedChanged += new System.EventHandler(this.m_PauseAllowSkipCheckBox_CheckedChanged);
            // 
            // m_RestBreakDurationLabel
            // 
            this.m_RestBreakDurationLabel.AutoSize = true;
            this.m_RestBreakDurationLabel.Location = new System.Drawing.Point(12, 52);
            this.m_RestBreakDurationLabel.Name = "m_RestBreakDurationLabel";
            this.m_RestBreakDurationLabel.Size = new System.Drawing.Size(155, 13);
            this.m_RestBreakDurationLabel.TabIndex = 3;
            this.m_RestBreakDurationLabel.Text = "Rest break duration (seconds):";
            // 
            // m_RestBreakDurationUpDown
            // 
            this.m_RestBreakDurationUpDown.Location = new System.Drawing.Point(190, 50);
            this.m_RestBreakDurationUpDown.Maximum = new decimal(new int[] {
            7200,
            0,
            0,
            0});
            this.m_RestBreakDurationUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_RestBreakDurationUpDown.Name = "m_RestBreakDurationUpDown";
            this.m_RestBreakDurationUpDown.Size = new System.Drawing.Size(60, 20);
            this.m_RestBreakDurationUpDown.TabIndex = 4;
            this.m_RestBreakDurationUpDown.ValueChanged += new System.EventHandler(this.m_RestBreakDurationUpDown_ValueChanged);
            // 
            // m_RestBreakAllowSkipCheckBox
            // 
            this.m_RestBreakAllowSkipCheckBox.AutoSize = true;
            this.m_RestBreakAllowSkipCheckBox.Location = new System.Drawing.Point(270, 51);
            this.m_RestBreakAllowSkipCheckBox.Name = "m_RestBreakAllowSkipCheckBox";
            this.m_RestBreakAllowSkipCheckBox.Size = new System.Drawing.Size(150, 17);
            this.m_RestBreakAllowSkipCheckBox.TabIndex = 5;
            this.m_RestBreakAllowSkipCheckBox.Text = "Allow skipping rest breaks";
            this.m_RestBreakAllowSkipCheckBox.UseVisualStyleBackColor = true;
            this.m_RestBreakAllowSkipCheckBox.CheckedChanged += new System.EventHandler(this.m_RestBreakAllowSkipCheckBox_CheckedChanged);
            // 
            // m_EnforceGroup
            // 
            this.m_EnforceGroup.Controls.Add(this.m_EnforceCheckBox);
            this.m_EnforceGroup.Controls.Add(this.m_EnforceMinutesUpDown);
            this.m_EnforceGroup.Controls.Add(this.m_EnforceMinutesLabel);
            this.m_EnforceGroup.Location = new System.Drawing.Point(12, 128);
            this.m_EnforceGroup.Name = "m_EnforceGroup";
            this.m_EnforceGroup.Size = new System.Drawing.Size(560, 52);
            this.m_EnforceGroup.TabIndex = 2;
            this.m_EnforceGroup.Text = "Enforcement";
            // 
            // m_EnforceCheckBox
            // 
            this.m_EnforceCheckBox.AutoSize = true;
            this.m_EnforceCheckBox.Location = new System.Drawing.Point(15, 22);
            this.m_EnforceCheckBox.Name = "m_EnforceCheckBox";
            this.m_EnforceCheckBox.Size = new System.Drawing.Size(250, 17);
            this.m_EnforceCheckBox.TabIndex = 0;
            this.m_EnforceCheckBox.Text = "Start EyeProtectorPro again when it is closed, after";
            this.m_EnforceCheckBox.UseVisualStyleBackColor = true;
            this.m_EnforceCheckBox.CheckedChanged += new System.EventHandler(this.m_EnforceCheckBox_CheckedChanged);
            // 
            // m_EnforceMinutesUpDown
            // 
            this.m_EnforceMinutesUpDown.Location = new System.Drawing.Point(290, 20);
            this.m_EnforceMinutesUpDown.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.m_EnforceMinutesUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_EnforceMinutesUpDown.Name = "m_EnforceMinutesUpDown";
            this.m_EnforceMinutesUpDown.Size = new System.Drawing.Size(50, 20);
            this.m_EnforceMinutesUpDown.TabIndex = 1;
            this.m_EnforceMinutesUpDown.ValueChanged += new System.EventHandler(this.m_EnforceMinutesUpDown_ValueChanged);
            // 
            // m_EnforceMinutesLabel
            // 
            this.m_EnforceMinutesLabel.AutoSize = true;
            this.m_EnforceMinutesLabel.Location = new System.Drawing.Point(346, 22);
            this.m_EnforceMinutesLabel.Name = "m_EnforceMinutesLabel";
            this.m_EnforceMinutesLabel.Size = new System.Drawing.Size(43, 13);
            this.m_EnforceMinutesLabel.TabIndex = 2;
            this.m_EnforceMinutesLabel.Text = "minutes";
            // 
            // m_PasswordGroup
            // 
            this.m_PasswordGroup.Controls.Add(this.m_PasswordLabel);
            this.m_PasswordGroup.Controls.Add(this.m_PasswordBox);
            this.m_PasswordGroup.Controls.Add(this.m_SetPasswordBtn);
            this.m_PasswordGroup.Controls.Add(this.m_PasswordStatusLabel);
            this.m_PasswordGroup.Location = new System.Drawing.Point(12, 188);
            this.m_PasswordGroup.Name = "m_PasswordGroup";
            this.m_PasswordGroup.Size = new System.Drawing.Size(560, 80);
            this.m_PasswordGroup.TabIndex = 3;
            this.m_PasswordGroup.Text = "Setup password";
            // 
            // m_PasswordLabel
            // 
            this.m_PasswordLabel.AutoSize = true;
            this.m_PasswordLabel.Location = new System.Drawing.Point(12, 24);
            this.m_PasswordLabel.Name = "m_PasswordLabel";
            this.m_PasswordLabel.Size = new System.Drawing.Size(165, 13);
            this.m_PasswordLabel.TabIndex = 0;
            this.m_PasswordLabel.Text = "New password (empty clears it):";
            // 
            // m_PasswordBox
            // 
            this.m_PasswordBox.Location = new System.Drawing.Point(190, 21);
            this.m_PasswordBox.UseSystemPasswordChar = true;
            this.m_PasswordBox.Name = "m_PasswordBox";
            this.m_PasswordBox.Size = new System.Drawing.Size(200, 20);
            this.m_PasswordBox.TabIndex = 1;
            // 
            // m_SetPasswordBtn
            // 
            this.m_SetPasswordBtn.Location = new System.Drawing.Point(400, 19);
            this.m_SetPasswordBtn.Name = "m_SetPasswordBtn";
            this.m_SetPasswordBtn.Size = new System.Drawing.Size(100, 23);
            this.m_SetPasswordBtn.TabIndex = 2;
            this.m_SetPasswordBtn.Text = "Set Password";
            this.m_SetPasswordBtn.UseVisualStyleBackColor = true;
            this.m_SetPasswordBtn.Click += new System.EventHandler(this.m_SetPasswordBtn_Click);
            // 
            // m_PasswordStatusLabel
            // 
            this.m_PasswordStatusLabel.AutoSize = true;
            this.m_PasswordStatusLabel.Location = new System.Drawing.Point(12, 52);
            this.m_PasswordStatusLabel.Name = "m_PasswordStatusLabel";
            this.m_PasswordStatusLabel.Size = new System.Drawing.Size(120, 13);
            this.m_PasswordStatusLabel.TabIndex = 3;
            this.m_PasswordStatusLabel.Text = "No setup password is set.";
            // 
            // m_SettingsFileGroup
            // 
            this.m_SettingsFileGroup.Controls.Add(this.m_ExportBtn);
            this.m_SettingsFileGroup.Controls.Add(this.m_ImportBtn);
            this.m_SettingsFileGroup.Location = new System.Drawing.Point(12, 276);
            this.m_SettingsFileGroup.Name = "m_SettingsFileGroup";
            this.m_SettingsFileGroup.Size = new System.Drawing.Size(560, 56);
            this.m_SettingsFileGroup.TabIndex = 4;
            this.m_SettingsFileGroup.Text = "Settings file";
            // 
            // m_ExportBtn
            // 
            this.m_ExportBtn.Location = new System.Drawing.Point(15, 20);
            this.m_ExportBtn.Name = "m_ExportBtn";
            this.m_ExportBtn.Size = new System.Drawing.Size(120, 23);
            this.m_ExportBtn.TabIndex = 0;
            this.m_ExportBtn.Text = "Export Settings...";
            this.m_ExportBtn.UseVisualStyleBackColor = true;
            this.m_ExportBtn.Click += new System.EventHandler(this.m_ExportBtn_Click);
            // 
            // m_ImportBtn
            // 
            this.m_ImportBtn.Location = new System.Drawing.Point(145, 20);
            this.m_ImportBtn.Name = "m_ImportBtn";
            this.m_ImportBtn.Size = new System.Drawing.Size(120, 23);
            this.m_ImportBtn.TabIndex = 1;
            this.m_ImportBtn.Text = "Import Settings...";
            this.m_ImportBtn.UseVisualStyleBackColor = true;
            this.m_ImportBtn.Click += new System.EventHandler(this.m_ImportBtn_Click);
            // 
            // GeneralTabPage_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_AlwaysOnTopCheckBox);
            this.Controls.Add(this.m_BreaksGroup);
            this.Controls.Add(this.m_EnforceGroup);
            this.Controls.Add(this.m_PasswordGroup);
            this.Controls.Add(this.m_SettingsFileGroup);
            this.Name = "GeneralTabPage_UC";
            this.Size = new System.Drawing.Size(590, 394);
            ((System.ComponentModel.ISupportInitialize)(this.m_PauseDurationUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RestBreakDurationUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_EnforceMinutesUpDown)).EndInit();
            this.m_BreaksGroup.ResumeLayout(false);
            this.m_BreaksGroup.PerformLayout();
            this.m_EnforceGroup.ResumeLayout(false);
            this.m_EnforceGroup.PerformLayout();
            this.m_PasswordGroup.ResumeLayout(false);
            this.m_PasswordGroup.PerformLayout();
            this.m_SettingsFileGroup.ResumeLayout(false);
            this.m_SettingsFileGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox m_AlwaysOnTopCheckBox;
        private System.Windows.Forms.GroupBox m_BreaksGroup;
        private System.Windows.Forms.Label m_PauseDurationLabel;
        private System.Windows.Forms.NumericUpDown m_PauseDurationUpDown;
        private System.Windows.Forms.CheckBox m_PauseAllowSkipCheckBox;
        private System.Windows.Forms.Label m_RestBreakDurationLabel;
        private System.Windows.Forms.NumericUpDown m_RestBreakDurationUpDown;
        private System.Windows.Forms.CheckBox m_RestBreakAllowSkipCheckBox;
        private System.Windows.Forms.GroupBox m_EnforceGroup;
        private System.Windows.Forms.CheckBox m_EnforceCheckBox;
        private System.Windows.Forms.NumericUpDown m_EnforceMinutesUpDown;
        private System.Windows.Forms.Label m_EnforceMinutesLabel;
        private System.Windows.Forms.GroupBox m_PasswordGroup;
        private System.Windows.Forms.Label m_PasswordLabel;
        private System.Windows.Forms.TextBox m_PasswordBox;
        private System.Windows.Forms.Button m_SetPasswordBtn;
        private System.Windows.Forms.Label m_PasswordStatusLabel;
        private System.Windows.Forms.GroupBox m_SettingsFileGroup;
        private System.Windows.Forms.Button m_ExportBtn;
        private System.Windows.Forms.Button m_ImportBtn;
    }
}
