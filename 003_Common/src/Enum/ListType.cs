/*
 * List kinds numbered 1 to 4; zero matches no member.
 */
namespace CymeZa.Common.Enum
{
  using System;

  [Serializable]
  public enum ListType
  {
    IndividualList = 1,
    IndividualListEmail = 2,
    IndividualListPeopleTools = 3,
    MassAction = 4
  }
}
