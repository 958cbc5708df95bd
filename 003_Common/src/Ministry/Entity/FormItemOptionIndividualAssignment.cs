#region Using Directives

using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using  CymeZa.Common.Entity;
using  CymeZa.Common.People.Entity;
using  CymeZa.Common.Exception;
using  CymeZa.Common.Util;
using Use = CymeZa.Common.Ministry;
#endregion

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// Represents a form item option individual assignment.
	/// </summary>
	[Serializable()]
	public class FormItemOptionIndividualAssignment : IndividualAssignment
	{
		#region Private Member Variables
		
		/// <summary>
		/// Represents form individual ID.
		/// </summary>
		private int _formIndividualID = Int32.MinValue;

		/// <summary>
		/// Represents form item ID.
		/// </summary>
		private int _formItemID = Int32.MinValue;

		/// <summary>
		/// Represents form item option ID.
		/// </summary>
		private int _formItemOptionID = Int32.MinValue;

		#endregion

		#region Constructors
		
		/// <summary>
		/// Creates new instance of the FormItemOptionIndividualAssignment class.
		/// </summary>
		public FormItemOptionIndividualAssignment() : base()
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
			// These three IDs are plain values kept next to the inherited assignment data. Nothing
			// here checks that they refer to the same form individual, item and option.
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
			set
			{
				_formItemID = value;
			}
		}

		/// <summary>
		/// Gets or sets form item option ID.
		/// </summary>
		public int FormItemOptionID
		{
			// Each of the three IDs starts at Int32.MinValue until assigned.
			get
			{
				return _formItemOptionID;
			}
			set
			{
				_formItemOptionID = value;
			}
		}

		#endregion
	}
}
