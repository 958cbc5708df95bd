namespace CymeZa.Common.Enum
{
  using System;

  /// <summary>
  /// Populate modes numbered 1 to 5; zero matches no member.
  /// </summary>
  [Serializable]
  public enum PopulateMode
  {
    NormalOnly = 1,
    NormalPlusFKNames = 2,
    NameValueOnly = 3,
    FromStoredProc = 4,
    APIFromStoredProc = 5
  }
}
