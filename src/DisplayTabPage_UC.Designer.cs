namespace EyeProtectorPro
{
    partial class DisplayTabPage_UC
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
            this.m_TextLbl = new System.Windows.Forms.Label();
            this.m_TextCombo = new System.Windows.Forms.ComboBox();
            this.m_AddBtn = new System.Windows.Forms.Button();
            this.m_RestoreBtn = new System.Windows.Forms.Button();
            this.m_QuotesPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // m_TextLbl
            // 
            this.m_TextLbl.AutoSize = true;
            this.m_TextLbl.Location = new System.Drawing.Point(8, 11);
            this.m_TextLbl.Name = "m_TextLbl";
            this.m_TextLbl.Size = new System.Drawing.Size(36, 13);
            this.m_TextLbl.TabIndex = 0;
            this.m_TextLbl.Text = "Texts:";
            // 
            // m_TextCombo
            // 
            this.m_TextCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_TextCombo.Location = new System.Drawing.Point(50, 8);
            this.m_TextCombo.Name = "m_TextCombo";
            this.m_TextCombo.Size = new System.Drawing.Size(150, 21);
            this.m_TextCombo.TabIndex = 1;
            this.m_TextCombo.SelectedIndexChanged += new System.EventHandler(this.m_TextCombo_SelectedIndexChanged);
            // 
            // m_AddBtn
            // 
            this.m_AddBtn.Location = new System.Drawing.Point(340, 6);
            this.m_AddBtn.Name = "m_AddBtn";
            this.m_AddBtn.Size = new System.Drawing.Size(100, 23);
            this.m_AddBtn.TabIndex = 2;
            this.m_AddBtn.Text = "Add...";
            this.m_AddBtn.UseVisualStyleBackColor = true;
            this.m_AddBtn.Click += new System.EventHandler(this.m_AddBtn_Click);
            // 
            // m_RestoreBtn
            // 
            this.m_RestoreBtn.Location = new System.Drawing.Point(446, 6);
            this.m_RestoreBtn.Name = "m_RestoreBtn";
            this.m_RestoreBtn.Size = new System.Drawing.Size(130, 23);
            this.m_RestoreBtn.TabIndex = 3;
            this.m_RestoreBtn.Text = "Restore Defaults";
            this.m_RestoreBtn.UseVisualStyleBackColor = true;
            this.m_RestoreBtn.Click += new System.EventHandler(this.m_RestoreBtn_Click);
            // 
            // m_QuotesPanel
            // 
            this.m_QuotesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_QuotesPanel.AutoScroll = true;
            this.m_QuotesPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_QuotesPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.m_QuotesPanel.Location = new System.Drawing.Point(8, 36);
            this.m_QuotesPanel.Name = "m_QuotesPanel";
            this.m_QuotesPanel.Size = new System.Drawing.Size(576, 350);
            this.m_QuotesPanel.TabIndex = 4;
            this.m_QuotesPanel.WrapContents = false;
            // 
            // DisplayTabPage_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_QuotesPanel);
            this.Controls.Add(this.m_RestoreBtn);
            this.Controls.Add(this.m_AddBtn);
            this.Controls.Add(this.m_TextCombo);
            this.Controls.Add(this.m_TextLbl);
            this.Name = "DisplayTabPage_UC";
            this.Size = new System.Drawing.Size(592, 394);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label m_TextLbl;
        private System.Windows.Forms.ComboBox m_TextCombo;
        private System.Windows.Forms.Button m_AddBtn;
        private System.Windows.Forms.Button m_RestoreBtn;
        private System.Windows.Forms.FlowLayoutPanel m_QuotesPanel;
    }
}
