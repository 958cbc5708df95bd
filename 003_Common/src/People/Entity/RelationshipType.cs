#region

using System;
using CymeZa.Common.Entity;

#endregion


namespace CymeZa.Common.People.Entity
{
  /// <summary>
  /// Represents a RelationshipType.
  /// </summary>
  [Serializable]
  public class RelationshipType : FTEntity
  {
    #region Constructor
    /// <summary>
    /// Constructor for the RelationshipType class
    /// </summary>
    public RelationshipType()
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// The ID starts at Int32.MinValue until assigned.
    /// </summary>
    private int _relationshipTypeID = Int32.MinValue;
    /// <summary>
    /// Gets or sets the _relationshipTypeID value for the RelationshipType.
    /// </summary>
    public int RelationshipTypeID
    {
      get { return _relationshipTypeID; }
      set { _relationshipTypeID = value; }
    }

    private string _relationshipTypeName = null;
    /// <summary>
    /// Gets or sets the _relationshipTypeName value for the RelationshipType.
    /// </summary>
    public string RelationshipTypeName
    {
      get { return _relationshipTypeName; }
      set { _relationshipTypeName = value; }
    }

    private RelationshipRoleCollection _roles = null;
    /// <summary>
    /// Gets or sets the _roles value for the RelationshipType.
    /// </summary>
    public RelationshipRoleCollection Roles
    {
      get
      {
        // Created on first read, so Roles never returns null and callers can add to it directly.
        if (_roles == null)
        {
          _roles = new RelationshipRoleCollection();
        }
        return _roles;
      }
      // Assigning null is allowed, but the next read replaces it with an empty collection.
      set { _roles = value; }
    }

    private RelationshipAttributeCollection _attributes = null;
    /// <summary>
    /// Gets or sets the _attributes value for the RelationshipType.
    /// </summary>
    public RelationshipAttributeCollection Attributes
    {
      get
      {
        // Attributes is created on first read in the same way, so it never returns null.
        if (_attributes == null)
        {
          _attributes = new RelationshipAttributeCollection();
        }
        return _attributes;
      }
      set { _attributes = value; }
    }


    #endregion


  }
}
