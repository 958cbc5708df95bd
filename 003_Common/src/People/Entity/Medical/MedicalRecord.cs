/*
 * Groups one individual's medical data, keyed by MedicalRecordID and IndividualID: a history, an
 * insurance provider and a list of documents.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.People.Entity.Medical
{
  [Serializable()]
  public class MedicalRecord : FTEntity
  {
    private int _medicalRecordID = Int32.MinValue;
    private int _individualID = Int32.MinValue;
    /// <summary>
    /// The history and insurance provider stay null until assigned, while the getter creates the
    /// document list on demand.
    /// </summary>
    private MedicalHistory _medicalHistory = null;
    private InsuranceProvider _insuranceProvider = null;
    private MedicalDocumentCollection _medicalDocuments = null;

    public MedicalRecord() {}

    public int MedicalRecordID
    {
      get { return _medicalRecordID; }
      set { _medicalRecordID = value; } 
    }

    public int IndividualID
    {
      get { return _individualID; }
      set { _individualID = value; } 
    }

    public MedicalHistory MedicalHistory
    {
      get { return _medicalHistory; }
      set { _medicalHistory = value; } 
    }

    public InsuranceProvider InsuranceProvider
    {
      get { return _insuranceProvider; }
      set { _insuranceProvider = value; } 
    }

		public MedicalDocumentCollection MedicalDocuments
		{
			get 
			{
				// The list is created on first read, so the getter never returns null. Assigning
				// null makes the next read build a new empty list, and the earlier documents are
				// no longer reachable from this record.
				if (_medicalDocuments == null)
				{
					_medicalDocuments = new MedicalDocumentCollection();
				}
				return _medicalDocuments; 
			}
			set { _medicalDocuments = value; } 
		}
  }
}
