#region

using System;
using CymeZa.Common.Entity;

#endregion


namespace CymeZa.Common.People.Entity
{
  /// <summary>
  /// Represents a RelationshipRole.
  /// </summary>
  [Serializable]
  public class RelationshipRole : FTEntity
  {
    #region Constructor
    /// <summary>
    /// Constructor for the RelationshipRole class
    /// </summary>
    public RelationshipRole()
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// IDs start at Int32.MinValue to mark them as unset until assigned.
    /// </summary>
    private int _relationshipRoleID = Int32.MinValue;
    /// <summary>
    /// Gets or sets the _relationshipRoleID value for the RelationshipRole.
    /// </summary>
    public int RelationshipRoleID
    {
      get { return _relationshipRoleID; }
      set { _relationshipRoleID = value; }
    }

    /// <summary>
    /// Nothing here keeps this ID in step with the RelationshipType whose Roles collection holds
    /// the role.
    /// </summary>
    private int _relationshipTypeID = Int32.MinValue;
    /// <summary>
    /// Gets or sets the _relationshipTypeID value for the RelationshipRole.
    /// </summary>
    public int RelationshipTypeID
    {
      get { return _relationshipTypeID; }
      set { _relationshipTypeID = value; }
    }

    private string _relationshipRoleName = null;
    /// <summary>
    /// Gets or sets the _relationshipRoleName value for the RelationshipRole.
    /// </summary>
    public string RelationshipRoleName
    {
      get { return _relationshipRoleName; }
      set { _relationshipRoleName = value; }
    }
    #endregion


  }
}
