namespace Foundation.Common
{
  using Foundation.Common.ViewProxies;

  /// <summary>
  /// Implementers expose a ViewProxy that callers can both read and replace.
  /// </summary>
  public interface INavigateTrigger
  {
    ViewProxy ViewProxy { get; set; }
  }
}
