/*
 * Holds optional criteria for looking up job attributes: an ID, a group ID, a name, a sort value
 * and a deleted flag, each set through a plain property. Every field starts at Int32.MinValue,
 * null or TriBool.Null, so a property that is never assigned reads back as that value.
 */
#region Using Directives
using System;
#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	#region JobAttribute Query Object

	/// <summary>
	/// Query Object for Attribute of a Job.
	/// </summary>
	[ Serializable ]
	public class JobAttributeQO : Common.QueryObject.FTQueryObject
	{
		private int            _jobAttributeID        = Int32.MinValue;
		private int            _jobAttributeGroupID   = Int32.MinValue;
		private string         _jobAttributeName      = null;
		private int            _sort                  = Int32.MinValue;
		/// <summary>
		/// Unlike OrderLineItemQO and QuestionTextQO, this class starts the deleted flag at
		/// TriBool.Null rather than TriBool.False.
		/// </summary>
		private Common.Enum.TriBool _isDeleted        = Common.Enum.TriBool.Null;

		public JobAttributeQO()
		{
		}

		public int JobAttributeID
		{
			get { return _jobAttributeID;	}
			set { _jobAttributeID = value;	}
		}

		public int JobAttributeGroupID
		{
			get { return _jobAttributeGroupID; }
			set { _jobAttributeGroupID = value; }
		}

		public string JobAttributeName
		{
			get { return _jobAttributeName; }
			set { _jobAttributeName = value; }
		}

		public CymeZa.Common.Enum.TriBool IsDeleted
		{
			get { return _isDeleted; }
			set { _isDeleted = value; }
		}

		public int Sort
		{
			get { return _sort; }
			set { _sort = value; }
		}
	}
	#endregion
}
