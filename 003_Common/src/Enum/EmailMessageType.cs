namespace CymeZa.Common.Enum
{
  using System;

  /// <summary>
  /// The kind of message an email is sent as (its email distribution type id); a transactional
  /// message carries no unsubscribe link.
  /// </summary>
  [Serializable]
  public enum EmailMessageType
  {
    /// <summary>
    /// The number is the type id itself, so it must match the stored id.
    /// </summary>
    Transactional = 3
  }
}
