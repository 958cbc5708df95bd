/*
 * Makes a control look transparent on systems whose major OS version is below 6 by painting the
 * part of its form's background that lies behind it. The two-argument overload finds the form,
 * adds up the control's offsets to it, and passes that rectangle to the drawing overload.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SwitchKioskControls {
	/// <summary>
	/// Summary description for KioskControlUtilities.
	/// </summary>
	public class KioskControlUtilities {
		private KioskControlUtilities() {
		}

		public static void MakeTransparentBackground( PaintEventArgs e, Control parent, Rectangle srcRectangle, UserControl thisControl ) {
			//on 2000/xp, draw the matching part of the parent's background ourselves
			if( Environment.OSVersion.Version.Major < 6 && parent != null ) {
				// The source rectangle is stretched into the control's whole client area; without
				// a background image, the parent's back color fills it instead.
				if( parent.BackgroundImage != null ) {
					e.Graphics.DrawImage( parent.BackgroundImage,
						new Rectangle( 0, 0, thisControl.Width, thisControl.Height ),
						srcRectangle,
						GraphicsUnit.Pixel );
				} else {
					e.Graphics.FillRectangle( new SolidBrush( parent.BackColor ), new Rectangle( 0, 0, thisControl.Width, thisControl.Height ) );
				}
			}
		}

		public static void MakeTransparentBackground( PaintEventArgs e, UserControl thisControl ) {
			Control parent = thisControl.FindForm();

			if( parent != null ) {
				Point relativePoint = GetLocationFromRoot( parent, thisControl );
				Rectangle bgRect = new Rectangle( relativePoint, new Size( thisControl.Width, thisControl.Height ) );
				MakeTransparentBackground( e, parent, bgRect, thisControl );
			}
		}

		/// <summary>
		/// Adds every Location on the Parent chain, stopping before root: a control at (10,5)
		/// inside a panel at (100,200) on the form gives (110,205).
		/// </summary>
		private static Point GetLocationFromRoot( Control root, Control control ) {
			int X = 0, Y = 0;

			do {
				X += control.Location.X;
				Y += control.Location.Y;
				control = control.Parent;
			} while( control != root && control != null );

			return new Point( X, Y );
		}
	}
}
