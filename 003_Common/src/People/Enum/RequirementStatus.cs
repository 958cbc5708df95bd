namespace CymeZa.Common.People.Enum
{
  using System;

  /// <summary>
  /// Requirement states numbered 1 to 6; zero matches no member.
  /// </summary>
  [Serializable]
  public enum RequirementStatus
  {
    Pending = 1,
    Approved = 2,
    NotApproved = 3,
    Expired = 4,
    Completed = 5,
    Conditional = 6
  }
}
