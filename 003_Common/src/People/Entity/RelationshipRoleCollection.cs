#region

using System;

#endregion

namespace CymeZa.Common.People.Entity
{
  /// <summary>
  /// Represents a collection of RelationshipRole Objects
  /// </summary>
  [Serializable]
  [System.Xml.Serialization.XmlInclude(typeof(RelationshipRole))]
  public class RelationshipRoleCollection : FTCollection
  {
    #region Constructor
    /// <summary>
    /// Constructor for the RelationshipRoleCollection class
    /// </summary>
    public RelationshipRoleCollection()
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
      // Only RelationshipRole instances are stored. Null or another type returns Int32.MinValue
      // and nothing is added.
      if (obj is RelationshipRole)
      {
        return Add((RelationshipRole)obj);
      }
      else
      {
        return Int32.MinValue;
      }
    }
    /// <summary>
    /// Adds an object to the specified collection.
    /// </summary>
    /// <param name="relationshipRole">A RelationshipRole object</param>
    /// <returns>Integer value containing the index of the added object.</returns>
    public int Add(RelationshipRole relationshipRole)
    {
      return base.Add(relationshipRole);
    }
    #endregion
    #region Method: Find...()
    /// <summary>
    /// Finds the specified RelationshipRole
    /// </summary>
    /// <param name="ID">The RelationshipRole's id</param>
    /// <returns>The RelationshipRole.</returns>
    public RelationshipRole FindByID(int ID)
    {
      RelationshipRole relationshipRole = null;
      // The first role whose RelationshipRoleID matches is returned, and any later duplicates are
      // ignored. Null is returned on no match.
      foreach (RelationshipRole tempRelationshipRole in this.Items)
      {
        if (tempRelationshipRole.RelationshipRoleID == ID)
        {
          relationshipRole = tempRelationshipRole;
          break;
        }
      }
      return relationshipRole;
    }
    #endregion
    
    /// <summary>
    /// Gets the RelationshipRole at the specified index
    /// </summary>
    public new RelationshipRole this[int index]
    {
      // The cast relies on the Add overrides having admitted only RelationshipRole objects.
      get { return ((RelationshipRole)base[index]); }
      set { base[index] = value; }
    }
  }
}
