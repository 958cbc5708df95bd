/*
 * Address kinds, most tagged with a MetaData code: Null carries "NA", Primary and Statement carry
 * none, the rest share "O", and MailReturnedIncorrect sits apart at 101.
 */
namespace CymeZa.Common.People.Enum
{
  using System;
  using CymeZa.Common.Entity;

  [Serializable]
  public enum AddressType
  {
    [MetaData("NA")]
    Null = 0,
    Primary = 1,
    [MetaData("O")]
    Secondary = 2,
    [MetaData("O")]
    College = 3,
    [MetaData("O")]
    Vacation = 4,
    [MetaData("O")]
    Business = 5,
    [MetaData("O")]
    Org = 6,
    [MetaData("O")]
    Previous = 7,
    Statement = 8,

    [MetaData("O")]
    MailReturnedIncorrect = 101
  }
}
