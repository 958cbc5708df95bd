/*
 * Fund categories where All is 0, the value a new variable starts with.
 */
namespace CymeZa.Common.Contribution.Enum
{
  using System;

  [ Serializable ]
  public enum FundType
  {
    All = 0,
    Contribution = 1,
    Receipt = 2
  }
}
