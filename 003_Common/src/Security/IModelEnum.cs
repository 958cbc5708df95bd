/*
 * One method that returns the implementer's ModelEnum value.
 */
namespace CymeZa.Common.Security
{
  public interface IModelEnum
  {
    ModelEnum GetEnum();
  }
}
