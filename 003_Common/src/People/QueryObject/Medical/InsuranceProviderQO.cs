/*
 * Serializable insurance-provider criteria: two integer keys defaulting to Int32.MinValue and ten
 * strings defaulting to null. The strings cover provider name and phone, a two-line address with
 * city, postal code and country, and group and member numbers. MedicalRecordQO nests one of these,
 * and MedicalRecordID carries the record key. No property trims, formats or validates, so phone
 * numbers and postal codes pass through exactly as given.
 */
using System;

namespace CymeZa.Common.People.QueryObject.Medical
{
    [System.Serializable]
    public class InsuranceProviderQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        int _insuranceProviderID = System.Int32.MinValue;
        int _medicalRecordID = System.Int32.MinValue;
        string _providerName = null;
        string _providerPhone = null;
        /// <summary>
        /// Address1 and Address2 are separate fields; nothing here joins, orders or requires either
        /// of them.
        /// </summary>
        string _address1 = null;
        string _address2 = null;
        string _city = null;
        string _postalCode = null;
        string _stProvince = null;
        string _country = null;
        string _groupNumber = null;
        /// <summary>
        /// GroupNumber and MemberNumber are strings rather than ints, so leading zeros or letters
        /// survive, and null is their unset marker.
        /// </summary>
        string _memberNumber = null;

        public InsuranceProviderQO() {}

        public int InsuranceProviderID
        {
            get{ return _insuranceProviderID; }
            set{ _insuranceProviderID = value; }
        }

        public int MedicalRecordID
        {
            get{ return _medicalRecordID; }
            set{ _medicalRecordID = value; }
        }

        public string ProviderName
        {
            get{ return _providerName; }
            set{ _providerName = value; }
        }

        public string ProviderPhone
        {
            get{ return _providerPhone; }
            set{ _providerPhone = value; }
        }

        public string Address1
        {
            get{ return _address1; }
            set{ _address1 = value; }
        }

        public string Address2
        {
            get{ return _address2; }
            set{ _address2 = value; }
        }

        public string City
        {
            get{ return _city; }
            set{ _city = value; }
        }

        public string StProvince
        {
            get{ return _stProvince; }
            set{ _stProvince = value; }
        }

        public string PostalCode
        {
            get{ return _postalCode; }
            set{ _postalCode = value; }
        }

        public string Country
        {
            get{ return _country; }
            set{ _country = value; }
        }

        public string GroupNumber
        {
            get{ return _groupNumber; }
            set{ _groupNumber = value; }
        }

        public string MemberNumber
        {
            get{ return _memberNumber; }
            set{ _memberNumber = value; }
        }
    }
}
