/*
 * Holds one household member type as an integer ID and display name pair, the entries that
 * HouseholdMemberTypeCollection.FindByID matches on ID.
 */
using System;
using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{
	/// <summary>
	/// A type of household member.
	/// </summary>
	[Serializable()]
	public class HouseholdMemberType : FTEntity
	{
		public HouseholdMemberType()
		{
		}
		public HouseholdMemberType(Int32 householdMemberTypeID, String householdMemberTypeName)
		{
			this.HouseholdMemberTypeID = householdMemberTypeID;
			this.HouseholdMemberTypeName = householdMemberTypeName;
		}

		/// <summary>
		/// Int32.MinValue means no ID has been assigned.
		/// </summary>
		private int _householdMemberTypeID = Int32.MinValue;
		public int HouseholdMemberTypeID
		{
			get { return _householdMemberTypeID; }
			set { _householdMemberTypeID = value; }
		}

		/// <summary>
		/// The name starts as null, unlike the empty-string default in HouseholdIndividual.
		/// </summary>
		private string _householdMemberTypeName = null;
		public string HouseholdMemberTypeName
		{
			get { return _householdMemberTypeName; }
			set { _householdMemberTypeName = value; }
		}
	}
}
