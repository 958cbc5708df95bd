/*
 * Extends Document with medical-record data: the record it belongs to, document and expiry dates,
 * decline and received flags, and ministry and activity IDs, all stored without checks.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity.Medical
{
  [Serializable()]
  public class MedicalDocument : Document
  {
    private int _medicalRecordID = Int32.MinValue;
    /// <summary>
    /// DateTime cannot hold null, so both dates start at NullUtil.DateTimeNull. Test against that
    /// value to see whether a date was ever set.
    /// </summary>
    private DateTime _documentDate = NullUtil.DateTimeNull;
    private DateTime _expriationDate = NullUtil.DateTimeNull;
    private bool _decline = false;
    private bool _received = false;
    /// <summary>
    /// The two flags start false and both IDs start at Int32.MinValue until assigned.
    /// </summary>
    private int _ministryID = Int32.MinValue;
    private int _activityID = Int32.MinValue;


    public MedicalDocument() {}

    public int MedicalRecordID
    {
      get { return _medicalRecordID; }
      set { _medicalRecordID = value; } 
    }

    public DateTime DocumentDate
    {
      get { return _documentDate; }
      set { _documentDate = value; } 
    }

    public DateTime ExpriationDate
    {
      get { return _expriationDate; }
      set { _expriationDate = value; } 
    }

    public bool Decline
    {
      get { return _decline; }
      set { _decline = value; } 
    }

    public bool Received
    {
      get { return _received; }
      set { _received = value; } 
    }

    public int MinistryID
    {
      get { return _ministryID; }
      set { _ministryID = value; } 
    }

    public int ActivityID
    {
      get { return _activityID; }
      set { _activityID = value; } 
    }
  }
}
