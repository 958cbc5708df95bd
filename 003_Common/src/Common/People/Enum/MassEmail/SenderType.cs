/*
 * Bit flags for a mass-email sender; User | Individual gives 3, meaning both.
 */
namespace CymeZa.Common.People.Enum.MassEmail
{
  using System;

  [ Flags ]
  public enum SenderType
  {
    User = 1,
    Individual = 2
  }
}
