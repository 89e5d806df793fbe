namespace EyeProtectorPro
{
	partial class AlarmForm
	{
		System.ComponentModel.IContainer	components	= null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmForm));
			this.m_MonthLbl = new System.Windows.Forms.Label();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_DayLbl = new System.Windows.Forms.Label();
			this.m_TimeLbl = new System.Windows.Forms.Label();
			this.m_TitleLbl = new System.Windows.Forms.Label();
			this.m_HideLink = new System.Windows.Forms.LinkLabel();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_MonthLbl
			// 
			this.m_MonthLbl.BackColor = System.Drawing.Color.Transparent;
			this.m_MonthLbl.ContextMenuStrip = this.contextMenuStrip1;
			this.m_MonthLbl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.m_MonthLbl.ForeColor = System.Drawing.Color.White;
			this.m_MonthLbl.Location = new System.Drawing.Point(8, 10);
			this.m_MonthLbl.Name = "m_MonthLbl";
			this.m_MonthLbl.Size = new System.Drawing.Size(25, 24);
			this.m_MonthLbl.TabIndex = 2;
			this.m_MonthLbl.Text = "11";
			this.m_MonthLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_MonthLbl.DoubleClick += new System.EventHandler(this.AlarmForm_DoubleClick);
			this.m_MonthLbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
			this.m_MonthLbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
			this.m_MonthLbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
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
			this.alwaysOnTopToolStripMenuItem.CheckedChanged += new System.EventHandler(this.alwaysOnTopToolStripMenuItem_CheckedChanged);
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
			// m_DayLbl
			// 
			this.m_DayLbl.BackColor = System.Drawing.Color.Transparent;
			this.m_DayLbl.ContextMenuStrip = this.contextMenuStrip1;
			this.m_DayLbl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.m_DayLbl.ForeColor = System.Drawing.Color.White;
			this.m_DayLbl.Location = new System.Drawing.Point(39, 10);
			this.m_DayLbl.Name = "m_DayLbl";
			this.m_DayLbl.Size = new System.Drawing.Size(25, 24);
			this.m_DayLbl.TabIndex = 2;
			this.m_DayLbl.Text = "31";
			this.m_DayLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.m_DayLbl.DoubleClick += new System.EventHandler(this.AlarmForm_DoubleClick);
			this.m_DayLbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
			this.m_DayLbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
			this.m_DayLbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
			// 
			// m_TimeLbl
			// 
			this.m_TimeLbl.BackColor = System.Drawing.Color.Transparent;
			this.m_TimeLbl.ContextMenuStrip = this.contextMenuStrip1;
			this.m_TimeLbl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.m_TimeLbl.ForeColor = System.Drawing.Color.SaddleBrown;
			this.m_TimeLbl.Location = new System.Drawing.Point(72, 13);
			this.m_TimeLbl.Name = "m_TimeLbl";
			this.m_TimeLbl.Size = new System.Drawing.Size(66, 17);
			this.m_TimeLbl.TabIndex = 2;
			this.m_TimeLbl.Text = "00 :  00 : 00";
			this.m_TimeLbl.DoubleClick += new System.EventHandler(this.AlarmForm_DoubleClick);
			this.m_TimeLbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
			this.m_TimeLbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
			this.m_TimeLbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
			// 
			// m_TitleLbl
			// 
			this.m_TitleLbl.AutoSize = true;
			this.m_TitleLbl.BackColor = System.Drawing.Color.Transparent;
			this.m_TitleLbl.ContextMenuStrip = this.contextMenuStrip1;
			this.m_TitleLbl.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.m_TitleLbl.ForeColor = System.Drawing.Color.White;
			this.m_TitleLbl.Location = new System.Drawing.Point(4, -1);
			this.m_TitleLbl.Name = "m_TitleLbl";
			this.m_TitleLbl.Size = new System.Drawing.Size(60, 15);
			this.m_TitleLbl.TabIndex = 3;
			this.m_TitleLbl.Text = "Reminder 1";
			this.m_TitleLbl.DoubleClick += new System.EventHandler(this.AlarmForm_DoubleClick);
			this.m_TitleLbl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
			this.m_TitleLbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
			this.m_TitleLbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
			// 
			// m_HideLink
			// 
			this.m_HideLink.BackColor = System.Drawing.Color.Transparent;
			this.m_HideLink.Location = new System.Drawing.Point(137, 3);
			this.m_HideLink.Name = "m_HideLink";
			this.m_HideLink.Size = new System.Drawing.Size(7, 7);
			this.m_HideLink.TabIndex = 4;
			this.m_HideLink.TabStop = true;
			this.m_HideLink.Text = "x";
			this.m_HideLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// AlarmForm
			// 
			this.BackColor = System.Drawing.Color.FromArgb(204, 0, 255);
			this.BackgroundImage = global::EyeProtectorPro.Properties.Resources.bg_countdown;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(149, 37);
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.Controls.Add(this.m_HideLink);
			this.Controls.Add(this.m_TitleLbl);
			this.Controls.Add(this.m_TimeLbl);
			this.Controls.Add(this.m_DayLbl);
			this.Controls.Add(this.m_MonthLbl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AlarmForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.TopMost = true;
			this.TransparencyKey = System.Drawing.Color.FromArgb(204, 0, 255);
			this.Load += new System.EventHandler(this.AlarmForm_Load);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_MouseUp);
			this.DoubleClick += new System.EventHandler(this.AlarmForm_DoubleClick);
			this.VisibleChanged += new System.EventHandler(this.AlarmForm_VisibleChanged);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlarmForm_FormClosing);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
			this.LocationChanged += new System.EventHandler(this.Form_LocationChanged);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		System.Windows.Forms.Label				m_TitleLbl;
		System.Windows.Forms.Label				m_TimeLbl;
		System.Windows.Forms.Label				m_DayLbl;
		System.Windows.Forms.Label				m_MonthLbl;
		System.Windows.Forms.LinkLabel			m_HideLink;
		System.Windows.Forms.ContextMenuStrip	contextMenuStrip1;
		System.Windows.Forms.ToolStripMenuItem	editToolStripMenuItem;
		System.Windows.Forms.ToolStripMenuItem	deleteToolStripMenuItem;
		System.Windows.Forms.ToolStripMenuItem	hideToolStripMenuItem;
		System.Windows.Forms.ToolStripMenuItem	alwaysOnTopToolStripMenuItem;
	}
}
