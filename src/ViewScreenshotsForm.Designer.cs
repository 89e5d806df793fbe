using System.Drawing;
using System.Windows.Forms;

namespace EyeProtectorPro
{
	partial class ViewScreenshotsForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Forms Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewScreenshotsForm));
			this.m_LayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.m_LoadingLbl = new System.Windows.Forms.Label();
			this.m_ProgressBar = new System.Windows.Forms.ProgressBar();
			this.m_LoadScreenshotThread = new System.ComponentModel.BackgroundWorker();
			this.m_MenuTree = new System.Windows.Forms.TreeView();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.fullscreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_PagesPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.m_PrevPageBtn = new System.Windows.Forms.Button();
			this.m_NextPageBtn = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.toolTips = new System.Windows.Forms.ToolTip(this.components);
			this.uxNoScreenshotsPanel = new System.Windows.Forms.Panel();
			this.uxNoSSLabel1 = new System.Windows.Forms.Label();
			this.uxNoSSLink = new System.Windows.Forms.LinkLabel();
			this.uxNoSSLabel2 = new System.Windows.Forms.Label();
			this.uxNoSSLabel3 = new System.Windows.Forms.Label();
			this.contextMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.uxNoScreenshotsPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_LayoutPanel
			// 
			this.m_LayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.m_LayoutPanel.AutoScroll = true;
			this.m_LayoutPanel.BackColor = System.Drawing.SystemColors.Control;
			this.m_LayoutPanel.Location = new System.Drawing.Point(161, 38);
			this.m_LayoutPanel.Name = "m_LayoutPanel";
			this.m_LayoutPanel.Size = new System.Drawing.Size(628, 469);
			this.m_LayoutPanel.TabIndex = 1;
			// 
			// m_LoadingLbl
			// 
			this.m_LoadingLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.m_LoadingLbl.AutoSize = true;
			this.m_LoadingLbl.Location = new System.Drawing.Point(350, 227);
			this.m_LoadingLbl.Name = "m_LoadingLbl";
			this.m_LoadingLbl.Size = new System.Drawing.Size(35, 13);
			this.m_LoadingLbl.TabIndex = 6;
			this.m_LoadingLbl.Text = "label4";
			// 
			// m_ProgressBar
			// 
			this.m_ProgressBar.Location = new System.Drawing.Point(350, 246);
			this.m_ProgressBar.Maximum = 9;
			this.m_ProgressBar.Name = "m_ProgressBar";
			this.m_ProgressBar.Size = new System.Drawing.Size(271, 27);
			this.m_ProgressBar.Step = 1;
			this.m_ProgressBar.TabIndex = 5;
			// 
			// m_LoadScreenshotThread
			// 
			this.m_LoadScreenshotThread.WorkerReportsProgress = true;
			this.m_LoadScreenshotThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_LoadScreenshotThread_DoWork);
			// 
			// m_MenuTree
			// 
			this.m_MenuTree.BackColor = System.Drawing.SystemColors.Window;
			this.m_MenuTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_MenuTree.ContextMenuStrip = this.contextMenuStrip;
			this.m_MenuTree.Location = new System.Drawing.Point(0, 0);
			this.m_MenuTree.Name = "m_MenuTree";
			this.m_MenuTree.ShowNodeToolTips = true;
			this.m_MenuTree.Size = new System.Drawing.Size(155, 507);
			this.m_MenuTree.TabIndex = 7;
			this.m_MenuTree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.m_MenuTree_NodeMouseDoubleClick);
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.fullscreenToolStripMenuItem,
									this.deleteToolStripMenuItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(128, 48);
			this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// fullscreenToolStripMenuItem
			// 
			this.fullscreenToolStripMenuItem.Name = "fullscreenToolStripMenuItem";
			this.fullscreenToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
			this.fullscreenToolStripMenuItem.Text = "Fullscreen";
			this.fullscreenToolStripMenuItem.Click += new System.EventHandler(this.fullscreenToolStripMenuItem_Click);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
			this.deleteToolStripMenuItem.Text = "Delete";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// m_PagesPanel
			// 
			this.m_PagesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.m_PagesPanel.AutoScroll = true;
			this.m_PagesPanel.BackColor = System.Drawing.SystemColors.Control;
			this.m_PagesPanel.Location = new System.Drawing.Point(196, 0);
			this.m_PagesPanel.Name = "m_PagesPanel";
			this.m_PagesPanel.Size = new System.Drawing.Size(558, 36);
			this.m_PagesPanel.TabIndex = 0;
			// 
			// m_PrevPageBtn
			// 
			this.m_PrevPageBtn.Location = new System.Drawing.Point(161, 0);
			this.m_PrevPageBtn.Name = "m_PrevPageBtn";
			this.m_PrevPageBtn.Size = new System.Drawing.Size(29, 34);
			this.m_PrevPageBtn.TabIndex = 8;
			this.m_PrevPageBtn.Text = "<<";
			this.m_PrevPageBtn.UseVisualStyleBackColor = true;
			this.m_PrevPageBtn.Click += new System.EventHandler(this.m_PrevPageBtn_Click);
			// 
			// m_NextPageBtn
			// 
			this.m_NextPageBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.m_NextPageBtn.Location = new System.Drawing.Point(760, 0);
			this.m_NextPageBtn.Name = "m_NextPageBtn";
			this.m_NextPageBtn.Size = new System.Drawing.Size(29, 34);
			this.m_NextPageBtn.TabIndex = 8;
			this.m_NextPageBtn.Text = ">>";
			this.m_NextPageBtn.UseVisualStyleBackColor = true;
			this.m_NextPageBtn.Click += new System.EventHandler(this.m_NextPageBtn_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = global::EyeProtectorPro.Properties.Resources.icon_legend_note_entered;
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBox1.Location = new System.Drawing.Point(12, 461);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(15, 14);
			this.pictureBox1.TabIndex = 9;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackgroundImage = global::EyeProtectorPro.Properties.Resources.icon_legent_no_note_entered;
			this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBox2.Location = new System.Drawing.Point(12, 481);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(15, 14);
			this.pictureBox2.TabIndex = 9;
			this.pictureBox2.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(33, 462);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(82, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Note Entered";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(33, 482);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(102, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "No Note Entered";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(12, 445);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(43, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "Legend";
			// 
			// uxNoScreenshotsPanel
			// 
			this.uxNoScreenshotsPanel.Controls.Add(this.uxNoSSLabel1);
			this.uxNoScreenshotsPanel.Controls.Add(this.uxNoSSLink);
			this.uxNoScreenshotsPanel.Controls.Add(this.uxNoSSLabel2);
			this.uxNoScreenshotsPanel.Controls.Add(this.uxNoSSLabel3);
			this.uxNoScreenshotsPanel.Location = new System.Drawing.Point(296, 175);
			this.uxNoScreenshotsPanel.Name = "uxNoScreenshotsPanel";
			this.uxNoScreenshotsPanel.Size = new System.Drawing.Size(359, 157);
			this.uxNoScreenshotsPanel.TabIndex = 0;
			// 
			// uxNoSSLabel1
			// 
			this.uxNoSSLabel1.AutoSize = true;
			this.uxNoSSLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uxNoSSLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.uxNoSSLabel1.Location = new System.Drawing.Point(32, 24);
			this.uxNoSSLabel1.Name = "uxNoSSLabel1";
			this.uxNoSSLabel1.Size = new System.Drawing.Size(311, 31);
			this.uxNoSSLabel1.TabIndex = 0;
			this.uxNoSSLabel1.Text = "No Screenshots taken,";
			// 
			// uxNoSSLink
			// 
			this.uxNoSSLink.AutoSize = true;
			this.uxNoSSLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uxNoSSLink.LinkColor = System.Drawing.Color.Black;
			this.uxNoSSLink.Location = new System.Drawing.Point(48, 64);
			this.uxNoSSLink.Name = "uxNoSSLink";
			this.uxNoSSLink.Size = new System.Drawing.Size(88, 20);
			this.uxNoSSLink.TabIndex = 1;
			this.uxNoSSLink.TabStop = true;
			this.uxNoSSLink.Text = "Click here";
			this.uxNoSSLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.uxNoSSLink_LinkClicked);
			// 
			// uxNoSSLabel2
			// 
			this.uxNoSSLabel2.AutoSize = true;
			this.uxNoSSLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uxNoSSLabel2.Location = new System.Drawing.Point(136, 64);
			this.uxNoSSLabel2.Name = "uxNoSSLabel2";
			this.uxNoSSLabel2.Size = new System.Drawing.Size(184, 20);
			this.uxNoSSLabel2.TabIndex = 2;
			this.uxNoSSLabel2.Text = "to enable screenshots of";
			// 
			// uxNoSSLabel3
			// 
			this.uxNoSSLabel3.AutoSize = true;
			this.uxNoSSLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uxNoSSLabel3.Location = new System.Drawing.Point(80, 96);
			this.uxNoSSLabel3.Name = "uxNoSSLabel3";
			this.uxNoSSLabel3.Size = new System.Drawing.Size(209, 20);
			this.uxNoSSLabel3.TabIndex = 3;
			this.uxNoSSLabel3.Text = "the activity on this computer.";
			// 
			// ViewScreenshotsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(789, 506);
			this.Controls.Add(this.uxNoScreenshotsPanel);
			this.Controls.Add(this.m_MenuTree);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.m_LayoutPanel);
			this.Controls.Add(this.m_PagesPanel);
			this.Controls.Add(this.m_NextPageBtn);
			this.Controls.Add(this.m_PrevPageBtn);
			this.Controls.Add(this.m_LoadingLbl);
			this.Controls.Add(this.m_ProgressBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(805, 545);
			this.MinimumSize = new System.Drawing.Size(805, 545);
			this.Name = "ViewScreenshotsForm";
			this.Text = "EPP - Screenshots";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ViewScreenshotsForm_FormClosed);
			this.contextMenuStrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.uxNoScreenshotsPanel.ResumeLayout(false);
			this.uxNoScreenshotsPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
		private FlowLayoutPanel m_LayoutPanel;
		private System.ComponentModel.BackgroundWorker m_LoadScreenshotThread;
		private System.Windows.Forms.ProgressBar m_ProgressBar;
		private Label m_LoadingLbl;
		private TreeView m_MenuTree;
		private FlowLayoutPanel m_PagesPanel;
		private Button m_PrevPageBtn;
		private Button m_NextPageBtn;
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
		private Label label1;
		private Label label2;
		private Label label3;
		private ToolTip toolTips;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem fullscreenToolStripMenuItem;
		private ToolStripMenuItem deleteToolStripMenuItem;
		private Panel uxNoScreenshotsPanel;
		private Label uxNoSSLabel1;
		private LinkLabel uxNoSSLink;
		private Label uxNoSSLabel2;
		private Label uxNoSSLabel3;
	}
}
