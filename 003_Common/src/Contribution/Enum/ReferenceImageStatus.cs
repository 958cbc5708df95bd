/*
 * Reference image states numbered 1 to 3; zero matches no member.
 */
namespace CymeZa.Common.Contribution.Enum
{
  using System;

  [ Serializable ]
  public enum ReferenceImageStatus
  {
    Normal = 1,
    Fixed = 2,
    UnFixed = 3
  }
}
