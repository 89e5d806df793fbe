namespace EyeProtectorPro
{
    partial class MainGUIBarPopup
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
            this.SuspendLayout();
            // 
            // m_TitleLbl
            // 
            this.m_TitleLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_TitleLbl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TitleLbl.ForeColor = System.Drawing.Color.White;
            this.m_TitleLbl.Location = new System.Drawing.Point(0, 0);
            this.m_TitleLbl.Name = "m_TitleLbl";
            this.m_TitleLbl.Size = new System.Drawing.Size(100, 22);
            this.m_TitleLbl.TabIndex = 0;
            this.m_TitleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainGUIBarPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(100, 22);
            this.Controls.Add(this.m_TitleLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainGUIBarPopup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label m_TitleLbl;
    }
}
