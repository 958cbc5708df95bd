namespace CymeZa.Common.People.Enum
{
  using System;

  /// <summary>
  /// These need to match HouseholdTypes record from Tools_CUSTOM for API functions
  /// </summary>
  [Serializable]
  public enum HouseholdType
  {
    /// <summary>
    /// Each member has a fixed number, so the values stay the same if the members are reordered.
    /// </summary>
    Default = 1,

    PrimaryMother = 2,

    PrimaryFather = 3,

    SecondaryMother = 4,

    SecondaryFather = 5
  }
}
