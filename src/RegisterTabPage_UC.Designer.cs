namespace EyeProtectorPro
{
    partial class RegisterTabPage_UC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_ComputerNameLabel = new System.Windows.Forms.Label();
            this.m_ComputerNameBox = new System.Windows.Forms.TextBox();
            this.m_KeyLabel = new System.Windows.Forms.Label();
            this.m_KeyBox = new System.Windows.Forms.TextBox();
            this.m_RegisterBtn = new System.Windows.Forms.Button();
            this.m_StatusLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_ComputerNameLabel
            // 
            this.m_ComputerNameLabel.AutoSize = true;
            this.m_ComputerNameLabel.Location = new System.Drawing.Point(15, 20);
            this.m_ComputerNameLabel.Name = "m_ComputerNameLabel";
            this.m_ComputerNameLabel.Size = new System.Drawing.Size(86, 13);
            this.m_ComputerNameLabel.TabIndex = 0;
            this.m_ComputerNameLabel.Text = "Computer name:";
            // 
            // m_ComputerNameBox
            // 
            this.m_ComputerNameBox.Location = new System.Drawing.Point(130, 17);
            this.m_ComputerNameBox.ReadOnly = true;
            this.m_ComputerNameBox.Name = "m_ComputerNameBox";
            this.m_ComputerNameBox.Size = new System.Drawing.Size(300, 20);
            this.m_ComputerNameBox.TabIndex = 1;
            // 
            // m_KeyLabel
            // 
            this.m_KeyLabel.AutoSize = true;
            this.m_KeyLabel.Location = new System.Drawing.Point(15, 50);
            this.m_KeyLabel.Name = "m_KeyLabel";
            this.m_KeyLabel.Size = new System.Drawing.Size(92, 13);
            this.m_KeyLabel.TabIndex = 2;
            this.m_KeyLabel.Text = "Registration key:";
            // 
            // m_KeyBox
            // 
            this.m_KeyBox.Location = new System.Drawing.Point(130, 47);
            this.m_KeyBox.Name = "m_KeyBox";
            this.m_KeyBox.Size = new System.Drawing.Size(300, 20);
            this.m_KeyBox.TabIndex = 3;
            // 
            // m_RegisterBtn
            // 
            this.m_RegisterBtn.Location = new System.Drawing.Point(440, 45);
            this.m_RegisterBtn.Name = "m_RegisterBtn";
            this.m_RegisterBtn.Size = new System.Drawing.Size(90, 23);
            this.m_RegisterBtn.TabIndex = 4;
            this.m_RegisterBtn.Text = "Register";
            this.m_RegisterBtn.UseVisualStyleBackColor = true;
            this.m_RegisterBtn.Click += new System.EventHandler(this.m_RegisterBtn_Click);
            // 
            // m_StatusLabel
            // 
            this.m_StatusLabel.AutoSize = true;
            this.m_StatusLabel.Location = new System.Drawing.Point(15, 84);
            this.m_StatusLabel.Name = "m_StatusLabel";
            this.m_StatusLabel.Size = new System.Drawing.Size(170, 13);
            this.m_StatusLabel.TabIndex = 5;
            this.m_StatusLabel.Text = "EyeProtectorPro is not registered.";
            // 
            // RegisterTabPage_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_ComputerNameLabel);
            this.Controls.Add(this.m_ComputerNameBox);
            this.Controls.Add(this.m_KeyLabel);
            this.Controls.Add(this.m_KeyBox);
            this.Controls.Add(this.m_RegisterBtn);
            this.Controls.Add(this.m_StatusLabel);
            this.Name = "RegisterTabPage_UC";
            this.Size = new System.Drawing.Size(590, 394);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label m_ComputerNameLabel;
        private System.Windows.Forms.TextBox m_ComputerNameBox;
        private System.Windows.Forms.Label m_KeyLabel;
        private System.Windows.Forms.TextBox m_KeyBox;
        private System.Windows.Forms.Button m_RegisterBtn;
        private System.Windows.Forms.Label m_StatusLabel;
    }
}
