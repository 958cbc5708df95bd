/*
 * Cookie lifetimes numbered 1 to 6; zero matches no member.
 */
namespace Foundation.Common.Attribute
{
  public enum CookieExpiration
  {
    OneYear = 1,
    NinetyDays = 2,
    ThirtyDays = 3,
    SevenDays = 4,
    OneDay = 5,
    SessionCookie = 6
  }
}
