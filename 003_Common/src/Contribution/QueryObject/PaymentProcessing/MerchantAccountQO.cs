/*
 * Carries optional filter values for looking up merchant accounts as an FTQueryObject with plain
 * get/set properties and no checks between them.
 */
namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing
{
	using System;
	using CymeZa.Common.Enum;
	using CymeZa.Common.QueryObject;
	using CymeZa.Common.Util;
	
	[Serializable()]
	public class MerchantAccountQO : FTQueryObject
	{
		#region Private Members

		/// <summary>
		/// Each field starts at its own unset marker: int.MinValue, null, NullUtil.DateTimeNull,
		/// TriBool.Null, or a null Nullable&lt;int&gt;.
		/// </summary>
		private int _merchantAccountID = int.MinValue;
		private string _merchantAccountCode = null ;
		private DateTime _keyExpDate  = NullUtil.DateTimeNull;
		private TriBool _ignoreAvs = TriBool.Null;
		/// <summary>
		/// MerchantLocationID uses Nullable&lt;int&gt; with null as its starting value, unlike
		/// MerchantAccountID which starts at int.MinValue, so the two need different unset checks.
		/// </summary>
		private System.Nullable<int>_merchantLocationID = null;
		#endregion
		

		#region Constructors - MODULEBUILDER

		public MerchantAccountQO()
			: base()
		{
		}

		#endregion
		

		#region Public Properties

        public int MerchantAccountID
        {
            get { return _merchantAccountID; }
            set { _merchantAccountID = value; }
        }
        public string MerchantAccountCode
        {
            get { return _merchantAccountCode; }
            set { _merchantAccountCode = value; }
        }
        public DateTime KeyExpDate
        {
            get { return _keyExpDate; }
            set { _keyExpDate = value; }
        }
        public TriBool IgnoreAvs
        {
            get { return _ignoreAvs; }
            set { _ignoreAvs = value; }
        }
        public Nullable<int> MerchantLocationID
        {
            get { return _merchantLocationID; }
            set { _merchantLocationID = value; }
        }
		
		#endregion

	}

}
