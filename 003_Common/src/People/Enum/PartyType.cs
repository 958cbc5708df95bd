/*
 * Party kinds numbered 1 to 3; zero matches no member.
 */
namespace CymeZa.Common.People.Enum
{
  using System;

  [Serializable]
  public enum PartyType
  {
    Household = 1,
    Company = 2,
    Church = 3
  }
}
