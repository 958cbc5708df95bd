/*
 * Keyword content kinds numbered 1 to 4; zero matches no member.
 */
namespace CymeZa.Common.Enum
{
  using System;

  [Serializable]
  public enum KeywordContentType
  {
    Report = 1,
    F1Report = 2,
    Analytic = 3,
    MyAnalytic = 4
  }
}
