/*
 * Extends FileGroupQO for individual images using public fields: four size flags and FetchAll, all
 * false by default, and an IndividualID that starts at int.MinValue.
 */
using System;

using CymeZa.Common.QueryObject;

namespace CymeZa.Common.People.QueryObject
{
	/// <summary>
	/// Summary description for IndividualImageQO.
	/// </summary>
  [Serializable]
  public class IndividualImageQO: FileGroupQO
  {
    public IndividualImageQO(): base()
    {
    }

    public bool FetchLargeImageData;
    public bool FetchSmallImageData;
    public bool FetchMediumImageData;
    public bool FetchOriginalImageData;
    public bool FetchAll;
    public int IndividualID = int.MinValue;
  }
}
