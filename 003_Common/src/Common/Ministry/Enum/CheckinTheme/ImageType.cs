namespace CymeZa.Common.Ministry.Enum.CheckinTheme
{
  public enum ImageType
  {
    GeneralBackground = 1,
    WelcomeScreen = 2,
    ConfirmScreen = 3
  }
}
