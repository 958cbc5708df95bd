#region

using System;

#endregion

namespace CymeZa.Common.People.Entity
{
  /// <summary>
  /// Represents a collection of RelationshipAttribute Objects
  /// </summary>
  [Serializable]
  [System.Xml.Serialization.XmlInclude(typeof(RelationshipAttribute))]
  public class RelationshipAttributeCollection : FTCollection
  {
    #region Constructor
    /// <summary>
    /// Constructor for the RelationshipAttributeCollection class
    /// </summary>
    public RelationshipAttributeCollection()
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
      // Only RelationshipAttribute instances are accepted. Null or any other type returns
      // Int32.MinValue and leaves the collection unchanged.
      if (obj is RelationshipAttribute)
      {
        return Add((RelationshipAttribute)obj);
      }
      else
      {
        return Int32.MinValue;
      }
    }
    /// <summary>
    /// Adds an object to the specified collection.
    /// </summary>
    /// <param name="relationshipAttribute">A RelationshipAttribute object</param>
    /// <returns>Integer value containing the index of the added object.</returns>
    public int Add(RelationshipAttribute relationshipAttribute)
    {
      return base.Add(relationshipAttribute);
    }
    #endregion
    #region Method: Find...()
    /// <summary>
    /// Finds the specified RelationshipAttribute
    /// </summary>
    /// <param name="ID">The RelationshipAttribute's id</param>
    /// <returns>The RelationshipAttribute.</returns>
    public RelationshipAttribute FindByID(int ID)
    {
      RelationshipAttribute relationshipAttribute = null;
      // The first attribute whose RelationshipAttributeID matches is returned, in insertion order.
      // Null is returned when nothing matches.
      foreach (RelationshipAttribute tempRelationshipAttribute in this.Items)
      {
        if (tempRelationshipAttribute.RelationshipAttributeID == ID)
        {
          relationshipAttribute = tempRelationshipAttribute;
          break;
        }
      }
      return relationshipAttribute;
    }
    #endregion
    
    /// <summary>
    /// Gets the RelationshipAttribute at the specified index
    /// </summary>
    public new RelationshipAttribute this[int index]
    {
      // The cast assumes the Add overrides let only RelationshipAttribute objects in.
      get { return ((RelationshipAttribute)base[index]); }
      set { base[index] = value; }
    }
  }
}
