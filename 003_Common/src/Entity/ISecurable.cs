namespace CymeZa.Common.Entity
{
  /// <summary>
  /// Four settable permission flags plus a read-only data resource ID.
  /// </summary>
  public interface ISecurable
  {
    bool CanView {  get; set; }
    bool CanAdd { get; set; }
    bool CanEdit { get; set; }
    bool CanDelete { get; set; }
    int DataResourceID { get; }
  }
}
