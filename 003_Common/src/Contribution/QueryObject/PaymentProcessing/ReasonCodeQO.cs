/*
 * Carries filter values for reason codes: an ID, the code text, a description, a possible action
 * and a default message; instances can be nested in PpReasonCodeActionQO through its ReasonCodeQO
 * property.
 */
namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing
{
	using System;
	using CymeZa.Common.QueryObject;
	using CymeZa.Common.Util;
	
	[Serializable()]
	public class ReasonCodeQO : FTQueryObject
	{
		#region Private Members

		/// <summary>
		/// ReasonCodeID starts at int.MinValue; the four strings start null.
		/// </summary>
		private int _reasonCodeID = int.MinValue;
		private string _reasonCode = null ;
		private string _description = null ;
		private string _possibleAction = null ;
		private string _defaultMessage = null ;
		#endregion
		

		#region Constructors - MODULEBUILDER

		public ReasonCodeQO()
			: base()
		{
		}

		#endregion
		

		#region Public Properties
		public int ReasonCodeID
		{
			get
			{
				return _reasonCodeID;
			}
			set
			{
				_reasonCodeID = value;
			}
		}
		public string ReasonCode
		{
			get
			{
				return _reasonCode;
			}
			set
			{
				_reasonCode = value;
			}
		}
		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				_description = value;
			}
		}
		public string PossibleAction
		{
			get
			{
				return _possibleAction;
			}
			set
			{
				_possibleAction = value;
			}
		}
		public string DefaultMessage
		{
			get
			{
				return _defaultMessage;
			}
			set
			{
				_defaultMessage = value;
			}
		}
		#endregion
	}

}
