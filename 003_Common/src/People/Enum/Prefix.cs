/*
 * Name prefixes as const strings compiled into callers; most end with one period, Miss has none,
 * and LtCol holds "Lt. Col." with a space and two periods.
 */
namespace CymeZa.Common.People.Enum
{
  using System;

  [Serializable]
  public struct Prefix
  {
    public const string Adm = "Adm.";
    public const string Col = "Col.";
    public const string Dr = "Dr.";
    public const string Gen = "Gen.";
    public const string Jdg = "Jdg.";
    public const string LtCol = "Lt. Col.";
    public const string Maj = "Maj.";
    public const string Miss = "Miss";
    public const string Mr = "Mr.";
    public const string Mrs = "Mrs.";
    public const string Ms = "Ms.";
    public const string Pst = "Pst.";
    public const string Rev = "Rev.";
    public const string Sgt = "Sgt.";
  }
}
