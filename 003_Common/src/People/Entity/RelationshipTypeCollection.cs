#region

using System;

#endregion

namespace CymeZa.Common.People.Entity
{
  /// <summary>
  /// Represents a collection of RelationshipType Objects
  /// </summary>
  [Serializable]
  [System.Xml.Serialization.XmlInclude(typeof(RelationshipType))]
  public class RelationshipTypeCollection : FTCollection
  {
    #region Constructor
    /// <summary>
    /// Constructor for the RelationshipTypeCollection class
    /// </summary>
    public RelationshipTypeCollection()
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
      // Only RelationshipType instances are accepted. Null or another type returns Int32.MinValue
      // and the collection is left unchanged.
      if (obj is RelationshipType)
      {
        return Add((RelationshipType)obj);
      }
      else
      {
        return Int32.MinValue;
      }
    }
    /// <summary>
    /// Adds an object to the specified collection.
    /// </summary>
    /// <param name="relationshipType">A RelationshipType object</param>
    /// <returns>Integer value containing the index of the added object.</returns>
    public int Add(RelationshipType relationshipType)
    {
      return base.Add(relationshipType);
    }
    #endregion
    #region Method: Find...()
    /// <summary>
    /// Finds the specified RelationshipType
    /// </summary>
    /// <param name="ID">The RelationshipType's id</param>
    /// <returns>The RelationshipType.</returns>
    public RelationshipType FindByID(int ID)
    {
      RelationshipType relationshipType = null;
      // The first type whose RelationshipTypeID matches is returned, in insertion order. Null is
      // returned when nothing matches or the collection is empty.
      foreach (RelationshipType tempRelationshipType in this.Items)
      {
        if (tempRelationshipType.RelationshipTypeID == ID)
        {
          relationshipType = tempRelationshipType;
          break;
        }
      }
      return relationshipType;
    }
    #endregion
    
    /// <summary>
    /// Gets the RelationshipType at the specified index
    /// </summary>
    public new RelationshipType this[int index]
    {
      // The cast assumes the Add overrides let only RelationshipType objects in.
      get { return ((RelationshipType)base[index]); }
      set { base[index] = value; }
    }
  }
}
