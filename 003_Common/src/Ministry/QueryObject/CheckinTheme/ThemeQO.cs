/*
 * Holds filter values for theme lookups: theme ID and name, its color set ID, deletion details, a
 * ministry ID list and several flags, plus optional nested ThemeActivityQO and
 * ThemeGlobalActivityQO objects. Every property is a plain accessor, and no property checks or
 * sets another. For example, setting IncludeActivities to true does not create a ThemeActivityQO,
 * and leaving it false does not clear one.
 */
#region Namespaces

using System;
using System.Collections;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Ministry.QueryObject.CheckinTheme
{
    /// <summary>
    /// Defines a ThemeQO object.
    /// </summary>
    [Serializable]
    public class ThemeQO : FTQueryObject
    {
        public ThemeQO()
        {
        }

        #region Properties

        int _themeID = Int32.MinValue;
        string _themeName = null;
        /// <summary>
        /// Matches the ColorSetID property of ColorSetQO and ColorSetElementQO by name only. The
        /// link is just this int value; no ColorSetQO is held here.
        /// </summary>
        int _colorSetID = Int32.MinValue;
        DateTime _deletedDate = NullUtil.DateTimeNull;
        string _deletedByLogin = null;
        int _deletedByUserID = Int32.MinValue;
        /// <summary>
        /// An int starting at Int32.MinValue, so its starting state differs from both 0 and 1, as
        /// in ElementQO.IsDeleted.
        /// </summary>
        int _isDeleted = Int32.MinValue;
        /// <summary>
        /// These three flags are plain bools starting false. Unlike a TriBool they have no unset
        /// state, so a false assigned on purpose looks the same as the default.
        /// </summary>
        bool _includeActivities = false;
        bool _includeGlobalActivities = false;
        /// <summary>
        /// Starts null, and ArrayList accepts items of any type.
        /// </summary>
        ArrayList _ministryIds = null;
        bool _exclude = false;

        /// <summary>
        /// Both nested objects start null. The setters store the given references, so changes made
        /// through the caller's object show through this one.
        /// </summary>
        ThemeActivityQO _themeActivityQO = null;
        ThemeGlobalActivityQO _themeGlobalActivityQO = null;

        /// <summary>
        /// ThemeID
        /// </summary>
        public int ThemeID
        {
            get { return _themeID; }
            set { _themeID = value; }
        }

        /// <summary>
        /// ThemeName
        /// </summary>
        public string ThemeName
        {
            get { return _themeName; }
            set { _themeName = value; }
        }

        /// <summary>
        /// ColorSetID
        /// </summary>
        public int ColorSetID
        {
            get { return _colorSetID; }
            set { _colorSetID = value; }
        }

        /// <summary>
        /// DeletedDate
        /// </summary>
        public DateTime DeletedDate
        {
            get { return _deletedDate; }
            set { _deletedDate = value; }
        }

        /// <summary>
        /// DeletedByLogin
        /// </summary>
        public string DeletedByLogin
        {
            get { return _deletedByLogin; }
            set { _deletedByLogin = value; }
        }

        /// <summary>
        /// DeletedByUserID
        /// </summary>
        public int DeletedByUserID
        {
            get { return _deletedByUserID; }
            set { _deletedByUserID = value; }
        }

        /// <summary>
        /// IsDeleted
        /// </summary>
        public int IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }

        /// <summary>
        /// IncludeActivities
        /// </summary>
        public bool IncludeActivities
        {
            get { return _includeActivities; }
            set { _includeActivities = value; }
        }

        /// <summary>
        /// IncludeGlobalActivities
        /// </summary>
        public bool IncludeGlobalActivities
        {
            get { return _includeGlobalActivities; }
            set { _includeGlobalActivities = value; }
        }

        /// <summary>
        /// MinistryIds
        /// </summary>
        public ArrayList MinistryIds
        {
            get { return _ministryIds; }
            set { _ministryIds = value; }
        }

		/// <summary>
		/// Exclude
		/// </summary>
		public bool Exclude
		{
			get { return _exclude; }
			set { _exclude = value; }
		}

        /// <summary>
        /// ThemeActivityQO
        /// </summary>
        public ThemeActivityQO ThemeActivityQO
        {
            get { return _themeActivityQO; }
            set { _themeActivityQO = value; }
        }

        /// <summary>
        /// ThemeGlobalActivityQO
        /// </summary>
        public ThemeGlobalActivityQO ThemeGlobalActivityQO
        {
            get { return _themeGlobalActivityQO; }
            set { _themeGlobalActivityQO = value; }
        }

        #endregion
    }
}
