using System;
using System.Windows.Forms;

namespace EyeProtectorPro
{
    /// <summary>
    /// Shows the computer name and hands the entered key to the registration server; Registered
    /// is set only when the server accepts the key.
    /// </summary>
    public partial class RegisterTabPage_UC : UserControl
    {
        public RegisterTabPage_UC()
        {
            InitializeComponent();
            m_ComputerNameBox.Text = Environment.MachineName;
            UpdateStatus();
        }

        private void UpdateStatus()
        {
            m_StatusLabel.Text = Properties.Settings.Default.Registered ? "EyeProtectorPro is registered." : "EyeProtectorPro is not registered.";
        }

        /// <summary>
        /// Returns whether the server accepted the key.
        /// </summary>
        internal bool Register()
        {
            if (!new RegistrationServer.RegistrationService().Register(m_ComputerNameBox.Text, m_KeyBox.Text.Trim()))
            {
                return false;
            }

            Properties.Settings.Default.Registered = true;
            Properties.Settings.Default.Save();
            UpdateStatus();
            return true;
        }

        private void m_RegisterBtn_Click(object sender, EventArgs e)
        {
            if (Register())
            {
                MessageBox.Show("Thank you for registering EyeProtectorPro.", "Registration");
            }
            else
            {
                MessageBox.Show("The registration key was refused.", "Registration");
            }
        }
    }
}
