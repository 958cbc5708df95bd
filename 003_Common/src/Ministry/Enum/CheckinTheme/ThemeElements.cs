namespace CymeZa.Common.Ministry.Enum.CheckinTheme
{
  /// <summary>
  /// Elements a check-in theme can set, numbered 1 to 24 with no gaps; zero matches no member. The
  /// first three are image and screen entries, the rest colors, with BackgroundColor placed last at
  /// 24.
  /// </summary>
  public enum ThemeElements
  {
    BackgroundImage = 1,
    WelcomeScreen = 2,
    ConfirmScreen = 3,
    InformationalTextColor = 4,
    ConfirmationTextColor = 5,
    ErrorTextColor = 6,
    FooterTextColor = 7,
    StandardButtonBackColor = 8,
    StandardButtonSelectedColor = 9,
    StandardButtonFontColor = 10,
    ProcessButtonBackColor = 11,
    ProcessButtonFontColor = 12,
    InferredButtonBackColor = 13,
    InferredButtonSelectedColor = 14,
    InferredButtonFontColor = 15,
    FunctionButtonBackColor = 16,
    FunctionButtonFontColor = 17,
    DisabledButtonBackColor = 18,
    DisabledButtonFontColor = 19,
    TextBoxBackColor = 20,
    TextBoxSelectedColor = 21,
    TextBoxFontColor = 22,
    GroupBoxBackColor = 23,
    BackgroundColor = 24
  }
}
