/*
 * Household member roles 1 to 4, with Visitor set apart at 101.
 */
namespace CymeZa.Common.People.Enum
{
  using System;

  [Serializable]
  public enum HouseholdMemberType
  {
    Head = 1,
    Spouse = 2,
    Child = 3,
    Other = 4,
    Visitor = 101
  }
}
