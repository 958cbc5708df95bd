/*
 * Party categories: Household 1, Organization 2; zero matches neither.
 */
namespace CymeZa.Common.People.Enum
{
  using System;

  [Serializable]
  public enum PartyTypeCategory
  {
    Household = 1,
    Organization = 2
  }
}
