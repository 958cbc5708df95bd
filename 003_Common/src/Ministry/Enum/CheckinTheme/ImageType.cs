namespace CymeZa.Common.Ministry.Enum.CheckinTheme
{
  /// <summary>
  /// Theme image kinds numbered 1 to 3; zero matches no member.
  /// </summary>
  public enum ImageType
  {
    ControlBackground = 1,
    WelcomeScreen = 2,
    ConfirmScreen = 3
  }
}
