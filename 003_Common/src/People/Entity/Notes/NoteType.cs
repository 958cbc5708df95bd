/*
 * Lookup entry pairing a note type ID with its display name. Note refers to it through NoteTypeID
 * and a separate NoteTypeName field.
 */
using System;

namespace CymeZa.Common.People.Entity.Notes
{
  [Serializable()]
  public class NoteType : CymeZa.Common.Entity.FTEntity
  {
    private int _noteTypeID = Int32.MinValue;
    private string _noteTypeName = null;

    public NoteType() {}

    public int NoteTypeID
    {
      get { return _noteTypeID; }
      set { _noteTypeID = value; } 
    }

    public string NoteTypeName
    {
      get { return _noteTypeName; }
      set { _noteTypeName = value; } 
    }
  }
}
