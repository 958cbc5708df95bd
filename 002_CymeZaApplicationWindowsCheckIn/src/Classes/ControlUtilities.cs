/*
 * Measures how wide text renders with a control's font, trims text to fit a control's width with
 * an optional suffix, and paints a form's background behind a user control so it looks
 * transparent. The transparency path finds the control's form and sums offsets up the parent chain
 * to locate the control within it. It then draws only that slice of the form's background image or
 * back color.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CymeZa.Application.Windows.CheckIn.Classes
{
	public class ControlUtilities
	{
		private ControlUtilities() { }

		public static int PixelLength(string text, Control control)
		{
			// Creates a new Graphics from the control on every call.
			return ControlUtilities.PixelLength(text, control.CreateGraphics(), control.Font);
		}

		public static int PixelLength(string text, Graphics g, Font f)
		{
			return (int)g.MeasureString(text, f).Width;
		}

		public static string FitText(string text, Control control, string addAfter)
		{
			if (text == null || text == string.Empty) { return string.Empty; }
			else if (control == null || control.Width == 0) { return text; }

			int controlMaxLength = control.Width;
			int pixelLength = ControlUtilities.PixelLength(text, control);
			// Text that is strictly narrower than the control is returned unchanged.
			if (controlMaxLength > pixelLength) { return text; }

			// Reserves two pixels plus the suffix width; e.g. width 100 and a 12-pixel suffix
			// trims until the text measures at most 86 pixels.
			controlMaxLength -= 2;
			if (addAfter != null && addAfter != string.Empty)
			{
				controlMaxLength -= ControlUtilities.PixelLength(addAfter, control);
			}

			while (pixelLength > controlMaxLength)
			{
				// If even one character is too wide, returns empty with no suffix.
				if (text.Length == 1) { return string.Empty; }
				text = text.Remove(text.Length - 1, 1);
				pixelLength = ControlUtilities.PixelLength(text, control);
			}

			if (addAfter != null && addAfter != string.Empty)
			{
				text += addAfter;
			}

			return text;
		}

		// this feature is to make UserControls on a Form appear to have a transparent background
		public static void MakeTransparentBackground(PaintEventArgs e, Control parent, Rectangle srcRectangle, UserControl thisControl)
		{
			// Paints nothing when the OS major version is 6 or higher or there is no parent.
			if (System.Environment.OSVersion.Version.Major < 6 && parent != null)
			{
				if (parent.BackgroundImage != null)
				{
					e.Graphics.DrawImage(parent.BackgroundImage, new Rectangle(0, 0, thisControl.Width, thisControl.Height),
						srcRectangle, GraphicsUnit.Pixel);
				}
				else
				{
					e.Graphics.FillRectangle(new SolidBrush(parent.BackColor), new Rectangle(0, 0, thisControl.Width, thisControl.Height));
				}
			}
		}

		// rollup to the root
		public static void MakeTransparentBackground(PaintEventArgs e, UserControl thisControl)
		{
			Control root = thisControl.FindForm(); // for now, let's just worry about the Form
			if (root != null)
			{
				Point adjustedLocation = ControlUtilities.GetLocationFromRoot(root, thisControl);
				// the background is the size of the root (Form?) but we need the portion within our control...
				Rectangle srcRectangle = new Rectangle(adjustedLocation, new Size(thisControl.Width, thisControl.Height));
				ControlUtilities.MakeTransparentBackground(e, root, srcRectangle, thisControl);
			}
		}

		public static Point GetLocationFromRoot(Control root, Control control)
		{
			int X = 0; int Y = 0;
			// The root's own location is never added; e.g. a control at (5,5) in a panel at
			// (10,20) on the form gives (15,25).
			do
			{
				X += control.Location.X;
				Y += control.Location.Y;
				control = control.Parent;
			} while (control != root && control != null);

			return new Point(X, Y);
		}
	}
}
