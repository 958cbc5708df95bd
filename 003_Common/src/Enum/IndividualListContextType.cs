/*
 * List context kinds numbered 1 to 5; zero matches no member.
 */
namespace CymeZa.Common.Enum
{
  using System;

  [Serializable]
  public enum IndividualListContextType
  {
    Group = 1,
    GroupSearch = 2,
    IndividualList = 3,
    ShowPivot = 4,
    ShowLeadersAndMembers = 5
  }
}
