namespace Foundation.Common
{
  using Foundation.Common.Entity;
  using System.Collections.Generic;

  /// <summary>
  /// Settable validity flag, screen messages and validation keys, all replaceable by any caller
  /// holding the object.
  /// </summary>
  public interface IModelParent
  {
    bool IsValid { get; set; }
    ScreenMessageCollection ScreenMessages { get; set; }
    List<string> ValidationKeys { get; set; }
  }
}
