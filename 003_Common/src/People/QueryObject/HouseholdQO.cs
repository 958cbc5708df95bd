/*
 * Describes a household query with several parts. These are scalar filters such as ID, names, code
 * and dates, an ArrayList of IDs, and nested query objects for the household's individuals,
 * addresses, communications, contribution receipts, images and authorizations. The nested objects
 * start null, so code reading them has to check for null first. Defaults match the other query
 * objects, int.MinValue for IDs and NullUtil.DateTimeNull for dates, while PartyTypeCategory
 * starts at Household. Clone hands off to CloneQueryObject and casts back.
 */
using System;
using System.Collections;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;
using CymeZa.Common.People.Enum;
using CymeZa.Common.Contribution.QueryObject;

namespace CymeZa.Common.People.QueryObject
{
	/// <summary>
	/// Summary description for HouseholdQO.
	/// </summary>
  [Serializable]
  public class HouseholdQO : FTQueryObject
  {

    /// <summary>
    /// Nested holder of string constants that name sort columns, kept separate from the property
    /// names used for filtering.
    /// </summary>
    public class OrderByColumn
    {
      public const string HouseholdName = "household_name";
    }

		public HouseholdQO()
		{
		}

    private int _householdID = int.MinValue;
    private string _householdName;
    private string _householdFirstName;
    private string _householdSortName;
    private string _householdCode;
    /// <summary>
    /// Null by default. ArrayList does not enforce an element type, so the caller decides what it
    /// holds.
    /// </summary>
    private ArrayList _householdIDs = null;

    private int _lastIndividualInstanceID = int.MinValue;
    /// <summary>
    /// List form of OldHsdID. Both old-ID filters are separate from HouseholdID and HouseholdIDs.
    /// </summary>
    private ArrayList _oldHsdIDs = null;
    /// <summary>
    /// Both dates start at NullUtil.DateTimeNull rather than DateTime's default.
    /// </summary>
    private DateTime _lastSecurityAuthorization = NullUtil.DateTimeNull;
    private DateTime _lastActivityDate = NullUtil.DateTimeNull;
    private string _oldHsdID;
    private bool _includeLastActivity;
    /// <summary>
    /// Set explicitly to Household, so a new query carries that category until the caller changes
    /// it.
    /// </summary>
    private PartyTypeCategory _partyTypeCategory = PartyTypeCategory.Household;


    #region Querymodel elements
    private HouseholdIndividualQO _householdIndividualQO = null;
    private HouseholdAddressQO _addressQO = null;
    private HouseholdCommunicationQO _communicationQO = null;
    private ContributionReceiptQO _contributionReceiptQO = null;
    private HouseholdImageQO _householdImageQO = null;
    private HouseholdAuthorizationQO _householdAuthorizationQO = null;

    #endregion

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

    public ArrayList OldHsdIDs
    {
      get { return _oldHsdIDs; }
      set { _oldHsdIDs = value; }
    }

    public string HouseholdName
    {
      get { return _householdName; }
      set { _householdName = value; }
    }

    public string HouseholdFirstName
    {
      get { return _householdFirstName; }
      set { _householdFirstName = value; }
    }

    public string HouseholdSortName
    {
      get { return _householdSortName; }
      set { _householdSortName = value; }
    }

    public string HouseholdCode
    {
      get { return _householdCode; }
      set { _householdCode = value; }
    }

    public int LastIndividualInstanceID
    {
      get { return _lastIndividualInstanceID; }
      set { _lastIndividualInstanceID = value; }
    }

    public DateTime LastSecurityAuthorization
    {
      get { return _lastSecurityAuthorization; }
      set { _lastSecurityAuthorization = value; }
    }

    public DateTime LastActivityDate
    {
      get { return _lastActivityDate; }
      set { _lastActivityDate = value; }
    }

    public string OldHsdID
    {
      get { return _oldHsdID; }
      set { _oldHsdID = value; }
    }

    public PartyTypeCategory PartyTypeCategory
    {
      get { return _partyTypeCategory; }
      set { _partyTypeCategory = value; }
    }

    #region QueryModel properties

    public HouseholdIndividualQO HouseholdIndividualQO
    {
      get { return _householdIndividualQO; }
      set { _householdIndividualQO = value; }
    }

    public HouseholdAddressQO AddressQO
    {
      get { return _addressQO; }
      set { _addressQO = value; }
    }

    public HouseholdCommunicationQO CommunicationQO
    {
      get { return _communicationQO; }
      set { _communicationQO = value; }
    }

    public ContributionReceiptQO ContributionReceiptQO
    {
      get { return _contributionReceiptQO; }
      set { _contributionReceiptQO = value; }
    }

    public HouseholdImageQO HouseholdImageQO
    {
      get { return _householdImageQO; }
      set { _householdImageQO = value; }
    }

    public HouseholdAuthorizationQO HouseholdAuthorizationQO
    {
      get { return _householdAuthorizationQO; }
      set { _householdAuthorizationQO = value; }
    }

    #endregion


    /// <summary>
    /// Plain bool that starts false. The property sits after the nested query-object region, but
    /// its field is declared with the other scalars.
    /// </summary>
    public bool IncludeLastActivity
    {
      get { return _includeLastActivity; }
      set { _includeLastActivity = value; }
    }

    public HouseholdQO Clone()
    {
      // Throws InvalidCastException if CloneQueryObject returns something other than a
      // HouseholdQO.
      return (HouseholdQO)this.CloneQueryObject();
    }




  }
}
