namespace CymeZa.Common.People.Enum.MassEmail
{
  using System;

  /// <summary>
  /// Draft is 1, so 0 names no status.
  /// </summary>
  [Serializable]
  public enum EmailStatus
  {
    /// <summary>
    /// E-mail has not been submitted.
    /// </summary>
    Draft = 1,

    /// <summary>
    /// E-mail is pending processing.
    /// </summary>
    Pending = 2,

    /// <summary>
    /// E-mail has been dispatched to Exchange and has been processed at least once.
    /// </summary>
    InProgress = 3,

    /// <summary>
    /// E-mail failed to process with results, generally there are sufficient variables to describe: why (in this.ErrorLog). Mail will only be set to failed if all recipients have errors.
    /// </summary>
    Failed = 4,

    /// <summary>
    /// E-mail processed with all recipients successfully sent.
    /// </summary>
    Sent = 5,

    Deleted = 6,

    /// <summary>
    /// SentWithFailures is 7, after Deleted, so it does not fall between Failed 4 and Sent 5.
    /// </summary>
    SentWithFailures = 7
  }
}
