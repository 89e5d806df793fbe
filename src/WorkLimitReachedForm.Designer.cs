namespace EyeProtectorPro
{
    partial class WorkLimitReachedForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                m_Font.Dispose();
                m_UpdateWorkTime.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkLimitReachedForm));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.m_RemindLink = new System.Windows.Forms.LinkLabel();
            this.m_DisableLimitLink = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::EyeProtectorPro.Properties.Resources.bg_worklimit2;
            this.pictureBox1.Location = new System.Drawing.Point(0, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(587, 341);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // m_RemindLink
            // 
            this.m_RemindLink.ActiveLinkColor = System.Drawing.Color.Black;
            this.m_RemindLink.AutoSize = true;
            this.m_RemindLink.BackColor = System.Drawing.Color.White;
            this.m_RemindLink.ForeColor = System.Drawing.Color.White;
            this.m_RemindLink.LinkColor = System.Drawing.Color.Black;
            this.m_RemindLink.Location = new System.Drawing.Point(347, 233);
            this.m_RemindLink.Name = "m_RemindLink";
            this.m_RemindLink.Size = new System.Drawing.Size(123, 13);
            this.m_RemindLink.TabIndex = 6;
            this.m_RemindLink.TabStop = true;
            this.m_RemindLink.Text = "Remind me later (15 min)";
            this.m_RemindLink.VisitedLinkColor = System.Drawing.Color.Black;
            this.m_RemindLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.m_RemindLink_LinkClicked);
            // 
            // m_DisableLimitLink
            // 
            this.m_DisableLimitLink.ActiveLinkColor = System.Drawing.Color.Black;
            this.m_DisableLimitLink.AutoSize = true;
            this.m_DisableLimitLink.BackColor = System.Drawing.Color.White;
            this.m_DisableLimitLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_DisableLimitLink.ForeColor = System.Drawing.Color.Transparent;
            this.m_DisableLimitLink.LinkColor = System.Drawing.Color.Black;
            this.m_DisableLimitLink.Location = new System.Drawing.Point(347, 248);
            this.m_DisableLimitLink.Name = "m_DisableLimitLink";
            this.m_DisableLimitLink.Size = new System.Drawing.Size(107, 13);
            this.m_DisableLimitLink.TabIndex = 7;
            this.m_DisableLimitLink.TabStop = true;
            this.m_DisableLimitLink.Text = "Never Remind me";
            this.m_DisableLimitLink.VisitedLinkColor = System.Drawing.Color.Black;
            this.m_DisableLimitLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.m_DisableLimitLink_LinkClicked);
            // 
            // WorkLimitReachedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Pink;
            this.ClientSize = new System.Drawing.Size(595, 351);
            this.Controls.Add(this.m_DisableLimitLink);
            this.Controls.Add(this.m_RemindLink);
            this.Controls.Add(this.pictureBox1);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WorkLimitReachedForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Daily Work Limit Reached";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Pink;
            this.Load += new System.EventHandler(this.WorkLimitReachedForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WorkLimitReachedForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel m_RemindLink;
        private System.Windows.Forms.LinkLabel m_DisableLimitLink;
    }
}
