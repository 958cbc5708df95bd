/*
 * Describes a role by ID, type ID, name and description, and can carry one nested AccessRightQO,
 * all as properties over FTQueryObject.
 */
using System;

using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;
using CymeZa.Common.People.QueryObject;

namespace CymeZa.Common.Church.QueryObject
{
	/// <summary>
	/// Summary description for RoleQO.
	/// </summary>
    [Serializable]
	public class RoleQO : FTQueryObject
	{
		#region Private Fields
        /// <summary>
        /// Both IDs start at Int32.MinValue until assigned.
        /// </summary>
        private int _roleID = Int32.MinValue;
        private int _roleTypeID = Int32.MinValue;
        private string _roleName = null;
        private string _roleDescription = null;
        /// <summary>
        /// Starts null, and the property stores and returns the caller's AccessRightQO reference,
        /// so edits made through either reference are visible to both.
        /// </summary>
        private AccessRightQO _accessRightQO = null;
        #endregion

        #region Public Constructor
        public RoleQO() {}
		#endregion

		#region Public Properties
		public int RoleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }

        public int RoleTypeID
        {
            get { return _roleTypeID; }
            set { _roleTypeID = value; }
        }

        public string RoleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }

        public string RoleDescription
        {
            get { return _roleDescription; }
            set { _roleDescription = value; }
        }

        /// <summary>
        /// Reading AccessRightQO.AccessRightID through this property throws NullReferenceException
        /// until an instance is assigned.
        /// </summary>
        public AccessRightQO AccessRightQO
        {
            get { return _accessRightQO; }
            set { _accessRightQO = value; }
        }

        #endregion
	}
}
