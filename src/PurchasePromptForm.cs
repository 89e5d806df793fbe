/*
 * Shows a fixed-size purchase prompt whose texts depend on the trial state, an optional caller
 * message and a trial day count. The load handler sets the texts in layers, with each later step
 * overriding the earlier ones. The buttons and links open a purchase page, open the settings
 * dialog on its register tab, or offer to run an uninstaller. Hover handlers swap button images,
 * following the same day-count rule as the load handler.
 */
using System;
using System.Windows.Forms;

namespace EyeProtectorPro
{
	public partial class PurchasePromptForm : Form
	{
		private const string FREE_VERSION = "Your are using FREE Version";
		private const string TRIAL_VERSION = "Trial Expired!";
		private const string FREE_BUY_TEXT = "This feature is only available in the full version of EyeProtectorPro";
        private const string TRIAL_BUY_TEXT = "Purchase the full version of EyeProtectorPro to continue program use";

        private string message = "";
		/// <summary>
		/// A value of -1 means no trial countdown; any other value switches the load and hover
		/// handlers to their trial-days variants.
		/// </summary>
		private int daysLeft = -1;

		public PurchasePromptForm(string text, int daysLeft)
		{
			message = text;
			this.daysLeft = daysLeft;
			InitializeComponent();
			this.TopMost = Properties.Settings.Default.alwaysOnTop;
			this.DialogResult = DialogResult.Cancel;
			this.CenterToScreen();
			this.BringToFront();
        }

        private void RegistrationForm_Load(object sender, EventArgs e)
        {
            // Called before TrialExpired is read below.
            Global.CheckSoftwareRegistration();

            if (Properties.Settings.Default.TrialExpired)
            {
                m_VersionBox.Text = TRIAL_VERSION;
            }
            else
            {
                m_VersionBox.Text = FREE_VERSION;
            }

            // An empty caller message falls back to the trial purchase text; for example, a call
            // with an empty message and -1 on an expired trial shows "Trial Expired!" with
            // TRIAL_BUY_TEXT.
            if (message == "")
            {
                m_BuyInfoTextBox.Text = TRIAL_BUY_TEXT;
            }
            else
            {
                m_BuyInfoTextBox.Text = message;
            }

            // A day count replaces both texts set above; for example, a daysLeft of 5 gives "Trial
            // Days Left: 5". It also switches the no-thanks image, which the hover handlers must
            // match.
            if (daysLeft != -1)
            {
                m_VersionBox.Text = string.Format("Trial Days Left: {0}", daysLeft);
                m_BuyInfoTextBox.Text = "Purchase EyeProtectorPro to continue program use after trial has expired";
                noThanksBtn.BackgroundImage = Properties.Resources.reg_trial_off;
                noThanksBtn.Refresh();
            }
        }

        private void enterRegKeyLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SettingsForm set = new SettingsForm();
            set.TopMost = false;
            // The prompt is hidden while the settings dialog runs modally and is closed once that
            // dialog returns.
            this.Hide();
            set.ShowDialog(Forms.SettingsTabID.Register);
            Close();
        }

        private void featuresLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A failure to start the page is ignored without any message.
                System.Diagnostics.Process.Start("http://www.product-site.example/screenshots/");
            }
            catch (Exception)
            { }
        }

        private void uninstallLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UninstallPrompt();
        }

        private void UninstallPrompt()
        {
            DialogResult dR = MessageBox.Show("Do you want to uninstall EyeProtectorPro?", "Uninstall?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dR == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // Only the first file matching the pattern is started. With no match, files[0]
                    // throws, the catch swallows it, and the application keeps running.
                    string[] files = System.IO.Directory.GetFiles(Application.StartupPath, "unins*.exe");
                    System.Diagnostics.Process.Start(files[0]);
                    Application.ExitThread();
                }
                catch (Exception)
                { }
            }
        }

        private void getKeyButton_Click(object sender, EventArgs e)
        {
            // Drops the topmost flag before the purchase page opens.
            this.TopMost = false;
            try
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
				proc.StartInfo.FileName = "http://www.product-site.example/buy/";
                proc.Start();
            }
            catch (Exception)
            { }
        }

        private void getKeyButton_MouseEnter(object sender, EventArgs e)
        {
            getKeyButton.Image = Properties.Resources.reg_get_key_on1;
        }

        private void getKeyButton_MouseLeave(object sender, EventArgs e)
        {
            getKeyButton.Image = Properties.Resources.reg_get_key_off1;
        }

        private void noThanksBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void noThanksBtn_MouseEnter(object sender, EventArgs e)
        {
            // Mirrors the load handler's choice so hovering keeps the trial variant of the image.
            if (daysLeft != -1)
            {
                noThanksBtn.BackgroundImage = Properties.Resources.reg_trial_on;
            }
            else
            {
                noThanksBtn.BackgroundImage = Properties.Resources.button_no_thanks_on;
            }
        }

        private void noThanksBtn_MouseLeave(object sender, EventArgs e)
        {
            if (daysLeft != -1)
            {
                noThanksBtn.BackgroundImage = Properties.Resources.reg_trial_off;
            }
            else
            {
                noThanksBtn.BackgroundImage = Properties.Resources.button_no_thanks;
            }
        }
	}
}
