namespace CymeZa.Common.People.Enum
{
  /// <summary>
  /// Contact form steps from 0 to 2; IndividualAttributes is the default.
  /// </summary>
  public enum ContactFormStep
  {
    IndividualAttributes = 0,
    Assignments = 1,
    ContactItems = 2
  }
}
