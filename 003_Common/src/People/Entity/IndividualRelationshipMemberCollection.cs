#region

using System;

#endregion

namespace CymeZa.Common.People.Entity
{
  /// <summary>
  /// Represents a collection of IndividualRelationshipMember Objects
  /// </summary>
  [Serializable]
  [System.Xml.Serialization.XmlInclude(typeof(IndividualRelationshipMember))]
  public class IndividualRelationshipMemberCollection : FTCollection
  {
    #region Constructor
    /// <summary>
    /// Constructor for the IndividualRelationshipMemberCollection class
    /// </summary>
    public IndividualRelationshipMemberCollection()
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
      // Only IndividualRelationshipMember instances are stored. Null or any other type is turned
      // away here without throwing.
      if (obj is IndividualRelationshipMember)
      {
        return Add((IndividualRelationshipMember)obj);
      }
      else
      {
        // Int32.MinValue comes back in place of an index, so callers can tell that nothing was
        // added.
        return Int32.MinValue;
      }
    }
    /// <summary>
    /// Adds an object to the specified collection.
    /// </summary>
    /// <param name="individualRelationshipMember">A IndividualRelationshipMember object</param>
    /// <returns>Integer value containing the index of the added object.</returns>
    public int Add(IndividualRelationshipMember individualRelationshipMember)
    {
      return base.Add(individualRelationshipMember);
    }
    #endregion
    #region Method: Find...()
    /// <summary>
    /// Finds the specified individual relationship member
    /// </summary>
    /// <param name="ID">The individual relatioship member id</param>
    /// <returns>The individual relationship member.</returns>
    public IndividualRelationshipMember FindByID(int ID)
    {
      IndividualRelationshipMember individualRelationshipMember = null;
      // This is a linear scan in insertion order. The first member with a matching ID wins, and
      // null is returned when nothing matches or the collection is empty.
      foreach (IndividualRelationshipMember tempMember in this.Items)
      {
        if (tempMember.IndividualRelationshipMemberID == ID)
        {
          individualRelationshipMember = tempMember;
          break;
        }
      }
      return individualRelationshipMember;
    }

    /// <summary>
    /// Returns the first member flagged IsPrimary, or null when none is flagged. Any later member
    /// also flagged primary is never returned.
    /// </summary>
    public IndividualRelationshipMember GetPrimaryMember()
    {
      IndividualRelationshipMember primaryMember = null;
      foreach (IndividualRelationshipMember member in this.Items)
      {
        if (member.IsPrimary)
        {
          primaryMember = member;
          break;
        }
      }
      return primaryMember;
    }

    #endregion
   
    /// <summary>
    /// Gets the IndividualRelationshipMember at the specified index
    /// </summary>
    public new IndividualRelationshipMember this[int index]
    {
      // The cast relies on the Add overrides having admitted only members.
      get { return ((IndividualRelationshipMember)base[index]); }
      set { base[index] = value; }
    }
  }
}
