/*
 * Holds a name split into last, first and middle parts for name searches, each part with its own
 * comparison ID. The constructor fixes the parts, the comparison IDs can be changed later, and
 * IsParsedNameNull reports whether any part was given.
 */
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity.Search
{
	public class ParsedNameObject
	{

    private string _lastName = null;
    private string _firstName = null;
    private string _middleName = null;
    /// <summary>
    /// Each comparison ID starts at 3 whether or not its name part is set.
    /// </summary>
    private int _lastNameComparisonID = 3;
    private int _firstNameComparisonID = 3;
    private int _middleNameComparisonID = 3;

    public ParsedNameObject(string lastName, string firstName, string middleName)
		{

      // A part that NullUtil.IsNull reports as null leaves its field at null; any other value is
      // kept as passed.
      if (NullUtil.IsNull(lastName) == false)
        this._lastName = lastName;

      if (NullUtil.IsNull(firstName) == false)
        this._firstName = firstName;

      if (NullUtil.IsNull(middleName) == false)
        this._middleName = middleName;

		}

    public string LastName
    {
      get
      {
        return this._lastName;
      }
    }

    public string FirstName
    {
      get
      {
        return this._firstName;
      }
    }

    public string MiddleName
    {
      get
      {
        return this._middleName;
      }
    }

    public int LastNameComparisonID
    {
      get
      {
        return this._lastNameComparisonID;
      }
      set
      {
        this._lastNameComparisonID = value;
      }
    }

    public int FirstNameComparisonID
    {
      get
      {
        return this._firstNameComparisonID;
      }
      set
      {
        this._firstNameComparisonID = value;
      }
    }

    public int MiddleNameComparisonID
    {
      get
      {
        return this._middleNameComparisonID;
      }
      set
      {
        this._middleNameComparisonID = value;
      } 
    }

    /// <summary>
    /// Returns true only when NullUtil.IsNull reports all three parts as null; any one present part
    /// makes it false.
    /// </summary>
    public bool IsParsedNameNull()
    {
      bool ret = true;

      if(NullUtil.IsNull(this.LastName) == false)
        ret = false;

      if (NullUtil.IsNull(this.FirstName) == false)
        ret = false;

      if (NullUtil.IsNull(this.MiddleName) == false)
        ret = false;

      return ret;
    }

	}
}
