namespace Foundation.Common
{
  /// <summary>
  /// Settable user ID plus a multi-tenant ID and code.
  /// </summary>
  public interface IUser
  {
    int ID { get; set; }
    int MultiTenantID { get; set; }
    string MultiTenantCode { get; set; }
  }
}
