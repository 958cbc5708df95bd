/*
 * Model kinds; Any is 0 and so the default, and no member uses 9.
 */
namespace CymeZa.Common.Security
{
  public enum ModelEnum
  {
    Any = 0,
    Individual = 1,
    Group = 2,
    GroupMember = 3,
    Email = 4,
    Event = 5,
    Schedule = 6,
    Location = 7,
    CustomerContract = 8,
    ContractTerm = 10,
    PaymentInformation = 11,
    InvoiceSchedule = 12,
    Customer = 13
  }
}
