/*
 * Database connection names numbered 1 to 12, skipping 6; zero and 6 match no member.
 */
namespace CymeZa.Common.Enum
{
  using System;

  [Serializable]
  public enum FTDatabaseConnection
  {
    ChmPortal = 1,
    ChmChurch = 2,
    ChmActivity = 3,
    ChmContribution = 4,
    ChmPeople = 5,
    AdvancedSearch = 7,
    PeopleSearch = 8,
    CASS = 9,
    FileGroup = 10,
    FileGroupLocal = 11,
    ChmApi = 12
  }
}
