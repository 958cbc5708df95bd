/*
 * Mass update kinds with implicit values from 0, so Null is the default and reordering members
 * changes their numbers.
 */
namespace CymeZa.Common.Enum
{
  using System;

  [ Serializable ]
  public enum MassUpdateType
  {
    Null,
    ContributionReceiptProgramAssociatedDate,
    ContributionReceiptProgramSubmittedDate,
    ContributionReceiptProgramRejectedDate,
    ContributionReceiptThankDate,
    ContributionReceiptMassMoveContributions
  }
}
