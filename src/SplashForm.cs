/*
 * Shows a borderless, topmost splash window centred on the screen and closes it on the first tick
 * of its timer. The window is drawn as a per-pixel-alpha layered window. On load and on each
 * paint, the background image is copied into a GDI bitmap in a memory device context and handed to
 * UpdateLayeredWindow at the form's position.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EyeProtectorPro
{
	public class SplashForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer splashTimer;
		float dpiFactor = 1.0f;

		public SplashForm()
		{
			InitializeComponent();
			DpiAdjust();
			this.BringToFront();
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// The flag is set here so it is present when the handle is created, before
				// UpdateFormDisplay runs.
				cp.ExStyle |= 524288;
				return cp;
			}
		}

		public void UpdateFormDisplay(Image backgroundImage)
		{
			IntPtr hbitmap, oldBits;
			IntPtr screenDC = API.GetDC(IntPtr.Zero);
			IntPtr memDC = API.CreateCompatibleDC(screenDC);
			hbitmap = IntPtr.Zero;
			oldBits = IntPtr.Zero;
	
			try
			{
				Bitmap renderImage = new Bitmap(backgroundImage);
				hbitmap = renderImage.GetHbitmap(Color.FromArgb(0));
				oldBits = API.SelectObject(memDC, hbitmap);
	
				Size sizeForUpdate = renderImage.Size;
				Point topPosition = new Point(0, 0);

				Point location = new Point(this.Left, this.Top);

				API.BLENDFUNCTION blendFunction;
				blendFunction.BlendOp = API.AC_SRC_OVER;
				blendFunction.BlendFlags = 0;
				blendFunction.SourceConstantAlpha = 255;
				// A SourceConstantAlpha of 255 with AC_SRC_ALPHA takes each pixel's opacity from
				// the bitmap's own alpha channel.
				blendFunction.AlphaFormat = API.AC_SRC_ALPHA;

				// The bitmap is drawn from its top-left corner at its own size, so the window
				// takes the image's pixel size rather than ClientSize.
				API.UpdateLayeredWindow(Handle, screenDC, ref location, ref sizeForUpdate, memDC, ref topPosition, 0, ref blendFunction, API.ULW_ALPHA);

				renderImage.Dispose();
				API.ReleaseDC(IntPtr.Zero, screenDC);
	
				if (hbitmap != IntPtr.Zero)
				{
					// The old bitmap is selected back into memDC before hbitmap is deleted, since
					// GDI does not delete a bitmap that is still selected into a DC.
					API.SelectObject(memDC, oldBits);
					API.DeleteObject(hbitmap);
				}
				API.DeleteDC(memDC);
			}
			catch (Exception)
			{
			}
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			UpdateFormDisplay(this.BackgroundImage);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			UpdateFormDisplay(this.BackgroundImage);
		}

		private void splashTimer_Tick(object sender, EventArgs e)
		{
			splashTimer.Stop();
			this.Close();
		}

		private void DpiAdjust()
		{
			using (Graphics g = Graphics.FromHwnd(Handle))
			{
				// At 144 DPI this gives 1.5.
				this.dpiFactor = g.DpiX / 96.0f;
			}
		}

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

		#region Windows Form Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
			this.splashTimer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// splashTimer
			// 
			this.splashTimer.Enabled = true;
			this.splashTimer.Interval = 1000;
			this.splashTimer.Tick += new System.EventHandler(this.splashTimer_Tick);
			// 
			// SplashForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackgroundImage = global::EyeProtectorPro.Properties.Resources.splash;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.ClientSize = new System.Drawing.Size(377, 390);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SplashForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);

		}
		
		#endregion
	}
}
