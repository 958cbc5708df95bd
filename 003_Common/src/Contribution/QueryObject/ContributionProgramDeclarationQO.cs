using System;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.QueryObject
{
    /// <summary>
    /// ContributionProgramDeclarationQO
    /// Description:
    /// <p>
	///	EntityName:  ContributionProgramDeclaration
	///	</p>
    ///
	/// <p>
	///	EntityProperty:  ContributionProgramDeclarationID (int), IndividualID (int), HouseholdID (int), ContributionProgramID (int), ReceivedDate (DateTime), StartDate (DateTime), EndDate (DateTime)	/// </p>
    /// </summary>
	[Serializable]
	public class ContributionProgramDeclarationQO : FTQueryObject
	{
		#region *** Attributes ***

		/// <summary>
		/// Primary key and identity column; it holds Int32.MinValue until a caller assigns it.
		/// </summary>
		int _contributionProgramDeclarationID = Int32.MinValue;
		/// <summary>
		/// IndividualID and HouseholdID are separate fields, each with its own Int32.MinValue
		/// default; setting one leaves the other untouched.
		/// </summary>
		int _individualID = Int32.MinValue;
		int _householdID = Int32.MinValue; 
        int _contributionProgramID = Int32.MinValue;
		/// <summary>
		/// The three dates default to NullUtil.DateTimeNull, the same starting DateTime the other
		/// query objects use.
		/// </summary>
		DateTime _receivedDate = NullUtil.DateTimeNull;
		DateTime _startDate = NullUtil.DateTimeNull;		
		DateTime _endDate = NullUtil.DateTimeNull;
		#endregion
		
		#region *** Operations ***

		#endregion
		
		#region *** Accessors ***
		
        /// <summary>
        /// <p>
		/// ContributionProgramDeclarationID mapped to database field contribution_program_declaration.contribution_program_declaration_id
		/// </p>
		/// <ul>
		/// <li> Primary Key</li> 
		/// <li> Identity Column</li> 
		/// </ul>
		/// </summary>
		public int ContributionProgramDeclarationID
		{
			set{_contributionProgramDeclarationID=value;}
			get{return _contributionProgramDeclarationID;}
		}
		
		/// <summary>
		/// IndividualID mapped to database field contribution_program_declaration.individual_id
		/// </summary>
		public int IndividualID
		{
			set{_individualID=value;}
			get{return _individualID;}
		}
		
		/// <summary>
		/// HouseholdID mapped to database field contribution_program_declaration.household_id
		/// </summary>
		public int HouseholdID
		{
			set{_householdID=value;}
			get{return _householdID;}
		}
		
		/// <summary>
		/// ContributionProgramID mapped to database field contribution_program_declaration.contribution_program_id
		/// </summary>
		public int ContributionProgramID
		{
			set{_contributionProgramID=value;}
			get{return _contributionProgramID;}
		}
				
		/// <summary>
		/// ReceivedDate mapped to database field contribution_program_declaration.received_date
		/// </summary>
		public DateTime ReceivedDate
		{
			set{_receivedDate=value;}
			get{return _receivedDate;}
		}
		
		/// <summary>
		/// StartDate mapped to database field contribution_program_declaration.start_date
		/// </summary>
		public DateTime StartDate
		{
			// The setter stores the value as given; nothing here keeps StartDate on or before
			// EndDate.
			set{_startDate=value;}
			get{return _startDate;}
		}
		
		/// <summary>
		/// EndDate mapped to database field contribution_program_declaration.end_date
		/// </summary>
		public DateTime EndDate
		{
			set{_endDate=value;}
			get{return _endDate;}
		}
		#endregion
	}
}
