using System;
using System.Resources;
using System.Text;

namespace System
{
    /// <summary>
    /// Extension methods for enums
    /// </summary>
    public static class EnumExtension
    {
        /// <summary>
        /// Takes an Enum and, assuming there is a corresponding .resx file full of
        /// localisations, returns a localised string. Will return the enum as a normal ToString()
        /// if there is no corresponding .resx file. The .resx file needs to follow the pattern
        /// namespace.resources.enum.typeofenum.resx
        /// </summary>
        /// <param name="e">The enum instance we are using to look for localisations</param>
        /// <returns>Either a localised string based on the enum passed in or the enum's ToString() value if 
        /// no corresponding localisation file can be found</returns>
        public static string ToLocalizedString(this Enum e)
        {
            var enumName = new StringBuilder();
            var localisedName = e.ToString();

            // Base name of the resource file. For enum Colour in assembly App.Web it is
            // "App.Web.Resources.Enum.Colour".
            enumName.Append(e.GetType().Assembly.GetName().Name)
                .Append(".Resources.Enum.")
                .Append(e.GetType().Name);

            var resourceManager = new ResourceManager(enumName.ToString(), e.GetType().Assembly);
            // The key is the full type name plus the member, e.g. "App.Web.Colour.Red". A combined
            // flags value gives "App.Web.Colour.Red, Blue".
            var lookupKey =
                string.Format("{0}.{1}", e.GetType(), e); //be all namespaced like blah.blah.blah.ClassName.EnumName

            try
            {
                // A missing resource file throws and a missing key gives null. Either way the
                // ToString() value is kept.
                if (resourceManager.GetString(lookupKey) != null)
                {
                    localisedName = resourceManager.GetString(lookupKey);
                }
            }
            catch (MissingManifestResourceException)
            {
                // no .resx for this enum: its ToString() value stands
            }

            return localisedName;
        }
    }
}
