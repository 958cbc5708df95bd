#region Using Directives

using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Text;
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
    /// Represents a form individual.
    /// </summary>
    [Serializable()]
    public class FormIndividual : FTEntity
    {
        #region Private Member Variables
		
        /// <summary>
        /// Represents ID.
        /// </summary>
        private int _formIndividualID = Int32.MinValue;

        /// <summary>
        /// Represents individual ID.
        /// </summary>
        private int _individualID = Int32.MinValue;

        /// <summary>
        /// Represents form ID.
        /// </summary>
        private int _formID = Int32.MinValue;

        /// <summary>
        /// Represents form individual set ID.
        /// </summary>
        private int _formIndividualSetID = Int32.MinValue;

        /// <summary>
        /// Represents form individual status type.
        /// </summary>
        private FormIndividualStatusType _formIndividualStatusType = FormIndividualStatusType.Form;

        /// <summary>
        /// Represents last name.
        /// </summary>
        private string _lastName = null;

        /// <summary>
        /// Represents first name.
        /// </summary>
        private string _firstName = null;

        /// <summary>
        /// Represents goes by.
        /// </summary>
        private string _goesBy = null;

        /// <summary>
        /// Represents middle name.
        /// </summary>
        private string _middleName = null;

        /// <summary>
        /// Represents suffix.
        /// </summary>
        private string _suffix = null;

        /// <summary>
        /// Represents date of birth.
        /// </summary>
        private DateTime _dateOfBirth = NullUtil.DateTimeNull;

        /// <summary>
        /// Represents submit date.
        /// </summary>
        private DateTime _submitDate = NullUtil.DateTimeNull;

        /// <summary>
        /// Represents pay order ID.
        /// </summary>
        private int _payOrderID = Int32.MinValue;

        /// <summary>
        /// Represents amount already paid from form.
        /// </summary>
        private decimal _paidAmount = Int32.MinValue;

        /// <summary>
        /// Delete flag.
        /// </summary>
        private bool _isDeleted = false;

        /// <summary>
        /// Represents form item individuals.
        /// </summary>
        private FormItemIndividualCollection _formItemIndividuals = new 
            FormItemIndividualCollection();

        #endregion

        #region Constructors

        /// <summary>
        /// Creates new instance of the FormIndividual class.
        /// </summary>
        public FormIndividual() : base()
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
                return this._formIndividualID;
            }
            set
            {
                this._formIndividualID = value;
            }
        }

        /// <summary>
        /// Gets or sets individual ID.
        /// </summary>
        public int IndividualID
        {
            // FormIndividualCollection groups entries by this value in GetPayOrderIDs and
            // FindByIndividualID, so one individual may appear in several entries.
            get
            {
                return this._individualID;
            }
            set
            {
                this._individualID = value;
            }
        }

        /// <summary>
        /// Gets or sets form ID.
        /// </summary>
        public int FormID
        {
            get
            {
                return this._formID;
            }
            set
            {
                this._formID = value;
            }
        }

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
        /// Gets or sets form individual status.
        /// </summary>
        public FormIndividualStatusType FormIndividualStatusType
        {
            get
            {
                // Starts as FormIndividualStatusType.Form rather than an unset marker, so a new
                // instance already reports that status.
                return this._formIndividualStatusType;
            }
            set
            {
                this._formIndividualStatusType = value;
            }
        }

        /// <summary>
        /// Gets or sets submit date.
        /// </summary>
        public DateTime SubmitDate
        {
            get
            {
                return this._submitDate;
            }
            set
            {
                this._submitDate = value;
            }
        }

        /// <summary>
        /// Gets or sets pay order ID.
        /// </summary>
        public int PayOrderID
        {
            get
            {
                return this._payOrderID;
            }
            // Stays Int32.MinValue until assigned. GetPayOrderIDs returns that value as-is for
            // entries with no order, and FindByOrderID can match on it.
            set
            {
                this._payOrderID = value;
            }
        }

        /// <summary>
        /// This is a plain flag. Setting it removes nothing from any collection and leaves the form
        /// item individuals in place.
        /// </summary>
        public bool IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
                this._isDeleted = value;
            }
        }
				
        /// <summary>
        /// Gets or sets form item individuals.
        /// </summary>
        public FormItemIndividualCollection FormItemIndividuals
        {
            get
            {
                return this._formItemIndividuals;
            }
            set
            {
                // Assigning replaces the collection created with the instance. A null value is
                // stored as given, so later readers must cope with it.
                this._formItemIndividuals = value;
            }
        }

        /// <summary>
        /// Gets the full name.
        /// </summary>
        public string FullName
        {
            // Built fresh on each read. FirstName and LastName are skipped only when null, so an
            // empty first name still adds a space. GoesBy, MiddleName and Suffix are skipped when
            // null or empty. Example: "First", "Nick", "Mid", "Last", "Jr" gives "First 'Nick' Mid
            // Last, Jr". With only FirstName "First" the result is "First " with a trailing space.
            // With everything null the result is an empty string.
            get
            {
                StringBuilder sb = new StringBuilder();

                if (_firstName != null)
                {
                    sb.Append(_firstName + " ");
                }

                // GoesBy is wrapped in single quotes here, while
                // FormIndividualSetNote.CreatedByUserFullName uses double quotes.
                if (_goesBy != null && _goesBy != String.Empty)
                {
                    sb.Append("'" + _goesBy + "' ");
                }

                // The middle name goes in whole, not as an initial.
                if(_middleName != null && _middleName != String.Empty)
                {
                    sb.Append(_middleName + " ");
                }

                if (_lastName != null)
                {
                    sb.Append(_lastName);
                }

                // The comma is added even when LastName is null, giving "First , Jr".
                if (_suffix != null && _suffix != String.Empty)
                {
                    sb.Append(", " + _suffix);
                }

                return sb.ToString();

            }
        }

        /// <summary>
        /// Gets or sets first name.
        /// </summary>
        public string FirstName
        {
            get
            {
                return this._firstName;
            }
            set
            {
                this._firstName = value;
            }
        }

        /// <summary>
        /// Gets or sets goes by.
        /// </summary>
        public string GoesBy
        {
            get
            {
                return _goesBy;
            }
            set
            {
                _goesBy = value;
            }
        }

        /// <summary>
        /// Gets or sets middle name.
        /// </summary>
        public string MiddleName
        {
            get
            {
                return _middleName;
            }
            set
            {
                _middleName = value;
            }
        }

        /// <summary>
        /// Gets or sets last name.
        /// </summary>
        public string LastName
        {
            get
            {
                return this._lastName;
            }
            set
            {
                this._lastName = value;
            }
        }

        /// <summary>
        /// Gets or sets suffix.
        /// </summary>
        public string Suffix
        {
            get
            {
                return this._suffix;
            }
            set
            {
                this._suffix = value;
            }
        }

        /// <summary>
        /// Gets or sets date of birth.
        /// </summary>
        public DateTime DateOfBirth
        {
            get
            {
                return this._dateOfBirth;
            }
            set
            {
                this._dateOfBirth = value;
            }
        }

        /// <summary>
        /// Gets or sets paid amount.
        /// </summary>
        public decimal PaidAmount
        {
            get
            {
                // Starts at Int32.MinValue converted to decimal, -2147483648, not zero. A sum or
                // comparison must first exclude amounts that were never set.
                return this._paidAmount;
            }
            set
            {
                this._paidAmount = value;
            }
        }

        #endregion
    }
}
