/*
 * Holds a single untyped ArrayList of theme IDs for global activity lookups, starting null.
 * ThemeQO can hold one of these, and like ThemeActivityQO it carries no [Serializable] attribute.
 */
#region Namespaces

using System.Collections;

using CymeZa.Common.QueryObject;

#endregion

namespace CymeZa.Common.Ministry.QueryObject.CheckinTheme
{
    /// <summary>
    /// Defines a ThemeGlobalActivityQO object.
    /// </summary>
    public class ThemeGlobalActivityQO : FTQueryObject
    {
        public ThemeGlobalActivityQO()
        {
        }

        #region Properties

        ArrayList _themeIds = null;

        /// <summary>
        /// ThemeIds
        /// </summary>
        public ArrayList ThemeIds
        {
            get { return _themeIds; }
            set { _themeIds = value; }
        }

        #endregion
    }
}
