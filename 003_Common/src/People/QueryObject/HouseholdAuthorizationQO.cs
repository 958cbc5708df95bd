/*
 * Holds filter values for household authorization lookups: an authorization ID, either one
 * household ID or an ArrayList of them, a person name and a date. Each is a get/set property over
 * a field whose default is int.MinValue for IDs, null for reference types and
 * NullUtil.DateTimeNull for the date.
 */
using System;
using System.Collections;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;


namespace CymeZa.Common.People.QueryObject
{
	/// <summary>
	/// Summary description for HouseholdAuthorizationQO.
	/// </summary>
	[Serializable]
	public class HouseholdAuthorizationQO : FTQueryObject
	{
		public HouseholdAuthorizationQO()
		{
		}

		private int _householdAuthorizationID = int.MinValue;
		private int _householdID = int.MinValue;
		private ArrayList _householdIDs = null;
		private string _personName = null;
		private DateTime _authorizationDate = NullUtil.DateTimeNull;

		public int HouseholdAuthorizationID
		{
			get { return _householdAuthorizationID; }
			set { _householdAuthorizationID = value; }
		}

		public int HouseholdID
		{
			get { return _householdID; }
			set { _householdID = value; }
		}

		public ArrayList HouseholdIDs
		{
			get { return _householdIDs; }
			set { _householdIDs = value; }
		}

		public string PersonName
		{
			get { return _personName; }
			set { _personName = value; }
		}

		public DateTime AuthorizationDate
		{
			get { return _authorizationDate; }
			set { _authorizationDate = value; }
		}

	}
}
