/*
 * Holds two untyped ArrayList filters, theme IDs and ministry IDs, both starting null; ThemeQO can
 * hold one of these. Unlike most query objects here, it carries no [Serializable] attribute.
 */
#region Namespaces

using System.Collections;

using CymeZa.Common.QueryObject;

#endregion

namespace CymeZa.Common.Ministry.QueryObject.CheckinTheme
{
    /// <summary>
    /// Defines a ThemeActivityQO object.
    /// </summary>
    public class ThemeActivityQO : FTQueryObject
    {
        public ThemeActivityQO()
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
        /// <summary>
        /// Separate from ThemeQO.MinistryIds; assigning one list does not set the other.
        /// </summary>
        ArrayList _ministryIds = null;

        /// <summary>
        /// MinistryIds
        /// </summary>
        public ArrayList MinistryIds
        {
            get { return _ministryIds; }
            set { _ministryIds = value; }
        }

        #endregion
    }
}
