namespace EyeProtectorPro
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_TimeBar = new EyeProtectorPro.MainGuiTimeBar();
            this.m_WorkTimeLabel = new System.Windows.Forms.Label();
            this.m_QuoteLabel = new System.Windows.Forms.Label();
            this.m_SettingsBtn = new System.Windows.Forms.Button();
            this.m_PauseBtn = new System.Windows.Forms.Button();
            this.m_RestBreakBtn = new System.Windows.Forms.Button();
            this.m_ScreenshotsBtn = new System.Windows.Forms.Button();
            this.m_TimeLogBtn = new System.Windows.Forms.Button();
            this.m_ExitBtn = new System.Windows.Forms.Button();
            this.m_NotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.m_RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // m_TimeBar
            // 
            this.m_TimeBar.Location = new System.Drawing.Point(12, 12);
            this.m_TimeBar.Name = "m_TimeBar";
            this.m_TimeBar.Size = new System.Drawing.Size(301, 57);
            this.m_TimeBar.TabIndex = 0;
            // 
            // m_WorkTimeLabel
            // 
            this.m_WorkTimeLabel.Location = new System.Drawing.Point(12, 78);
            this.m_WorkTimeLabel.Name = "m_WorkTimeLabel";
            this.m_WorkTimeLabel.Size = new System.Drawing.Size(300, 20);
            this.m_WorkTimeLabel.TabIndex = 1;
            // 
            // m_QuoteLabel
            // 
            this.m_QuoteLabel.Location = new System.Drawing.Point(12, 102);
            this.m_QuoteLabel.Name = "m_QuoteLabel";
            this.m_QuoteLabel.Size = new System.Drawing.Size(300, 48);
            this.m_QuoteLabel.TabIndex = 2;
            // 
            // m_SettingsBtn
            // 
            this.m_SettingsBtn.Location = new System.Drawing.Point(12, 156);
            this.m_SettingsBtn.Name = "m_SettingsBtn";
            this.m_SettingsBtn.Size = new System.Drawing.Size(145, 25);
            this.m_SettingsBtn.TabIndex = 3;
            this.m_SettingsBtn.Text = "Settings";
            this.m_SettingsBtn.UseVisualStyleBackColor = true;
            this.m_SettingsBtn.Click += new System.EventHandler(this.m_SettingsBtn_Click);
            // 
            // m_PauseBtn
            // 
            this.m_PauseBtn.Location = new System.Drawing.Point(167, 156);
            this.m_PauseBtn.Name = "m_PauseBtn";
            this.m_PauseBtn.Size = new System.Drawing.Size(145, 25);
            this.m_PauseBtn.TabIndex = 4;
            this.m_PauseBtn.Text = "Take a Pause";
            this.m_PauseBtn.UseVisualStyleBackColor = true;
            this.m_PauseBtn.Click += new System.EventHandler(this.m_PauseBtn_Click);
            // 
            // m_RestBreakBtn
            // 
            this.m_RestBreakBtn.Location = new System.Drawing.Point(12, 187);
            this.m_RestBreakBtn.Name = "m_RestBreakBtn";
            this.m_RestBreakBtn.Size = new System.Drawing.Size(145, 25);
            this.m_RestBreakBtn.TabIndex = 5;
            this.m_RestBreakBtn.Text = "Take a Rest Break";
            this.m_RestBreakBtn.UseVisualStyleBackColor = true;
            this.m_RestBreakBtn.Click += new System.EventHandler(this.m_RestBreakBtn_Click);
            // 
            // m_ScreenshotsBtn
            // 
            this.m_ScreenshotsBtn.Location = new System.Drawing.Point(167, 187);
            this.m_ScreenshotsBtn.Name = "m_ScreenshotsBtn";
            this.m_ScreenshotsBtn.Size = new System.Drawing.Size(145, 25);
            this.m_ScreenshotsBtn.TabIndex = 6;
            this.m_ScreenshotsBtn.Text = "View Screenshots";
            this.m_ScreenshotsBtn.UseVisualStyleBackColor = true;
            this.m_ScreenshotsBtn.Click += new System.EventHandler(this.m_ScreenshotsBtn_Click);
            // 
            // m_TimeLogBtn
            // 
            this.m_TimeLogBtn.Location = new System.Drawing.Point(12, 218);
            this.m_TimeLogBtn.Name = "m_TimeLogBtn";
            this.m_TimeLogBtn.Size = new System.Drawing.Size(145, 25);
            this.m_TimeLogBtn.TabIndex = 7;
            this.m_TimeLogBtn.Text = "View Time Log";
            this.m_TimeLogBtn.UseVisualStyleBackColor = true;
            this.m_TimeLogBtn.Click += new System.EventHandler(this.m_TimeLogBtn_Click);
            // 
            // m_ExitBtn
            // 
            this.m_ExitBtn.Location = new System.Drawing.Point(167, 218);
            this.m_ExitBtn.Name = "m_ExitBtn";
            this.m_ExitBtn.Size = new System.Drawing.Size(145, 25);
            this.m_ExitBtn.TabIndex = 8;
            this.m_ExitBtn.Text = "Exit";
            this.m_ExitBtn.UseVisualStyleBackColor = true;
            this.m_ExitBtn.Click += new System.EventHandler(this.m_ExitBtn_Click);
            // 
            // m_NotifyIcon
            // 
            this.m_NotifyIcon.Text = "EyeProtectorPro";
            this.m_NotifyIcon.Visible = true;
            this.m_NotifyIcon.DoubleClick += new System.EventHandler(this.m_NotifyIcon_DoubleClick);
            // 
            // m_RefreshTimer
            // 
            this.m_RefreshTimer.Interval = 1000;
            this.m_RefreshTimer.Tick += new System.EventHandler(this.m_RefreshTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 256);
            this.Controls.Add(this.m_TimeBar);
            this.Controls.Add(this.m_WorkTimeLabel);
            this.Controls.Add(this.m_QuoteLabel);
            this.Controls.Add(this.m_SettingsBtn);
            this.Controls.Add(this.m_PauseBtn);
            this.Controls.Add(this.m_RestBreakBtn);
            this.Controls.Add(this.m_ScreenshotsBtn);
            this.Controls.Add(this.m_TimeLogBtn);
            this.Controls.Add(this.m_ExitBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EyeProtectorPro";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        private EyeProtectorPro.MainGuiTimeBar m_TimeBar;
        private System.Windows.Forms.Label m_WorkTimeLabel;
        private System.Windows.Forms.Label m_QuoteLabel;
        private System.Windows.Forms.Button m_SettingsBtn;
        private System.Windows.Forms.Button m_PauseBtn;
        private System.Windows.Forms.Button m_RestBreakBtn;
        private System.Windows.Forms.Button m_ScreenshotsBtn;
        private System.Windows.Forms.Button m_TimeLogBtn;
        private System.Windows.Forms.Button m_ExitBtn;
        private System.Windows.Forms.NotifyIcon m_NotifyIcon;
        private System.Windows.Forms.Timer m_RefreshTimer;
    }
}
