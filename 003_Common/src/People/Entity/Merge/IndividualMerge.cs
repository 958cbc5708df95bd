/*
 * Carries one individual's row in a merge: IDs, name parts, a merge status and a count of removed
 * duplicates. FullName assembles the name parts into one display string.
 */
using System;
using System.Text;
using CymeZa.Common.Entity;
using CymeZa.Common.People.Enum.Merge;

namespace CymeZa.Common.People.Entity.Merge
{
  [Serializable()]
  public class IndividualMerge : FTEntity
  {
    private int _individualMergeSeqID = Int32.MinValue;
    private int _individualID = Int32.MinValue;
    private string _firstName;
    private string _goesBy;
    private string _middleName;
    private string _lastName;
    private string _suffix;
    /// <summary>
    /// Status starts as Int32.MinValue cast to the enum, matching the integer fields' starting
    /// value; that value need not name a defined member.
    /// </summary>
    private IndividualMergeStatus _individualMergeStatus = (IndividualMergeStatus)Int32.MinValue;
    /// <summary>
    /// Starts at Int32.MinValue, not 0, so an unset count differs from a merge that removed
    /// nothing.
    /// </summary>
    private int _numberOfDuplicatesRemoved = Int32.MinValue;

    public IndividualMerge() {}

    public int IndividualMergeSeqID
    {
      get { return _individualMergeSeqID; }
      set { _individualMergeSeqID = value; } 
    }

    public int IndividualID
    {
      get { return _individualID; }
      set { _individualID = value; } 
    }

    public string FirstName
    {
      get { return _firstName; }
      set { _firstName = value; } 
    }

    public string GoesBy
    {
      get { return _goesBy; }
      set { _goesBy = value; } 
    }

    public string MiddleName
    {
      get { return _middleName; }
      set { _middleName = value; } 
    }

    public string LastName
    {
      get { return _lastName; }
      set { _lastName = value; } 
    }

    public string Suffix
    {
      get { return _suffix; }
      set { _suffix = value; } 
    }

    public IndividualMergeStatus IndividualMergeStatus
    {
      get { return _individualMergeStatus; }
      set { _individualMergeStatus = value; } 
    }

    public int NumberOfDuplicatesRemoved
    {
      get { return _numberOfDuplicatesRemoved; }
      set { _numberOfDuplicatesRemoved = value; } 
    }

    /// <summary>
    /// Builds the name in this order: first name, quoted goes-by, middle initial, last name,
    /// suffix. Example: Ann, Annie, marie, Lee and III give Ann "Annie" M. Lee, III.
    /// </summary>
    public string FullName
    {
      get
      {
        StringBuilder ret = new StringBuilder();
      
        // First and last names are skipped only when null, so an empty first name still adds a
        // space. Goes-by, middle name and suffix are skipped when null or empty.
        if(this.FirstName != null)
          ret.Append(this.FirstName + " ");

        if (this.GoesBy != null && this.GoesBy != String.Empty)
          ret.Append("\"" + this.GoesBy + "\" ");

        // Only the first letter of the middle name is kept, upper-cased and followed by a period.
        if (this.MiddleName != null && this.MiddleName != String.Empty)
          ret.Append(this.MiddleName.Substring(0,1).ToUpper() + ". ");

        if (this.LastName != null)
          ret.Append(this.LastName);

        if (this.Suffix != null && this.Suffix != String.Empty)
          ret.Append(", " + this.Suffix);

        return ret.ToString();
      }
    }
  }
}
