/*
 * Denominations listed alphabetically but keyed by fixed values: most use 1 to 26, skipping 13,
 * and eight use 205 to 219. Source order does not affect values, so new names can go anywhere in
 * the list.
 */
namespace CymeZa.Common.People.Enum
{
  using System;

  [Serializable]
  public enum DenominationType
  {
    Anglican = 214,
    AssemblyOfGod = 1,
    Baptist = 2,
    Bible = 3,
    Buddhist = 4,
    Catholic = 5,
    ChristOfOurKing = 6,
    Christian = 7,
    ChristianMissionaryAlliance = 218,
    ChristianReform = 219,
    ChurchOfChrist = 8,
    ChurchOfGod = 9,
    Episcopal = 10,
    Evangelical = 217,
    GreekOrthodox = 205,
    Independant = 209,
    JehovahsWitness = 11,
    Jewish = 12,
    Lutheran = 14,
    Mennonite = 16,
    Methodist = 15,
    MormonLatterDaySaints = 17,
    Muslim = 18,
    Nazarene = 19,
    NonDenominational = 20,
    Orthodox = 21,
    Other = 215,
    Pentecostal = 22,
    Presbyterian = 23,
    SalvationArmy = 24,
    SeventhDayAdventist = 25,
    Unitarian = 26,
    Vineyard = 216
  }
}
