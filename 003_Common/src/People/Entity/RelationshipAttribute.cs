#region

using System;
using CymeZa.Common.Entity;

#endregion

namespace CymeZa.Common.People.Entity
{
  /// <summary>
  /// Represents a RelationshipAttribute.
  /// </summary>
  [Serializable]
  public class RelationshipAttribute : FTEntity
  {
    #region Constructor
    /// <summary>
    /// Constructor for the RelationshipAttribute class
    /// </summary>
    public RelationshipAttribute()
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// IDs start at Int32.MinValue to mark them as unset until assigned.
    /// </summary>
    private int _relationshipAttributeID = Int32.MinValue;
    /// <summary>
    /// Gets or sets the _relationshipAttributeID value for the RelationshipAttribute.
    /// </summary>
    public int RelationshipAttributeID
    {
      get { return _relationshipAttributeID; }
      set { _relationshipAttributeID = value; }
    }

    /// <summary>
    /// Nothing here keeps this ID in step with the RelationshipType whose Attributes collection
    /// holds the attribute.
    /// </summary>
    private int _relationshipTypeID = Int32.MinValue;
    /// <summary>
    /// Gets or sets the _relationshipTypeID value for the RelationshipAttribute.
    /// </summary>
    public int RelationshipTypeID
    {
      get { return _relationshipTypeID; }
      set { _relationshipTypeID = value; }
    }

    /// <summary>
    /// The name stays null until assigned.
    /// </summary>
    private string _relationshipAttributeName = null;
    /// <summary>
    /// Gets or sets the _relationshipAttributeName value for the RelationshipAttribute.
    /// </summary>
    public string RelationshipAttributeName
    {
      get { return _relationshipAttributeName; }
      set { _relationshipAttributeName = value; }
    }
    #endregion
  }
}
