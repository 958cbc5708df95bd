namespace CymeZa.Common.Enum
{
  using System;

  /// <summary>
  /// Session scopes numbered 1 to 3; zero matches no member.
  /// </summary>
  [Serializable]
  public enum SessionScope
  {
    Page = 1,
    Application = 2,
    CurrentRequest = 3 
  }
}
