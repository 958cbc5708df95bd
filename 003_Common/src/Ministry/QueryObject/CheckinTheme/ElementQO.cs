/*
 * Holds filter values for check-in theme element lookups: element ID and name, deletion details,
 * and an int IsDeleted value. Each field starts at Int32.MinValue, null or NullUtil.DateTimeNull,
 * and every property is a plain accessor with no validation.
 */
#region Namespaces

using System;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Ministry.QueryObject.CheckinTheme
{
    /// <summary>
    /// Defines a ElementQO object.
    /// </summary>
    [Serializable]
    public class ElementQO : FTQueryObject
    {
        public ElementQO()
        {
        }

        #region Properties
        
        int _elementID = Int32.MinValue;

        /// <summary>
        /// ElementID
        /// </summary>
        public int ElementID
        {
            get { return _elementID; }
            set { _elementID = value; }
        }

        string _elementName = null;

        /// <summary>
        /// ElementName
        /// </summary>
        public string ElementName
        {
            get { return _elementName; }
            set { _elementName = value; }
        }

        /// <summary>
        /// Starts at NullUtil.DateTimeNull because DateTime has no null. Compare with that member
        /// to tell an unset deletion date from a real one.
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
        /// IsDeleted is an int, not a bool, and starts at Int32.MinValue, so its starting state
        /// differs from both 0 and 1. This code gives no meaning to any particular number; whatever
        /// int is assigned is stored as is.
        /// </summary>
        int _isDeleted = Int32.MinValue;

        /// <summary>
        /// IsDeleted
        /// </summary>
        public int IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }
        
        #endregion
    }
}
