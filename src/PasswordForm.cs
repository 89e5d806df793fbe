/*
 * Asks for a password and closes with DialogResult.OK only when the typed text, passed through
 * SimpleAES.EncryptToString, equals the stored setup or master password. Cancel closes with
 * DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
	/// <summary>
	/// Displays a password entry dialog.
	/// </summary>
	public class PasswordForm : Form
	{
		private System.ComponentModel.IContainer components;
		private Label label1;
		private TextBox passwordTextBox;
		private Button m_OkBtn;
		private Button m_CancelBtn;

		private SimpleAES m_AES = new SimpleAES();

		public PasswordForm()
		{
			InitializeComponent();
			// The dialog stays on top only when the alwaysOnTop setting is on.
			this.TopMost = EyeProtectorPro.Properties.Settings.Default.alwaysOnTop;
		}
	
		private void cancelFsButton_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void okFsButton_Click(object sender, EventArgs e)
		{
			if (m_AES.EncryptToString(passwordTextBox.Text) == Properties.Settings.Default.SetupPassword ||
                m_AES.EncryptToString(passwordTextBox.Text) == Properties.Settings.Default.MasterPassword)
			{
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				// A mismatch keeps the dialog open with the text selected for retyping.
				MessageBox.Show("Password incorrect. Please re-enter your password.");
				passwordTextBox.Focus();
				passwordTextBox.SelectAll();
			}
		}

		private void passwordTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter runs the same check as the Ok button.
				this.okFsButton_Click(null, null);
			}
		}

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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordForm));
			this.label1 = new Label();
			this.passwordTextBox = new TextBox();
			this.m_OkBtn = new Button();
			this.m_CancelBtn = new Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new Point(13, 9);
			this.label1.Name = "label1";
			this.label1.Size = new Size(208, 20);
			this.label1.TabIndex = 3;
			this.label1.Text = "Please enter your password:";
			// 
			// passwordTextBox
			// 
			this.passwordTextBox.Location = new Point(17, 31);
			this.passwordTextBox.Name = "passwordTextBox";
			this.passwordTextBox.Size = new Size(216, 20);
			this.passwordTextBox.TabIndex = 0;
			this.passwordTextBox.UseSystemPasswordChar = true;
			this.passwordTextBox.KeyDown += new KeyEventHandler(this.passwordTextBox_KeyDown);
			// 
			// m_OkBtn
			// 
			this.m_OkBtn.Location = new Point(78, 57);
			this.m_OkBtn.Name = "m_OkBtn";
			this.m_OkBtn.Size = new Size(75, 23);
			this.m_OkBtn.TabIndex = 4;
			this.m_OkBtn.Text = "Ok";
			this.m_OkBtn.UseVisualStyleBackColor = true;
			this.m_OkBtn.Click += new EventHandler(this.okFsButton_Click);
			// 
			// m_CancelBtn
			// 
			this.m_CancelBtn.Location = new Point(159, 57);
			this.m_CancelBtn.Name = "m_CancelBtn";
			this.m_CancelBtn.Size = new Size(75, 23);
			this.m_CancelBtn.TabIndex = 5;
			this.m_CancelBtn.Text = "Cancel";
			this.m_CancelBtn.UseVisualStyleBackColor = true;
			this.m_CancelBtn.Click += new EventHandler(this.cancelFsButton_Click);
			// 
			// PasswordForm
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.ClientSize = new Size(246, 86);
			this.Controls.Add(this.m_CancelBtn);
			this.Controls.Add(this.m_OkBtn);
			this.Controls.Add(this.passwordTextBox);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PasswordForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "EPP - Password Required";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
