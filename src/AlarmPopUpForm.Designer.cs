namespace EyeProtectorPro
{
    partial class AlarmPopUpForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.m_TitleLbl = new System.Windows.Forms.Label();
            this.m_MessageLbl = new System.Windows.Forms.Label();
            this.m_TimeLbl = new System.Windows.Forms.Label();
            this.m_NoteTextBox = new System.Windows.Forms.TextBox();
            this.m_RemindBtn = new System.Windows.Forms.Button();
            this.m_DismissBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_TitleLbl
            // 
            this.m_TitleLbl.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TitleLbl.Location = new System.Drawing.Point(12, 9);
            this.m_TitleLbl.Name = "m_TitleLbl";
            this.m_TitleLbl.Size = new System.Drawing.Size(296, 20);
            this.m_TitleLbl.TabIndex = 0;
            this.m_TitleLbl.Text = "Reminder";
            // 
            // m_MessageLbl
            // 
            this.m_MessageLbl.Location = new System.Drawing.Point(12, 34);
            this.m_MessageLbl.Name = "m_MessageLbl";
            this.m_MessageLbl.Size = new System.Drawing.Size(296, 48);
            this.m_MessageLbl.TabIndex = 1;
            // 
            // m_TimeLbl
            // 
            this.m_TimeLbl.Location = new System.Drawing.Point(12, 86);
            this.m_TimeLbl.Name = "m_TimeLbl";
            this.m_TimeLbl.Size = new System.Drawing.Size(296, 16);
            this.m_TimeLbl.TabIndex = 2;
            // 
            // m_NoteTextBox
            // 
            this.m_NoteTextBox.Location = new System.Drawing.Point(12, 106);
            this.m_NoteTextBox.Multiline = true;
            this.m_NoteTextBox.Name = "m_NoteTextBox";
            this.m_NoteTextBox.Size = new System.Drawing.Size(296, 60);
            this.m_NoteTextBox.TabIndex = 3;
            // 
            // m_RemindBtn
            // 
            this.m_RemindBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_RemindBtn.Location = new System.Drawing.Point(92, 176);
            this.m_RemindBtn.Name = "m_RemindBtn";
            this.m_RemindBtn.Size = new System.Drawing.Size(120, 23);
            this.m_RemindBtn.TabIndex = 4;
            this.m_RemindBtn.Text = "Remind me again";
            this.m_RemindBtn.UseVisualStyleBackColor = true;
            // 
            // m_DismissBtn
            // 
            this.m_DismissBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_DismissBtn.Location = new System.Drawing.Point(218, 176);
            this.m_DismissBtn.Name = "m_DismissBtn";
            this.m_DismissBtn.Size = new System.Drawing.Size(90, 23);
            this.m_DismissBtn.TabIndex = 5;
            this.m_DismissBtn.Text = "Dismiss";
            this.m_DismissBtn.UseVisualStyleBackColor = true;
            // 
            // AlarmPopUpForm
            // 
            this.AcceptButton = this.m_RemindBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_DismissBtn;
            this.ClientSize = new System.Drawing.Size(320, 211);
            this.Controls.Add(this.m_DismissBtn);
            this.Controls.Add(this.m_RemindBtn);
            this.Controls.Add(this.m_NoteTextBox);
            this.Controls.Add(this.m_TimeLbl);
            this.Controls.Add(this.m_MessageLbl);
            this.Controls.Add(this.m_TitleLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlarmPopUpForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reminder";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlarmPopUpForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label m_TitleLbl;
        private System.Windows.Forms.Label m_MessageLbl;
        private System.Windows.Forms.Label m_TimeLbl;
        private System.Windows.Forms.TextBox m_NoteTextBox;
        private System.Windows.Forms.Button m_RemindBtn;
        private System.Windows.Forms.Button m_DismissBtn;
    }
}
