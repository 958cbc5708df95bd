/*
 * Distribution kinds: Default 1, SmallGroups 2; zero matches neither.
 */
namespace CymeZa.Common.People.Enum.MassEmail
{
  using System;

  [Serializable]
  public enum EmailDistributionType
  {
    Default = 1,
    SmallGroups = 2
  }
}
