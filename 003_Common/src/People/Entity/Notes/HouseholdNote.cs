/*
 * A Note tied to a household and to an individual. Both IDs start at Int32.MinValue until assigned
 * and are stored without checks.
 */
using System;

namespace CymeZa.Common.People.Entity.Notes
{
  [Serializable()]
  public class HouseholdNote : Note
  {
    private int _householdID = Int32.MinValue;
    private int _individualID = Int32.MinValue;

    public HouseholdNote() {}

    public int HouseholdID
    {
      get { return _householdID; }
      set { _householdID = value; } 
    }

    public int IndividualID
    {
      get { return _individualID; }
      set { _individualID = value; } 
    }
  }
}
