/*
 * Exception severities: Error is 1, Warning 2; zero matches neither.
 */
namespace CymeZa.Common.Enum
{
  public enum ExceptionTypes
  {
    Error = 1,
    Warning = 2
  }
}
