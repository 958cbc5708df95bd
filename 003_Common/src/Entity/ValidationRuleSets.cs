/*
 * Rule-set names as const strings, each equal to its member name; consts are compiled into
 * callers, so changing a value needs them rebuilt.
 */
namespace CymeZa.Common.Entity
{
  using System;

  [Serializable]
  public struct ValidationRuleSets
  {
    public const string Create = "Create";
    public const string Update = "Update";
    public const string ContextCreate = "ContextCreate";
    public const string ContextUpdate = "ContextUpdate";
    public const string DerivedCreate = "DerivedCreate";
  }
}
