/*
 * Form relationships with one member, Aggregate, set to 1.
 */
namespace CymeZa.Common.Ministry.Enum
{
  using System;

  [Serializable]
  public enum FormRelationshipType
  {
    Aggregate = 1
  }
}
