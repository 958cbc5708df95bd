using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Contribution.QueryObject
{
    /// <summary>
    /// ContributionFrequencyQO
    /// Description:
    /// <p>
	///	EntityName:  ContributionFrequency
	///	</p>
    ///
	/// <p>
	///	EntityProperty:  ContributionFrequencyID (int), ContributionFrequencyName (string), Sort (int), NumberInYear (int)	///	</p>
    /// </summary>
    public class ContributionFrequencyQO : FTQueryObject
    {
		#region Attributes
		/// <summary>
		/// This class has no [Serializable] attribute, unlike the other query objects here, so
		/// binary serialization of it, or of a serializable object holding it, throws.
		/// </summary>
		int _contributionFrequencyId = Int32.MinValue;
		string _contributionFrequencyName = null;
		int _numberInYear = Int32.MinValue;
		/// <summary>
		/// Sort is a nullable int that defaults to null, while the other keys use Int32.MinValue;
		/// test HasValue here rather than comparing with Int32.MinValue.
		/// </summary>
		int? _sort = null;
		#endregion
		
		
		#region Operations
		#endregion
		#region Accessors
		/// <summary>
		/// ContributionFrequencyID mapped to database field contribution_frequency.contribution_frequency_id.
		/// </summary>
		public int ContributionFrequencyId
		{
			set{ _contributionFrequencyId = value; }
			get{ return _contributionFrequencyId; }
		}
		
		/// <summary>
		/// ContributionFrequencyName mapped to database field contribution_frequency.contribution_frequency_name.
		/// </summary>
		public string ContributionFrequencyName
		{
			set{ _contributionFrequencyName = value; }
			get{ return _contributionFrequencyName; }
		}
		
		/// <summary>
		/// NumberInYear mapped to database field contribution_frequency.number_in_year.
		/// </summary>
		public int NumberInYear
		{
			set{ _numberInYear = value; }
			get{ return _numberInYear; }
		}
		
		/// <summary>
		/// Sort mapped to database field contribution_frequency.sort.
		/// </summary>
		public int? Sort
		{
			set{ _sort = value; }
			get{ return _sort; }
		}
		
		#endregion
	}
}
