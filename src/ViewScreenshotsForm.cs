/*
 * Shows the saved screenshots as a year, month, day and time tree and as pages of nine thumbnails.
 * The constructor pulls the list from ScreenshotManager once, and the tree, the page buttons and
 * each page are all built from that list. LoadPage disposes the current thumbnails and starts the
 * background worker, which builds up to nine controls and hands each to the UI thread. Tree nodes
 * carry an ImageInfo in Tag only at the time level, and the fullscreen and delete menu items use
 * that to tell images from grouping nodes. Closing the form disposes images, thumbnails and page
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EyeProtectorPro.Model;
using EyeProtectorPro.Screenshot;
using EyeProtectorPro.Forms;

namespace EyeProtectorPro
{
	public partial class ViewScreenshotsForm : Form
	{
		/// <summary>
		/// Thumbnails on the current page, plus any controls that ShowFullscreen makes for images
		/// not on it; all are disposed on the next page load or when the form closes.
		/// </summary>
		private List<PictureUserControl> _pictureUserControlList = new List<PictureUserControl>();
		private const int IMAGES_PER_PAGE = 9;
		private System.Collections.Generic.List<ImageInfo> _imageInfoList;
		
		private int _currentPage = 0;
		private int _previousPage = 0;
		private int _pageCount = 0;
		
		/// <summary>
		/// Indexed by page number, so the button for page p is _pageLinkList[p].
		/// </summary>
		private List<PageButton> _pageLinkList = new List<PageButton>();
		
		public ViewScreenshotsForm()
		{
			InitializeComponent();
			
			FormClosing += new FormClosingEventHandler(ViewScreenshotsForm_FormClosing);	
			m_LayoutPanel.MouseWheel += new MouseEventHandler(m_LayoutPanel_MouseWheel);
			this.Text = "EPP - Screenshots";
			
			_imageInfoList = ScreenshotManager.Instance.GetScreenshotList();	
			
			
			// With no screenshots, no tree, page buttons or page load happen, and only the notice
			// panel is shown.
			if (_imageInfoList.Count > 0)
			{
				uxNoScreenshotsPanel.Visible = false;
				this.Text += string.Format(" ({0})", _imageInfoList.Count);
				CreateTreeMenu();
				CreatePageMenu(); 
				// The loader reaches the controls through Invoke, which needs the form's handle.
				CreateHandle();
				LoadPage(0);
			}
			else
			{
				uxNoScreenshotsPanel.Visible = true;
			}
		}
		
		/// <summary>
		/// Dispose the picture user control images and date image to prevent memory leak
		/// </summary>
		private void ViewScreenshotsForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Both the list's ImageInfo images and the controls' images are released, and each is
			// set to null after disposal.
			foreach (ImageInfo imgInfo in _imageInfoList)
			{
				if (imgInfo.Image != null)
				{
					imgInfo.Image.Dispose();
					imgInfo.Image = null;
				}
			}
			
			foreach (PictureUserControl puc in _pictureUserControlList)
			{
				if (puc.Image != null)
				{
					puc.Image.Dispose();
					puc.Image = null;
				}
			}
		}
		
		private void CreateTreeMenu()
		{
			for (int i = 0; i < _imageInfoList.Count; ++i)
			{
				AddPicToMenu(_imageInfoList[i]);
			}
		}
		
		/// <summary>
		/// Pages are the image count divided by IMAGES_PER_PAGE, rounded up. For example, 20 images
		/// give 20 / 9 = 2 with remainder 2, so 3 pages; 18 images give exactly 2.
		/// </summary>
		private void CreatePageMenu()
		{
			PageButton lbl = null;
			
			// Calculate how many pages we would have
			if ((_imageInfoList.Count % IMAGES_PER_PAGE) != 0)
			{
				_pageCount = (_imageInfoList.Count / IMAGES_PER_PAGE) + 1;
			}
			else
			{
				_pageCount = _imageInfoList.Count / IMAGES_PER_PAGE;
			}
			
			// Create page link labels based on the number of pages
			for (int i = 0; i < _pageCount; ++i)
			{
				lbl = new PageButton();
				lbl.Text = (i + 1).ToString();
				lbl.Tag = i;
				lbl.Click += new EventHandler(pageBtn_Click);	
				// Setting Parent adds the button to the flow panel, which places it after the
				// earlier buttons.
				lbl.Parent = m_PagesPanel;
				
				_pageLinkList.Add(lbl);
			}
			m_PagesPanel.SetAutoScrollMargin(32, 32);
			
			_previousPage = _pageCount - 1;
		}
		
		private void LoadPage(int page)
		{
			if ((page >= 0) && (page < _imageInfoList.Count))
			{
				// A request made while a page is still loading is dropped, so the busy-state flags
				// and thumbnail list are never changed under the worker.
				if (m_LoadScreenshotThread.IsBusy == false) 
				{
					_previousPage = _currentPage;
					_currentPage = page;	
					
					// Clears the highlight from the previous page's button before setting it on
					// the new one.
					_pageLinkList[_previousPage].IsCurrentPage = false;
					_pageLinkList[_currentPage].IsCurrentPage = true;
					
					foreach (PictureUserControl pictureUserControl in _pictureUserControlList)
					{
						pictureUserControl.Dispose();
					}
					_pictureUserControlList.Clear();
					
					m_LoadScreenshotThread.RunWorkerAsync();
					
				}
			}
		}
		
		/// <summary>
		/// Grouping nodes have no Tag and are ignored. The existing control is found by comparing
		/// its title with the image date in the same format used to build titles.
		/// </summary>
		void ShowFullscreen(TreeNode node)
		{
			if (node.Tag == null)
			{
				return;
			}
			
			ImageInfo imageInfo = (ImageInfo)node.Tag;
			PictureUserControl puc = _pictureUserControlList.Find(
				delegate(PictureUserControl x) {return x.Title == imageInfo.Date.ToString("MM-dd-yyyy hh:mm tt");});
			
			if (puc != null)
			{
				puc.ShowFullscreen();
				return;
			}
			
			try 
			{
				// A control made here loads the full-size image and joins _pictureUserControlList,
				// so it is disposed with the page's thumbnails later.
				puc = new PictureUserControl(imageInfo.Date.ToString("MM-dd-yyyy hh:mm tt"));
				puc.ImageFileName = imageInfo.FileName;
				puc.Image = Model.Screenshot.GetFullSizeImage(imageInfo.FileName);
				_pictureUserControlList.Add(puc);
				
				puc.ShowFullscreen();
			}
			catch (Exception e)
			{
				Log.Instance.Write("ViewScreenshotsForm.ShowFullscreen() - " + e.ToString(), Log.Type.Error);
			}
		}
		
		void DeleteDay(TreeNode n)
		{
			// Only a Yes answer deletes; any other answer leaves files and tree unchanged.
			if (MessageBox.Show("Delete the selected day?", "Delete Day?", 
			                    MessageBoxButtons.YesNo,
			                    MessageBoxIcon.Exclamation) != DialogResult.Yes)
			{
				return;
			}
			
			// Only child nodes with an ImageInfo Tag are passed to RemoveScreenshot, and the day
			// node is removed from the tree afterwards.
			foreach (TreeNode n2 in n.Nodes)
			{
				if (n2.Tag != null)
				{
					ImageInfo imageInfo = (ImageInfo)n2.Tag;
					ScreenshotManager.Instance.RemoveScreenshot(imageInfo.FileName);
				}
			}
			
			n.Remove();
		}
		
		void DeleteMonth(TreeNode n)
		{
			if (MessageBox.Show("Delete the selected month?", "Delete Month?", 
			                    MessageBoxButtons.YesNo,
			                    MessageBoxIcon.Exclamation) != DialogResult.Yes)
			{
				return;
			}
			
			foreach (TreeNode dayNode in n.Nodes)
			{
				foreach (TreeNode picNode in dayNode.Nodes)
				{
					if (picNode.Tag != null)
					{
						ImageInfo imageInfo = (ImageInfo)picNode.Tag;
						ScreenshotManager.Instance.RemoveScreenshot(imageInfo.FileName);
					}
				}
			}
			
			n.Remove();
		}
		
		/// <summary>
		/// Walks year, month, day and image nodes, three levels deep, and removes every screenshot
		/// under the year.
		/// </summary>
		void DeleteYear(TreeNode n)
		{
			if (MessageBox.Show("Delete the selected year?", "Delete year?", 
			                    MessageBoxButtons.YesNo,
			                    MessageBoxIcon.Exclamation) != DialogResult.Yes)
			{
				return;
			}
			
			foreach (TreeNode monthNode in n.Nodes)
			{
				foreach (TreeNode dayNode in monthNode.Nodes)
				{
					foreach (TreeNode picNode in dayNode.Nodes)
					{
						if (picNode.Tag != null)
						{
							ImageInfo imageInfo = (ImageInfo)picNode.Tag;
							ScreenshotManager.Instance.RemoveScreenshot(imageInfo.FileName);
						}
					}
				}
			}
			
			// Year nodes are roots, so they are removed from the tree's own collection.
			m_MenuTree.Nodes.Remove(n);
		}
		
						
		void pageBtn_Click(object sender, EventArgs e)
		{
			PageButton lbl = (PageButton)sender;
			// The Tag was set to the zero-based page index in CreatePageMenu.
			int page = (int)lbl.Tag;
			LoadPage(page);
		}
		
		void m_LayoutPanel_MouseWheel(object sender, MouseEventArgs e)
		{
			// Each wheel notch moves the scroll value by one; a value outside the scroll range
			// throws, and the empty catch ignores that step.
			if (e.Delta > 0)
			{
				try 
				{
					m_LayoutPanel.VerticalScroll.Value -= 1;
				}
				catch (Exception) { }
			}
			else
			{
				try 
				{
					m_LayoutPanel.VerticalScroll.Value += 1;
				}
				catch (Exception) { }
			}		
		}
		
		void ViewScreenshotsForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				// Runs after FormClosing has already released the images, and disposes what is
				// left; any error is only logged.
				m_MenuTree.Nodes.Clear();
				m_MenuTree.Dispose();
				
				foreach (PictureUserControl pictureUserControl in _pictureUserControlList)
				{
					pictureUserControl.Dispose();
				}
				_pictureUserControlList.Clear();
				
				foreach (PageButton label in _pageLinkList)
				{
					label.Dispose();
				}
				_pageLinkList.Clear();
			}
			catch (Exception ex)
			{
				Log.Instance.Write("ViewScreenshotsForm.ViewScreenshotsForm_FormClosed() - " + ex.ToString(), Log.Type.Error);
			}
		}
		
		void m_MenuTree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			ShowFullscreen(e.Node);
		}
		
		/// <summary>
		/// Wraps around: from the first page it goes to the last.
		/// </summary>
		void m_PrevPageBtn_Click(object sender, EventArgs e)
		{
			if ((_currentPage - 1) >= 0)
			{
				LoadPage(_currentPage - 1);	
			}
			else
			{
				LoadPage(_pageCount - 1);
			}
			
		}
		
		void m_NextPageBtn_Click(object sender, EventArgs e)
		{
			// Wraps around: from the last page it goes back to page 0.
			if ((_currentPage + 1) < _pageCount)
			{
				LoadPage(_currentPage + 1);
			}
			else
			{
				LoadPage(0);
			}
		}
		
		void fullscreenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (m_MenuTree.SelectedNode != null)
			{
				ShowFullscreen(m_MenuTree.SelectedNode);
			}
		}
		
		void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (m_MenuTree.SelectedNode == null)
			{
				return;
			}
			
			TreeNode selectedNode = m_MenuTree.SelectedNode;
			// A Tag means an image node, deleted at once with no confirmation; otherwise the
			// node's Level chooses year (0), month (1) or day (2).
			if (selectedNode.Tag != null)
			{// Image target
				ImageInfo imageInfo = (ImageInfo)selectedNode.Tag;
				ScreenshotManager.Instance.RemoveScreenshot(imageInfo.FileName);
				selectedNode.Remove();	
			}
			else
			{
				if (selectedNode.Level == 0)
				{// Year
					DeleteYear(selectedNode);
				}
				else if (selectedNode.Level == 1)
				{// Month
					DeleteMonth(selectedNode);
				}
				else if (selectedNode.Level == 2)
				{// Day
					DeleteDay(selectedNode);
				}
			}
		}
		
		void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if ((m_MenuTree.SelectedNode != null) && (m_MenuTree.SelectedNode.Tag != null))
			{
				// Item 0 is Fullscreen, enabled only for image nodes; Delete stays enabled for
				// every node.
				contextMenuStrip.Items[0].Enabled = true;
			}
			else
			{
				contextMenuStrip.Items[0].Enabled = false;
			}
		}
		
		/// <summary>
		/// Runs on the worker thread, so every control change goes through UIThreadInvoke.
		/// </summary>
		void m_LoadScreenshotThread_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				// run all background tasks here
				this.UIThreadInvoke(() => m_LayoutPanel.Visible = false);
				this.UIThreadInvoke(() => m_LoadingLbl.Text = "Loading...");
				this.UIThreadInvoke(() => m_ProgressBar.Value = 0);
				this.UIThreadInvoke(() => m_ProgressBar.Maximum = IMAGES_PER_PAGE);
				
				// With 20 images and _currentPage 2, startIndex is 18 and endIndex 27 is clamped
				// to 20, so two thumbnails load and the bar stops at 2 of 9.
				int startIndex = _currentPage * IMAGES_PER_PAGE;
				
				if (startIndex >= _imageInfoList.Count)
				{
					startIndex = 0;	
				}
				
				int endIndex = startIndex + IMAGES_PER_PAGE;
				
				if (endIndex > _imageInfoList.Count)
				{
					endIndex = _imageInfoList.Count;
				}
				
				for (int i = startIndex; i < endIndex; ++i)
				{
					ImageInfo imgInfo = _imageInfoList[i];
					
					PictureUserControl pictureUC = new PictureUserControl(imgInfo.Date.ToString("MM-dd-yyyy hh:mm tt"));
					pictureUC.Size = new System.Drawing.Size(200, 150);
					pictureUC.ImageFileName = imgInfo.FileName;
					pictureUC.Image = EyeProtectorPro.Model.Screenshot.GetThumbnailImage(imgInfo.FileName);
					
					// A null thumbnail means the file is missing. The control is disposed and
					// skipped, but the progress bar still steps.
					if (pictureUC.Image == null)
					{// File DNE. Ignore
						pictureUC.Dispose();
						
						this.UIThreadInvoke(() => m_ProgressBar.PerformStep());
					}
					else
					{
						this.UIThreadInvoke(() => _pictureUserControlList.Add(pictureUC));
						this.UIThreadInvoke(() => pictureUC.Parent = m_LayoutPanel);
						
						this.UIThreadInvoke(() => m_ProgressBar.PerformStep());
					}
				}
				
				this.UIThreadInvoke(() => m_LayoutPanel.Visible = true);
			}
			catch (Exception ex)
			{
				// Any failure is logged and the user is asked to switch pages; the layout panel
				// then stays hidden until a later load succeeds.
				Log.Instance.Write("ViewScreenshotsForm.m_LoadScreenshotThread_DoWork() - " + ex.ToString(), Log.Type.Normal);
				this.UIThreadInvoke(() => MessageBox.Show(this, "Failed to load. Go to another page then try again"));
			}
		}
		
		/// <summary>
		/// Year, month and day nodes are keyed by their text, so screenshots from the same day
		/// share one branch; image nodes have no key and get the ImageInfo as Tag.
		/// </summary>
		private void AddPicToMenu(ImageInfo imageInfo)
		{	
			string sYear = imageInfo.Date.Year.ToString();
			string monthName = imageInfo.Date.ToString("MMMM");
			string day = imageInfo.Date.Day.ToString();
			string hourMinuteAMPM = imageInfo.Date.ToString("hh:mm tt");
					
			TreeNode nYear;
			if (m_MenuTree.Nodes.ContainsKey(sYear) == false)
			{
				nYear = m_MenuTree.Nodes.Add(sYear, sYear);
			}
			else
			{
				nYear = m_MenuTree.Nodes[m_MenuTree.Nodes.IndexOfKey(sYear)];
			}
			
			TreeNode nMon;
			if (nYear.Nodes.ContainsKey(monthName) == false)
			{
				nMon = nYear.Nodes.Add(monthName, monthName);
			}
			else
			{
				nMon = nYear.Nodes[nYear.Nodes.IndexOfKey(monthName)];
			}
			
			TreeNode nDay;
			if (nMon.Nodes.ContainsKey(day) == false)
			{
				nDay = nMon.Nodes.Add(day, day);
				// Work hours are added to the day node's text only when the node is created. Its
				// key stays the plain day number, so later ContainsKey lookups still match.
				SetTreeNodeDayTextAndToolTip(imageInfo, nDay); 
			}
			else
			{
				nDay = nMon.Nodes[nMon.Nodes.IndexOfKey(day)];
			}
			
			TreeNode nPic = nDay.Nodes.Add(hourMinuteAMPM);
			nPic.Tag = imageInfo;
			
			nYear.Expand();
			nMon.Expand();
		}
		
		/// <summary>
		/// Formats the Hours and Minutes parts of the spans with two digits, so 7 hours 5 minutes
		/// becomes " (07h 05m)" on the node and "07h 05m" in the tooltip.
		/// </summary>
		private static void SetTreeNodeDayTextAndToolTip(ImageInfo imageInfo, TreeNode dayNode)
		{
			TimeSpan workHrs = WorkTimeTracker.Instance.GetWorkHoursForDate(imageInfo.Date);
			TimeSpan breakHrs = BreakTracker.Instance.GetBreakForDate(imageInfo.Date);
			
			dayNode.Text += string.Format(" ({0}h {1}m)", workHrs.Hours.ToString("00"), workHrs.Minutes.ToString("00"));
			
			System.Text.StringBuilder tooltip = new System.Text.StringBuilder();
			tooltip.Append("Time - Work: ");
			tooltip.Append(string.Format("{0}h {1}m", workHrs.Hours.ToString("00"), workHrs.Minutes.ToString("00")));
			tooltip.Append(" Breaks: ");
			tooltip.Append(string.Format("{0}h {1}m", breakHrs.Hours.ToString("00"), breakHrs.Minutes.ToString("00")));
			dayNode.ToolTipText = tooltip.ToString();
		}
		
		void uxNoSSLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens settings on the Screenshots tab, then closes this form.
			Global.SettingsShowForm(null, SettingsTabID.Screenshots);
			this.Close();
		}
		
		private static Font PageLinkFont = new Font("Arial Narrow", 20.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
	}
}
