/*
 * Draws short text onto a bitmap the size of a small system icon, over a background icon or
 * colour, and installs the result as the icon of a given NotifyIcon. Each CreateTextIcon overload
 * fills its missing arguments from the fields the properties set, and all of them end in the
 * four-argument version. One bitmap and Graphics are created in the constructor and redrawn on
 * every call. Each call makes a new icon handle and destroys the one it replaces.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Utilities
{
	/// <summary>
	/// Creates an icon using text characters.
	/// </summary>
	public class NotifyIconWithText
	{
		private NotifyIcon notifyIcon;
		private IntPtr iconHandle;
		private Font iconFont;

		private Brush iconBrush;
		private Bitmap iconTextBitmap;
		private Graphics g;
		System.Drawing.Icon backgroundIcon;
		System.Drawing.FontStyle fontStyle;
		private Color backgroundColor = Color.Transparent;
		private string fontName = "Microsoft Sans Serif";
		private int fontSize = 8;
		private Color textColor = Color.Black;
		private Point textPosition = new Point(-2, 5);

		/// <summary>
		/// Initializes the NotifyIconWithText instance.
		/// </summary>
		public NotifyIconWithText(NotifyIcon notifyIcon)
		{
			this.notifyIcon = notifyIcon;

			// Init our graphics objects based on our icon dimensions.
			Size iconSize = SystemInformation.SmallIconSize;
			iconTextBitmap = new Bitmap(iconSize.Width, iconSize.Height);
			this.g = Graphics.FromImage(iconTextBitmap);
		}

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern int DestroyIcon(int iconHandle);

		/// <summary>
		/// Builds a text icon from the current settings.
		/// </summary>
		public void CreateTextIcon(string text)
		{
			CreateTextIcon(text, this.backgroundColor, this.textColor);
		}

		/// <summary>
		/// Builds a text icon with the given background/text colors.
		/// </summary>
		public void CreateTextIcon(string text, Color backgroundColor, Color textColor)
		{
			CreateTextIcon(text, backgroundColor, this.backgroundIcon, textColor);
		}

		/// <summary>
		/// Builds a text icon with the given background icon/text colors.
		/// </summary>
		public void CreateTextIcon(string text, System.Drawing.Icon backgroundIcon, Color textColor)
		{
			CreateTextIcon(text, this.backgroundColor, backgroundIcon, textColor);
		}

		/// <summary>
		/// Builds a text icon from the current settings and given background/text colors.
		/// </summary>
		public void CreateTextIcon(
			string text,
			Color backgroundColor,
			System.Drawing.Icon backgroundIcon,
			Color textColor)
		{
			try
			{
				// A non-null background icon wins, and the background colour is then ignored.
				if (backgroundIcon != null)
				{
					this.g.Clear(Color.Transparent);
					Size iconSize = SystemInformation.SmallIconSize;
					using (System.Drawing.Icon sizedIcon = new System.Drawing.Icon(backgroundIcon, iconSize))
					{
						this.g.DrawIcon(sizedIcon, 0, 0);
					}
				}
				else
				{
					this.g.Clear(backgroundColor);
				}
				
				// The brush and font are built per call from the current settings and freed once
				// the text is drawn; the font size is in pixels.
				iconBrush = new SolidBrush(textColor);
				iconFont = new Font(fontName, fontSize, fontStyle, GraphicsUnit.Pixel);

				g.DrawString(text, iconFont, iconBrush, textPosition.X, textPosition.Y);
				iconBrush.Dispose();
				iconFont.Dispose();

				iconHandle = this.iconTextBitmap.GetHicon();

				// Delete the old icon first.
				if (this.notifyIcon.Icon != null)
				{
					// GetHicon makes a new handle on every call, so the shown icon's handle is
					// destroyed before the new one is assigned.
					DestroyIcon(this.notifyIcon.Icon.Handle.ToInt32());
				}

				this.notifyIcon.Icon = Icon.FromHandle(this.iconHandle);
			}
			catch (Exception e)
			{
				// Ignore null reference exceptions. Caused by heavy amounts of threads accessing routines.
				if (!e.ToString().Contains("System.NullReferenceException"))
				{
					EyeProtectorPro.Log.Instance.Write("NotifyIconWithText.CreateTextIcon() - " + e.ToString(), EyeProtectorPro.Log.Type.Error);
				}
			}
		}


		#region Properties
		// Gets or sets the background color.
		public Color BackgroundColor
		{
			set
			{
				backgroundColor = value;
			}
			get
			{
				return backgroundColor;
			}
		}

		// Gets or sets the background icon.
		public System.Drawing.Icon BackgroundIcon
		{
			set
			{
				backgroundIcon = value;
			}
			get
			{
				return backgroundIcon;
			}
		}

		// Gets or sets the font name.
		public string Font
		{
			set
			{
				fontName = value;
			}
			get
			{
				return fontName;
			}
		}

		// Gets or sets the font size.
		public int FontSize
		{
			set
			{
				// Scales a size meant for 16-pixel icons to the real width, subtracts half and
				// floors. Width 16 with value 8 gives floor(7.5) = 7, and width 20 gives
				// floor(9.5) = 9. The field default 8 stays unscaled until this setter runs.
				fontSize = Convert.ToInt32(Math.Floor(value * (double)SystemInformation.SmallIconSize.Width / 16 - 0.5));
			}
			get
			{
				return fontSize;
			}
		}

		// Gets or sets the font style.
		public FontStyle FontStyle
		{
			set
			{
				fontStyle = value;
			}
			get
			{
				return fontStyle;
			}
		}

		// Gets or sets the text color.
		public Color TextColor
		{
			set
			{
				textColor = value;
			}
			get
			{
				return textColor;
			}
		}

		// Gets or sets the text position.
		public Point TextPosition
		{
			set
			{
				// Both coordinates scale by icon width over 16. X rounds half to even and Y rounds
				// up, so with width 20, (-2, 5) becomes (-2, 7).
				textPosition = new Point(Convert.ToInt32(value.X * (double)SystemInformation.SmallIconSize.Width / 16), Convert.ToInt32(Math.Ceiling( value.Y* (double)SystemInformation.SmallIconSize.Width / 16 )));
			}
			get
			{
				return textPosition;
			}
		}
		#endregion Properties
	}
}
