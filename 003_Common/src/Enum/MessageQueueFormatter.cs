namespace CymeZa.Common.Enum
{
  /// <summary>
  /// Queue formatters: Xml is 0, so it is the default.
  /// </summary>
  public enum MessageQueueFormatter
  {
    Xml = 0,
    Binary = 1
  }
}
