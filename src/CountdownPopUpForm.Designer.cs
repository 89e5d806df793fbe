namespace EyeProtectorPro
{
    partial class CountdownPopUpForm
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
            this.m_NoteLbl = new System.Windows.Forms.Label();
            this.m_ReminderLbl = new System.Windows.Forms.Label();
            this.m_OkBtn = new System.Windows.Forms.Button();
            this.m_StopBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_TitleLbl
            // 
            this.m_TitleLbl.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TitleLbl.Location = new System.Drawing.Point(12, 9);
            this.m_TitleLbl.Name = "m_TitleLbl";
            this.m_TitleLbl.Size = new System.Drawing.Size(296, 20);
            this.m_TitleLbl.TabIndex = 0;
            this.m_TitleLbl.Text = "Countdown";
            // 
            // m_MessageLbl
            // 
            this.m_MessageLbl.Location = new System.Drawing.Point(12, 34);
            this.m_MessageLbl.Name = "m_MessageLbl";
            this.m_MessageLbl.Size = new System.Drawing.Size(296, 16);
            this.m_MessageLbl.TabIndex = 1;
            this.m_MessageLbl.Text = "The countdown has ended.";
            // 
            // m_NoteLbl
            // 
            this.m_NoteLbl.Location = new System.Drawing.Point(12, 54);
            this.m_NoteLbl.Name = "m_NoteLbl";
            this.m_NoteLbl.Size = new System.Drawing.Size(296, 48);
            this.m_NoteLbl.TabIndex = 2;
            // 
            // m_ReminderLbl
            // 
            this.m_ReminderLbl.Location = new System.Drawing.Point(12, 106);
            this.m_ReminderLbl.Name = "m_ReminderLbl";
            this.m_ReminderLbl.Size = new System.Drawing.Size(296, 16);
            this.m_ReminderLbl.TabIndex = 3;
            // 
            // m_OkBtn
            // 
            this.m_OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_OkBtn.Location = new System.Drawing.Point(122, 130);
            this.m_OkBtn.Name = "m_OkBtn";
            this.m_OkBtn.Size = new System.Drawing.Size(75, 23);
            this.m_OkBtn.TabIndex = 4;
            this.m_OkBtn.Text = "OK";
            this.m_OkBtn.UseVisualStyleBackColor = true;
            // 
            // m_StopBtn
            // 
            this.m_StopBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_StopBtn.Location = new System.Drawing.Point(203, 130);
            this.m_StopBtn.Name = "m_StopBtn";
            this.m_StopBtn.Size = new System.Drawing.Size(105, 23);
            this.m_StopBtn.TabIndex = 5;
            this.m_StopBtn.Text = "Stop reminding";
            this.m_StopBtn.UseVisualStyleBackColor = true;
            // 
            // CountdownPopUpForm
            // 
            this.AcceptButton = this.m_OkBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_StopBtn;
            this.ClientSize = new System.Drawing.Size(320, 165);
            this.Controls.Add(this.m_StopBtn);
            this.Controls.Add(this.m_OkBtn);
            this.Controls.Add(this.m_ReminderLbl);
            this.Controls.Add(this.m_NoteLbl);
            this.Controls.Add(this.m_MessageLbl);
            this.Controls.Add(this.m_TitleLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CountdownPopUpForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Countdown";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label m_TitleLbl;
        private System.Windows.Forms.Label m_MessageLbl;
        private System.Windows.Forms.Label m_NoteLbl;
        private System.Windows.Forms.Label m_ReminderLbl;
        private System.Windows.Forms.Button m_OkBtn;
        private System.Windows.Forms.Button m_StopBtn;
    }
}
