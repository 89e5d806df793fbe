namespace EyeProtectorPro
{
    partial class TimerForm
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
            this.m_TimeLbl = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_TitleLbl = new System.Windows.Forms.Label();
            this.m_StatusLbl = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.m_RestartBtn = new EyeProtectorPro.ImageButton();
            this.m_StopBtn = new EyeProtectorPro.ImageButton();
            this.m_StartBtn = new EyeProtectorPro.ImageButton();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_TimeLbl
            // 
            this.m_TimeLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_TimeLbl.ContextMenuStrip = this.contextMenuStrip1;
            this.m_TimeLbl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TimeLbl.ForeColor = System.Drawing.Color.Chartreuse;
            this.m_TimeLbl.Location = new System.Drawing.Point(14, 16);
            this.m_TimeLbl.Name = "m_TimeLbl";
            this.m_TimeLbl.Size = new System.Drawing.Size(80, 18);
            this.m_TimeLbl.TabIndex = 0;
            this.m_TimeLbl.Text = "00 : 00 : 00";
            this.m_TimeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_TimeLbl.DoubleClick += new System.EventHandler(this.TimerForm_DoubleClick);
            this.m_TimeLbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.m_TimeLbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.m_TimeLbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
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
            this.alwaysOnTopToolStripMenuItem.CheckOnClick = true;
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
            // m_TitleLbl
            // 
            this.m_TitleLbl.AutoSize = true;
            this.m_TitleLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_TitleLbl.ContextMenuStrip = this.contextMenuStrip1;
            this.m_TitleLbl.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TitleLbl.ForeColor = System.Drawing.Color.White;
            this.m_TitleLbl.Location = new System.Drawing.Point(8, 1);
            this.m_TitleLbl.Name = "m_TitleLbl";
            this.m_TitleLbl.Size = new System.Drawing.Size(36, 15);
            this.m_TitleLbl.TabIndex = 2;
            this.m_TitleLbl.Text = "Timer";
            this.m_TitleLbl.DoubleClick += new System.EventHandler(this.TimerForm_DoubleClick);
            this.m_TitleLbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.m_TitleLbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.m_TitleLbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            // 
            // m_StatusLbl
            // 
            this.m_StatusLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_StatusLbl.ContextMenuStrip = this.contextMenuStrip1;
            this.m_StatusLbl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_StatusLbl.ForeColor = System.Drawing.Color.Yellow;
            this.m_StatusLbl.Location = new System.Drawing.Point(8, 56);
            this.m_StatusLbl.Name = "m_StatusLbl";
            this.m_StatusLbl.Size = new System.Drawing.Size(95, 14);
            this.m_StatusLbl.TabIndex = 8;
            this.m_StatusLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_StatusLbl.DoubleClick += new System.EventHandler(this.TimerForm_DoubleClick);
            this.m_StatusLbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.m_StatusLbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.m_StatusLbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.LinkColor = System.Drawing.Color.White;
            this.linkLabel1.Location = new System.Drawing.Point(97, 2);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(10, 12);
            this.linkLabel1.TabIndex = 7;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // m_RestartBtn
            // 
            this.m_RestartBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_RestartBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_RestartBtn.ContextMenuStrip = this.contextMenuStrip1;
            this.m_RestartBtn.Location = new System.Drawing.Point(50, 39);
            this.m_RestartBtn.Name = "m_RestartBtn";
            this.m_RestartBtn.Size = new System.Drawing.Size(40, 15);
            this.m_RestartBtn.TabIndex = 1;
            this.m_RestartBtn.Click += new System.EventHandler(this.m_RestartBtn_Click);
            // 
            // m_StopBtn
            // 
            this.m_StopBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_StopBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_StopBtn.ContextMenuStrip = this.contextMenuStrip1;
            this.m_StopBtn.Location = new System.Drawing.Point(30, 39);
            this.m_StopBtn.Name = "m_StopBtn";
            this.m_StopBtn.Size = new System.Drawing.Size(15, 15);
            this.m_StopBtn.TabIndex = 1;
            this.m_StopBtn.Click += new System.EventHandler(this.m_StartStopBtn_Click);
            // 
            // m_StartBtn
            // 
            this.m_StartBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_StartBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_StartBtn.ContextMenuStrip = this.contextMenuStrip1;
            this.m_StartBtn.Location = new System.Drawing.Point(10, 39);
            this.m_StartBtn.Name = "m_StartBtn";
            this.m_StartBtn.Size = new System.Drawing.Size(15, 15);
            this.m_StartBtn.TabIndex = 1;
            this.m_StartBtn.Click += new System.EventHandler(this.m_StartStopBtn_Click);
            // 
            // TimerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.ClientSize = new System.Drawing.Size(109, 72);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.m_TitleLbl);
            this.Controls.Add(this.m_StatusLbl);
            this.Controls.Add(this.m_RestartBtn);
            this.Controls.Add(this.m_StopBtn);
            this.Controls.Add(this.m_StartBtn);
            this.Controls.Add(this.m_TimeLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(109, 72);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(109, 72);
            this.Name = "TimerForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.TimerForm_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            this.DoubleClick += new System.EventHandler(this.TimerForm_DoubleClick);
            this.VisibleChanged += new System.EventHandler(this.TimerForm_VisibleChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TimerForm_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.LocationChanged += new System.EventHandler(this.TimerForm_LocationChanged);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label m_TimeLbl;
        private System.Windows.Forms.Label m_TitleLbl;
        private System.Windows.Forms.Label m_StatusLbl;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private EyeProtectorPro.ImageButton m_StartBtn;
        private EyeProtectorPro.ImageButton m_StopBtn;
        private EyeProtectorPro.ImageButton m_RestartBtn;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    }
}
