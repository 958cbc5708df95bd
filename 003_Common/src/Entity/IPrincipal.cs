namespace CymeZa.Common.Entity
{
  using CymeZa.Common.Church.Entity;
  using Foundation.Common;

  /// <summary>
  /// This interface shouldnot be confused with System.Security.Principal.IPrincipal.
  /// </summary>
  public interface IPrincipal : System.Security.Principal.IPrincipal
  {
    /// <summary>
    /// Gets CurrentUser, there are times where this might be null, so code defensively.
    /// </summary>
    User CurrentUser { get; }

    /// <summary>
    /// Gets CurrentChurch, there are times where this might be null, so code defensively.
    /// </summary>
    Church CurrentChurch { get; }

    /// <summary>
    /// Gets ModelParent technically this could be a Controller, so cast defensively.
    /// </summary>
    IModelParent ModelParent { get; }

    /// <summary>
    /// Gets a value indicating whether AllAccess.
    /// </summary>
    bool AllAccess { get; }
  }
}
