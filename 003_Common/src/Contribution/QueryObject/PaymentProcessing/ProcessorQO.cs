/*
 * Carries filter values for processors: an ID and a name.
 */
namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing
{
	using System;
	using CymeZa.Common.QueryObject;
	using CymeZa.Common.Util;
	
	[Serializable()]
	public class ProcessorQO : FTQueryObject
	{
		#region Private Members

		private int _processorID = int.MinValue;
		private string _ppprocessorName = null ;
		#endregion
		

		#region Constructors - MODULEBUILDER

		public ProcessorQO()
			: base()
		{
		}

		#endregion
		

		#region Public Properties
		public int ProcessorID
		{
			get
			{
				return _processorID;
			}
			set
			{
				_processorID = value;
			}
		}
		/// <summary>
		/// The lower-case property processorName is backed by _ppprocessorName and starts null,
		/// while ProcessorID starts at int.MinValue.
		/// </summary>
		public string processorName
		{
			get
			{
				return _ppprocessorName;
			}
			set
			{
				_ppprocessorName = value;
			}
		}
		#endregion
	}

}
