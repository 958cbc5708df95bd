namespace CymeZa.Common.Enum
{
  using System;

  /// <summary>
  /// Request states numbered 1 to 5; zero matches no member.
  /// </summary>
  [Serializable]
  public enum RequestStatus
  {
    InQueue = 1,
    Running = 2,
    Complete = 3,
    Incomplete = 4,
    Failed = 5
  }
}
