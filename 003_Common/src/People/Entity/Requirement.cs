/*
 * Describes a requirement: its id and name, flags for document, confidentiality, background check
 * and reference check, two security type ids, a quantity, an older id and a type. It only stores
 * values and does no validation or derivation. Unset ints stay Int32.MinValue and unset flags stay
 * false.
 */
#region

using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.People.Enum;

#endregion

namespace CymeZa.Common.People.Entity
{
  /// <summary>
  /// Represents a Requirement.
  /// </summary>
  [Serializable]
  public class Requirement : FTEntity
  {
    /// <summary>
    /// RequirementCollection.FindByID matches on this value, so an unset requirement only matches a
    /// search for Int32.MinValue.
    /// </summary>
    private int _requirementID = Int32.MinValue;
    private string _requirementName = null;
    private bool _hasDocument = false;
    private bool _isConfidential = false;
    private int _securityTypeID = Int32.MinValue;
    private int _documentSecurityTypeID = Int32.MinValue;
    /// <summary>
    /// RequirementCollection.FindBackgroundChecks selects on this flag, and
    /// FindStandardRequirements leaves out any requirement with this or the reference flag set.
    /// </summary>
    private bool _isBackgroupCheck = false;
    private bool _isReferenceCheck = false;
    private int _quantity = Int32.MinValue;
    private int _oldReqID = Int32.MinValue;
    private RequirementType _requirementType = RequirementType.Individual;

    public Requirement()
    {
    }

    public int RequirementID
    {
      get { return _requirementID; }
      set { _requirementID = value; }
    }

    public string RequirementName
    {
      get { return _requirementName; }
      set { _requirementName = value; }
    }

    public bool HasDocument
    {
      get { return _hasDocument; }
      set { _hasDocument = value; }
    }

    public bool IsConfidential
    {
      get { return _isConfidential; }
      set { _isConfidential = value; }
    }

    public int SecurityTypeID
    {
      get { return _securityTypeID; }
      set { _securityTypeID = value; }
    }

    public int DocumentSecurityTypeID
    {
      get { return _documentSecurityTypeID; }
      set { _documentSecurityTypeID = value; }
    }

    public bool IsBackgroupCheck
    {
      get { return _isBackgroupCheck; }
      set { _isBackgroupCheck = value; }
    }

    /// <summary>
    /// A requirement with both check flags set is returned by both FindBackgroundChecks and
    /// FindReferenceChecks.
    /// </summary>
    public bool IsReferenceCheck
    {
      get { return _isReferenceCheck; }
      set { _isReferenceCheck = value; }
    }

    public int Quantity
    {
      get { return _quantity; }
      set { _quantity = value; }
    }

    public int OldReqID
    {
      get { return _oldReqID; }
      set { _oldReqID = value; }
    }


    public RequirementType RequirementType
    {
      get { return _requirementType; }
      set { _requirementType = value; }
    }

   
  }
}
