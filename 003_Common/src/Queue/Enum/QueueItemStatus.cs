namespace CymeZa.Common.Queue.Enum
{
  /// <summary>
  /// Queue item states; Submitted is 4, placed after Failed in value.
  /// </summary>
  public enum QueueItemStatus
  {
    Pending = 1,
    Complete = 2,
    Failed = 3,
    Submitted = 4
  }
}
