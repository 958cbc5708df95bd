namespace CymeZa.Common.People.Enum
{
  using System;

  /// <summary>
  /// Requirement kinds: Individual 1, Activity 2; zero matches neither.
  /// </summary>
  [Serializable]
  public enum RequirementType
  {
    Individual = 1,
    Activity = 2
  }
}
