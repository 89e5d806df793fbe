namespace EyeProtectorPro
{
    partial class CountdownForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountdownForm));
            this.m_TimeLbl = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_TitleLbl = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.m_DayLbl = new System.Windows.Forms.Label();
            this.m_YearLbl = new System.Windows.Forms.Label();
            this.m_MonthLbl = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_TimeLbl
            // 
            this.m_TimeLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_TimeLbl.ContextMenuStrip = this.contextMenuStrip1;
            this.m_TimeLbl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TimeLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(25)))), ((int)(((byte)(25)))));
            this.m_TimeLbl.Location = new System.Drawing.Point(72, 13);
            this.m_TimeLbl.Name = "m_TimeLbl";
            this.m_TimeLbl.Size = new System.Drawing.Size(72, 17);
            this.m_TimeLbl.TabIndex = 2;
            this.m_TimeLbl.Text = "00 :  00 : 00";
            this.m_TimeLbl.DoubleClick += new System.EventHandler(this.CountdownForm_DoubleClick);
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
            // m_TitleLbl
            // 
            this.m_TitleLbl.AutoSize = true;
            this.m_TitleLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_TitleLbl.ContextMenuStrip = this.contextMenuStrip1;
            this.m_TitleLbl.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TitleLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(25)))), ((int)(((byte)(25)))));
            this.m_TitleLbl.Location = new System.Drawing.Point(4, -1);
            this.m_TitleLbl.Name = "m_TitleLbl";
            this.m_TitleLbl.Size = new System.Drawing.Size(68, 15);
            this.m_TitleLbl.TabIndex = 3;
            this.m_TitleLbl.Text = "Countdown 1";
            this.m_TitleLbl.DoubleClick += new System.EventHandler(this.CountdownForm_DoubleClick);
            this.m_TitleLbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.m_TitleLbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.m_TitleLbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Location = new System.Drawing.Point(137, 3);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(7, 7);
            this.linkLabel1.TabIndex = 6;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "x";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // m_DayLbl
            // 
            this.m_DayLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_DayLbl.ContextMenuStrip = this.contextMenuStrip1;
            this.m_DayLbl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_DayLbl.ForeColor = System.Drawing.Color.White;
            this.m_DayLbl.Location = new System.Drawing.Point(49, 12);
            this.m_DayLbl.Name = "m_DayLbl";
            this.m_DayLbl.Size = new System.Drawing.Size(25, 21);
            this.m_DayLbl.TabIndex = 9;
            this.m_DayLbl.Text = "31";
            this.m_DayLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_DayLbl.DoubleClick += new System.EventHandler(this.CountdownForm_DoubleClick);
            // 
            // m_YearLbl
            // 
            this.m_YearLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_YearLbl.ContextMenuStrip = this.contextMenuStrip1;
            this.m_YearLbl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_YearLbl.ForeColor = System.Drawing.Color.White;
            this.m_YearLbl.Location = new System.Drawing.Point(4, 14);
            this.m_YearLbl.Name = "m_YearLbl";
            this.m_YearLbl.Size = new System.Drawing.Size(30, 16);
            this.m_YearLbl.TabIndex = 8;
            this.m_YearLbl.Text = "000";
            this.m_YearLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_YearLbl.DoubleClick += new System.EventHandler(this.CountdownForm_DoubleClick);
            // 
            // m_MonthLbl
            // 
            this.m_MonthLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_MonthLbl.ContextMenuStrip = this.contextMenuStrip1;
            this.m_MonthLbl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MonthLbl.ForeColor = System.Drawing.Color.White;
            this.m_MonthLbl.Location = new System.Drawing.Point(30, 12);
            this.m_MonthLbl.Name = "m_MonthLbl";
            this.m_MonthLbl.Size = new System.Drawing.Size(25, 21);
            this.m_MonthLbl.TabIndex = 7;
            this.m_MonthLbl.Text = "11";
            this.m_MonthLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_MonthLbl.DoubleClick += new System.EventHandler(this.CountdownForm_DoubleClick);
            // 
            // CountdownForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.BackgroundImage = global::EyeProtectorPro.Properties.Resources.bg_reminder;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(149, 37);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.m_DayLbl);
            this.Controls.Add(this.m_YearLbl);
            this.Controls.Add(this.m_MonthLbl);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.m_TitleLbl);
            this.Controls.Add(this.m_TimeLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(149, 37);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(149, 37);
            this.Name = "CountdownForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.Load += new System.EventHandler(this.CountdownForm_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
            this.DoubleClick += new System.EventHandler(this.CountdownForm_DoubleClick);
            this.VisibleChanged += new System.EventHandler(this.CountdownForm_VisibleChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CountdownForm_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.LocationChanged += new System.EventHandler(this.CountdownForm_LocationChanged);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label m_TimeLbl;
        private System.Windows.Forms.Label m_TitleLbl;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label m_DayLbl;
        private System.Windows.Forms.Label m_YearLbl;
        private System.Windows.Forms.Label m_MonthLbl;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopToolStripMenuItem;
    }
}
