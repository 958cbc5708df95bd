/*
 * Holds a person's medical history for one medical record: doctor contact, existing conditions,
 * special needs, accident notes, medications and a free note, each in a plain property with no
 * checks or length limits.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.Medical
{
  [Serializable()]
  public class MedicalHistory : FTEntity
  {
    /// <summary>
    /// Both IDs start at Int32.MinValue until set. MedicalRecordID ties this history to its
    /// MedicalRecord, but nothing here keeps it equal to that record's own ID.
    /// </summary>
    private int _medicalHistoryID = Int32.MinValue;
    private int _medicalRecordID = Int32.MinValue;
    /// <summary>
    /// All text fields start null, so readers must handle null as well as empty text.
    /// </summary>
    private string _doctorName = null;
    private string _doctorPhone = null;
    private string _existingConditions = null;
    private string _specialNeeds = null;
    private string _accidentNotes = null;
    private string _medications = null;
    private string _historyNote = null;

    public MedicalHistory() {}

    public int MedicalHistoryID
    {
      get { return _medicalHistoryID; }
      set { _medicalHistoryID = value; } 
    }

    public int MedicalRecordID
    {
      get { return _medicalRecordID; }
      set { _medicalRecordID = value; } 
    }

    public string DoctorName
    {
      get { return _doctorName; }
      set { _doctorName = value; } 
    }

    public string DoctorPhone
    {
      get { return _doctorPhone; }
      set { _doctorPhone = value; } 
    }

    public string ExistingConditions
    {
      get { return _existingConditions; }
      set { _existingConditions = value; } 
    }

    public string SpecialNeeds
    {
      get { return _specialNeeds; }
      set { _specialNeeds = value; } 
    }

    public string AccidentNotes
    {
      get { return _accidentNotes; }
      set { _accidentNotes = value; } 
    }

    public string Medications
    {
      get { return _medications; }
      set { _medications = value; } 
    }

    public string HistoryNote
    {
      get { return _historyNote; }
      set { _historyNote = value; } 
    }
  }
}
