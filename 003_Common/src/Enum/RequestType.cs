namespace CymeZa.Common.Enum
{
  using System;

  /// <summary>
  /// Request kinds: Import 1 and Export 2; zero matches neither.
  /// </summary>
  [Serializable]
  public enum RequestType
  {
    Import = 1,
    Export = 2
  }
}
