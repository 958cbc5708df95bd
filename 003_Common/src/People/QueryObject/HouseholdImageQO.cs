/*
 * Extends FileGroupQO for household images using public fields rather than properties: four
 * size-specific fetch flags plus FetchAll, all false by default, and a HouseholdID that starts at
 * int.MinValue.
 */
using System;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;
using CymeZa.Common.Enum;

namespace CymeZa.Common.People.QueryObject
{
	/// <summary>
	/// Summary description for HouseholdImageQO.
	/// </summary>
  [Serializable]
  public class HouseholdImageQO: FileGroupQO
  {
    public HouseholdImageQO(): base()
    {
    }

    public bool FetchLargeImageData;
    public bool FetchSmallImageData;
    public bool FetchMediumImageData;
    public bool FetchOriginalImageData;
    public bool FetchAll;
    public int HouseholdID = int.MinValue;
  }
}
