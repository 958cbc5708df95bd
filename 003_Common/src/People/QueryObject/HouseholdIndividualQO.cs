/*
 * Extends IndividualQO with household-level filters and two nested query objects, one for
 * addresses and one for communications. Both nested objects start null and must be assigned before
 * anything reads through them. The constructors can preset the individual ID and the church ID,
 * and all other fields keep their defaults. Clone casts the result of the inherited
 * CloneQueryObject back to this type.
 */
using System;
using System.Collections;
using CymeZa.Common.Util;
using CymeZa.Common.Contribution.QueryObject;

namespace CymeZa.Common.People.QueryObject
{
	/// <summary>
	/// Summary description for HouseholdIndividualQO.
	/// </summary>
	[Serializable]
  public class HouseholdIndividualQO : IndividualQO
  {
		public HouseholdIndividualQO()
		{
		}

    public HouseholdIndividualQO(int id)
    {
      this.IndividualID = id;
    }

    /// <summary>
    /// Sets IndividualID and the inherited ChurchID, both of which are defined on a base class.
    /// </summary>
    public HouseholdIndividualQO(int id, int churchId)
    {
      this.IndividualID = id;
      this.ChurchID = churchId;
    }

    private int _householdID = int.MinValue;
    /// <summary>
    /// Held as a string, unlike the integer HouseholdID.
    /// </summary>
    private string _oldHsdID;
    private int _userIndividualID = int.MinValue;
    private bool _useHouseholdDetailStoredProc = false;

    /// <summary>
    /// Typed as the household-specific address and communication query objects, and null until
    /// assigned.
    /// </summary>
    private HouseholdAddressQO _addressQO;
    private HouseholdCommunicationQO _communicationQO;
    private ArrayList _householdIDs = null;

    public int HouseholdID
    {
      get { return _householdID; }
      set { _householdID = value; }
    }

    public string OldHsdID
    {
      get { return _oldHsdID; }
      set { _oldHsdID = value; }
    }

    public ArrayList HouseholdIDs
    {
      get { return _householdIDs; }
      set { _householdIDs = value; }
    }

    public int UserIndividualID
    {
      get { return _userIndividualID; }
      set { _userIndividualID = value; }
    }

    public bool UseHouseholdDetailStoredProc
    {
      get { return _useHouseholdDetailStoredProc; }
      set { _useHouseholdDetailStoredProc = value; }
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

    public HouseholdIndividualQO Clone()
    {
      return (HouseholdIndividualQO)this.CloneQueryObject();
    }



	}
}
