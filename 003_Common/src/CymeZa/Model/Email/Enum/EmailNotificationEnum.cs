/*
 * Email notification kinds for contact create, update and transfer, numbered 1 to 3.
 */
namespace CymeZa.Model.Email.Enum
{
  public enum EmailNotificationEnum
  {
    ContactCreate = 1,
    ContactUpdate = 2,
    ContactTransfer = 3
  }
}
