/*
 * Image file formats: individual sizes 3 to 6, household 7 to 10, and Other 999.
 */
namespace CymeZa.Common.Enum
{
  public enum FileFormat
  {
    IndividualOriginal = 3,
    IndividualLarge = 4,
    IndividualMedium = 5,
    IndividualSmall = 6,

    HouseholdOriginal = 7,
    HouseholdLarge = 8,
    HouseholdMedium = 9,
    HouseholdSmall = 10,

    Other = 999
  }
}
