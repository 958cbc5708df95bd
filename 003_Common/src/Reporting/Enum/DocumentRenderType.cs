namespace CymeZa.Common.Reporting.Enum
{
  using System;

  /// <summary>
  /// ViewResultsInPortal shares the contiguous range 1 to 13, so range checks will include it.
  /// </summary>
  [Serializable]
  public enum DocumentRenderType
  {
    PDF = 1,
    Graph = 2,
    Excel = 3,
    Avery5160 = 4,
    Avery5630 = 5,
    Zebra1x3 = 6,
    Zebra2x3 = 7,
    CSV = 8,
    Html = 9,
    RTF = 10,
    XML = 11,
    Label = 12,
    ViewResultsInPortal = 13 // this is not a render type, it's used as more of a shortcut.
  }
}
