/*
 * Keeps name/value entries of two kinds, NVDetail and NVStringDetail, in one list and finds them
 * by name with a linear scan in list order, so the first match wins.
 */
using System;
using System.Collections;

namespace CymeZa.Common.Collections
{
	/// <summary>
	/// Summary description for NVCollection.
	/// </summary>
	[Serializable]
	public class NVCollection: CollectionBase
	{
		public NVCollection() {}

		public int Add (NVDetail nVDetail)
		{
			return List.Add(nVDetail);
		}

		public int Add (NVStringDetail nVDetail)
		{
			return List.Add(nVDetail);
		}

		public void Remove (NVDetail nVDetail)
		{
			List.Remove(nVDetail);
		}

		public void Remove (string keyName)
		{
			for (int k = 0; k <= this.List.Count -1; k++)
			{
				NVStringDetail stringDetail = this.List[k] as NVStringDetail;
				// Items that are not NVStringDetail are cast to NVDetail, so the list must hold
				// only these two kinds.
				if ((stringDetail != null ? stringDetail.Name : ((NVDetail)this.List[k]).Name) == keyName)
				{
					// Returning right after the removal means only the first entry with this name
					// is removed.
					this.List.Remove(this.List[k]);
					return;
				}//end if
			}//end for
		}

		public void Remove (NVStringDetail nVDetail)
		{
			List.Remove(nVDetail);
		}

		public NVDetail this[int index]
		{
			get
			{
				NVStringDetail stringDetail = List[index] as NVStringDetail;
				// A string entry is converted through NVDetail.CreateNew, so every index yields an
				// NVDetail.
				return stringDetail != null ? NVDetail.CreateNew(stringDetail.Name, stringDetail.Value) : (NVDetail)List[index];
			}
			set { List[index] = value; }
		}

		public string GetStringValueByKey(string keyName)
		{
			for (int k = 0; k <= this.List.Count -1; k++)
			{
				NVStringDetail stringDetail = this.List[k] as NVStringDetail;
				if ((stringDetail != null ? stringDetail.Name : ((NVDetail)this.List[k]).Name) == keyName)
				{
					return stringDetail != null ? stringDetail.Value : ((NVDetail)this.List[k]).StringValue;				
				}//end if
			}//end for
			// A missing key gives an empty string, the same result as a stored empty value.
			return "";
		}

		public int GetValueByKey(string keyName)
		{
			for (int k = 0; k <= this.List.Count -1; k++)
			{
				// String entries are skipped here, so a name held only by an NVStringDetail
				// returns the sentinel below.
				if (this.List[k] is NVDetail && ((NVDetail)this.List[k]).Name == keyName)
				{
					return ((NVDetail)this.List[k]).Value;				
				}//end if
			}//end for

			// Int32.MinValue marks a missing key and cannot be told apart from a stored entry with
			// that value.
			return Int32.MinValue;
		}

	}
}
