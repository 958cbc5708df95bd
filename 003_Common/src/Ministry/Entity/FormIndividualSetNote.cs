#region Using Directives

using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using  CymeZa.Common.Entity;
using  CymeZa.Common.Enum;
using  CymeZa.Common.Exception;
using  CymeZa.Common.People.Entity.Notes;
using  CymeZa.Common.Ministry.Enum;
using  CymeZa.Common.Util;
using Use = CymeZa.Common.Ministry;
#endregion

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This class represents a registrant note.
	/// </summary>
	[Serializable()]
	public class FormIndividualSetNote : Note
	{
		#region Private Member Variables
		
		/// <summary>
		/// Represents created by user last name.
		/// </summary>
		private string _createdByUserLastName = null;

		/// <summary>
		/// Represents created by user first name.
		/// </summary>
		private string _createdByUserFirstName = null;

		/// <summary>
		/// Represents created by user middle name.
		/// </summary>
		private string _createdByUserMiddleName = null;

		/// <summary>
		/// Represents created by user goes by.
		/// </summary>
		private string _createdByUserGoesBy = null;

		/// <summary>
		/// Represents form individual set ID.
		/// </summary>
		private int _formIndividualSetID = Int32.MinValue;

		#endregion

		#region Constructors
		/// <summary>
		/// Creates new instance of the FormIndividualSetNote class.
		/// </summary>
		public FormIndividualSetNote() : base()
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets or sets form individual set ID.
		/// </summary>
		public int FormIndividualSetID
		{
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
		/// Gets or sets created by user last name.
		/// </summary>
		public string CreatedByUserLastName
		{
			get
			{
				return _createdByUserLastName;
			}
			set
			{
				_createdByUserLastName = value;
			}
		}

		/// <summary>
		/// Gets or sets created by user first name.
		/// </summary>
		public string CreatedByUserFirstName
		{
			get
			{
				return _createdByUserFirstName;
			}
			set
			{
				_createdByUserFirstName = value;
			}
		}

		/// <summary>
		/// Gets or sets created by user middle name.
		/// </summary>
		public string CreatedByUserMiddleName
		{
			get
			{
				return _createdByUserMiddleName;
			}
			set
			{
				_createdByUserMiddleName = value;
			}
		}

		/// <summary>
		/// Gets or sets created by user goes by.
		/// </summary>
		public string CreatedByUserGoesBy
		{
			get
			{
				return _createdByUserGoesBy;
			}
			set
			{
				_createdByUserGoesBy = value;
			}
		}

		/// <summary>
		/// Gets the created by user full name.
		/// </summary>
		public string CreatedByUserFullName
		{
			// Built on each read. The first and last names are skipped only when null, and the
			// goes-by and middle names when null or empty. No suffix is included. Example:
			// "First", "Nick", "mid", "Last" gives First "Nick" M. Last.
			get
			{
				StringBuilder createdByUserFullName = new StringBuilder();

				if (CreatedByUserFirstName != null)
				{
					createdByUserFullName.Append(CreatedByUserFirstName + " ");
				}

				if (CreatedByUserGoesBy != null && CreatedByUserGoesBy != String.Empty)
				{
					// Double quotes are used here, unlike the single quotes in
					// FormIndividual.FullName.
					createdByUserFullName.Append("\"" + CreatedByUserGoesBy + "\" ");
				}

				// The empty check must stay before Substring(0, 1), which throws on an empty
				// string. ToUpper uses the current culture.
				if (CreatedByUserMiddleName != null 
                    && CreatedByUserMiddleName != String.Empty)
				{
					createdByUserFullName.Append(CreatedByUserMiddleName.Substring(0, 1).ToUpper() 
                        + ". ");
				}

				// With LastName null, the result keeps the trailing space left by the previous
				// part.
				if (CreatedByUserLastName != null)
				{
					createdByUserFullName.Append(CreatedByUserLastName);
				}

				return createdByUserFullName.ToString();

			}
		}

		#endregion
	}
}
