/*
 * Holds one account record as a serializable FTEntity: an ID, an AccountType, links to a
 * household, company and individual, an account number, a routing number and a shared flag. Every
 * property is a plain get/set over its own field with no validation or cross-field rules, so
 * callers must keep the values consistent themselves.
 */
namespace CymeZa.Common.Contribution.Entity
{
	using System;
	using CymeZa.Common.Entity;
	using CymeZa.Common.Contribution.Enum;
	
	[Serializable()]
	public class Account : FTEntity
	{
		#region Private Members

		/// <summary>
		/// The int IDs start at int.MinValue rather than 0, so a freshly built Account can be told
		/// apart from one whose ID was set to 0.
		/// </summary>
		private int _accountID = int.MinValue;
		/// <summary>
		/// New accounts default to Checking, which is also what AccountTypeList.GetEnumByID returns
		/// for an unknown id.
		/// </summary>
		private CymeZa.Common.Contribution.Enum.AccountType _accountType =  CymeZa.Common.Contribution.Enum.AccountType.Checking;
		private int _householdID = int.MinValue;
		private int _companyID = int.MinValue;
		private int _individualID = int.MinValue;
		/// <summary>
		/// No initializer, so AccountNo is null until set.
		/// </summary>
		private string _accountNo;
		/// <summary>
		/// Held as an int, unlike AccountNo which is a string.
		/// </summary>
		private int _routingNo = int.MinValue;

		#endregion
		
		#region Constructors - MODULEBUILDER
		public Account()
			: base()
		{
		}
		#endregion
		
		#region Public Properties

        public int AccountID
        {
            get { return _accountID; }
            set { _accountID = value; }
        }
        public CymeZa.Common.Contribution.Enum.AccountType AccountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }
        public int HouseholdID
        {
            get { return _householdID; }
            set { _householdID = value; }
        }
        public int CompanyID
        {
            get { return _companyID; }
            set { _companyID = value; }
        }
        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }
        public string AccountNo
        {
            get { return _accountNo; }
            set { _accountNo = value; }
        }
        public int RoutingNo
        {
            get { return _routingNo; }
            set { _routingNo = value; }
        }

		/// <summary>
		/// Declared among the properties rather than with the other fields; it starts false.
		/// </summary>
		private bool _isSharedAccount;
        public bool IsSharedAccount
        {
            get { return _isSharedAccount; }
            set { _isSharedAccount = value; }
        }

		#endregion

	}

}
