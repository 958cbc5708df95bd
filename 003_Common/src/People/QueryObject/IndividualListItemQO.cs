/*
 * Holds a list ID and an individual ID, both starting at int.MinValue, on an FTQueryObject, with
 * nested classes of column-name constants for ordering and filtering.
 */
using System;

using CymeZa.Common.QueryObject;

namespace CymeZa.Common.People.QueryObject
{
	[Serializable]
	public class IndividualListItemQO : FTQueryObject
	{
    public class OrderByColumn
    {
      public const string IndividualID = "individual_id";
      public const string LastName = "last_name";
      public const string FirstName = "first_name";
    }

    /// <summary>
    /// String constants naming filterable columns. last_name appears both here and in
    /// OrderByColumn, as two separate constants.
    /// </summary>
    public class FilterByColumn
    {
      public const string LastName = "last_name";
      public const string Email = "email";
    }


    public IndividualListItemQO()
		{
		}


    private int _listID = int.MinValue;
    private int _individualID = int.MinValue;

    public int ListID
    {
      get { return _listID; }
      set { _listID = value; }
    }

    public int IndividualID
    {
      get { return _individualID; }
      set { _individualID = value; }
    }

	}
}
