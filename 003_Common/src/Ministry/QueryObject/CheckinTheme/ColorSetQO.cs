/*
 * Holds filter values for color set lookups: the set's ID and name, its deletion details, and an
 * optional nested ColorSetElementQO carrying element criteria. All fields are declared together,
 * and each property only reads or writes its field.
 */
#region Namespaces

using System;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Ministry.QueryObject.CheckinTheme
{
    /// <summary>
    /// Defines a ColorSetQO object.
    /// </summary>
    [Serializable]
    public class ColorSetQO : FTQueryObject
    {
        public ColorSetQO()
        {
        }

        #region Properties

        /// <summary>
        /// These fields use the same starting markers as ColorSetElementQO: Int32.MinValue for IDs,
        /// null for strings and NullUtil.DateTimeNull for the date. A caller that assigns nothing
        /// leaves every field at its marker.
        /// </summary>
        int _colorSetID = Int32.MinValue;
        string _colorSetName = null;
        DateTime _deletedDate = NullUtil.DateTimeNull;
        string _deletedByLogin = null;
        int _deletedByUserID = Int32.MinValue;

        /// <summary>
        /// Null by default. The setter stores the reference it is given, not a copy, so later
        /// changes made through that ColorSetElementQO are visible here.
        /// </summary>
        ColorSetElementQO _colorSetElementQO = null;

        /// <summary>
        /// ColorSetID
        /// </summary>
        public int ColorSetID
        {
            get { return _colorSetID; }
            set { _colorSetID = value; }
        }

        /// <summary>
        /// ColorSetName
        /// </summary>
        public string ColorSetName
        {
            get { return _colorSetName; }
            set { _colorSetName = value; }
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
        /// ColorSetElementQO
        /// </summary>
        public ColorSetElementQO ColorSetElementQO
        {
            get { return _colorSetElementQO; }
            set { _colorSetElementQO = value; }
        }

        #endregion
    }
}
