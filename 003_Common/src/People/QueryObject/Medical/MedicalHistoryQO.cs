/*
 * Serializable medical-history criteria with two integer keys at Int32.MinValue and seven
 * free-text strings at null. The strings are doctor name and phone plus notes on existing
 * conditions, special needs, accidents, medications and general history. MedicalRecordQO nests one
 * of these, and MedicalRecordID carries the record key here too. No property changes or checks
 * what it stores.
 */
using System;

namespace CymeZa.Common.People.QueryObject.Medical
{
    [System.Serializable]
    public class MedicalHistoryQO : CymeZa.Common.QueryObject.FTQueryObject
    {
        int _medicalHistoryID = System.Int32.MinValue;
        int _medicalRecordID = System.Int32.MinValue;
        string _doctorName = null;
        string _doctorPhone = null;
        string _existingConditions = null;
        string _specialNeeds = null;
        string _accidentNotes = null;
        string _medications = null;
        /// <summary>
        /// Each text field starts null and holds any string assigned, with no length limit enforced
        /// in this class.
        /// </summary>
        string _historyNote = null;

        public MedicalHistoryQO() {}

        public int MedicalHistoryID
        {
            get{ return _medicalHistoryID; }
            set{ _medicalHistoryID = value; }
        }

        public int MedicalRecordID
        {
            get{ return _medicalRecordID; }
            set{ _medicalRecordID = value; }
        }

        public string DoctorName
        {
            get{ return _doctorName; }
            set{ _doctorName = value; }
        }

        public string DoctorPhone
        {
            get{ return _doctorPhone; }
            set{ _doctorPhone = value; }
        }

        public string ExistingConditions
        {
            get{ return _existingConditions; }
            set{ _existingConditions = value; }
        }

        public string SpecialNeeds
        {
            get{ return _specialNeeds; }
            set{ _specialNeeds = value; }
        }

        public string AccidentNotes
        {
            get{ return _accidentNotes; }
            set{ _accidentNotes = value; }
        }

        public string Medications
        {
            get{ return _medications; }
            set{ _medications = value; }
        }

        public string HistoryNote
        {
            get{ return _historyNote; }
            set{ _historyNote = value; }
        }
    }
}
