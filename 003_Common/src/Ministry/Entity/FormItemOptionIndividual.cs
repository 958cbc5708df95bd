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
	/// Represents a form item option individual.
	/// </summary>
	[Serializable()]
	public class FormItemOptionIndividual : FormItemIndividual
	{
		#region Private Member Variables

		/// <summary>
		/// Represents ID.
		/// </summary>
		private int _formItemOptionID = Int32.MinValue;

		/// <summary>
		/// Represents individual pref ID.
		/// </summary>
		private int _individualPrefID = Int32.MinValue;

		/// <summary>
		/// Represents text.
		/// </summary>
		private string _text = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates new instance of the FormItemOptionIndividual class.
		/// </summary>
		public FormItemOptionIndividual() : base()
		{
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets form item option ID.
		/// </summary>
		public int FormItemOptionID
		{
			get
			{
				return _formItemOptionID;
			}
			// This ID and the inherited FormItemID are set independently, and nothing here checks
			// that the option belongs to the item.
			set
			{
				_formItemOptionID = value;
			}
		}

		/// <summary>
		/// Gets or sets individual pref ID.
		/// </summary>
		public int IndividualPrefID
		{
			get
			{
				return _individualPrefID;
			}
			set
			{
				_individualPrefID = value;
			}
		}

		/// <summary>
		/// Gets or sets text.
		/// </summary>
		public string Text
		{
			get
			{
				return _text;
			}
			// The text is stored as given alongside the option ID and may be null even when an
			// option is set.
			set
			{
				_text = value;
			}
		}

		#endregion
	}
}
