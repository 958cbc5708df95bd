/*
 * Implementers expose a read-only church ID that callers can only read.
 */
namespace CymeZa.Common.Entity
{
  public interface IChurchCookie
  {
    int ChurchID { get; }
  }
}
