/*
 * Mobile carriers numbered 1 to 20 in alphabetical order; values are explicit, so inserting a name
 * mid-list need not shift the others.
 */
namespace CymeZa.Common.People.Enum
{
  using System;

  [Serializable]
  public enum CarrierType
  {
    Alltel = 1,
    ATTWireless = 2,
    Bellsouth = 3,
    Boost = 4,
    CellularOne = 5,
    Cingular = 6,
    EdgeWireless = 7,
    MetroPCS = 8,
    Nextel = 9,
    Qualcomm = 10,
    Qwest = 11,
    RogersWireless = 12,
    SprintPCS = 13,
    SunCom = 14,
    TMobile = 15,
    TelusMobility = 16,
    Unicel = 17,
    USCellular = 18,
    Verizon = 19,
    VirginMobile = 20
  }
}
