/*
 * Plain serializable record of a payment processing action: its id, name, a default message and
 * whether it has retries, each starting unset, null or false until filled.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity.PaymentProcessing
{
	[Serializable()]
	public class Action : FTEntity
	{
		#region Private variables
		private int _actionID = NullUtil.IntNull;
		private string _actionName = null;
		private string _defaultMessage = null;
		/// <summary>
		/// False by default, so a new Action reports no retries until a caller sets it.
		/// </summary>
		private bool _hasRetries = false;
		#endregion

		public Action()
		{
		}

		public int ActionID 
		{
			get{ return _actionID;}
			set{ _actionID = value;}
		}
		
		public string ActionName 
		{
			get{ return _actionName;}
			set{ _actionName = value;}
		}
		
		public string DefaultMessage 
		{
			get{ return _defaultMessage;}
			set{ _defaultMessage = value;}
		}
		
		public bool HasRetries 
		{
			get{ return _hasRetries;}
			set{ _hasRetries = value;}
		}

	}
}
