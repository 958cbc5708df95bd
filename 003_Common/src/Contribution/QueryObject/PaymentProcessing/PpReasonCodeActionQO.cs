/*
 * Carries filter values for reason code actions: action and reason code IDs, reason and action
 * messages, a retry count, and a nested ReasonCodeQO, all as plain get/set properties.
 */
namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing
{
	using System;
	using CymeZa.Common.QueryObject;
	using CymeZa.Common.Util;
	
	[Serializable()]
	public class PpReasonCodeActionQO : FTQueryObject
	{
		#region Private Members

		/// <summary>
		/// The int fields start at int.MinValue and the strings at null.
		/// </summary>
		private int _ppReasonCodeActionID = int.MinValue;
		private int _ppReasonCodeID = int.MinValue;
		private string _reasonMessage = null ;
		private string _actionMessage = null ;
		private int _noRetries = int.MinValue;
		/// <summary>
		/// Holds a ReasonCodeQO, the query object defined in ReasonCodeQO.cs; it is null until
		/// assigned.
		/// </summary>
		private ReasonCodeQO _ppReasonCodeQO = null;
		#endregion
		

		#region Constructors - MODULEBUILDER

		public PpReasonCodeActionQO()
			: base()
		{
		}

		#endregion
		

		#region Public Properties
		public int PpReasonCodeActionID
		{
			get
			{
				return _ppReasonCodeActionID;
			}
			set
			{
				_ppReasonCodeActionID = value;
			}
		}
		public int PpReasonCodeID
		{
			get
			{
				return _ppReasonCodeID;
			}
			set
			{
				_ppReasonCodeID = value;
			}
		}
		public string ReasonMessage
		{
			get
			{
				return _reasonMessage;
			}
			set
			{
				_reasonMessage = value;
			}
		}
		public string ActionMessage
		{
			get
			{
				return _actionMessage;
			}
			set
			{
				_actionMessage = value;
			}
		}
		public int NoRetries
		{
			get
			{
				return _noRetries;
			}
			set
			{
				_noRetries = value;
			}
		}

		/// <summary>
		/// Exposed as ReasonCodeQO over the field _ppReasonCodeQO; the setter keeps the reference
		/// passed in, so later changes to that object show through here.
		/// </summary>
		public ReasonCodeQO ReasonCodeQO {
			get
			{
				return _ppReasonCodeQO;
			}
			set
			{
				_ppReasonCodeQO = value;
			}
		}
		#endregion
	}


}
