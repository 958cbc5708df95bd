/*
 * Serializable entity for one church department: an ID, name, code, a resource flag and a second
 * department ID. DepartmentCollection.FindByID matches on DepartmentID only and returns the first
 * match.
 */
using System;
using System.Xml.Serialization;
using Foundation.Common.Attribute;
using Fellowship = CymeZa.Common;

namespace CymeZa.Common.Church.Entity {
	/// <summary>
	/// A department of a church.
	/// </summary>
	[Serializable]
	public class Department : Fellowship.Entity.FTEntity {
		// Members
		private int _deptID = System.Int32.MinValue;
		private string _deptName = null;
		private string _deptCode = null;
		private bool _resourceDept = false;
		private int _oldDeptID = System.Int32.MinValue;
		
		// Constructors

		/// <summary>
		/// Default constructor for class
		/// </summary>
		public Department() : base() {}
		
		// Properties

		public int DepartmentID {
			get { return _deptID; }
			set { _deptID = value; }
		}
		public string DepartmentName {
			get{return _deptName;}
			set{_deptName = value;}
		}

		public string DepartmentCode {
			get{return _deptCode;}
			set{_deptCode = value;}
		}
		public bool ResourceDept {
			get {return _resourceDept;}
			set{_resourceDept = value;}
		}
		/// <summary>
		/// Starts at Int32.MinValue, as DepartmentID does. FindByID never reads it, so a lookup by
		/// this value will not find the department.
		/// </summary>
		public int OldDeptID {
			get {return _oldDeptID;}
			set{_oldDeptID = value;}
		}

	}
}
