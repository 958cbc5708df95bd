#region Using Directives

using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using  CymeZa.Common.Entity;
using  CymeZa.Common.Enum;
using  CymeZa.Common.Exception;
using  CymeZa.Common.Util;
using Use = CymeZa.Common.Ministry;
#endregion

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// Represents a form item text individual.
	/// </summary>
	[Serializable()]
	public class FormItemTextIndividual : FormItemIndividual
	{
		#region Private Member Variables

		/// <summary>
		/// Represents answer value.
		/// </summary>
		private string _answerValue = null;
		#endregion
		#region Constructors

		/// <summary>
		/// Creates new instance of the FormItemTextIndividual class.
		/// </summary>
		public FormItemTextIndividual() : base()
		{
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets answer value.
		/// </summary>
		public string AnswerValue
		{
			get
			{
				return _answerValue;
			}
			// Starts null. The value is kept as given, with no check here against the matching
			// FormItemText's MaxLength or validation settings.
			set
			{
				_answerValue = value;
			}
		}

		#endregion
	}
}
