/*
 * Stores a department's ID, name, code, a previous ID and a three-state resource flag as
 * properties over FTQueryObject.
 */
using System;

using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;
using CymeZa.Common.People.QueryObject;

namespace CymeZa.Common.Church.QueryObject
{
	/// <summary>
	/// Summary description for DepartmentQO.
	/// </summary>
    [Serializable]
    public class DepartmentQO : FTQueryObject
    {
        #region Private Fields
        private int _deptID = Int32.MinValue;
        private string _deptName = null;
        private string _deptCode = null;
        /// <summary>
        /// ResourceDept uses TriBool rather than bool and starts at its Null member, so a fresh
        /// instance does not default the flag to false the way a bool field would.
        /// </summary>
        private TriBool _resourceDept = TriBool.Null;
        /// <summary>
        /// OldDeptID is stored independently of DepartmentID, and nothing here links or copies one
        /// to the other.
        /// </summary>
        private int _oldDeptID = Int32.MinValue;
        #endregion

        #region Public Constructor
        public DepartmentQO() {}
        #endregion

        #region Public Properties
        public int DepartmentID
        {
            get { return _deptID; }
            set { _deptID = value; }
        }

        public string DepartmentName
        {
            get { return _deptName; }
            set { _deptName = value; }
        }

        public string DepartmentCode
        {
            get { return _deptCode; }
            set { _deptCode = value; }
        }

        public TriBool ResourceDept
        {
            get { return _resourceDept; }
            set { _resourceDept = value; }
        }

        public int OldDeptID
        {
            get { return _oldDeptID; }
            set { _oldDeptID = value; }
        }

        #endregion
    }
}
