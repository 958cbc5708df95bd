namespace CymeZa.Common.Reporting.Entity
{
  using System;

  /// <summary>
  /// The values are 83 and 84, so casting a small number yields no named member.
  /// </summary>
  [Serializable]
  public enum RdlType
  {
    /// <summary>
    /// Standard static rdl produced by other applications
    /// Store as data so it can be easily upgraded, without an application dependency
    /// </summary>
    StandardRdl = 83,

    /// <summary>
    /// Fellowship One generated template rdl.
    /// Must be dynamically built by the application to generate final rdl
    /// </summary>
    TemplateRdl = 84
  }
}
