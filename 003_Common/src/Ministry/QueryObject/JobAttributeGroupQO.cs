/*
 * Search values for job attribute groups: one or many group IDs, a name, a three-state deleted
 * flag starting at TriBool.Null, and a nested JobAttributeQO for attribute criteria. It is the
 * only class in this set with a Clone method.
 */
using System;
using System.Collections;

using CymeZa.Common.Enum;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class JobAttributeGroupQO : FTQueryObject {
		private int _jobAttributeGroupID = NullUtil.Int;
		private ArrayList _jobAttributeGroupIDs = null;
		private string _jobAttributeGroupName = null;
		private TriBool _isDeleted = TriBool.Null;

		/* FK MEMBER QO'S */
		private JobAttributeQO _jobAttributeQO=null;

		public JobAttributeGroupQO() : base() {
		}
		
		public int JobAttributeGroupID {
			get { return _jobAttributeGroupID; }
			set { _jobAttributeGroupID = value; }
		}
		
		public ArrayList JobAttributeGroupIDs {
			get { return _jobAttributeGroupIDs; }
			set { _jobAttributeGroupIDs = value; }
		}
		
		public string JobAttributeGroupName {
			get { return _jobAttributeGroupName; }
			set { _jobAttributeGroupName = value; }
		}
		
		public TriBool IsDeleted {
			get { return _isDeleted; }
			set { _isDeleted = value; }
		}

		public JobAttributeQO JobAttributeQO {
			get { return _jobAttributeQO; }
			set { _jobAttributeQO = value; }
		}

		/// <summary>
		/// Delegates copying to the base CloneQueryObject and casts the result, and the cast throws
		/// InvalidCastException if the base returns an object of another type.
		/// </summary>
		public JobAttributeGroupQO Clone() {
			return (JobAttributeGroupQO)base.CloneQueryObject();
		}
	} // END CLASS DEFINITION JobAttributeGroupQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
