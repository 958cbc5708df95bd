/*
 * Gathers the criteria for a job search: scalar filters such as job ID, activity, title, ministry,
 * gender, age bounds and contact people, plus six nested query objects for information values,
 * attributes, marital status, requirements, status restrictions and gifted jobs. The nested
 * objects start at null, the scalar IDs and ages at Int32.MinValue, the strings at null and the
 * restriction flag at TriBool.Null. Four boolean Select flags, all false by default, sit alongside
 * the criteria and can be switched on for each query. The class only stores values, and its
 * properties assign and return fields without validation.
 */
#region Using Directives
using System;
using CymeZa.Common.Ministry.QueryObject.Gifted;
using CymeZa.Common.QueryObject;
#endregion

namespace CymeZa.Common.Ministry.QueryObject
{
	#region Job Query Object

	/// <summary>
	/// The class is marked serializable, so serializing a JobQO also walks whichever nested query
	/// objects are set.
	/// </summary>
	[ Serializable ]
	public class JobQO : Common.QueryObject.FTQueryObject
	{
		/// <summary>
		/// Each nested query object is held by reference, because the setter stores the caller's
		/// instance; later changes to that instance are visible through this object.
		/// </summary>
		private JobJobInformationQO		_jobJobInformationQO	= null;
		private JobAttributeQO			_jobAttributeQO			= null;
		private JobMaritalStatusQO		_jobMaritalStatusQO		= null;
		private JobRequirementQO		_jobRequirementQO		= null;
		private JobStatusRestrictionQO  _jobStatusRestrictionQO	= null;
		private GiftedJobQO				_giftedJobQO			= null;
		private int						_jobID					= Int32.MinValue;
		private int						_activityID				= Int32.MinValue;
		private string					_jobTitle				= null;
		private int						_ministryID				= Int32.MinValue;
		private string					_gender					= null;
		/// <summary>
		/// Minimum and maximum age are independent ints, and nothing here checks that the minimum
		/// does not exceed the maximum.
		/// </summary>
		private int						_minimumAge				= Int32.MinValue;
		private int						_maximumAge				= Int32.MinValue;
		private int						_contactIndividualID	= Int32.MinValue;
		private int						_reportsToIndividualID	= Int32.MinValue;
		private Common.Enum.TriBool     _enforceRestrictions    = Common.Enum.TriBool.Null;

		/// <summary>
		/// These flags are plain bools, so unlike the TriBool criteria they have no unset state:
		/// false is both the default and an explicit choice.
		/// </summary>
		private bool _selectActivityName					= false;
		private bool _selectMinistryName					= false;
		private bool _selectContactIndividualName			= false;
		private bool _selectReportsToIndividualName			= false;

		public JobQO()
		{
		}

		/// <summary>
		/// Includes associated job information attributes in the query.
		/// </summary>
		public JobJobInformationQO JobJobInformationQO
		{
			get { return _jobJobInformationQO; }
			set { _jobJobInformationQO = value; }
		}

		public JobAttributeQO JobAttributeQO
		{
			get { return _jobAttributeQO; }
			set { _jobAttributeQO = value; }
		}

		public JobMaritalStatusQO JobMaritalStatusQO
		{
			get { return _jobMaritalStatusQO; }
			set { _jobMaritalStatusQO = value; }
		}

		public JobRequirementQO JobRequirementQO
		{
			get { return _jobRequirementQO; }
			set { _jobRequirementQO = value; }
		}

		public JobStatusRestrictionQO JobStatusRestrictionQO
		{
			get { return _jobStatusRestrictionQO; }
			set { _jobStatusRestrictionQO = value; }
		}

		public GiftedJobQO GiftedJobQO
		{
			get { return _giftedJobQO; }
			set { _giftedJobQO = value; }
		}

		public int JobID
		{
			get { return _jobID; }
			set { _jobID = value; }
		}
		
		public int ActivityID
		{
			get { return _activityID; }
			set { _activityID = value; }
		}

		public string JobTitle
		{
			get { return _jobTitle; }
			set { _jobTitle = value; }
		}

		public int MinistryID
		{
			get { return _ministryID; }
			set { _ministryID = value; }
		}

		public string Gender
		{
			get { return _gender; }
			set { _gender = value; }
		}

		public int MinimumAge
		{
			get { return _minimumAge; }
			set { _minimumAge = value; }
		}

		public int MaximumAge
		{
			get { return _maximumAge; }
			set { _maximumAge = value; }
		}

		public int ContactIndividualID
		{
			get { return _contactIndividualID; }
			set { _contactIndividualID = value; }
		}

		public int ReportsToIndividualID
		{
			get { return _reportsToIndividualID; }
			set { _reportsToIndividualID = value; }
		}

		public Common.Enum.TriBool EnforceRestrictions
		{
			get { return _enforceRestrictions; }
			set { _enforceRestrictions = value; }
		}

		public bool SelectActivityName
		{
			get { return _selectActivityName; }
			set { _selectActivityName = value; }
		}

		public bool SelectMinistryName
		{
			get { return _selectMinistryName; }
			set { _selectMinistryName = value; }
		}

		public bool SelectContactIndividualName
		{
			get { return _selectContactIndividualName; }
			set { _selectContactIndividualName = value; }
		}

		public bool SelectReportsToIndividualName
		{
			get { return _selectReportsToIndividualName; }
			set { _selectReportsToIndividualName = value; }
		}
	}
	#endregion
}
