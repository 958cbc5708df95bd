namespace CymeZa.Common.People.Enum
{
  /// <summary>
  /// Background check processors: CIA is 1, SecureSearch 2; zero matches neither.
  /// </summary>
  public enum ProcessorType
  {
    CIA = 1, // Criminal Investigator
    SecureSearch = 2
  }
}
