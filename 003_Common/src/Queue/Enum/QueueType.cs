namespace CymeZa.Common.Queue.Enum
{
  /// <summary>
  /// There are two queues, 1 and 2, so zero names no queue.
  /// </summary>
  public enum QueueType
  {
    /// <summary>
    /// Report Queue
    /// </summary>
    RenderReportQueue = 1,

    /// <summary>
    /// Label Queue
    /// </summary>
    RenderLabelEnvelopeQueue = 2,
  }
}
