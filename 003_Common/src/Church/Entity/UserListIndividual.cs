/*
 * Links a user list to an individual by pairing their two IDs, both defaulting to Int32.MinValue
 * until set; it carries no names or other details.
 */
#region

using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.Church.Entity
{
    [Serializable]
    public class UserListIndividual : FTEntity
    {
        #region Attributes

        /// <summary>
        /// Together with _individualID this forms the link, and no pair is checked for uniqueness
        /// here.
        /// </summary>
        private int _userListID = Int32.MinValue;
        private int _individualID = Int32.MinValue;

        #endregion

        #region Constructors

        public UserListIndividual()
        {
        }

        #endregion

        #region Properties

        public int UserListID
        {
            get { return _userListID; }
            set { _userListID = value; }
        }

        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        #endregion
    }
}
