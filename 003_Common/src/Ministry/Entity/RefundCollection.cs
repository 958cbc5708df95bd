using System;
using System.Xml.Serialization;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the Entity for the RefundCollection.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(Refund))]
	public class RefundCollection : FTCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public RefundCollection()
			: base()
		{
		}

		#endregion Constructors

		#region Public Methods
		/// <summary>
		/// Add Refund. This helper function allows you to add an generic object
		/// </summary>
		/// <param name="obj">object to add to ArrayList</param>
		/// <returns>index of added object</returns>
		public override int Add(Object obj)
		{
			// Only Refund instances are stored. Null and other types fail the type test.
			if (obj is Refund)
			{
				return Add((Refund)obj);
			}
			// int.MinValue means the object was rejected and must not be used as an index.
			return int.MinValue;
		}

		/// <summary>
		/// Add the specified Refund.
		/// </summary>
		/// <param name="refund">The Refund to add.</param>
		/// <returns>The index within the collection at which to insert the Object. </returns>
		public int Add(Refund refund)
		{
			return base.Add(refund);
		}

		/// <summary>
		/// Finds the Refund with the matching ID.
		/// </summary>
		/// <param name="ID">ID to match.</param>
		/// <returns>Refund with the matching ID.</returns>
		public Refund FindByID(int ID)
		{
			Refund refund = null;
			foreach (Refund refundTemp in Items)
			{
				// The first refund with a matching RefundID wins. The result is null when none
				// matches.
				if (refundTemp.RefundID == ID)
				{
					refund = refundTemp;
					break;
				}
			}
			return refund;
		}
		#endregion Public Methods

		#region Public Properties
		/// <summary>
		/// Gets or sets the element at the specified index.
		///  [C#] In C#, the indexer for this class is the this[] keyword.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		/// <value>The element at the specified index.</value>
		public Refund this[int index]
		{
			get
			{
				// The explicit cast throws InvalidCastException if a non-null entry of another
				// type is present.
				return ((Refund)(base[index]));
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion Public Properties
	}
}
