namespace EyeProtectorPro
{
    partial class WorkTimeTabPage_UC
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
            this.m_LimitGroup = new System.Windows.Forms.GroupBox();
            this.m_LimitHoursUpDown = new System.Windows.Forms.NumericUpDown();
            this.m_LimitHoursLabel = new System.Windows.Forms.Label();
            this.m_LimitMinutesUpDown = new System.Windows.Forms.NumericUpDown();
            this.m_LimitMinutesLabel = new System.Windows.Forms.Label();
            this.m_AutoBackupGroup = new System.Windows.Forms.GroupBox();
            this.m_AutoBackupCheckBox = new System.Windows.Forms.CheckBox();
            this.m_AutoBackupPathBox = new System.Windows.Forms.TextBox();
            this.m_BrowseBtn = new System.Windows.Forms.Button();
            this.m_TimeLogGroup = new System.Windows.Forms.GroupBox();
            this.m_ViewBtn = new System.Windows.Forms.Button();
            this.m_SaveAsTextBtn = new System.Windows.Forms.Button();
            this.m_BackupBtn = new System.Windows.Forms.Button();
            this.m_RestoreBtn = new System.Windows.Forms.Button();
            this.m_ClearBtn = new System.Windows.Forms.Button();
            this.m_LimitGroup.SuspendLayout();
            this.m_AutoBackupGroup.SuspendLayout();
            this.m_TimeLogGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_LimitHoursUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LimitMinutesUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LimitGroup
            // 
            this.m_LimitGroup.Controls.Add(this.m_LimitHoursUpDown);
            this.m_LimitGroup.Controls.Add(this.m_LimitHoursLabel);
            this.m_LimitGroup.Controls.Add(this.m_LimitMinutesUpDown);
            this.m_LimitGroup.Controls.Add(this.m_LimitMinutesLabel);
            this.m_LimitGroup.Location = new System.Drawing.Point(12, 12);
            this.m_LimitGroup.Name = "m_LimitGroup";
            this.m_LimitGroup.Size = new System.Drawing.Size(560, 56);
            this.m_LimitGroup.TabIndex = 0;
            this.m_LimitGroup.Text = "Daily work limit (0 hours 0 minutes: no limit)";
            // 
            // m_LimitHoursUpDown
            // 
            this.m_LimitHoursUpDown.Location = new System.Drawing.Point(15, 22);
            this.m_LimitHoursUpDown.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.m_LimitHoursUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_LimitHoursUpDown.Name = "m_LimitHoursUpDown";
            this.m_LimitHoursUpDown.Size = new System.Drawing.Size(50, 20);
            this.m_LimitHoursUpDown.TabIndex = 0;
            this.m_LimitHoursUpDown.ValueChanged += new System.EventHandler(this.m_LimitHoursUpDown_ValueChanged);
            // 
            // m_LimitHoursLabel
            // 
            this.m_LimitHoursLabel.AutoSize = true;
            this.m_LimitHoursLabel.Location = new System.Drawing.Point(71, 24);
            this.m_LimitHoursLabel.Name = "m_LimitHoursLabel";
            this.m_LimitHoursLabel.Size = new System.Drawing.Size(33, 13);
            this.m_LimitHoursLabel.TabIndex = 1;
            this.m_LimitHoursLabel.Text = "hours";
            // 
            // m_LimitMinutesUpDown
            // 
            this.m_LimitMinutesUpDown.Location = new System.Drawing.Point(120, 22);
            this.m_LimitMinutesUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.m_LimitMinutesUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_LimitMinutesUpDown.Name = "m_LimitMinutesUpDown";
            this.m_LimitMinutesUpDown.Size = new System.Drawing.Size(50, 20);
            this.m_LimitMinutesUpDown.TabIndex = 2;
            this.m_LimitMinutesUpDown.ValueChanged += new System.EventHandler(this.m_LimitMinutesUpDown_ValueChanged);
            // 
            // m_LimitMinutesLabel
            // 
            this.m_LimitMinutesLabel.AutoSize = true;
            this.m_LimitMinutesLabel.Location = new System.Drawing.Point(176, 24);
            this.m_LimitMinutesLabel.Name = "m_LimitMinutesLabel";
            this.m_LimitMinutesLabel.Size = new System.Drawing.Size(43, 13);
            this.m_LimitMinutesLabel.TabIndex = 3;
            this.m_LimitMinutesLabel.Text = "minutes";
            // 
            // m_AutoBackupGroup
            // 
            this.m_AutoBackupGroup.Controls.Add(this.m_AutoBackupCheckBox);
            this.m_AutoBackupGroup.Controls.Add(this.m_AutoBackupPathBox);
            this.m_AutoBackupGroup.Controls.Add(this.m_BrowseBtn);
            this.m_AutoBackupGroup.Location = new System.Drawing.Point(12, 76);
            this.m_AutoBackupGroup.Name = "m_AutoBackupGroup";
            this.m_AutoBackupGroup.Size = new System.Drawing.Size(560, 80);
            this.m_AutoBackupGroup.TabIndex = 1;
            this.m_AutoBackupGroup.Text = "Automatic backup";
            // 
            // m_AutoBackupCheckBox
            // 
            this.m_AutoBackupCheckBox.AutoSize = true;
            this.m_AutoBackupCheckBox.Location = new System.Drawing.Point(15, 22);
            this.m_AutoBackupCheckBox.Name = "m_AutoBackupCheckBox";
            this.m_AutoBackupCheckBox.Size = new System.Drawing.Size(260, 17);
            this.m_AutoBackupCheckBox.TabIndex = 0;
            this.m_AutoBackupCheckBox.Text = "Also back up the time log to this folder when it is saved:";
            this.m_AutoBackupCheckBox.UseVisualStyleBackColor = true;
            this.m_AutoBackupCheckBox.CheckedChanged += new System.EventHandler(this.m_AutoBackupCheckBox_CheckedChanged);
            // 
            // m_AutoBackupPathBox
            // 
            this.m_AutoBackupPathBox.Location = new System.Drawing.Point(15, 46);
            this.m_AutoBackupPathBox.Name = "m_AutoBackupPathBox";
            this.m_AutoBackupPathBox.Size = new System.Drawing.Size(440, 20);
            this.m_AutoBackupPathBox.TabIndex = 1;
            this.m_AutoBackupPathBox.TextChanged += new System.EventHandler(this.m_AutoBackupPathBox_TextChanged);
            // 
            // m_BrowseBtn
            // 
            this.m_BrowseBtn.Location = new System.Drawing.Point(465, 44);
            this.m_BrowseBtn.Name = "m_BrowseBtn";
            this.m_BrowseBtn.Size = new System.Drawing.Size(80, 23);
            this.m_BrowseBtn.TabIndex = 2;
            this.m_BrowseBtn.Text = "Browse...";
            this.m_BrowseBtn.UseVisualStyleBackColor = true;
            this.m_BrowseBtn.Click += new System.EventHandler(this.m_BrowseBtn_Click);
            // 
            // m_TimeLogGroup
            // 
            this.m_TimeLogGroup.Controls.Add(this.m_ViewBtn);
            this.m_TimeLogGroup.Controls.Add(this.m_SaveAsTextBtn);
            this.m_TimeLogGroup.Controls.Add(this.m_BackupBtn);
            this.m_TimeLogGroup.Controls.Add(this.m_RestoreBtn);
            this.m_TimeLogGroup.Controls.Add(this.m_ClearBtn);
            this.m_TimeLogGroup.Location = new System.Drawing.Point(12, 164);
            this.m_TimeLogGroup.Name = "m_TimeLogGroup";
            this.m_TimeLogGroup.Size = new System.Drawing.Size(560, 56);
            this.m_TimeLogGroup.TabIndex = 2;
            this.m_TimeLogGroup.Text = "Time log";
            // 
            // m_ViewBtn
            // 
            this.m_ViewBtn.Location = new System.Drawing.Point(15, 20);
            this.m_ViewBtn.Name = "m_ViewBtn";
            this.m_ViewBtn.Size = new System.Drawing.Size(95, 23);
            this.m_ViewBtn.TabIndex = 0;
            this.m_ViewBtn.Text = "View";
            this.m_ViewBtn.UseVisualStyleBackColor = true;
            this.m_ViewBtn.Click += new System.EventHandler(this.m_ViewBtn_Click);
            // 
            // m_SaveAsTextBtn
            // 
            this.m_SaveAsTextBtn.Location = new System.Drawing.Point(120, 20);
            this.m_SaveAsTextBtn.Name = "m_SaveAsTextBtn";
            this.m_SaveAsTextBtn.Size = new System.Drawing.Size(95, 23);
            this.m_SaveAsTextBtn.TabIndex = 1;
            this.m_SaveAsTextBtn.Text = "Save as Text...";
            this.m_SaveAsTextBtn.UseVisualStyleBackColor = true;
            this.m_SaveAsTextBtn.Click += new System.EventHandler(this.m_SaveAsTextBtn_Click);
            // 
            // m_BackupBtn
            // 
            this.m_BackupBtn.Location = new System.Drawing.Point(225, 20);
            this.m_BackupBtn.Name = "m_BackupBtn";
            this.m_BackupBtn.Size = new System.Drawing.Size(95, 23);
            this.m_BackupBtn.TabIndex = 2;
            this.m_BackupBtn.Text = "Backup...";
            this.m_BackupBtn.UseVisualStyleBackColor = true;
            this.m_BackupBtn.Click += new System.EventHandler(this.m_BackupBtn_Click);
            // 
            // m_RestoreBtn
            // 
            this.m_RestoreBtn.Location = new System.Drawing.Point(330, 20);
            this.m_RestoreBtn.Name = "m_RestoreBtn";
            this.m_RestoreBtn.Size = new System.Drawing.Size(95, 23);
            this.m_RestoreBtn.TabIndex = 3;
            this.m_RestoreBtn.Text = "Restore...";
            this.m_RestoreBtn.UseVisualStyleBackColor = true;
            this.m_RestoreBtn.Click += new System.EventHandler(this.m_RestoreBtn_Click);
            // 
            // m_ClearBtn
            // 
            this.m_ClearBtn.Location = new System.Drawing.Point(435, 20);
            this.m_ClearBtn.Name = "m_ClearBtn";
            this.m_ClearBtn.Size = new System.Drawing.Size(95, 23);
            this.m_ClearBtn.TabIndex = 4;
            this.m_ClearBtn.Text = "Clear";
            this.m_ClearBtn.UseVisualStyleBackColor = true;
            this.m_ClearBtn.Click += new System.EventHandler(this.m_ClearBtn_Click);
            // 
            // WorkTimeTabPage_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_LimitGroup);
            this.Controls.Add(this.m_AutoBackupGroup);
            this.Controls.Add(this.m_TimeLogGroup);
            this.Name = "WorkTimeTabPage_UC";
            this.Size = new System.Drawing.Size(590, 394);
            ((System.ComponentModel.ISupportInitialize)(this.m_LimitHoursUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LimitMinutesUpDown)).EndInit();
            this.m_LimitGroup.ResumeLayout(false);
            this.m_LimitGroup.PerformLayout();
            this.m_AutoBackupGroup.ResumeLayout(false);
            this.m_AutoBackupGroup.PerformLayout();
            this.m_TimeLogGroup.ResumeLayout(false);
            this.m_TimeLogGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox m_LimitGroup;
        private System.Windows.Forms.NumericUpDown m_LimitHoursUpDown;
        private System.Windows.Forms.Label m_LimitHoursLabel;
        private System.Windows.Forms.NumericUpDown m_LimitMinutesUpDown;
        private System.Windows.Forms.Label m_LimitMinutesLabel;
        private System.Windows.Forms.GroupBox m_AutoBackupGroup;
        private System.Windows.Forms.CheckBox m_AutoBackupCheckBox;
        private System.Windows.Forms.TextBox m_AutoBackupPathBox;
        private System.Windows.Forms.Button m_BrowseBtn;
        private System.Windows.Forms.GroupBox m_TimeLogGroup;
        private System.Windows.Forms.Button m_ViewBtn;
        private System.Windows.Forms.Button m_SaveAsTextBtn;
        private System.Windows.Forms.Button m_BackupBtn;
        private System.Windows.Forms.Button m_RestoreBtn;
        private System.Windows.Forms.Button m_ClearBtn;
    }
}
