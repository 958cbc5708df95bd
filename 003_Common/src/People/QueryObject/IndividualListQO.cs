/*
 * Holds the parameters for an individual list query as get/set properties: a list ID, a list type,
 * a nested IndividualListItemQO for item-level filters and a ShowAdditionalData flag.
 */
using System;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Enum;

namespace CymeZa.Common.People.QueryObject
{
	/// <summary>
	/// Summary description for IndividualListQO.
	/// </summary>
	[Serializable]
  public class IndividualListQO : FTQueryObject
  {
		public IndividualListQO()
		{
		}

    private int _listID = int.MinValue;
    /// <summary>
    /// Cast from int.MinValue, which C# permits even when no ListType member has that value, so the
    /// default may match no named member.
    /// </summary>
    private ListType _listType = (ListType)int.MinValue;
    private IndividualListItemQO _individualListItemQO = null;
    private bool _showAdditionalData = false;

    public int ListID
    {
      get { return _listID; }
      set { _listID = value; }
    }

    public ListType ListType
    {
      get { return _listType; }
      set { _listType = value; }
    }

    public IndividualListItemQO IndividualListItemQO
    {
      get
      {
        return _individualListItemQO;
      }
      set
      {
        _individualListItemQO = value;
      }
    }

    public bool ShowAdditionalData
    {
      get { return _showAdditionalData; }
      set { _showAdditionalData = value; }
    }
  }
}
