/*
 * Typed list of MedicalDocument built on FTCollection, with an object Add that accepts only that
 * type and a lookup by the inherited DocumentID.
 */
using System;
using CymeZa.Common.Entity;
using System.Xml.Serialization;

namespace CymeZa.Common.People.Entity.Medical
{
  [Serializable()]
  [XmlInclude(typeof(MedicalDocument))]
  public class MedicalDocumentCollection : FTCollection
  {
    public MedicalDocumentCollection() {}

    public override int Add(object obj)
    {
      if (obj is MedicalDocument)
      {
        // The cast picks the typed overload below, which calls base.Add; without it the call would
        // bind to this method again. Other types are not stored and yield Int32.MinValue.
        return Add((MedicalDocument)obj);
      }
      else
        return Int32.MinValue;
    }

    public int Add(MedicalDocument medicalDocument)
    {
      return base.Add(medicalDocument);
    }

    /// <summary>
    /// Linear scan returning the first document whose DocumentID equals ID, or null.
    /// </summary>
    public MedicalDocument FindByID(int ID)
    {
      MedicalDocument ret = null;

      foreach (MedicalDocument medicalDocument in this.Items)
      {
        if (medicalDocument.DocumentID == ID)
        {
          ret = medicalDocument;
          break;
        }
      }

      return ret;
    }
  }
}
