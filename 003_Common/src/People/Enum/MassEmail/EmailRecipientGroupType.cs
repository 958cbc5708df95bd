/*
 * Recipient group sources numbered 1 to 7; zero matches no member.
 */
namespace CymeZa.Common.People.Enum.MassEmail
{
  public enum EmailRecipientGroupType
  {
    Manual = 1,
    PeopleList = 2,
    IndividualSearch = 3,
    IndividualList = 4,
    Group = 5,
    SmallGroupEntireGroup = 6,
    SmallGroupIndividualList = 7
  }
}
