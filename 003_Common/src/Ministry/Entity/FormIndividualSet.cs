#region Using Directives

using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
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
	/// Represents a form individual set.
	/// </summary>
	[Serializable()]
	public class FormIndividualSet : FTEntity
	{
		#region Private Member Variables
		
		/// <summary>
		/// Represents form individual set ID.
		/// </summary>
		private int _formIndividualSetID = Int32.MinValue;

		/// <summary>
		/// Represents order set ID.
		/// </summary>
		private int _orderSetID = Int32.MinValue;

		/// <summary>
		/// Represents confirmation code.
		/// </summary>
		private string _confirmationCode = null;

		/// <summary>
		/// Delete flag.
		/// </summary>
		private bool _isDeleted = false;
		
		/// <summary>
		/// Represents form individuals.
		/// </summary>
		private FormIndividualCollection _formIndividuals = new 
			FormIndividualCollection();

		/// <summary>
		/// Represents form individual set notes.
		/// </summary>
		private FormIndividualSetNoteCollection _formIndividualSetNotes = new 
			FormIndividualSetNoteCollection();

		#endregion

		#region Constructors

		/// <summary>
		/// Creates new instance of the FormIndividualSet class.
		/// </summary>
		public FormIndividualSet() : base()
		{
		}
	
		#endregion

		#region Public Properties
		
		/// <summary>
		/// Gets or sets form individual set ID.
		/// </summary>
		public int FormIndividualSetID
		{
			// FormIndividualSetCollection.FindByID matches on this value. It stays Int32.MinValue
			// until assigned.
			get
			{
				return _formIndividualSetID;
			}
			set
			{
				_formIndividualSetID = value;
			}
		}

		/// <summary>
		/// Gets or sets order set ID.
		/// </summary>
		public int OrderSetID
		{
			// Starts at Int32.MinValue, the same unset value the other IDs here use.
			get
			{
				return _orderSetID;
			}
			set
			{
				_orderSetID = value;
			}
		}

		/// <summary>
		/// Gets or sets confirmation code.
		/// </summary>
		public string ConfirmationCode
		{
			get
			{
				return _confirmationCode;
			}
			set
			{
				_confirmationCode = value;
			}
		}

		/// <summary>
		/// Delete Flag.
		/// </summary>
		public bool IsDeleted
		{
			get
			{
				return this._isDeleted;
			}
			// This is a plain flag. Setting it does not mark the contained FormIndividuals as
			// deleted, since each has its own IsDeleted.
			set
			{
				this._isDeleted = value;
			}
		}

		/// <summary>
		/// Gets or sets form individuals.
		/// </summary>
		public FormIndividualCollection FormIndividuals
		{
			get
			{
				return _formIndividuals;
			}
			// Replaces the collection created with the set. The FormIndividualSetID on each
			// FormIndividual is not updated to match.
			set
			{
				_formIndividuals = value;
			}
		}

		/// <summary>
		/// Gets or sets form individual set notes.
		/// </summary>
		public FormIndividualSetNoteCollection FormIndividualSetNotes
		{
			get
			{
				return _formIndividualSetNotes;
			}
			// Assigning a note collection likewise leaves each note's FormIndividualSetID as it
			// was.
			set
			{
				_formIndividualSetNotes = value;
			}
		}

		#endregion
	}
}
