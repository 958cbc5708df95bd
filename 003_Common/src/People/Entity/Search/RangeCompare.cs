/*
 * A Compare that carries a second value. The constructor passes the ID and the first value to
 * Compare and keeps the second value here.
 */
using System;

namespace CymeZa.Common.People.Entity.Search
{
  [Serializable()]
  public class RangeCompare : Compare
  {
    private object _compareValue2 = null;

    public RangeCompare() {}

    public RangeCompare(int comparisonID, object compareValue1, object compareValue2) : base (comparisonID, compareValue1)
    {
      this._compareValue2 = compareValue2;
    }

    public object CompareValue2
    {
      get { return _compareValue2; }
      set { _compareValue2 = value; }
    }
  }
}
