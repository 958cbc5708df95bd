/*
 * Carries the filter values for querying communication entries of individuals and households, as
 * get/set properties over fields on an FTQueryObject. IDs start at int.MinValue, lists at null,
 * the date at NullUtil.DateTimeNull and Listed at TriBool.Null. Clone hands off to the inherited
 * CloneQueryObject and casts back, and UseSortedComms is an auto-property that starts false.
 */
using System;
using System.Collections;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;

namespace CymeZa.Common.People.QueryObject
{
	/// <summary>
	/// Summary description for HouseholdCommunicationQO.
	/// </summary>
	[Serializable]
	public class HouseholdCommunicationQO : FTQueryObject
	{
		public HouseholdCommunicationQO()
		{
		}

		/// <summary>
		/// Backing field for IncludeHouseholdCommunications. The property name differs from the
		/// field name, so search for both when renaming.
		/// </summary>
		private bool _includeHouseholdComm = false;
		private int _communicationID = int.MinValue;
		private int _communicationTypeID = int.MinValue;
		private string _communicationTypeName;
		private int _individualID = int.MinValue;
		private int _householdID = int.MinValue;
		private ArrayList _individualIDs = null;
		private ArrayList _householdIDs = null;
		private string _communicationValue;
		/// <summary>
		/// Starts at TriBool.Null, not at a true or false value.
		/// </summary>
		private TriBool _listed = TriBool.Null;
		private DateTime _lastUpdate = NullUtil.DateTimeNull;

		public bool IncludeHouseholdCommunications
		{
			get { return _includeHouseholdComm; }
			set { _includeHouseholdComm = value; }
		}

		public int CommunicationID
		{
			get { return _communicationID; }
			set { _communicationID = value; }
		}

		public int CommunicationTypeID
		{
			get { return _communicationTypeID; }
			set { _communicationTypeID = value; }
		}

		public string CommunicationTypeName
		{
			get { return _communicationTypeName; }
			set { _communicationTypeName = value; }
		}

		public int IndividualID
		{
			get { return _individualID; }
			set { _individualID = value; }
		}

		public int HouseholdID
		{
			get { return _householdID; }
			set { _householdID = value; }
		}

		public ArrayList IndividualIDs
		{
			get { return _individualIDs; }
			set { _individualIDs = value; }
		}

		public ArrayList HouseholdIDs
		{
			get { return _householdIDs; }
			set { _householdIDs = value; }
		}

		public string CommunicationValue
		{
			get { return _communicationValue; }
			set { _communicationValue = value; }
		}

		public TriBool Listed
		{
			get { return _listed; }
			set { _listed = value; }
		}

		public DateTime LastUpdate
		{
			get { return _lastUpdate; }
			set { _lastUpdate = value; }
		}

    public HouseholdCommunicationQO Clone()
    {
      // Throws InvalidCastException if CloneQueryObject yields an object that is not a
      // HouseholdCommunicationQO.
      return (HouseholdCommunicationQO)this.CloneQueryObject();
    }

    public bool UseSortedComms { get; set; }

	}
}
