/*
 * Screen message kinds; Success is 0, so it is the default.
 */
namespace Foundation.Common.Enum
{
  public enum ScreenMessageType
  {
    Success = 0,
    Error = 1
  }
}
