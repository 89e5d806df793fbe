namespace EyeProtectorPro
{
    partial class SettingsForm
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
            this.m_TabControl = new System.Windows.Forms.TabControl();
            this.m_HomeTab = new System.Windows.Forms.TabPage();
            this.m_HomePage = new EyeProtectorPro.HomeTabePage_UC();
            this.m_GeneralTab = new System.Windows.Forms.TabPage();
            this.m_GeneralPage = new EyeProtectorPro.GeneralTabPage_UC();
            this.m_WorkTimeTab = new System.Windows.Forms.TabPage();
            this.m_WorkTimePage = new EyeProtectorPro.WorkTimeTabPage_UC();
            this.m_UtilitiesTab = new System.Windows.Forms.TabPage();
            this.m_ScreenshotsTab = new System.Windows.Forms.TabPage();
            this.m_ScreenshotsPage = new EyeProtectorPro.ScreenshotsTabPage_UC();
            this.m_SoundsTab = new System.Windows.Forms.TabPage();
            this.m_SoundsPage = new EyeProtectorPro.SoundsTabPage_UC();
            this.m_DisplayTab = new System.Windows.Forms.TabPage();
            this.m_DisplayPage = new EyeProtectorPro.DisplayTabPage_UC();
            this.m_RegisterTab = new System.Windows.Forms.TabPage();
            this.m_RegisterPage = new EyeProtectorPro.RegisterTabPage_UC();
            this.m_TimeManagerForm = new EyeProtectorPro.TimeManagerForm();
            this.m_OkBtn = new System.Windows.Forms.Button();
            this.m_CancelBtn = new System.Windows.Forms.Button();
            this.m_TabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_TabControl
            // 
            this.m_TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_TabControl.Controls.Add(this.m_HomeTab);
            this.m_TabControl.Controls.Add(this.m_GeneralTab);
            this.m_TabControl.Controls.Add(this.m_WorkTimeTab);
            this.m_TabControl.Controls.Add(this.m_UtilitiesTab);
            this.m_TabControl.Controls.Add(this.m_ScreenshotsTab);
            this.m_TabControl.Controls.Add(this.m_SoundsTab);
            this.m_TabControl.Controls.Add(this.m_DisplayTab);
            this.m_TabControl.Controls.Add(this.m_RegisterTab);
            this.m_TabControl.Location = new System.Drawing.Point(12, 12);
            this.m_TabControl.Name = "m_TabControl";
            this.m_TabControl.SelectedIndex = 0;
            this.m_TabControl.Size = new System.Drawing.Size(600, 420);
            this.m_TabControl.TabIndex = 0;
            // 
            // m_HomeTab
            // 
            this.m_HomeTab.Controls.Add(this.m_HomePage);
            this.m_HomeTab.Name = "m_HomeTab";
            this.m_HomeTab.TabIndex = 0;
            this.m_HomeTab.Text = "Home";
            // 
            // m_HomePage
            // 
            this.m_HomePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_HomePage.Name = "m_HomePage";
            // 
            // m_GeneralTab
            // 
            this.m_GeneralTab.Controls.Add(this.m_GeneralPage);
            this.m_GeneralTab.Name = "m_GeneralTab";
            this.m_GeneralTab.TabIndex = 1;
            this.m_GeneralTab.Text = "General";
            // 
            // m_GeneralPage
            // 
            this.m_GeneralPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_GeneralPage.Name = "m_GeneralPage";
            // 
            // m_WorkTimeTab
            // 
            this.m_WorkTimeTab.Controls.Add(this.m_WorkTimePage);
            this.m_WorkTimeTab.Name = "m_WorkTimeTab";
            this.m_WorkTimeTab.TabIndex = 2;
            this.m_WorkTimeTab.Text = "Work Time";
            // 
            // m_WorkTimePage
            // 
            this.m_WorkTimePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_WorkTimePage.Name = "m_WorkTimePage";
            // 
            // m_UtilitiesTab
            // 
            this.m_UtilitiesTab.Controls.Add(this.m_TimeManagerForm);
            this.m_UtilitiesTab.Name = "m_UtilitiesTab";
            this.m_UtilitiesTab.TabIndex = 3;
            this.m_UtilitiesTab.Text = "Utilities";
            // 
            // m_ScreenshotsTab
            // 
            this.m_ScreenshotsTab.Controls.Add(this.m_ScreenshotsPage);
            this.m_ScreenshotsTab.Name = "m_ScreenshotsTab";
            this.m_ScreenshotsTab.TabIndex = 4;
            this.m_ScreenshotsTab.Text = "Screenshots";
            // 
            // m_ScreenshotsPage
            // 
            this.m_ScreenshotsPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ScreenshotsPage.Name = "m_ScreenshotsPage";
            // 
            // m_SoundsTab
            // 
            this.m_SoundsTab.Controls.Add(this.m_SoundsPage);
            this.m_SoundsTab.Name = "m_SoundsTab";
            this.m_SoundsTab.TabIndex = 5;
            this.m_SoundsTab.Text = "Sounds";
            // 
            // m_SoundsPage
            // 
            this.m_SoundsPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_SoundsPage.Name = "m_SoundsPage";
            // 
            // m_DisplayTab
            // 
            this.m_DisplayTab.Controls.Add(this.m_DisplayPage);
            this.m_DisplayTab.Name = "m_DisplayTab";
            this.m_DisplayTab.TabIndex = 6;
            this.m_DisplayTab.Text = "Display";
            // 
            // m_DisplayPage
            // 
            this.m_DisplayPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_DisplayPage.Name = "m_DisplayPage";
            // 
            // m_RegisterTab
            // 
            this.m_RegisterTab.Controls.Add(this.m_RegisterPage);
            this.m_RegisterTab.Name = "m_RegisterTab";
            this.m_RegisterTab.TabIndex = 7;
            this.m_RegisterTab.Text = "Register";
            // 
            // m_RegisterPage
            // 
            this.m_RegisterPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_RegisterPage.Name = "m_RegisterPage";
            // 
            // m_TimeManagerForm
            // 
            this.m_TimeManagerForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_TimeManagerForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.m_TimeManagerForm.Name = "m_TimeManagerForm";
            this.m_TimeManagerForm.TopLevel = false;
            this.m_TimeManagerForm.Visible = true;
            // 
            // m_OkBtn
            // 
            this.m_OkBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_OkBtn.Location = new System.Drawing.Point(456, 442);
            this.m_OkBtn.Name = "m_OkBtn";
            this.m_OkBtn.Size = new System.Drawing.Size(75, 23);
            this.m_OkBtn.TabIndex = 1;
            this.m_OkBtn.Text = "OK";
            this.m_OkBtn.UseVisualStyleBackColor = true;
            this.m_OkBtn.Click += new System.EventHandler(this.m_OkBtn_Click);
            // 
            // m_CancelBtn
            // 
            this.m_CancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_CancelBtn.Location = new System.Drawing.Point(537, 442);
            this.m_CancelBtn.Name = "m_CancelBtn";
            this.m_CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.m_CancelBtn.TabIndex = 2;
            this.m_CancelBtn.Text = "Cancel";
            this.m_CancelBtn.UseVisualStyleBackColor = true;
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.m_OkBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_CancelBtn;
            this.ClientSize = new System.Drawing.Size(624, 477);
            this.Controls.Add(this.m_TabControl);
            this.Controls.Add(this.m_OkBtn);
            this.Controls.Add(this.m_CancelBtn);
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EyeProtectorPro Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SettingsForm_FormClosed);
            this.m_TabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl m_TabControl;
        private System.Windows.Forms.TabPage m_HomeTab;
        private EyeProtectorPro.HomeTabePage_UC m_HomePage;
        private System.Windows.Forms.TabPage m_GeneralTab;
        private EyeProtectorPro.GeneralTabPage_UC m_GeneralPage;
        private System.Windows.Forms.TabPage m_WorkTimeTab;
        private EyeProtectorPro.WorkTimeTabPage_UC m_WorkTimePage;
        private System.Windows.Forms.TabPage m_UtilitiesTab;
        private System.Windows.Forms.TabPage m_ScreenshotsTab;
        private EyeProtectorPro.ScreenshotsTabPage_UC m_ScreenshotsPage;
        private System.Windows.Forms.TabPage m_SoundsTab;
        private EyeProtectorPro.SoundsTabPage_UC m_SoundsPage;
        private System.Windows.Forms.TabPage m_DisplayTab;
        private EyeProtectorPro.DisplayTabPage_UC m_DisplayPage;
        private System.Windows.Forms.TabPage m_RegisterTab;
        private EyeProtectorPro.RegisterTabPage_UC m_RegisterPage;
        private EyeProtectorPro.TimeManagerForm m_TimeManagerForm;
        private System.Windows.Forms.Button m_OkBtn;
        private System.Windows.Forms.Button m_CancelBtn;
    }
}
