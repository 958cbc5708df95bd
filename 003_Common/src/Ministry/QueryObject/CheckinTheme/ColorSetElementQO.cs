/*
 * Holds filter values for color set element lookups as an FTQueryObject: one color set ID, element
 * ID and element value, deletion details, and a list of color set IDs. Every property is a plain
 * field accessor with no checks. Each field starts at a marker value (Int32.MinValue, null or
 * NullUtil.DateTimeNull) rather than at the type's default. An instance from the parameterless
 * constructor keeps those markers until a caller assigns values.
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
    /// Defines a ColorSetElementQO object.
    /// </summary>
    [Serializable]
    public class ColorSetElementQO : FTQueryObject
    {
        public ColorSetElementQO()
        {
        }

        #region Properties
        
        /// <summary>
        /// The starting value is Int32.MinValue, not 0. A test for an unassigned ID has to compare
        /// with Int32.MinValue, because 0 is an ordinary value a caller can set.
        /// </summary>
        int _colorSetElementID = Int32.MinValue;

        /// <summary>
        /// ColorSetElementID
        /// </summary>
        public int ColorSetElementID
        {
            get { return _colorSetElementID; }
            set { _colorSetElementID = value; }
        }

        int _colorSetID = Int32.MinValue;

        /// <summary>
        /// ColorSetID
        /// </summary>
        public int ColorSetID
        {
            get { return _colorSetID; }
            set { _colorSetID = value; }
        }

        int _elementID = Int32.MinValue;

        /// <summary>
        /// ElementID
        /// </summary>
        public int ElementID
        {
            get { return _elementID; }
            set { _elementID = value; }
        }

        string _elementValue = null;

        /// <summary>
        /// ElementValue
        /// </summary>
        public string ElementValue
        {
            get { return _elementValue; }
            set { _elementValue = value; }
        }

        /// <summary>
        /// DateTime cannot be null, so this starts at NullUtil.DateTimeNull. To tell whether a date
        /// was given, compare with that member, not with default(DateTime).
        /// </summary>
        DateTime _deletedDate = NullUtil.DateTimeNull;

        /// <summary>
        /// DeletedDate
        /// </summary>
        public DateTime DeletedDate
        {
            get { return _deletedDate; }
            set { _deletedDate = value; }
        }

        string _deletedByLogin = null;

        /// <summary>
        /// DeletedByLogin
        /// </summary>
        public string DeletedByLogin
        {
            get { return _deletedByLogin; }
            set { _deletedByLogin = value; }
        }

        int _deletedByUserID = Int32.MinValue;

        /// <summary>
        /// DeletedByUserID
        /// </summary>
        public int DeletedByUserID
        {
            get { return _deletedByUserID; }
            set { _deletedByUserID = value; }
        }

        /// <summary>
        /// Untyped ArrayList that starts null, so null and an empty list are different states.
        /// Nothing here checks that the items are integers. It sits beside the single ColorSetID,
        /// and neither property changes the other.
        /// </summary>
        ArrayList _colorSetIds = null;

        /// <summary>
        /// ColorSetIds
        /// </summary>
        public ArrayList ColorSetIds
        {
            get { return _colorSetIds; }
            set { _colorSetIds = value; }
        }
        
        #endregion
    }
}
