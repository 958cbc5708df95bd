/*
 * Carries optional criteria for job information entries: ID, name, maximum length, required flag,
 * sort value and whether the entry shows on the assessment report. Integer fields start at
 * Int32.MinValue, the string at null and both TriBool flags at TriBool.Null, and the properties
 * read and write those fields directly with no checks.
 */
#region Using Directives
using System;
#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	#region JobInformation Query Object

	/// <summary>
	/// Query Object for Information for a Job.
	/// </summary>
	[ Serializable ]
	public class JobInformationQO : Common.QueryObject.FTQueryObject
	{
		private int            _jobInformationID      = Int32.MinValue;
		private string			_jobInformationName   = null;
		/// <summary>
		/// MaxLength is a plain int, so a real maximum of Int32.MinValue cannot be told apart from
		/// one that was never set.
		/// </summary>
		private int            _maxLength             = Int32.MinValue;
		private CymeZa.Common.Enum.TriBool _required = Common.Enum.TriBool.Null;
		private int            _sort                  = Int32.MinValue;
		private CymeZa.Common.Enum.TriBool _showOnAssessmentReport = Common.Enum.TriBool.Null;

		public JobInformationQO()
		{
		}

		public int JobInformationID
		{
			get { return _jobInformationID;	}
			set { _jobInformationID = value; }
		}

		public string JobInformationName
		{
			get { return _jobInformationName; }
			set { _jobInformationName = value; }
		}

		public int MaxLength
		{
			get { return _maxLength; }
			set { _maxLength = value; }
		}

		public CymeZa.Common.Enum.TriBool Required
		{
			get { return _required; }
			set { _required = value; }
		}

		public int Sort
		{
			get { return _sort; }
			set { _sort = value; }
		}

		public CymeZa.Common.Enum.TriBool ShowOnAssessmentReport
		{
			get { return _showOnAssessmentReport; }
			set { _showOnAssessmentReport = value; }
		}
	}
	#endregion
}
