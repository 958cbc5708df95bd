namespace Foundation.Common.Entity
{
  public enum ScreenMessageType
  {
    Success = 0,
    Error = 1
  }
}
