/*
 * Typed list of NoteType on FTCollection, with a guarded object Add, a lookup by NoteTypeID and a
 * typed indexer.
 */
using System;
using CymeZa.Common.Entity;
using System.Xml.Serialization;

namespace CymeZa.Common.People.Entity.Notes
{
  [Serializable()]
  [XmlInclude(typeof(NoteType))]
  public class NoteTypeCollection : FTCollection
  {
    public NoteTypeCollection() {}

    public override int Add(object obj)
    {
      if (obj is NoteType)
      {
        // The cast binds to the typed overload rather than back to this method. Items of other
        // types are refused with Int32.MinValue.
        return Add((NoteType)obj);
      }
      else
        return Int32.MinValue;
    }

    public int Add(NoteType noteType)
    {
      return base.Add(noteType);
    }

    /// <summary>
    /// Linear scan in which the first entry with a matching NoteTypeID wins; null means no match.
    /// </summary>
    public NoteType FindByID(int ID)
    {
      NoteType ret = null;

      foreach (NoteType noteType in this.Items)
      {
        if (noteType.NoteTypeID == ID)
        {
          ret = noteType;
          break;
        }
      }

      return ret;
    }

		public NoteType this[int index]
		{
			get { return (NoteType)base[index]; }
			set { base[index] = value; }
		}

	}
}
