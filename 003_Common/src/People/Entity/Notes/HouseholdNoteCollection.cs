/*
 * Typed list of HouseholdNote on FTCollection, with a guarded object Add, a lookup by the
 * inherited NoteID and a typed indexer.
 */
using System;
using CymeZa.Common.Entity;
using System.Xml.Serialization;

namespace CymeZa.Common.People.Entity.Notes
{
  [Serializable()]
  [XmlInclude(typeof(HouseholdNote))]
  public class HouseholdNoteCollection : FTCollection
  {
    public HouseholdNoteCollection() {}

    public override int Add(object obj)
    {
      if (obj is HouseholdNote)
      {
        // The cast binds to the typed overload instead of this method. Other types return
        // Int32.MinValue and are not stored.
        return Add((HouseholdNote)obj);
      }
      else
        return Int32.MinValue;
    }

    public int Add(HouseholdNote householdNote)
    {
      return base.Add(householdNote);
    }

    /// <summary>
    /// Returns the first note whose NoteID equals ID, or null.
    /// </summary>
    public HouseholdNote FindByID(int ID)
    {
      HouseholdNote ret = null;

      foreach (HouseholdNote householdNote in this.Items)
      {
        if (householdNote.NoteID == ID)
        {
          ret = householdNote;
          break;
        }
      }

      return ret;
    }

		/// <summary>
		/// The getter casts the base indexer's item to HouseholdNote, and the setter accepts only a
		/// HouseholdNote.
		/// </summary>
		public HouseholdNote this[int index]
		{
			get { return (HouseholdNote)base[index]; }
			set { base[index] = value; }
		}

	}
}
