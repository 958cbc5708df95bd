/*
 * Two error codes with fixed, non-sequential values; reordering members leaves them unchanged.
 */
namespace CymeZa.Common.Enum
{
  using System;

  [Serializable]
  public enum ErrorType
  {
    DuplicateKey = 2627,
    DuplicateIndexValue = 2601
  }
}
