namespace CymeZa.Common.Ministry.Enum.CheckinTheme
{
  /// <summary>
  /// Background kinds; StandardButton is 0, so it is the default.
  /// </summary>
  public enum BackgroundType
  {
    StandardButton = 0,
    InferredButton = 1,
    TextBox = 2,
    Image = 3
  }
}
