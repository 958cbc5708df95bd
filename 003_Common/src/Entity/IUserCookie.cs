namespace CymeZa.Common.Entity
{
  /// <summary>
  /// Extends IChurchCookie, so implementers expose both ChurchID and UserID.
  /// </summary>
  public interface IUserCookie : IChurchCookie
  {
    int UserID { get; }
  }
}
