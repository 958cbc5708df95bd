#region

using System;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using CymeZa.Common.Entity;
using Foundation.Common.Entity;
using Foundation.Common.ViewProxies;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;
using CymeZa.Common.People.Enum;
using Microsoft.Practices.EnterpriseLibrary.Validation;

#endregion

namespace CymeZa.Common.People.Entity
{
  /// <summary>
  /// Represents a IndividualRequirement.
  /// </summary>
  [Serializable]
  public class IndividualRequirement : FTEntity
  {
    private string _requirementStatusName;

    private ValidationResults _validationResults;
    private int _individualRequirementID = Int32.MinValue;
    private int _individualID = Int32.MinValue;
    private int _requirementID = Int32.MinValue;
    /// <summary>
    /// NullUtil.DateTimeNull stands for "no date". Treat it as unset rather than as a real date.
    /// </summary>
    private DateTime _requirementDate = NullUtil.DateTimeNull;
    /// <summary>
    /// A new requirement starts as Pending, not as an unset value.
    /// </summary>
    private RequirementStatus _requirementStatus = RequirementStatus.Pending;
    private int _userID = Int32.MinValue;
    private String _requirementNote = null;
    private int _backgroundCheckRequestID = Int32.MinValue;
    /// <summary>
    /// Starts null. It is not kept in step with RequirementID, so the two can disagree.
    /// </summary>
    private Requirement _requirement = null;
    #region Constructor
    public IndividualRequirement()
    {
    }
    #endregion

    #region Property: Requirement
    /// <summary>
    /// Gets or sets the Requirement value for the IndividualRequirement.
    /// </summary>
    public Requirement Requirement
    {
      get { return _requirement; }
      set { _requirement = value; }
    }
    #endregion

    #region Property: IndividualRequirementID
    /// <summary>
    /// Gets or sets the IndividualRequirementID value for the IndividualRequirement.
    /// </summary>
    public int IndividualRequirementID
    {
      get { return _individualRequirementID; }
      set { _individualRequirementID = value; }
    }
    #endregion

    #region Property: IndividualID
    /// <summary>
    /// Gets or sets the IndividualID value for the IndividualRequirement.
    /// </summary>
    public int IndividualID
    {
      get { return _individualID; }
      set { _individualID = value; }
    }
    #endregion
   
    #region Property: RequirementID
    /// <summary>
    /// Gets or sets the RequirementID value for the IndividualRequirement.
    /// </summary>
    [RangeValidator(0, RangeBoundaryType.Exclusive, 2147483647, RangeBoundaryType.Ignore, MessageTemplate = "Requirement is required.", Tag = "RequirementID")]
    public int RequirementID
    {
      get { return _requirementID; }
      set { _requirementID = value; }
    }
    #endregion

    #region Property: RequirementDate
    /// <summary>
    /// Gets or sets the RequirementDate value for the IndividualRequirement.
    /// </summary>
    public DateTime RequirementDate
    {
      get { return _requirementDate; }
      set { _requirementDate = value; }
    }
    #endregion

    #region Property: RequirementStatus
    /// <summary>
    /// Gets or sets the RequirementStatus value for the IndividualRequirement.
    /// </summary>
    public RequirementStatus RequirementStatus
    {
      get { return _requirementStatus; }
      set { _requirementStatus = value; }
    }
    #endregion

    public string RequirementStatusName
    {
      get { return _requirementStatusName; }

      set { _requirementStatusName = value; }
    }

    public RequirementDocument RequirementDocument { get; set; }

    public bool HasDocument { get; set; }

    #region Property: UserID
    /// <summary>
    /// Gets or sets the UserID value for the IndividualRequirement.
    /// </summary>
    [RangeValidator(0, RangeBoundaryType.Exclusive, 2147483647, RangeBoundaryType.Ignore, MessageTemplate = "Staff/Pastor is required.", Tag = "Staff")]
    public int UserID
    {
      get { return _userID; }
      set { _userID = value; }
    }
    #endregion

    public string UserName { get; set; }

    #region Property: RequirementNote
    /// <summary>
    /// Gets or sets the RequirementNote value for the IndividualRequirement.
    /// </summary>
    public string RequirementNote
    {
      get { return _requirementNote; }
      set { _requirementNote = value; }
    }
    #endregion

    public int BackgroundCheckRequestID
    {
      get { return _backgroundCheckRequestID; }
      set { _backgroundCheckRequestID = value; }
    }

    /// <summary>
    /// Stores the results so GetValidationResults can report them later. Validate must run first.
    /// </summary>
    public override bool Validate()
    {
      _validationResults = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate(this);
      return _validationResults.IsValid;
    }

    /// <summary>
    /// Adds nothing if Validate has not run. Otherwise it adds one screen message and one
    /// validation key per failure, with the key taken from the validator's Tag, such as
    /// "RequirementID" or "Staff".
    /// </summary>
    public void GetValidationResults(ViewProxy view)
    {
      if (_validationResults != null)
      {
        foreach (var result in _validationResults)
        {
          ScreenMessage expireDateMessage = new ScreenMessage(result.Message);
          view.ScreenMessages.Add(expireDateMessage);
          view.ValidationKeys.Add(result.Tag);
        }
      }
     
    }
  }
}
