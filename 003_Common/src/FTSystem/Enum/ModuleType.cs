/*
 * Licensable modules keyed by fixed numbers; InternalCustomModule is 0, so it is also the default
 * value. Numbers rise by one except where 13, 23 and 24 are skipped, so casting those integers
 * gives a value with no name.
 */
namespace CymeZa.Common.FTSystem.Enum
{
  using System;

  [Serializable]
  public enum ModuleType
  {
    InternalCustomModule = 0,

    /// <summary>
    /// Enterprise Unlimited Module
    /// </summary>
    EnterpriseUnlimited = 1,

    Standard = 2,

    /// <summary>
    /// Enterprise Limited Module
    /// </summary>
    EnterpriseLimited = 3,

    EnterpriseLimitedPlus = 4,

    LegacyCheckIn = 5,

    Growth = 6,

    GrowthPlus = 7,

    Basic = 8,

    MedicalModule = 9,

    VSOFunnelReport = 10,

    ReportCentral = 11,

    GiftAid = 12,

    /// <summary>
    /// No member uses 13; BackgroundChecks follows GiftAid at 14.
    /// </summary>
    BackgroundChecks = 14,

    LegacyReports = 15,

    StandardPlus = 16,

    BasicCheckin = 17,

    BasicCheckinPlus = 18,

    StandardCheckin = 19,

    StandardCheckinPlus = 20,

    UnlimitedCheckin = 21,

    UnlimitedCheckinPlus = 22,

    /// <summary>
    /// Values 23 and 24 are skipped before this member.
    /// </summary>
    QASAddressVerification = 25,
    
    CheckInApplication = 26,
    
    ReportBuilder = 27,
    
    MassAction = 28,
    
    SmallGroupV2 = 29,
    
    MultiCampus = 30,
    
    API = 31,
    
    BatchCreditCard = 32,
    
    RegistrationOneClick = 33,
    
    RemoteDepositCapture = 34,

    AdhocReporting = 35,
    
    GroupSOC = 36,

    PrivacyPolicy = 37,

    TermsOfUsePolicy = 38,

    Copyright = 39,

    CustomFooterLink = 40,

    CustomHeaderLink = 41,

    LoginRecover = 42,

    AboutPage = 43
  }
}
