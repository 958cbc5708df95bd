/*
 * One method that returns the implementer's JSON text as a string.
 */
namespace CymeZa.Common.Entity
{
  public interface IJson
  {
    string ToJson();
  }
}
