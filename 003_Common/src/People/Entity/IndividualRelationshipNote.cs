#region

using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

#endregion

namespace CymeZa.Common.People.Entity
{
  /// <summary>
  /// Represents a IndividualRelationshipNote.
  /// </summary>
  [Serializable]
  public class IndividualRelationshipNote : FTEntity
  {
    /// <summary>
    /// Int32.MinValue marks an ID that has not been set. Checks for a missing ID have to compare
    /// against it, not against 0.
    /// </summary>
    private int _individualRelationshipID = Int32.MinValue;
    private int _individualRelationshipNoteID = Int32.MinValue;
    private int _individualRelationshipMemberID = Int32.MinValue;
    /// <summary>
    /// DateTime cannot hold null, so NullUtil.DateTimeNull stands in for an absent start or end
    /// date until one is assigned.
    /// </summary>
    private DateTime _startDate = NullUtil.DateTimeNull;
    private DateTime _endDate = NullUtil.DateTimeNull;   
    /// <summary>
    /// Note stays null until assigned. Readers need to allow for null, not just an empty string.
    /// </summary>
    private String _note = null;
    private int _relationshipRoleID = Int32.MinValue;
    /// <summary>
    /// The creating and last-updating web user IDs also start at Int32.MinValue. They stay unset
    /// until something assigns them.
    /// </summary>
    private int _createdByWebUserIndividualID = Int32.MinValue;
    private int _lastUpdatedByWebUserIndividualID = Int32.MinValue;
    #region Constructor
    public IndividualRelationshipNote()
    {
    }
    #endregion

    #region Property: IndividualRelationshipNoteID
    /// <summary>
    /// Gets or sets the IndividualRelationshipNoteID value for the IndividualRelationshipNote.
    /// </summary>
    public int IndividualRelationshipNoteID
    {
      get { return _individualRelationshipNoteID; }
      set { _individualRelationshipNoteID = value; }
    }
    #endregion

    #region Property: IndividualRelationshipID
    /// <summary>
    /// Gets or sets the IndividualRelationshipID value for the IndividualRelationshipNote.
    /// </summary>
    public int IndividualRelationshipID
    {
      get { return _individualRelationshipID; }
      set { _individualRelationshipID = value; }
    }
    #endregion

    #region Property: IndividualRelationshipMemberID
    /// <summary>
    /// Gets or sets the IndividualRelationshipMemberID value for the IndividualRelationshipNote.
    /// </summary>
    public int IndividualRelationshipMemberID
    {
      get { return _individualRelationshipMemberID; }
      set { _individualRelationshipMemberID = value; }
    }
    #endregion
   
    #region Property: StartDate
    /// <summary>
    /// Gets or sets the StartDate value for the IndividualRelationshipNote.
    /// </summary>
    public DateTime StartDate
    {
      get { return _startDate; }
      set { _startDate = value; }
    }
    #endregion

    #region Property: EndDate
    /// <summary>
    /// Gets or sets the EndDate value for the IndividualRelationshipNote.
    /// </summary>
    public DateTime EndDate
    {
      get { return _endDate; }
      set { _endDate = value; }
    }
    #endregion

    #region Property: Note
    /// <summary>
    /// Gets or sets the Note value for the IndividualRelationshipNote.
    /// </summary>
    public string Note
    {
      get { return _note; }
      set { _note = value; }
    }
    #endregion

    /// <summary>
    /// RelationshipRoleID uses the same Int32.MinValue marker when no role has been assigned.
    /// </summary>
    public int RelationshipRoleID
    {
      get { return _relationshipRoleID; }
      set { _relationshipRoleID = value; }
    }


    public int CreatedByWebUserIndividualID
    {
      get { return _createdByWebUserIndividualID; }
      set { _createdByWebUserIndividualID = value; }
    }

    public int LastUpdatedByWebUserIndividualID
    {
      get { return _lastUpdatedByWebUserIndividualID; }
      set { _lastUpdatedByWebUserIndividualID = value; }
    }

  }
}
