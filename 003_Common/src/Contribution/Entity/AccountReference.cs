/*
 * Defines an account reference record (codes, description and a merchant account ID) and a typed
 * collection of them built on FTCollection. The collection narrows Add and the indexer to
 * AccountReference and adds FindByID, a linear search by AccountReferenceID. Items enter through
 * Add and are read back through FindByID or the indexer.
 */
namespace CymeZa.Common.Contribution.Entity
{
	using System;
	using System.Xml.Serialization;
	using CymeZa.Common.Entity;
	using CymeZa.Common.Util;
	
	[Serializable()]
	public class AccountReference : FTEntity
	{
		#region Private Members

		/// <summary>
		/// Starts at int.MinValue, so FindByID(int.MinValue) would match any entry whose ID was
		/// never set.
		/// </summary>
		private int _accountReferenceID = int.MinValue;
		private string _accountCode = null ;
		private string _accountDesc = null ;
		private string _majorAccountCode = null ;
		private int _ppMerchantAccountID = int.MinValue;
		#endregion
		

		#region Constructors - MODULEBUILDER

		public AccountReference()
			: base()
		{
		}

		#endregion
		

		#region Public Properties
		public int AccountReferenceID
		{
			get
			{
				return _accountReferenceID;
			}
			set
			{
				_accountReferenceID = value;
			}
		}
		public string AccountCode
		{
			get
			{
				return _accountCode;
			}
			set
			{
				_accountCode = value;
			}
		}
		public string AccountDesc
		{
			get
			{
				return _accountDesc;
			}
			set
			{
				_accountDesc = value;
			}
		}
		public string MajorAccountCode
		{
			get
			{
				return _majorAccountCode;
			}
			set
			{
				_majorAccountCode = value;
			}
		}
		public int PpMerchantAccountID
		{
			get
			{
				return _ppMerchantAccountID;
			}
			set
			{
				_ppMerchantAccountID = value;
			}
		}
		#endregion
	}

	[Serializable()]
	[XmlInclude(typeof(AccountReference))]
	public class AccountReferenceCollection : FTCollection
	{
		public AccountReferenceCollection()
		{
		}

		/// <summary>
		/// Any argument that is not an AccountReference, including null, is not passed to the base
		/// and yields int.MinValue instead of a position.
		/// </summary>
		public override int Add(object obj)
		{
			if (obj is AccountReference)
				return Add((AccountReference)obj);
			
			return int.MinValue;
		}

		public int Add(AccountReference accountReference)
		{
			return base.Add(accountReference);
		}

		/// <summary>
		/// Scans Items in order and returns the first entry whose AccountReferenceID equals ID;
		/// with duplicate IDs the earlier one wins, and no match gives null.
		/// </summary>
		public AccountReference FindByID(int ID)
		{
			AccountReference accountReference = null;

			foreach(AccountReference a in this.Items)
			{
				if (a.AccountReferenceID == ID)
				{
					accountReference = a;
					break;
				}
			}

			return accountReference;
		}

		/// <summary>
		/// Typed indexer; the getter casts whatever the base holds at that index to
		/// AccountReference.
		/// </summary>
		public AccountReference this[int index]
		{
			get
			{
				return (AccountReference)base[index];
			}
			set
			{
				base[index] = value;
			}
		}

	}
}
