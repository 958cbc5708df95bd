using System;
using System.IO;
using CymeZa.Common.Ministry.Enum.CheckinTheme;

namespace CymeZa.Common.Ministry.Util.CheckinTheme
{
    public static class ThemeUtil
    {
        /// <summary>
        /// Deletes the image of the given type cached in the theme's directory (its file name
        /// starts with the image type's name) before a new one is stored.
        /// </summary>
        public static void ClearOldFile(string dir, ImageType imageType)
        {
            // A missing directory means nothing is cached, so return instead of letting GetFiles
            // throw.
            if (!Directory.Exists(dir))
            {
                return;
            }
            // Prefix match: clearing WelcomeScreen would also delete files of a member named, say,
            // WelcomeScreen2.
            foreach (string file in Directory.GetFiles(dir, imageType.ToString() + "*"))
            {
                File.Delete(file);
            }
        }
    }
}
