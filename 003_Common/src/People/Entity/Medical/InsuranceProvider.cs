/*
 * Holds one insurance provider's details for a medical record: identity, contact, a postal
 * address, and the group and member numbers, each behind a plain get/set property with no checks.
 * It links to its record only through MedicalRecordID, which MedicalRecord's own InsuranceProvider
 * property does not keep in step.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.Medical
{
  [Serializable()]
  public class InsuranceProvider : FTEntity
  {
    /// <summary>
    /// Both IDs start at Int32.MinValue rather than 0 until assigned, the same starting value the
    /// other entities here use for their IDs.
    /// </summary>
    private int _insuranceProviderID = Int32.MinValue;
    private int _medicalRecordID = Int32.MinValue;
    private string _providerName = null;
    private string _providerPhone = null;

    /// <summary>
    /// Address fields start null and nothing here requires any of them, so callers must allow for a
    /// partial or missing address.
    /// </summary>
    private string _address1 = null;
    private string _address2 = null;
    private string _city = null;
    private string _postalCode = null;
    private string _stProvince = null;
    private string _country = null;

    private string _groupNumber = null;
    private string _memberNumber = null;

    public InsuranceProvider() {}

    public int InsuranceProviderID
    {
      get { return _insuranceProviderID; }
      set { _insuranceProviderID = value; } 
    }

    public int MedicalRecordID
    {
      get { return _medicalRecordID; }
      set { _medicalRecordID = value; } 
    }

    public string ProviderName
    {
      get { return _providerName; }
      set { _providerName = value; } 
    }

    public string ProviderPhone
    {
      get { return _providerPhone; }
      set { _providerPhone = value; } 
    }

    public string Address1
    {
      get { return _address1; }
      set { _address1 = value; } 
    }

    public string Address2
    {
      get { return _address2; }
      set { _address2 = value; } 
    }

    public string City
    {
      get { return _city; }
      set { _city = value; } 
    }

    public string StProvince
    {
      get { return _stProvince; }
      set { _stProvince = value; } 
    }

    public string PostalCode
    {
      get { return _postalCode; }
      set { _postalCode = value; } 
    }

    public string Country
    {
      get { return _country; }
      set { _country = value; } 
    }

    public string GroupNumber
    {
      get { return _groupNumber; }
      set { _groupNumber = value; } 
    }

    public string MemberNumber
    {
      get { return _memberNumber; }
      set { _memberNumber = value; } 
    }
  }
}
