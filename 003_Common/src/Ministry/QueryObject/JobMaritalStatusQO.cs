#region Using Directives
using System;
#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	#region JobMaritalStatus Query Object

	/// <summary>
	/// Serializable, so every field, including LastUpdatedUserID, is carried when the object is
	/// serialized.
	/// </summary>
	[ Serializable ]
	public class JobMaritalStatusQO : Common.QueryObject.FTQueryObject
	{
		private int	   _jobID              = Int32.MinValue;
		/// <summary>
		/// MaritalStatus is a plain string. Null is the unset state, and an empty string is a
		/// separate value.
		/// </summary>
		private string _maritalStatus      = null;
		private int	   _lastUpdatedUserID   = Int32.MinValue;

		public JobMaritalStatusQO()
		{
		}

		/// <summary>
		/// Gets or sets the job ID.
		/// </summary>
		public int JobID
		{
			get { return _jobID;	}
			set { _jobID = value;	}
		}
		
		/// <summary>
		/// Gets or sets the marital status.
		/// </summary>
		public string MaritalStatus
		{
			get { return _maritalStatus; }
			set { _maritalStatus = value; }
		}
 
		/// <summary>
		/// Gets or sets the last updated user ID.
		/// </summary>
		public int LastUpdatedUserID
		{
			get { return _lastUpdatedUserID; }
			set { _lastUpdatedUserID = value; }
		}

	}
	#endregion
}
