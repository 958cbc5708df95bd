/*
 * A denomination lookup entity and its typed collection. Setting the ID or the name also writes
 * DropDownValue or DropDownName on the base entity, so drop-down binding always shows the current
 * values. The collection accepts only Denomination objects and finds entries by ID.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity
{
	[Serializable]
	public class Denomination: FTEntity
	{
		private int _denominationID = NullUtil.NullI;
		private string _denominationName = null;

		public Denomination()
		{
		}

		public int DenominationID
		{
			get { return _denominationID; }
			set
			{
				_denominationID = value;
                DropDownValue = value.ToString();
			}
		}

		public string DenominationName
		{
			get { return _denominationName; }
			set
			{
				_denominationName = value;
                DropDownName = value;
			}
		}
	}

	[Serializable]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Denomination))]
	public class DenominationCollection: FTCollection
	{
		public DenominationCollection()
		{}

		/// <summary>
		/// Any object that is not a Denomination is not stored, and int.MinValue is returned
		/// instead of an index.
		/// </summary>
		public override int Add(object obj)
        {
            if(obj is Denomination)
            {
                return Add((Denomination) obj);
            }
            else
                return int.MinValue;
        }

		public int Add(Denomination denomination)
		{
            return base.Add(denomination);
		}

		/// <summary>
		/// A linear scan that returns the first entry whose DenominationID equals ID, or null when
		/// none matches.
		/// </summary>
		public Denomination FindByID(int ID)
		{
			Denomination match = null;

			foreach(Denomination denomination in this.Items)
			{
                if (denomination.DenominationID == ID)
				{
                    match = denomination;
					break;
				}
			}

			return match;
		}

		public Denomination this[int index]
		{
			get { return (Denomination) base[index]; }
			set { base[index] = value; }
		}
	}
}
