namespace EyeProtectorPro
{
    partial class ScreenshotsTabPage_UC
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
            this.m_ViewBtn = new System.Windows.Forms.Button();
            this.m_ClearBtn = new System.Windows.Forms.Button();
            this.m_KeepForeverChk = new System.Windows.Forms.CheckBox();
            this.m_DaysToKeepLbl = new System.Windows.Forms.Label();
            this.m_DaysToKeepNum = new System.Windows.Forms.NumericUpDown();
            this.m_FolderLbl = new System.Windows.Forms.Label();
            this.m_FolderBox = new System.Windows.Forms.TextBox();
            this.m_MoveFolderBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_DaysToKeepNum)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ViewBtn
            // 
            this.m_ViewBtn.Location = new System.Drawing.Point(16, 16);
            this.m_ViewBtn.Name = "m_ViewBtn";
            this.m_ViewBtn.Size = new System.Drawing.Size(140, 25);
            this.m_ViewBtn.TabIndex = 0;
            this.m_ViewBtn.Text = "View Screenshots";
            this.m_ViewBtn.UseVisualStyleBackColor = true;
            this.m_ViewBtn.Click += new System.EventHandler(this.m_ViewBtn_Click);
            // 
            // m_ClearBtn
            // 
            this.m_ClearBtn.Location = new System.Drawing.Point(170, 16);
            this.m_ClearBtn.Name = "m_ClearBtn";
            this.m_ClearBtn.Size = new System.Drawing.Size(140, 25);
            this.m_ClearBtn.TabIndex = 1;
            this.m_ClearBtn.Text = "Clear Screenshots";
            this.m_ClearBtn.UseVisualStyleBackColor = true;
            this.m_ClearBtn.Click += new System.EventHandler(this.m_ClearBtn_Click);
            // 
            // m_KeepForeverChk
            // 
            this.m_KeepForeverChk.AutoSize = true;
            this.m_KeepForeverChk.Location = new System.Drawing.Point(16, 60);
            this.m_KeepForeverChk.Name = "m_KeepForeverChk";
            this.m_KeepForeverChk.Size = new System.Drawing.Size(152, 17);
            this.m_KeepForeverChk.TabIndex = 2;
            this.m_KeepForeverChk.Text = "Keep screenshots forever";
            this.m_KeepForeverChk.UseVisualStyleBackColor = true;
            this.m_KeepForeverChk.CheckedChanged += new System.EventHandler(this.m_KeepForeverChk_CheckedChanged);
            // 
            // m_DaysToKeepLbl
            // 
            this.m_DaysToKeepLbl.AutoSize = true;
            this.m_DaysToKeepLbl.Location = new System.Drawing.Point(16, 90);
            this.m_DaysToKeepLbl.Name = "m_DaysToKeepLbl";
            this.m_DaysToKeepLbl.Size = new System.Drawing.Size(136, 13);
            this.m_DaysToKeepLbl.TabIndex = 3;
            this.m_DaysToKeepLbl.Text = "Days to keep screenshots:";
            // 
            // m_DaysToKeepNum
            // 
            this.m_DaysToKeepNum.Location = new System.Drawing.Point(170, 88);
            this.m_DaysToKeepNum.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.m_DaysToKeepNum.Name = "m_DaysToKeepNum";
            this.m_DaysToKeepNum.Size = new System.Drawing.Size(60, 20);
            this.m_DaysToKeepNum.TabIndex = 4;
            this.m_DaysToKeepNum.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.m_DaysToKeepNum.ValueChanged += new System.EventHandler(this.m_DaysToKeepNum_ValueChanged);
            // 
            // m_FolderLbl
            // 
            this.m_FolderLbl.AutoSize = true;
            this.m_FolderLbl.Location = new System.Drawing.Point(16, 130);
            this.m_FolderLbl.Name = "m_FolderLbl";
            this.m_FolderLbl.Size = new System.Drawing.Size(156, 13);
            this.m_FolderLbl.TabIndex = 5;
            this.m_FolderLbl.Text = "Folder of the screenshot data:";
            // 
            // m_FolderBox
            // 
            this.m_FolderBox.Location = new System.Drawing.Point(16, 148);
            this.m_FolderBox.Name = "m_FolderBox";
            this.m_FolderBox.ReadOnly = true;
            this.m_FolderBox.Size = new System.Drawing.Size(440, 20);
            this.m_FolderBox.TabIndex = 6;
            // 
            // m_MoveFolderBtn
            // 
            this.m_MoveFolderBtn.Location = new System.Drawing.Point(464, 146);
            this.m_MoveFolderBtn.Name = "m_MoveFolderBtn";
            this.m_MoveFolderBtn.Size = new System.Drawing.Size(100, 23);
            this.m_MoveFolderBtn.TabIndex = 7;
            this.m_MoveFolderBtn.Text = "Move...";
            this.m_MoveFolderBtn.UseVisualStyleBackColor = true;
            this.m_MoveFolderBtn.Click += new System.EventHandler(this.m_MoveFolderBtn_Click);
            // 
            // ScreenshotsTabPage_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_MoveFolderBtn);
            this.Controls.Add(this.m_FolderBox);
            this.Controls.Add(this.m_FolderLbl);
            this.Controls.Add(this.m_DaysToKeepNum);
            this.Controls.Add(this.m_DaysToKeepLbl);
            this.Controls.Add(this.m_KeepForeverChk);
            this.Controls.Add(this.m_ClearBtn);
            this.Controls.Add(this.m_ViewBtn);
            this.Name = "ScreenshotsTabPage_UC";
            this.Size = new System.Drawing.Size(592, 394);
            ((System.ComponentModel.ISupportInitialize)(this.m_DaysToKeepNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button m_ViewBtn;
        private System.Windows.Forms.Button m_ClearBtn;
        private System.Windows.Forms.CheckBox m_KeepForeverChk;
        private System.Windows.Forms.Label m_DaysToKeepLbl;
        private System.Windows.Forms.NumericUpDown m_DaysToKeepNum;
        private System.Windows.Forms.Label m_FolderLbl;
        private System.Windows.Forms.TextBox m_FolderBox;
        private System.Windows.Forms.Button m_MoveFolderBtn;
    }
}
