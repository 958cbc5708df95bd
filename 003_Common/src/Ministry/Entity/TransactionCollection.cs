using System;
using System.Xml.Serialization;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the Entity for the TransactionCollection.
	/// </summary>
	[Serializable()]
	[XmlInclude(typeof(Transaction))]
	public class TransactionCollection : FTCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public TransactionCollection()
			: base()
		{
		}

		#endregion Constructors

		#region Public Methods
		/// <summary>
		/// Add Transaction. This helper function allows you to add an generic object
		/// </summary>
		/// <param name="obj">object to add to ArrayList</param>
		/// <returns>index of added object</returns>
		public override int Add(Object obj)
		{
			// Only Transaction instances are stored. Null and other types fail the type test.
			if (obj is Transaction)
			{
				return Add((Transaction)obj);
			}
			// int.MinValue means the object was rejected and must not be used as an index.
			return int.MinValue;
		}

		/// <summary>
		/// Add the specified Transaction.
		/// </summary>
		/// <param name="transaction">The Transaction to add.</param>
		/// <returns>The index within the collection at which to insert the Object. </returns>
		public int Add(Transaction transaction)
		{
			return base.Add(transaction);
		}

		/// <summary>
		/// Finds the Transaction with the matching ID.
		/// </summary>
		/// <param name="ID">ID to match.</param>
		/// <returns>Transaction with the matching ID.</returns>
		public Transaction FindByID(int ID)
		{
			Transaction transaction = null;
			foreach (Transaction transactionTemp in Items)
			{
				// The first transaction with a matching TransactionID wins. The result is null
				// when none matches.
				if (transactionTemp.TransactionID == ID)
				{
					transaction = transactionTemp;
					break;
				}
			}
			return transaction;
		}
		#endregion Public Methods

		#region Public Properties
		/// <summary>
		/// Gets or sets the element at the specified index.
		///  [C#] In C#, the indexer for this class is the this[] keyword.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		/// <value>The element at the specified index.</value>
		public Transaction this[int index]
		{
			get
			{
				// The explicit cast throws InvalidCastException if a non-null entry of another
				// type is present.
				return ((Transaction)(base[index]));
			}
			set
			{
				base[index] = value;
			}
		}

		#endregion Public Properties
	}
}
