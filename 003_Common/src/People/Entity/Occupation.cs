/*
 * Holds an occupation's id and name and fills them from a data reader row, read by column name.
 * Both reader constructors hand off to PopulateObjectFromDataReader, and the one-argument forms
 * default to PopulateMode.NormalOnly. ChurchID and the drop-down fields are inherited from
 * FTEntity and are set here too.
 */
#region

using System;
using System.Data;
using CymeZa.Common.Entity;
using CymeZa.Common.Enum;

#endregion


namespace CymeZa.Common.People.Entity
{
  [Serializable]
  public class Occupation : FTEntity
  {
    /// <summary>
    /// Stays Int32.MinValue until it is assigned or read from a row.
    /// </summary>
    private int _occupationID = Int32.MinValue;

    private string _occupationName = null;

    public Occupation()
    {
    }
    public Occupation(IDataReader dr)
    {
      PopulateObjectFromDataReader(dr, PopulateMode.NormalOnly);
    }

    public Occupation(IDataReader dr, PopulateMode mode)
    {
      PopulateObjectFromDataReader(dr, mode);
    }

    public int OccupationID
    {
      get { return _occupationID; }
      set { _occupationID = value; }
    }

    /// <summary>
    /// Gets or sets the _occupationName value for the Occupation.
    /// </summary>
    public string OccupationName
    {
      get { return _occupationName; }
      set { _occupationName = value; }
    }

    /// <summary>
    /// Populates the courenty object from a data reader sent to it.
    /// </summary>
    /// <param name="dr">The data reader.</param>

    public Occupation PopulateObjectFromDataReader(IDataReader dr)
    {
      return PopulateObjectFromDataReader(dr, PopulateMode.NormalOnly);
    }

    public Occupation PopulateObjectFromDataReader(IDataReader dr, PopulateMode mode)
    {
      // Convert.ToInt32 throws on a DBNull column, so the id and church columns must hold values,
      // while Convert.ToString turns DBNull into an empty name.
      OccupationID = Convert.ToInt32(dr["OCCUPATION_ID"]);
      OccupationName = Convert.ToString(dr["OCCUPATION_NAME"]);      
      ChurchID = Convert.ToInt32(dr["CHURCH_ID"]);

      // Only NameValueOnly copies the values into the drop-down fields; for example, OccupationID
      // 12 gives DropDownValue "12".
      if (mode == PopulateMode.NameValueOnly)
      {
        DropDownValue = OccupationID.ToString();
        DropDownName = OccupationName;
      }

      // Returns this object, so a caller can construct and populate in one expression.
      return this;
    }
  }
}
