/*
 * Plain serializable record of an account reference: its id, account code, description, major
 * account code and the merchant account id and code. The properties only read and write their
 * fields.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity.PaymentProcessing
{
	[Serializable()]
	public class AccountReference : FTEntity
	{
		#region Private variables
		/// <summary>
		/// The ids here start at int.MinValue directly rather than at a NullUtil sentinel, and the
		/// strings start null. AccountReferenceCollection.FindByID matches on AccountReferenceID.
		/// </summary>
		private int _accountReferenceID = int.MinValue;
		private string _accountCode = null;
		private string _accountDesc = null;
		private string _majorAccountCode = null;
		private int _merchantAccountID = int.MinValue;
		private string _merchantAccountCode = null;

		#endregion

		public AccountReference()
		{
		}

		public int AccountReferenceID 
		{
			get{ return _accountReferenceID;}
			set{ _accountReferenceID = value;}
		}
		
		public string AccountCode 
		{
			get{ return _accountCode;}
			set{ _accountCode = value;}
		}

		public string AccountDesc 
		{
			get{ return _accountDesc;}
			set{ _accountDesc = value;}
		}

		public string MajorAccountCode 
		{
			get{ return _majorAccountCode;}
			set{ _majorAccountCode = value;}
		}

		public int MerchantAccountID 
		{
			get{ return _merchantAccountID;}
			set{ _merchantAccountID = value;}
		}

		public string MerchantAccountCode 
		{
			get{ return _merchantAccountCode;}
			set{ _merchantAccountCode = value;}
		}
	}
}
