#region

using System;

#endregion

namespace CymeZa.Common.People.Entity
{
  /// <summary>
  /// Represents a collection of IndividualRelationshipNote Objects
  /// </summary>
  [Serializable]
  [System.Xml.Serialization.XmlInclude(typeof(IndividualRelationshipNote))]
  public class IndividualRelationshipNoteCollection : FTCollection
  {
    #region Constructor
    /// <summary>
    /// Constructor for the IndividualRelationshipNoteCollection class
    /// </summary>
    public IndividualRelationshipNoteCollection()
    {
    }
    #endregion

    #region Method: Add
    /// <summary>
    /// Adds an object to the specified collection.
    /// </summary>
    /// <param name="obj">A base class object</param>
    /// <returns>Integer value containing the index of the added object.</returns>
    public override int Add(Object obj)
    {
      // Only IndividualRelationshipNote instances are accepted. Null or another type returns
      // Int32.MinValue instead of an index and leaves the collection unchanged.
      if (obj is IndividualRelationshipNote)
      {
        return Add((IndividualRelationshipNote)obj);
      }
      else
      {
        return Int32.MinValue;
      }
    }
    /// <summary>
    /// Adds an object to the specified collection.
    /// </summary>
    /// <param name="individualRelationshipNote">A IndividualRelationshipNote object</param>
    /// <returns>Integer value containing the index of the added object.</returns>
    public int Add(IndividualRelationshipNote individualRelationshipNote)
    {
      return base.Add(individualRelationshipNote);
    }
    #endregion
    #region Method: Find...()
    /// <summary>
    /// Finds the specified IndividualRelationshipNote
    /// </summary>
    /// <param name="ID">The IndividualRelationshipNote's id</param>
    /// <returns>The IndividualRelationshipNote.</returns>
    public IndividualRelationshipNote FindByID(int ID)
    {
      IndividualRelationshipNote individualRelationshipNote = null;
      // The first note whose IndividualRelationshipNoteID matches is returned, and any later
      // duplicates are ignored. Null is returned when nothing matches.
      foreach (IndividualRelationshipNote tempIndividualRelationshipNote in this.Items)
      {
        if (tempIndividualRelationshipNote.IndividualRelationshipNoteID == ID)
        {
          individualRelationshipNote = tempIndividualRelationshipNote;
          break;
        }
      }
      return individualRelationshipNote;
    }
    #endregion
   
    /// <summary>
    /// Gets the IndividualRelationshipNote at the specified index
    /// </summary>
    public new IndividualRelationshipNote this[int index]
    {
      // The cast assumes every stored item is a note, which the Add overrides keep true.
      get { return ((IndividualRelationshipNote)base[index]); }
      set { base[index] = value; }
    }
  }
}
