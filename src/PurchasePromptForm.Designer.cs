namespace EyeProtectorPro
{
	partial class PurchasePromptForm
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchasePromptForm));
			this.getKeyButton = new System.Windows.Forms.PictureBox();
			this.noThanksBtn = new System.Windows.Forms.PictureBox();
			this.m_BuyInfoTextBox = new System.Windows.Forms.RichTextBox();
			this.m_VersionBox = new System.Windows.Forms.RichTextBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.enterRegKeyLink = new System.Windows.Forms.LinkLabel();
			this.featuresLink = new System.Windows.Forms.LinkLabel();
			this.uninstallLink = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.getKeyButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.noThanksBtn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// getKeyButton
			// 
			this.getKeyButton.BackColor = System.Drawing.Color.Transparent;
			this.getKeyButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.getKeyButton.Image = global::EyeProtectorPro.Properties.Resources.reg_get_key_off1;
			this.getKeyButton.Location = new System.Drawing.Point(8, 99);
			this.getKeyButton.Name = "getKeyButton";
			this.getKeyButton.Size = new System.Drawing.Size(170, 74);
			this.getKeyButton.TabIndex = 2;
			this.getKeyButton.TabStop = false;
			this.getKeyButton.MouseLeave += new System.EventHandler(this.getKeyButton_MouseLeave);
			this.getKeyButton.Click += new System.EventHandler(this.getKeyButton_Click);
			this.getKeyButton.MouseEnter += new System.EventHandler(this.getKeyButton_MouseEnter);
			// 
			// noThanksBtn
			// 
			this.noThanksBtn.BackColor = System.Drawing.Color.Transparent;
			this.noThanksBtn.BackgroundImage = global::EyeProtectorPro.Properties.Resources.button_no_thanks;
			this.noThanksBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.noThanksBtn.Location = new System.Drawing.Point(184, 99);
			this.noThanksBtn.Name = "noThanksBtn";
			this.noThanksBtn.Size = new System.Drawing.Size(170, 74);
			this.noThanksBtn.TabIndex = 7;
			this.noThanksBtn.TabStop = false;
			this.noThanksBtn.MouseLeave += new System.EventHandler(this.noThanksBtn_MouseLeave);
			this.noThanksBtn.Click += new System.EventHandler(this.noThanksBtn_Click);
			this.noThanksBtn.MouseEnter += new System.EventHandler(this.noThanksBtn_MouseEnter);
			// 
			// m_BuyInfoTextBox
			// 
			this.m_BuyInfoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_BuyInfoTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_BuyInfoTextBox.Location = new System.Drawing.Point(8, 50);
			this.m_BuyInfoTextBox.Name = "m_BuyInfoTextBox";
			this.m_BuyInfoTextBox.ReadOnly = true;
			this.m_BuyInfoTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.m_BuyInfoTextBox.ShortcutsEnabled = false;
			this.m_BuyInfoTextBox.Size = new System.Drawing.Size(344, 42);
			this.m_BuyInfoTextBox.TabIndex = 4;
			this.m_BuyInfoTextBox.TabStop = false;
			this.m_BuyInfoTextBox.Text = FREE_BUY_TEXT;
			// 
			// m_VersionBox
			// 
			this.m_VersionBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_VersionBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_VersionBox.ForeColor = System.Drawing.Color.Red;
			this.m_VersionBox.Location = new System.Drawing.Point(10, 10);
			this.m_VersionBox.Multiline = false;
			this.m_VersionBox.Name = "m_VersionBox";
			this.m_VersionBox.ReadOnly = true;
			this.m_VersionBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.m_VersionBox.Size = new System.Drawing.Size(389, 34);
			this.m_VersionBox.TabIndex = 5;
			this.m_VersionBox.Text = "Test Text!";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = global::EyeProtectorPro.Properties.Resources.pic_register_popup;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox1.Location = new System.Drawing.Point(360, 10);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(163, 196);
			this.pictureBox1.TabIndex = 8;
			this.pictureBox1.TabStop = false;
			// 
			// enterRegKeyLink
			// 
			this.enterRegKeyLink.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(167)))), ((int)(((byte)(1)))));
			this.enterRegKeyLink.AutoSize = true;
			this.enterRegKeyLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.enterRegKeyLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(167)))), ((int)(((byte)(1)))));
			this.enterRegKeyLink.Location = new System.Drawing.Point(12, 176);
			this.enterRegKeyLink.Name = "enterRegKeyLink";
			this.enterRegKeyLink.Size = new System.Drawing.Size(150, 30);
			this.enterRegKeyLink.TabIndex = 9;
			this.enterRegKeyLink.TabStop = true;
			this.enterRegKeyLink.Text = "Get Computer ID \r\nEnter Registration Key";
			this.enterRegKeyLink.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(167)))), ((int)(((byte)(1)))));
			this.enterRegKeyLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.enterRegKeyLink_LinkClicked);
			// 
			// featuresLink
			// 
			this.featuresLink.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(167)))), ((int)(((byte)(1)))));
			this.featuresLink.AutoSize = true;
			this.featuresLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.featuresLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(167)))), ((int)(((byte)(1)))));
			this.featuresLink.Location = new System.Drawing.Point(181, 186);
			this.featuresLink.Name = "featuresLink";
			this.featuresLink.Size = new System.Drawing.Size(97, 15);
			this.featuresLink.TabIndex = 9;
			this.featuresLink.TabStop = true;
			this.featuresLink.Text = "View Features";
			this.featuresLink.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(167)))), ((int)(((byte)(1)))));
			this.featuresLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.featuresLink_LinkClicked);
			// 
			// uninstallLink
			// 
			this.uninstallLink.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(167)))), ((int)(((byte)(1)))));
			this.uninstallLink.AutoSize = true;
			this.uninstallLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uninstallLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(167)))), ((int)(((byte)(1)))));
			this.uninstallLink.Location = new System.Drawing.Point(290, 186);
			this.uninstallLink.Name = "uninstallLink";
			this.uninstallLink.Size = new System.Drawing.Size(64, 15);
			this.uninstallLink.TabIndex = 9;
			this.uninstallLink.TabStop = true;
			this.uninstallLink.Text = "Uninstall";
			this.uninstallLink.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(167)))), ((int)(((byte)(1)))));
			this.uninstallLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.uninstallLink_LinkClicked);
			// 
			// PurchasePromptForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(526, 217);
			this.Controls.Add(this.uninstallLink);
			this.Controls.Add(this.featuresLink);
			this.Controls.Add(this.enterRegKeyLink);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.noThanksBtn);
			this.Controls.Add(this.getKeyButton);
			this.Controls.Add(this.m_BuyInfoTextBox);
			this.Controls.Add(this.m_VersionBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PurchasePromptForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Register EyeProtectorPro";
			this.Load += new System.EventHandler(this.RegistrationForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.getKeyButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.noThanksBtn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.PictureBox getKeyButton;
		private System.Windows.Forms.RichTextBox m_BuyInfoTextBox;
		private System.Windows.Forms.PictureBox noThanksBtn;
		private System.Windows.Forms.RichTextBox m_VersionBox;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.LinkLabel enterRegKeyLink;
		private System.Windows.Forms.LinkLabel featuresLink;
		private System.Windows.Forms.LinkLabel uninstallLink;
	}
}
