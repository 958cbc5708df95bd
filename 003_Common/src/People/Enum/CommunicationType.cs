/*
 * Contact kinds, each tagged with a MetaData code: Pager, Fax and every member named with Phone
 * share "T"; Email, AlternateEmail, WorkEmail and SchoolEmail share "E"; WebAddress and IMAddress
 * share "W"; Facebook, Linkedin and Twitter share "S" at 201 to 203; Null at 0 carries "NA".
 */
namespace CymeZa.Common.People.Enum
{
  using System;
  using CymeZa.Common.Entity;

  [Serializable]
  public enum CommunicationType
  {
    [MetaData("NA")]
    Null = 0,
    [MetaData("T")]
    HomePhone = 1,
    [MetaData("T")]
    WorkPhone = 2,
    [MetaData("T")]
    MobilePhone = 3,
    [MetaData("E")]
    Email = 4,
    [MetaData("E")]
    AlternateEmail = 12,
    [MetaData("T")]
    VacationPhone = 13,
    [MetaData("T")]
    Pager = 14,
    [MetaData("T")]
    ChildrenPhone = 15,
    [MetaData("T")]
    Fax = 101,
    [MetaData("W")]
    WebAddress = 102,
    [MetaData("T")]
    PreviousPhone = 103,
    [MetaData("T")]
    CRSafePhone = 106,
    [MetaData("T")]
    SchoolPhone = 126,
    [MetaData("E")]
    WorkEmail = 127,
    [MetaData("E")]
    SchoolEmail = 128,
    [MetaData("W")]
    IMAddress = 129,
    [MetaData("T")]
    AlternatePhone = 133,
    [MetaData("T")]
    EmergencyPhone = 138,

    [MetaData("S")]
    Facebook = 201,
    [MetaData("S")]
    Linkedin = 202,
    [MetaData("S")]
    Twitter = 203
  }
}
