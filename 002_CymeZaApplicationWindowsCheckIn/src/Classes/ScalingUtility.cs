using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using SwitchKioskControls;

namespace CymeZa.Application.Windows.CheckIn.Classes
{
	//////////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Scaling utility
	/// </summary>
	public static class ScalingUtility
	{
		/// <summary>
		/// Should scale this puppy?
		/// </summary>
		private static readonly bool ScaleThisPuppy = (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
			&& (Environment.OSVersion.Version.Major >= 6)
			&& bool.Parse(ConfigurationManager.AppSettings["ScaleApplication"]);

		/// <summary>
		/// Gets whether scaling is on or not
		/// </summary>
		public static bool IsScalingOn
		{
			get
			{
				// Computed once, on first use of the class. It is off in the designer and below OS
				// major version 6, and otherwise comes from the ScaleApplication app setting.
				// bool.Parse throws when that setting is missing or is not "true"/"false", and
				// that failure surfaces from the static initializer.
				return ScaleThisPuppy;
			}
		}

		/// <summary>
		/// Does the scaling from 800x600 to any size resolution <para/>
		/// Only scales from 800x600, because other screen sizes are already correctly sized for the higher resolutions
		/// </summary>
		/// <param name="form">The form to scale</param>
		public static void Scale( Form form )
		{
			if( ScaleThisPuppy )
			{
				// The form's Tag doubles as the "already scaled" marker. A Tag holding anything
				// else counts as unscaled and is overwritten at the end.
				ScaleCheck scale = form.Tag as ScaleCheck;
				// Returning here stops a second call from compounding the factor, e.g. 1.28
				// becoming 1.6384.
				if( scale != null && scale.IsScaled ) return;

				// Example: 1024x768 gives 1.28 both ways, while 1280x1024 gives 1.6 by about
				// 1.707, so width and height can stretch unevenly. Fonts use the height factor
				// only.
				SizeF size = new SizeF();
				size.Width = ScalingUtility.GetScreenWidthScale();
				size.Height = ScalingUtility.GetScreenHeightScale();

				form.Scale( size );

				// scale controls manually - we need to use reflection
				// because the control fields are private, and *sigh* the developer did not
				// implement controls as a collection :(
				ScaleControls( form, null, size.Height );

				// set the tag
				form.Tag = new ScaleCheck { IsScaled = true };
			}
		}
		/// <summary>
		/// Reads Form.Tag, not the "ScaleCheck" tag key that the control methods use.
		/// </summary>
		public static bool IsScaled( Form form )
		{
			ScaleCheck scale = form.Tag as ScaleCheck;
			if( scale != null && scale.IsScaled ) return true;

			return false;
		}
		/// Scale the controls in a control recursively
		private static void ScaleControls( object obj, System.Type parentType, float scale )
		{
			// GetFields does not return private fields declared on base classes, so controls held
			// only in a base form's private fields are not reached.
			FieldInfo[] fields = obj.GetType().GetFields( BindingFlags.NonPublic | BindingFlags.Instance );

			// Only types deriving directly from UserControl recurse; deeper subclasses fall
			// through to the name test. The first user-control type met is passed down as
			// parentType, and nested fields of that type are skipped, so a control holding its own
			// type does not recurse endlessly.
			foreach( FieldInfo field in fields )
			{
				// scale user controls recursively
				if( field.FieldType != parentType && 
					field.FieldType.BaseType == typeof( UserControl ) )
				{
					// grab our value
					object userControl = field.GetValue( obj );

					if( userControl != null )
					{
						// recursively scale controls
						ScaleControls( userControl, parentType ?? field.FieldType, scale );
					}
				}
				// scale buttons, textboxes, labels, checkboxes, etc..
				else if( field.FieldType.Name.EndsWith("TextBox") || 
						field.FieldType.Name.EndsWith("Label") || 
						field.FieldType.Name.EndsWith("Button") || 
						field.FieldType.Name.EndsWith("CheckBox") ||
						field.FieldType.Name.EndsWith("GroupBox") ||
						field.FieldType.Name.EndsWith("TwoLineCheckBox")) 
				{
					// grab our value
					object control = field.GetValue( obj );

					// skip null controls (sometimes the fields are null - usually 
					// after deep cleaning a project)
					if( control == null ) continue;
					
					// Matching is by type-name suffix only. TwoLineCheckBox also ends in
					// "CheckBox", so it gets its label fonts scaled as well as Font.
					if( field.FieldType.Name.EndsWith("TwoLineCheckBox") )
					{
						ScaleTwoLineCheckBoxFonts( ( TwoLineCheckBox ) control, scale );
					}
					
					// and scale the font
					ScaleFont( control, "Font", scale );
				}
			}
		}
		/// Scales a font for TwoLineCheckBoxes - the LabelControl has two fonts, which need
		/// reset rather than just scaling only one of the two individual font fields.
		private static void ScaleTwoLineCheckBoxFonts( TwoLineCheckBox twoLineCheckBox, float scale )
		{
			// Both label fonts must be scaled before Font. The marker is set only when "Font" is
			// written, and once it is set every later ScaleFont call on the control returns early.
			ScaleFont( twoLineCheckBox, "TopLabelFont", scale );
			ScaleFont( twoLineCheckBox, "BottomLabelFont", scale );
		}

		/// Gets the width scale from 800x600 -> actual screen size
		public static float GetScreenWidthScale()
		{
			if( ScaleThisPuppy )
			{
				// Only the primary screen's bounds are used, whatever screen the form is on.
				int width = Screen.PrimaryScreen.Bounds.Width;

				// we're going to be scaling from 800x600, so make sure the values are 1.0
				// after being scaled to their original size :P
				return ( float )width / 800.0f;
			}
			else return 1.0f;
		}
		/// Gets the height scale from 800x600 -> actual screen size
		public static float GetScreenHeightScale()
		{
			if( ScaleThisPuppy )
			{
				int height = Screen.PrimaryScreen.Bounds.Height;

				// we're going to be scaling from 800x600, so make sure the values are 1.0
				// after being scaled to their original size :P
				return (float)height / 600.0f;
			}
			else return 1.0f;
		}

		/// Gets the scale to go from 800x600 resolutions sizes (back to their design size)
		public static float GetOriginalScreenWidthScale()
		{
			if( ScaleThisPuppy )
			{
				// The inverse of GetScreenWidthScale: 800/1024 = 0.78125 undoes 1.28, up to float
				// rounding.
				int width = Screen.PrimaryScreen.Bounds.Width;

				// we're going to be scaling from 800x600, so make sure the values are 1.0
				// after being scaled to their original size :P
				return 800.0f / ( float )width;
			}
			else return 1.0f;
		}
		/// Gets the height scale from actual screen size -> 800x600
		public static float GetOriginalScreenHeightScale()
		{
			if( ScaleThisPuppy )
			{
				int height = Screen.PrimaryScreen.Bounds.Height;

				// we're going to be scaling from 800x600, so make sure the values are 1.0
				// after being scaled to their original size :P
				return 600.0f / ( float )height;
			}
			else return 1.0f;
		}

		public static float GetScaledFontSize(float fontSize)
		{
			if( ScaleThisPuppy )
			{
				// Uses the height factor, matching the font scaling in Scale. Example: 12pt at 768
				// high gives 15.36pt.
				return fontSize*GetScreenHeightScale();
			}
			else return fontSize;
		}

		/// Scales a control to the screen resolution specified
		public static void ScaleControl( Control control )
		{
			if( ScaleThisPuppy )
			{
				// No marker is read or set here, so repeated calls compound.
				control.Scale( new System.Drawing.SizeF( ScalingUtility.GetScreenWidthScale(), ScalingUtility.GetScreenHeightScale() ) );
			}
		}
		/// Resets controls (from scaled !looking! at non-scaled !looking!)
		public static void ResetControls( System.Collections.IList controls )
		{
			if( ScaleThisPuppy )
			{
				foreach ( Control control in controls )
				{
					// The marker comes from the "ScaleCheck" tag key that ScaleFont sets, so only
					// controls whose font was scaled are shrunk. Only bounds go back; fonts and
					// the marker stay, so a later ScaleFont on the control does nothing.
					ScaleCheck scale = control.GetTag( "ScaleCheck" ) as ScaleCheck;
					if( scale != null && scale.IsScaled ) control.Scale( new System.Drawing.SizeF( ScalingUtility.GetOriginalScreenWidthScale(), ScalingUtility.GetOriginalScreenHeightScale() ) );
				}
			}
		}
		
		/// Scale a control's font recursively
		public static void ScaleControlFonts( Control control )
		{
			if( ScaleThisPuppy )
			{
				// this is yuck.. but we need to watch out for the TwoLineCheckBox
				// type -> which has two font instances -> TopLabelFont, and BottomLabelFont 
				
				// get our scale
				float scaleBy = ScalingUtility.GetScreenHeightScale();

				// our special case for TwoLineCheckBoxes...
				if( control is TwoLineCheckBox )
				{
					// Label fonts go before Font for the marker reason given in
					// ScaleTwoLineCheckBoxFonts.
					ScaleTwoLineCheckBoxFonts( ( TwoLineCheckBox )control, scaleBy );
				}

				ScaleFont( control, "Font", scaleBy );
			}
		}
		/// Scales a control's font
		private static void ScaleFont( object controlInstance, string fontPropertyName, float scale )
		{
			// make sure the control hasn't already been scaled (need to watchout
			// for parent/children controls sometimes being scaled multiple times causing
			// undesirable results...
			Control control = controlInstance as Control;
			// Non-Control objects are left untouched, because the marker lives on the control.
			if( control == null ) return;
			// A missing property makes GetProperty return null and throws. A null font is skipped
			// without setting the marker, so a later call can still scale it. The new font is
			// built in points from font.Size.
			ScaleCheck scaleCheck = control.GetTag("ScaleCheck") as ScaleCheck;
			if( scaleCheck != null && scaleCheck.IsScaled ) return;

			// get the instance and properties to scale... (local variables to make things easier to read)
			System.Drawing.Font font = 
				controlInstance.GetType().GetProperty( fontPropertyName ).GetValue( controlInstance, null ) as System.Drawing.Font;
			// do we have a font to scale?
			if( font == null )
			{
				// perhaps the control has not been initialised yet?
			}
			else
			{
				// scale the control font
				System.Drawing.Font scaledFont = new System.Drawing.Font( font.FontFamily, 
					font.Size * scale, font.Style, System.Drawing.GraphicsUnit.Point );

				// set the property and call it's setter method
				controlInstance.GetType().GetProperty( fontPropertyName ).GetSetMethod().Invoke( controlInstance, 
					new object[] { scaledFont } );

				// set the tag- only when just setting the individual controls font, not all fonts in a TwoLineCheckBox
				if( fontPropertyName == "Font" ) control.SetTag("ScaleCheck", new ScaleCheck { IsScaled = true } );
			}
		}
	}

	//////////////////////////////////////////////////////////////////////////////////
}
