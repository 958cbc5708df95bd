/*
 * Root of the medical criteria. It pairs a record key and an individual key, both defaulting to
 * Int32.MinValue, with three nested criteria objects for history, documents and insurance
 * provider. Each child starts null and is stored as given, so a caller attaches only the parts it
 * needs.
 */
using System;

namespace CymeZa.Common.People.QueryObject.Medical
{
    [System.Serializable]
    public class MedicalRecordQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        int _medicalRecordID = System.Int32.MinValue;
        int _individualID = System.Int32.MinValue;
        /// <summary>
        /// Each child has its own MedicalRecordID. Nothing here copies this object's
        /// MedicalRecordID into them, so the values can differ.
        /// </summary>
        MedicalHistoryQO _medicalHistoryQO = null;
        MedicalDocumentQO _medicalDocumentQO = null;
        InsuranceProviderQO _insuranceProviderQO = null;

        public MedicalRecordQO() {}

        public int MedicalRecordID
        {
            get{ return _medicalRecordID; }
            set{ _medicalRecordID = value; }
        }

        public int IndividualID
        {
            get{ return _individualID; }
            set{ _individualID = value; }
        }

        public MedicalHistoryQO MedicalHistoryQO
        {
            get{ return _medicalHistoryQO; }
            set{ _medicalHistoryQO = value; }
        }

        public MedicalDocumentQO MedicalDocumentQO
        {
            get{ return _medicalDocumentQO; }
            set{ _medicalDocumentQO = value; }
        }

        public InsuranceProviderQO InsuranceProviderQO
        {
            get{ return _insuranceProviderQO; }
            set{ _insuranceProviderQO = value; }
        }
    }
}
