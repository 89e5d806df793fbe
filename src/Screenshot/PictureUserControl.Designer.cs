namespace EyeProtectorPro.Screenshot
{
    partial class PictureUserControl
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
            this.m_PictureBox = new System.Windows.Forms.PictureBox();
            this.m_TitleLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // m_PictureBox
            // 
            this.m_PictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_PictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_PictureBox.Location = new System.Drawing.Point(0, 0);
            this.m_PictureBox.Name = "m_PictureBox";
            this.m_PictureBox.Size = new System.Drawing.Size(200, 133);
            this.m_PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_PictureBox.TabIndex = 0;
            this.m_PictureBox.TabStop = false;
            this.m_PictureBox.DoubleClick += new System.EventHandler(this.m_PictureBox_DoubleClick);
            // 
            // m_TitleLabel
            // 
            this.m_TitleLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_TitleLabel.Location = new System.Drawing.Point(0, 133);
            this.m_TitleLabel.Name = "m_TitleLabel";
            this.m_TitleLabel.Size = new System.Drawing.Size(200, 17);
            this.m_TitleLabel.TabIndex = 1;
            this.m_TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PictureUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_PictureBox);
            this.Controls.Add(this.m_TitleLabel);
            this.Name = "PictureUserControl";
            this.Size = new System.Drawing.Size(200, 150);
            ((System.ComponentModel.ISupportInitialize)(this.m_PictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox m_PictureBox;
        private System.Windows.Forms.Label m_TitleLabel;
    }

    partial class FullscreenForm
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
            this.m_PictureBox = new System.Windows.Forms.PictureBox();
            this.m_PrevBtn = new System.Windows.Forms.Button();
            this.m_NextBtn = new System.Windows.Forms.Button();
            this.m_CloseBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // m_PictureBox
            // 
            this.m_PictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_PictureBox.Location = new System.Drawing.Point(0, 0);
            this.m_PictureBox.Name = "m_PictureBox";
            this.m_PictureBox.Size = new System.Drawing.Size(800, 600);
            this.m_PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_PictureBox.TabIndex = 0;
            this.m_PictureBox.TabStop = false;
            // 
            // m_PrevBtn
            // 
            this.m_PrevBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.m_PrevBtn.BackColor = System.Drawing.SystemColors.Control;
            this.m_PrevBtn.Location = new System.Drawing.Point(8, 283);
            this.m_PrevBtn.Name = "m_PrevBtn";
            this.m_PrevBtn.Size = new System.Drawing.Size(40, 34);
            this.m_PrevBtn.TabIndex = 1;
            this.m_PrevBtn.Text = "<<";
            this.m_PrevBtn.UseVisualStyleBackColor = false;
            this.m_PrevBtn.Click += new System.EventHandler(this.m_PrevBtn_Click);
            // 
            // m_NextBtn
            // 
            this.m_NextBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.m_NextBtn.BackColor = System.Drawing.SystemColors.Control;
            this.m_NextBtn.Location = new System.Drawing.Point(752, 283);
            this.m_NextBtn.Name = "m_NextBtn";
            this.m_NextBtn.Size = new System.Drawing.Size(40, 34);
            this.m_NextBtn.TabIndex = 2;
            this.m_NextBtn.Text = ">>";
            this.m_NextBtn.UseVisualStyleBackColor = false;
            this.m_NextBtn.Click += new System.EventHandler(this.m_NextBtn_Click);
            // 
            // m_CloseBtn
            // 
            this.m_CloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_CloseBtn.BackColor = System.Drawing.SystemColors.Control;
            this.m_CloseBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_CloseBtn.Location = new System.Drawing.Point(752, 8);
            this.m_CloseBtn.Name = "m_CloseBtn";
            this.m_CloseBtn.Size = new System.Drawing.Size(40, 34);
            this.m_CloseBtn.TabIndex = 3;
            this.m_CloseBtn.Text = "X";
            this.m_CloseBtn.UseVisualStyleBackColor = false;
            // 
            // FullscreenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.m_CloseBtn;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.m_PrevBtn);
            this.Controls.Add(this.m_NextBtn);
            this.Controls.Add(this.m_CloseBtn);
            this.Controls.Add(this.m_PictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FullscreenForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "EPP - Screenshot";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FullscreenForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.m_PictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox m_PictureBox;
        private System.Windows.Forms.Button m_PrevBtn;
        private System.Windows.Forms.Button m_NextBtn;
        private System.Windows.Forms.Button m_CloseBtn;
    }
}
