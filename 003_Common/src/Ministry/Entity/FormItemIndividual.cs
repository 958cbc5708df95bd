#region Using Directives

using System;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using  CymeZa.Common.Entity;
using  CymeZa.Common.Enum;
using  CymeZa.Common.Exception;
using  CymeZa.Common.Ministry.Enum;
using  CymeZa.Common.Util;
using Use = CymeZa.Common.Ministry;
#endregion

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// Represents a form item individual.
	/// </summary>
	[Serializable()]
	public abstract class FormItemIndividual : FTEntity
	{
		#region Private Member Variables

		/// <summary>
		/// Represents ID.
		/// </summary>
		private int _formIndividualID = Int32.MinValue;
		
		/// <summary>
		/// Represents form item ID.
		/// </summary>
		private int _formItemID = Int32.MinValue;
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Creates new instance of the FormItemIndividual class.
		/// </summary>
		public FormItemIndividual() : base()
		{
		}
		
		#endregion
		#region Public Properties
		
		/// <summary>
		/// Gets or sets form individual ID.
		/// </summary>
		public int FormIndividualID
		{
			get
			{
				return _formIndividualID;
			}
			// Together with FormItemID, this identifies an answer in
			// FormItemIndividualCollection.FindByID, which needs both IDs to match.
			set
			{
				_formIndividualID = value;
			}
		}


		/// <summary>
		/// Gets or sets form item ID.
		/// </summary>
		public int FormItemID
		{
			get
			{
				return _formItemID;
			}
			// Both IDs start at Int32.MinValue, so two answers with unset IDs match each other in
			// that lookup.
			set
			{
				_formItemID = value;
			}
		}

		#endregion
	}
}
