/*
 * Holds one background-check processor account: its own ID, the processor it belongs to, contact
 * and login details, a service XML string and the requests made under it. The constructor creates
 * an empty ProcessorRequestCollection, so ProcessorRequests starts non-null. Every other member is
 * a plain field-backed property with no checks.
 */
using System;

using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.Entity.BackgroundCheck
{
	[Serializable()] 
	public class ProcessorAccount : FTEntity
	{

		#region Private Variables

		private int _processorAccountID = NullUtil.Int;
		private int _processorID = NullUtil.Int;
		private string _accountName = NullUtil.String();
		private string _contactName = NullUtil.String();
		private string _contactEmail = NullUtil.String(); 
		private string _accountCode = NullUtil.String();
		private string _accountUserName = NullUtil.String();
		private string _accountPassword = NullUtil.String();
        /// <summary>
        /// No initializer, so _serviceXml starts null, unlike the string fields above it.
        /// </summary>
        private string _serviceXml;
		private ProcessorRequestCollection _processRequestCollection = null;


		#endregion

		#region Constructors

		public ProcessorAccount()
		{
			// Created here so callers can Add to ProcessorRequests straight away; the setter can
			// still replace it with null, and nothing recreates it after that.
			this._processRequestCollection = new ProcessorRequestCollection();
		}

		#endregion

		#region Properties

		public ProcessorRequestCollection ProcessorRequests
		{
			get { return this._processRequestCollection; }
			set { this._processRequestCollection = value; }
		}

		public int ProcessorID
		{
			get { return this._processorID; }
			set { this._processorID = value; }
		}

		public int ProcessorAccountID
		{
			get { return this._processorAccountID; }
			set { this._processorAccountID = value; }
		}

		public string AccountCode
		{
			get { return this._accountCode; }
			set { this._accountCode = value; }
		}

		public string ContactName
		{
			get { return this._contactName; }
			set { this._contactName = value; }
		}

		public string ContactEmail
		{
			get { return this._contactEmail; }
			set { this._contactEmail = value; }
		}

		public string AccountName
		{
			get { return this._accountName; }
			set { this._accountName = value; }
		}

		public string AccountUserName
		{
			get { return this._accountUserName; }
			set { this._accountUserName = value; }
		}

		public string AccountPassword
		{
			get { return this._accountPassword; }
			set { this._accountPassword = value; }
		}

        public string ServiceXml
        {
            get { return this._serviceXml; }
            set { this._serviceXml = value; }
        }

		#endregion

	}
}
