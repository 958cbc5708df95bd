/*
 * A household or company party that owns its individuals, addresses, communications, contribution
 * receipts and authorizations. Its convenience properties filter or delegate to those collections.
 * The GetDefault methods walk a fixed fallback chain: they look up the individual by ID, then
 * alternate between that person's own entries and the household's entries, and for a Company party
 * they fall back to household-level entries. The communication helpers treat an entry that is not
 * Listed as absent. Compare and the Comparator class give a stable member ordering, which Members,
 * Visitors and SortIndividuals all use.
 */
using System;
using System.Collections.Generic;
using CymeZa.Common.Contribution.Entity;
using CymeZa.Common.Entity;
using CymeZa.Common.People.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{

[Serializable]
public class Household : FTEntity
{
    public Household()
    {
    }

    private string _householdName;
    private string _householdFirstName;
    private string _householdSortName;
    private string _householdCode;
    private string _oldHsdID;
    /// <summary>
    /// Excluded from binary serialization, and together with XmlIgnore on the property, from XML
    /// too, so a deserialized or cloned household may come back without its image.
    /// </summary>
    [NonSerialized] 
    private HouseholdImage _householdImage;
    private string _parentClientKey;
    private string _clientKey;

    private int _householdID = NullUtil.NullI;
    private int _lastIndividualInstanceID = NullUtil.NullI;
    private DateTime _lastSecurityAuthorization = NullUtil.DateTimeNull;
    private DateTime _lastActivityDate = NullUtil.DateTimeNull;
    private PartyType _partyType = PartyType.Household;
    /// <summary>
    /// The collections start out empty rather than null, but their setters accept null, which is
    /// why the lookup helpers below check for null before searching.
    /// </summary>
    private HouseholdIndividualCollection _individuals = new HouseholdIndividualCollection();
    private HouseholdAddressCollection _addresses = new HouseholdAddressCollection();
    private HouseholdCommunicationCollection _communications = new HouseholdCommunicationCollection();
    private ContributionReceiptCollection _contributionReceipts = new ContributionReceiptCollection();
    private HouseholdAuthorizationCollection _householdAuthorizations = new HouseholdAuthorizationCollection();
    private int _householdImageID = NullUtil.NullI;

    public string ParentClientKey
    {
        get { return _parentClientKey; }
        set { _parentClientKey = value; }
    }

    /// <summary>
    /// Generated on first read when empty or null: Guid.ToString gives 36 characters, and removing
    /// the four hyphens leaves 32 hexadecimal characters. The generated key is stored, so later
    /// reads on the same instance return the same value unless the setter replaces it.
    /// </summary>
    public string ClientKey
    {
        get
        {
            if(string.IsNullOrEmpty(_clientKey))
            {
                _clientKey = Guid.NewGuid().ToString().Replace("-", string.Empty);
            }

            return _clientKey;
        }
        set
        {
            _clientKey = value;
        }
    }

    public int HouseholdID
    {
        get { return _householdID; }
        set { _householdID = value; }
    }

    /// <summary>
    /// Recomputed on every read from HouseholdID through EncryptionUtil. When the ID is still the
    /// null sentinel, the result is an empty string, and anything assigned through the setter is
    /// discarded.
    /// </summary>
    public string HCode
    {
        get
        {
            var encryptedHouseholdID = string.Empty;
                    
            if (!NullUtil.IsNull(_householdID))
                encryptedHouseholdID = EncryptionUtil.EncryptValue(_householdID.ToString(), CymeZa.Common.Enum.EncryptionValueType.HCode);

            return encryptedHouseholdID;
        }
        set
        {
            //must exist
        }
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

    public PartyType PartyType
    {
        get { return _partyType; }
        set { _partyType = value; }
    }

    public HouseholdIndividualCollection Individuals
    {
        get { return _individuals; }
        set { _individuals = value; }
    }

    /// <summary>
    /// Everyone except visitors, returned as a new list sorted with Compare, so reordering it does
    /// not change Individuals.
    /// </summary>
    public List<HouseholdIndividual> Members
    {
        get
        {
            List<HouseholdIndividual> members = new List<HouseholdIndividual>();

            foreach (HouseholdIndividual individual in this.Individuals)
            {
                if (individual.HouseholdMemberType != Enum.HouseholdMemberType.Visitor)
                    members.Add(individual);
            }
            members.Sort(Compare);
            return members;
        }
    }

    public List<HouseholdIndividual> Visitors
    {
        get
        {
            List<HouseholdIndividual> members = new List<HouseholdIndividual>();

            foreach (HouseholdIndividual individual in this.Individuals)
            {
                if (individual.HouseholdMemberType == Enum.HouseholdMemberType.Visitor)
                    members.Add(individual);
            }
            members.Sort(Compare);
            return members;
        }
    }

    /// <summary>
    /// Collects Head, Spouse and Other members in the order they appear in Individuals; unlike
    /// Members and Visitors this list is not sorted.
    /// </summary>
    public List<HouseholdIndividual> Heads
    {
        get
        {
            List<HouseholdIndividual> heads = new List<HouseholdIndividual>();

            foreach (HouseholdIndividual individual in this.Individuals)
            {
                if (individual.HouseholdMemberType == Enum.HouseholdMemberType.Head ||
                    individual.HouseholdMemberType == Enum.HouseholdMemberType.Spouse ||
                    individual.HouseholdMemberType == Enum.HouseholdMemberType.Other)
                    heads.Add(individual);
            }
            return heads;
        }
    }

    public HouseholdAddressCollection Addresses
    {
        get { return _addresses; }
        set { _addresses = value; }
    }

    public HouseholdCommunicationCollection Communications
    {
        get { return _communications; }
        set { _communications = value; }
    }

    /// <summary>
    /// These four properties delegate to filters on the household-level Communications only, so
    /// entries held by individuals are not included.
    /// </summary>
    public HouseholdCommunicationCollection Phones
    {
        get { return _communications.GetPhoneTypes(); }
    }

    public HouseholdCommunicationCollection EmailWebAddresses
    {
        get { return _communications.GetEmailWebTypes(); }
    }

    public HouseholdCommunicationCollection EmailAddresses
    {
        get { return _communications.GetEmailTypes(); }
    }

    public HouseholdCommunicationCollection WebAddresses
    {
        get { return _communications.GetWebTypes(); }
    }

    public ContributionReceiptCollection ContributionReceipts
    {
        get { return _contributionReceipts; }
        set { _contributionReceipts = value; }
    }

    public int HouseholdImageID
    {
        get { return _householdImageID; }
        set { _householdImageID = value; }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public HouseholdImage HouseholdImage
    {
        get { return _householdImage; }
        set
        {
            _householdImage = value;
            // Copies this household's ChurchID onto the image each time one is assigned. An image
            // assigned before ChurchID is set keeps the older value.
            if (_householdImage != null) _householdImage.ChurchID = this.ChurchID;
        }
    }

    public HouseholdAuthorizationCollection HouseholdAuthorizations
    {
        get { return _householdAuthorizations; }
        set { _householdAuthorizations = value; }
    }

    /// <summary>
    /// Passes the null sentinel as the ID, so the individual-level chain runs only if FindByID
    /// matches that value. For a Company party, the household-level fallbacks still apply.
    /// </summary>
    public HouseholdCommunication GetDefaultPhone()
    {
        return GetDefaultPhone(NullUtil.NullI);
    }

    /// <summary>
    /// Fallback order for a found individual: own home phone, household home phone, own work phone,
    /// own mobile phone, household work phone, household mobile phone. For example, an individual
    /// with only a listed mobile phone, in a household with a listed work phone, gets their own
    /// mobile phone. Entries that are not Listed are skipped. If no individual is found and the
    /// party is not a company, the result is null.
    /// </summary>
    public HouseholdCommunication GetDefaultPhone(int individualID)
    {
        HouseholdCommunication phone = null;
        if (_individuals != null)
        {
            var individual = _individuals.FindByID(individualID);
            if (individual != null)
            {
                phone = GetIndividualCommunication(individual, CymeZa.Common.People.Enum.CommunicationType.HomePhone);
                if (phone != null)
                    return phone;
                phone = GetHouseholdCommunication(CymeZa.Common.People.Enum.CommunicationType.HomePhone);
                if (phone != null)
                    return phone;
                phone = GetIndividualCommunication(individual, CymeZa.Common.People.Enum.CommunicationType.WorkPhone);
                if (phone != null)
                    return phone;
                phone = GetIndividualCommunication(individual, CymeZa.Common.People.Enum.CommunicationType.MobilePhone);
                if (phone != null)
                    return phone;
                phone = GetHouseholdCommunication(CymeZa.Common.People.Enum.CommunicationType.WorkPhone);
                if (phone != null)
                    return phone;
                phone = GetHouseholdCommunication(CymeZa.Common.People.Enum.CommunicationType.MobilePhone);
                if (phone != null)
                    return phone;
            }
        }
        // Reached when no individual matched or none of the individual chain produced a phone. For
        // a company it retries the household home, work and mobile phones in that order.
        if (phone == null && PartyType == PartyType.Company)
        {
            phone = GetHouseholdCommunication(CymeZa.Common.People.Enum.CommunicationType.HomePhone);
            if (phone != null)
                return phone;
            phone = GetHouseholdCommunication(CymeZa.Common.People.Enum.CommunicationType.WorkPhone);
            if (phone != null)
                return phone;
            phone = GetHouseholdCommunication(CymeZa.Common.People.Enum.CommunicationType.MobilePhone);
            if (phone != null)
                return phone;
        }
        return phone;
    }

    public HouseholdCommunication GetDefaultEmail()
    {
        return GetDefaultEmail(NullUtil.NullI);
    }

    /// <summary>
    /// The email chain alternates the same way, pairing each type as individual first and then
    /// household: Email, AlternateEmail, WorkEmail. For a company with no match, only the
    /// household's primary Email is tried afterwards.
    /// </summary>
    public HouseholdCommunication GetDefaultEmail(int individualID)
    {
        HouseholdCommunication email = null;
        if (_individuals != null)
        {
            var individual = _individuals.FindByID(individualID);
            if (individual != null)
            {
                email = GetIndividualCommunication(individual, CymeZa.Common.People.Enum.CommunicationType.Email);
                if (email != null)
                    return email;
                email = GetHouseholdCommunication(CymeZa.Common.People.Enum.CommunicationType.Email);
                if (email != null)
                    return email;
                email = GetIndividualCommunication(individual, CymeZa.Common.People.Enum.CommunicationType.AlternateEmail);
                if (email != null)
                    return email;
                email = GetHouseholdCommunication(CymeZa.Common.People.Enum.CommunicationType.AlternateEmail);
                if (email != null)
                    return email;
                email = GetIndividualCommunication(individual, CymeZa.Common.People.Enum.CommunicationType.WorkEmail);
                if (email != null)
                    return email;
                email = GetHouseholdCommunication(CymeZa.Common.People.Enum.CommunicationType.WorkEmail);
                if (email != null)
                    return email;
            }
        }
        if (email == null && PartyType == PartyType.Company)
        {
            email = GetHouseholdCommunication(CymeZa.Common.People.Enum.CommunicationType.Email);
            if (email != null)
                return email;
        }
        return email;
    }

    /// <summary>
    /// Looks only at AlternateEmail, individual first and then household, and never falls back to
    /// the primary email. So a person with only a primary email gets null here.
    /// </summary>
    public HouseholdCommunication GetAlternateEmail(int individualID)
    {
        HouseholdCommunication email = null;
        if (_individuals != null)
        {
            var individual = _individuals.FindByID(individualID);
            if (individual != null)
            {
                email = GetIndividualCommunication(individual, CymeZa.Common.People.Enum.CommunicationType.AlternateEmail);
                if (email != null)
                    return email;
                email = GetHouseholdCommunication(CymeZa.Common.People.Enum.CommunicationType.AlternateEmail);
                if (email != null)
                    return email;
            }
        }
        if (email == null && PartyType == PartyType.Company)
        {
            email = GetHouseholdCommunication(CymeZa.Common.People.Enum.CommunicationType.AlternateEmail);
            if (email != null)
                return email;
        }
        return email;
    }

    /// <summary>
    /// Only Primary addresses are considered, the individual's own first and then the household's.
    /// With no matching individual the result is null, and unlike the phone and email lookups there
    /// is no company fallback.
    /// </summary>
    public HouseholdAddress GetDefaultAddress(int individualID)
    {
        HouseholdAddress address = null;
        if (_individuals != null)
        {
            var individual = _individuals.FindByID(individualID);
            if (individual != null)
            {
                address = GetIndividualHouseholdAddress(individual, CymeZa.Common.People.Enum.AddressType.Primary);
                if (address != null)
                    return address;
                address = GetHouseholdAddress(CymeZa.Common.People.Enum.AddressType.Primary);
                if (address != null)
                    return address;
                //WE WILL NOT SHOW A MAILING ADDRESS IN PLACE OF A PRIMARY ADDRESS.  IF
                //YOU WANT TO DO THAT, DISPLAY BOTH OR EDIT FROM THE MAILING ADDRESS SCREEN
            }
        }
        return address;
    }

    /// <summary>
    /// Whatever entry FindByType returns for the type is used. If it is not Listed, the result is
    /// null rather than another entry of that type, so callers move on to the next step of their
    /// fallback chain.
    /// </summary>
    private HouseholdCommunication GetHouseholdCommunication(CymeZa.Common.People.Enum.CommunicationType communicationType)
    {
        HouseholdCommunication communication = null;
        if (_communications != null)
        {
            communication = _communications.FindByType((int)communicationType);
            if (communication != null)
            {
                if (!communication.Listed)
                    communication = null;
            }
        }
        return communication;
    }

    private HouseholdCommunication GetIndividualCommunication(HouseholdIndividual householdIndividual, CymeZa.Common.People.Enum.CommunicationType communicationType)
    {
        HouseholdCommunication communication = null;
        if (householdIndividual.Communications != null)
        {
            communication = householdIndividual.Communications.FindByType((int)communicationType);
            if (communication != null)
            {
                if (!communication.Listed)
                    communication = null;
            }
        }
        return communication;
    }

    /// <summary>
    /// The address helpers, unlike the communication ones, do no Listed filtering and return
    /// whatever FindByType finds.
    /// </summary>
    private HouseholdAddress GetHouseholdAddress(CymeZa.Common.People.Enum.AddressType addressType)
    {
        HouseholdAddress address = null;
        if (_addresses != null)
        {
            address = _addresses.FindByType((int)addressType);
        }
        return address;
    }

    private HouseholdAddress GetIndividualHouseholdAddress(HouseholdIndividual householdIndividual, CymeZa.Common.People.Enum.AddressType addressType)
    {
        HouseholdAddress address = null;
        if (householdIndividual.Addresses != null)
        {
            address = householdIndividual.Addresses.FindByType((int)addressType);
        }
        return address;
    }

    /// <summary>
    /// Delegates to the base CloneEntity and casts the result back to Household.
    /// </summary>
    public Household Clone()
    {
        return (Household)CloneEntity();
    }

    /*
    * This sorts the individuals into a consistent sort of: head, spouse, others (ordered by birthdate then by alpha), visitors
    */

    public void SortIndividuals()
    {
        // Sorts Individuals in place through the non-generic Comparator, which falls back to
        // Compare for HouseholdIndividual items.
        Individuals.Sort(new Comparator());
    }

    /// <summary>
    /// Orders first by the HouseholdMemberType enum value, then by DateOfBirth, where a null date
    /// sorts last, and finally by FirstName. For example, two members of the same type, one with a
    /// birth date and one with the null date, compare as -1, so the dated one comes first. Members
    /// with equal dates are ordered by name.
    /// </summary>
    public static int Compare(HouseholdIndividual data1, HouseholdIndividual data2)
    {
        if (data1.HouseholdMemberType != data2.HouseholdMemberType) return data1.HouseholdMemberType.CompareTo(data2.HouseholdMemberType);
        if (!data1.DateOfBirth.Equals(data2.DateOfBirth)) return DateTimeCompare(data1.DateOfBirth, data2.DateOfBirth);
        return data1.FirstName.CompareTo(data2.FirstName);
    }

    /// <summary>
    /// Returns 0 when both dates are the null sentinel, and 1 or -1 when only the first or only the
    /// second is null, so missing dates end up after real ones. Otherwise it is a plain DateTime
    /// comparison.
    /// </summary>
    private static int DateTimeCompare(System.DateTime dt1, System.DateTime dt2)
    {
        if (NullUtil.IsNull(dt1) && NullUtil.IsNull(dt2)) return 0;
        if (NullUtil.IsNull(dt1)) return 1;
        if (NullUtil.IsNull(dt2)) return -1;
        return dt1.CompareTo(dt2);
    }

}

/*
 * used by Household.SortIndividuals()
 */

sealed class Comparator: System.Collections.IComparer
{
    /// <summary>
    /// Adapts Compare to the non-generic IComparer interface. Returns 1 when the first argument is
    /// null or not a HouseholdIndividual and -1 when only the second is, which moves such items
    /// after real individuals.
    /// </summary>
    public int Compare(object dt1, object dt2)
    {
        var data1 = dt1 as HouseholdIndividual;
        var data2 = dt2 as HouseholdIndividual;

        if (data1 == null) return 1;
        if (data2 == null) return -1;

        return Household.Compare(data1, data2);

    }
}
}
