/*
 * Entity change states numbered 1 to 5; zero matches no member.
 */
namespace CymeZa.Common.Enum
{
  using System;

  [ Serializable ]
  public enum EntityState
  {
    Added = 1,
    Deleted = 2,
    Modified = 3,
    UnChanged = 4,
    Destroy = 5
  }
}
