/*
 * Helpers for theme loading: turning a hex colour string into an opaque Color, and loading an
 * image file fitted to the 800x600 window.
 */
using System;
using System.Drawing;
using System.IO;

namespace CymeZa.Application.Windows.CheckIn.CheckinTheme.Theme
{
    public class ThemeUtilities
    {
        private static readonly Size WindowSize = new Size(800, 600);

        private ThemeUtilities()
        {
            // do nothing
        }

        public static Color ToColor(string argb)
        {
            // Strips a leading '#' and reads only the first six hex digits as red, green and blue,
            // so '#FF8000' gives 255, 128, 0. Shorter strings throw.
            string hex = (argb.StartsWith("#")) ? argb.Substring(1, argb.Length - 1) : argb;
            int red = Int32.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
            int green = Int32.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
            int blue = Int32.Parse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
            return Color.FromArgb(red, green, blue);
        }

        public static Image GetImage(string path)
        {
            if (File.Exists(path))
            {
                var tempImage = new Bitmap(path, true);
                // A file already sized 800x600 is returned as loaded; any other size is redrawn
                // into a new bitmap at 800x600.
                if (tempImage.Size.Equals(WindowSize))
                {
                    return tempImage;
                }
                return new Bitmap(tempImage, WindowSize);
            }
            return null;
        }
   }
}
