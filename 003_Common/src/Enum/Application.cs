/*
 * Applications keyed by fixed numbers; Unspecified is int.MinValue, so the default value 0 means
 * Portal, not Unspecified. Values run 0 to 31, but 23, 26 and 27 name no member, so casting those
 * integers gives unnamed values.
 */
namespace CymeZa.Common.Enum
{
  using System;

  [Serializable]
  public enum Application
  {
    Unspecified = -2147483648,
    Portal = 0,
    CheckInApp = 1,
    ContributionApp = 2,
    DataWebService = 3,
    ReportWebService = 4,
    SwitchCheckInAppStart = 5,
    WebIntegrationService = 6,
    WebIntegrationControls = 7,
    BankProcessing = 8,
    ScheduledContributions = 9,
    DYDDirect = 10,
    CheckInService = 11,
    ContributionService = 12,
    ACHGateway = 13,
    BackgroundCheckRequestService = 14,
    BackgroundCheckUpdateService = 15,
    AppStart = 16,
    WebLink = 17,
    ReportLibrary = 18,
    SimpleMailer = 19,
    InFellowship = 20,
    TaskService = 21,
    RESTAPI = 22,
    CachingService = 24,
    MassAction = 25,
    PaymentProcessor = 28,
    Groups = 29,
    RDCChecker = 30,
    AdhocReporting = 31
  }
}
