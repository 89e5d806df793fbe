namespace EyeProtectorPro
{
    partial class ClockForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClockForm));
            this.m_TimeLbl = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ClockTitle = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.m_TimeOfDayLbl = new System.Windows.Forms.Label();
            this.m_FlagPictureBox = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_FlagPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // m_TimeLbl
            // 
            this.m_TimeLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_TimeLbl.ContextMenuStrip = this.contextMenuStrip1;
            this.m_TimeLbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TimeLbl.ForeColor = System.Drawing.Color.DarkGreen;
            this.m_TimeLbl.Location = new System.Drawing.Point(4, 15);
            this.m_TimeLbl.Name = "m_TimeLbl";
            this.m_TimeLbl.Size = new System.Drawing.Size(69, 15);
            this.m_TimeLbl.TabIndex = 0;
            this.m_TimeLbl.Text = "22:55:55A";
            this.m_TimeLbl.DoubleClick += new System.EventHandler(this.ClockForm_DoubleClick);
            this.m_TimeLbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ClockForm_MouseMove);
            this.m_TimeLbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ClockForm_MouseDown);
            this.m_TimeLbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ClockForm_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alwaysOnTopToolStripMenuItem,
            this.hideToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 92);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // alwaysOnTopToolStripMenuItem
            // 
            this.alwaysOnTopToolStripMenuItem.Checked = true;
            this.alwaysOnTopToolStripMenuItem.CheckOnClick = true;
            this.alwaysOnTopToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alwaysOnTopToolStripMenuItem.Name = "alwaysOnTopToolStripMenuItem";
            this.alwaysOnTopToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.alwaysOnTopToolStripMenuItem.Text = "Always on Top";
            this.alwaysOnTopToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.alwaysOnTopToolStripMenuItem_CheckedChanged);
            // 
            // hideToolStripMenuItem
            // 
            this.hideToolStripMenuItem.Name = "hideToolStripMenuItem";
            this.hideToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.hideToolStripMenuItem.Text = "Hide";
            this.hideToolStripMenuItem.Click += new System.EventHandler(this.hideToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // m_ClockTitle
            // 
            this.m_ClockTitle.AutoSize = true;
            this.m_ClockTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_ClockTitle.ContextMenuStrip = this.contextMenuStrip1;
            this.m_ClockTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ClockTitle.ForeColor = System.Drawing.Color.White;
            this.m_ClockTitle.Location = new System.Drawing.Point(5, 1);
            this.m_ClockTitle.Name = "m_ClockTitle";
            this.m_ClockTitle.Size = new System.Drawing.Size(47, 14);
            this.m_ClockTitle.TabIndex = 2;
            this.m_ClockTitle.Text = "Clock 2";
            this.m_ClockTitle.DoubleClick += new System.EventHandler(this.ClockForm_DoubleClick);
            this.m_ClockTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ClockForm_MouseMove);
            this.m_ClockTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ClockForm_MouseDown);
            this.m_ClockTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ClockForm_MouseUp);
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Location = new System.Drawing.Point(100, 4);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(7, 7);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // m_TimeOfDayLbl
            // 
            this.m_TimeOfDayLbl.AutoSize = true;
            this.m_TimeOfDayLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_TimeOfDayLbl.Location = new System.Drawing.Point(4, 32);
            this.m_TimeOfDayLbl.Name = "m_TimeOfDayLbl";
            this.m_TimeOfDayLbl.Size = new System.Drawing.Size(35, 13);
            this.m_TimeOfDayLbl.TabIndex = 6;
            this.m_TimeOfDayLbl.Text = "label1";
            this.m_TimeOfDayLbl.DoubleClick += new System.EventHandler(this.ClockForm_DoubleClick);
            this.m_TimeOfDayLbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ClockForm_MouseMove);
            this.m_TimeOfDayLbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ClockForm_MouseDown);
            this.m_TimeOfDayLbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ClockForm_MouseUp);
            // 
            // m_FlagPictureBox
            // 
            this.m_FlagPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.m_FlagPictureBox.Location = new System.Drawing.Point(76, 18);
            this.m_FlagPictureBox.Name = "m_FlagPictureBox";
            this.m_FlagPictureBox.Size = new System.Drawing.Size(18, 12);
            this.m_FlagPictureBox.TabIndex = 7;
            this.m_FlagPictureBox.TabStop = false;
            this.m_FlagPictureBox.DoubleClick += new System.EventHandler(this.ClockForm_DoubleClick);
            this.m_FlagPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ClockForm_MouseMove);
            this.m_FlagPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ClockForm_MouseDown);
            this.m_FlagPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ClockForm_MouseUp);
            // 
            // ClockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(127)))), ((int)(((byte)(237)))));
            this.BackgroundImage = global::EyeProtectorPro.Properties.Resources.bg_clock;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(111, 47);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.m_FlagPictureBox);
            this.Controls.Add(this.m_TimeOfDayLbl);
            this.Controls.Add(this.m_TimeLbl);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.m_ClockTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(111, 47);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(111, 47);
            this.Name = "ClockForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(127)))), ((int)(((byte)(237)))));
            this.Load += new System.EventHandler(this.ClockForm_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ClockForm_MouseUp);
            this.DoubleClick += new System.EventHandler(this.ClockForm_DoubleClick);
            this.VisibleChanged += new System.EventHandler(this.ClockForm_VisibleChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ClockForm_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ClockForm_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ClockForm_MouseMove);
            this.LocationChanged += new System.EventHandler(this.ClockForm_LocationChanged);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_FlagPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label m_TimeLbl;
        private System.Windows.Forms.Label m_ClockTitle;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopToolStripMenuItem;
        private System.Windows.Forms.Label m_TimeOfDayLbl;
        private System.Windows.Forms.PictureBox m_FlagPictureBox;
    }
}
