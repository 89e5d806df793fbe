namespace EyeProtectorPro
{
    partial class StopwatchNoteForm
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
            this.m_TimeLbl = new System.Windows.Forms.Label();
            this.m_NoteLbl = new System.Windows.Forms.Label();
            this.m_NoteTextBox = new System.Windows.Forms.TextBox();
            this.m_OkBtn = new System.Windows.Forms.Button();
            this.m_CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_TimeLbl
            // 
            this.m_TimeLbl.AutoSize = true;
            this.m_TimeLbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TimeLbl.Location = new System.Drawing.Point(12, 12);
            this.m_TimeLbl.Name = "m_TimeLbl";
            this.m_TimeLbl.Size = new System.Drawing.Size(120, 16);
            this.m_TimeLbl.TabIndex = 0;
            this.m_TimeLbl.Text = "Time: 00 : 00 : 00";
            // 
            // m_NoteLbl
            // 
            this.m_NoteLbl.AutoSize = true;
            this.m_NoteLbl.Location = new System.Drawing.Point(12, 38);
            this.m_NoteLbl.Name = "m_NoteLbl";
            this.m_NoteLbl.Size = new System.Drawing.Size(33, 13);
            this.m_NoteLbl.TabIndex = 1;
            this.m_NoteLbl.Text = "Note:";
            // 
            // m_NoteTextBox
            // 
            this.m_NoteTextBox.Location = new System.Drawing.Point(12, 56);
            this.m_NoteTextBox.Multiline = true;
            this.m_NoteTextBox.Name = "m_NoteTextBox";
            this.m_NoteTextBox.Size = new System.Drawing.Size(260, 80);
            this.m_NoteTextBox.TabIndex = 2;
            // 
            // m_OkBtn
            // 
            this.m_OkBtn.Location = new System.Drawing.Point(116, 146);
            this.m_OkBtn.Name = "m_OkBtn";
            this.m_OkBtn.Size = new System.Drawing.Size(75, 23);
            this.m_OkBtn.TabIndex = 3;
            this.m_OkBtn.Text = "Save";
            this.m_OkBtn.UseVisualStyleBackColor = true;
            this.m_OkBtn.Click += new System.EventHandler(this.m_OkBtn_Click);
            // 
            // m_CancelBtn
            // 
            this.m_CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_CancelBtn.Location = new System.Drawing.Point(197, 146);
            this.m_CancelBtn.Name = "m_CancelBtn";
            this.m_CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.m_CancelBtn.TabIndex = 4;
            this.m_CancelBtn.Text = "Cancel";
            this.m_CancelBtn.UseVisualStyleBackColor = true;
            // 
            // StopwatchNoteForm
            // 
            this.AcceptButton = this.m_OkBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_CancelBtn;
            this.ClientSize = new System.Drawing.Size(284, 181);
            this.Controls.Add(this.m_CancelBtn);
            this.Controls.Add(this.m_OkBtn);
            this.Controls.Add(this.m_NoteTextBox);
            this.Controls.Add(this.m_NoteLbl);
            this.Controls.Add(this.m_TimeLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StopwatchNoteForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stopwatch Note";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label m_TimeLbl;
        private System.Windows.Forms.Label m_NoteLbl;
        private System.Windows.Forms.TextBox m_NoteTextBox;
        private System.Windows.Forms.Button m_OkBtn;
        private System.Windows.Forms.Button m_CancelBtn;
    }
}
