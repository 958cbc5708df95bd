namespace CymeZa.Common.Enum
{
  using System;

  /// <summary>
  /// This enum is basically just a list of features that we want to collect Badges from.  We need to collect them
  /// all to determine if any do not have corresponding modules.
  /// </summary>
  [Serializable]
  public enum FTApplicationFeature
  {
    /// <summary>
    /// Null is int.MinValue so it cannot clash with feature numbers. default(FTApplicationFeature)
    /// is 0, which has no name.
    /// </summary>
    Null = -2147483648,
    FormSubmission = 1,
    AddEditContribution = 2,
    CheckScan = 3,
    ScheduledContribution = 4,
    Reporting = 5,
    OnlineGiving = 6,
    ApiContributionImport = 7,
    BatchContribution = 8,
  }
}
