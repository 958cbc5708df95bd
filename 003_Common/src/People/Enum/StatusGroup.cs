namespace CymeZa.Common.People.Enum
{
  using System;

  /// <summary>
  /// Status groups 4 to 6, with Deceased at 101 and System at 102.
  /// </summary>
  [Serializable]
  public enum StatusGroup
  {
    Member = 4,
    Attendee = 5,
    Inactive = 6,
    Deceased = 101,
    System = 102
  }
}
