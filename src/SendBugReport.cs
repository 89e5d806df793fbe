/*
 * Builds a plain-text bug report from the caller's description and exception text, the application
 * log, the assembly version and the user's domain and name, and mails it through an SMTP server
 * with SSL and fixed credentials. On success it thanks the user and clears the log. On any failure
 * it offers to open the log file and writes the error to the log.
 */
using System;
using System.Net.Mail;
using System.Reflection;
using System.Net;
using System.Windows.Forms;
using System.Diagnostics;

namespace EyeProtectorPro
{
	class SendBugReport
	{
		private const string TO = "support@bugreports.example";
        	private const string FROM = "digest@bugreports.example";
	        private const string SMTP = "mail.bugreports.example";
        	private const string USER = "digest@bugreports.example";
	        private const string PASS = "<SMTP_PASSWORD>";

		public static void Send(string description, string exceptionText)
		{
			// Nothing is sent when the user domain name, compared in lower case, contains either
			// of the two names below.
			string machineName = Environment.UserDomainName;
			if (machineName.ToLower().Contains("devboxwin7") || machineName.ToLower().Contains("devbox8"))
			{
				return;
			}
			try
			{
				string logText = Log.Instance.LogText();
                string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
				// create the mail message
				MailMessage mail = new MailMessage(FROM, TO);
				mail.Subject = "EyeProtectorPro Bug report";
				// The format indexes are out of argument order: {7} is the version, {5} the date
				// as month-day-year, and {3}-{4} the domain and user name.
				mail.Body = string.Format("Version:{7}\nDate:{5}\nName:{3}-{4}\nDescription:\n{0}\n\nException:\n{1}\n\nLog:\n{2}\n{6}",
					description, exceptionText, logText, Environment.UserDomainName, Environment.UserName, DateTime.Now.ToString("MM-dd-yyyy"), Log.Instance.LogText(), version);

				System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(SMTP, 26); //host and port
				smtp.EnableSsl = true;
				smtp.UseDefaultCredentials = false;
				smtp.Credentials = new NetworkCredential(FROM, PASS);
				// send the message
				using (mail)
				using (smtp)
					smtp.Send(mail);
				MessageBox.Show("Error report sent. Thank you.");
				// The log is cleared only after a send that did not throw.
				Log.Instance.Clear();
			}
			catch(Exception exception)
			{
				if (MessageBox.Show("Error report failed to send. Do you want to view it?", "Send Failed", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
				{
					try
					{
						Process.Start(Log.LOG_FILE_PATH);
					}
					catch (Exception)
					{
						MessageBox.Show("Failed to open log");
					}
				}
				Log.Instance.Write("SendBugReport.Send() - "+exception.ToString(), Log.Type.Normal);
			}
		}
	}
}
