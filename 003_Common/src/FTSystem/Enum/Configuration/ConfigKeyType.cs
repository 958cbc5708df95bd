namespace CymeZa.Common.FTSystem.Enum.Configuration
{
  using System;

  /// <summary>
  /// Configuration key scopes numbered 1 to 3; zero matches no member.
  /// </summary>
  [Serializable]
  public enum ConfigKeyType
  {
    FTSystem = 1,
    Church = 2,
    User = 3
  }
}
