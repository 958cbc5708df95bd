#region Using Directives

using System;
using System.Data;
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
	/// Represents an information form sent out for interest and/or commitment.
	/// </summary>
	[Serializable()]
	public class Form : FTEntity
	{
		#region Private Member Variables

		/// <summary>
		/// Represents form ID.
		/// </summary>
		private int _formID = Int32.MinValue;

		/// <summary>
		/// Represents form type.
		/// </summary>
		private FormType _formType = (FormType)Int32.MinValue;

		/// <summary>
		/// Represents previous form type.
		/// </summary>
		private FormType _previousFormType = (FormType)Int32.MinValue;

		/// <summary>
		/// Represents form name.
		/// </summary>
		private string _formName = null;

		/// <summary>
		/// Represents form start date.
		/// </summary>
		private DateTime _startDate = NullUtil.DateTimeNull;

		/// <summary>
		/// Represents form end date.
		/// </summary>
		private DateTime _endDate = NullUtil.DateTimeNull;

		/// <summary>
		/// Represents minimum age for participating in form.
		/// </summary>
		private int _minAge = Int32.MinValue;

		/// <summary>
		/// Represents maximum age for participating in form.
		/// </summary>
		private int _maxAge = Int32.MinValue;

		/// <summary>
		/// Represents maximum registrations for form.
		/// </summary>
		private int _maxCapacity = Int32.MinValue;

		/// <summary>
		/// Represents the form's age unit type year/month.
		/// </summary>
		private TriBool _ageUnitYear = TriBool.Null;

		/// <summary>
		/// Represents the form's age cutoff date.
		/// </summary>
		private DateTime _ageCutoffDate = NullUtil.DateTimeNull;

		/// <summary>
		/// Represents gender restriction for participating in form.
		/// </summary>
		private string _genderRestriction = null;

		/// <summary>
		/// Represents online payment vendor's account reference ID.
		/// </summary>
		private int _ppAccountReferenceID = Int32.MinValue;

		/// <summary>
		/// Represents online payment vendor's account description.
		/// </summary>
		private string _ppAccountDescription = null;

		/// <summary>
		/// Represents online payment vendor's merchant account ID.
		/// </summary>
		private int _ppMerchantAccountId = Int32.MinValue;

		/// <summary>
		/// Represents fund ID.
		/// </summary>
		private int _fundID = Int32.MinValue;

		/// <summary>
		/// Represents fund name.
		/// </summary>
		private string _fundName = null;

		/// <summary>
		/// Represents sub fund ID.
		/// </summary>
		private int _subFundID = Int32.MinValue;

		/// <summary>
		/// Represents sub fund name.
		/// </summary>
		private string _subFundName = null;

		/// <summary>
		/// Represents contact item ID.
		/// </summary>
		private int _contactItemID = Int32.MinValue;

		/// <summary>
		/// Represents confirmation email message ID.
		/// </summary>
		private int _confirmationEmailMessageID = Int32.MinValue;

		/// <summary>
		/// Represents form pages collection.
		/// </summary>
		private FormPageCollection _formPages = new FormPageCollection();

		/// <summary>
		/// Single payitem for form.
		/// </summary>
		private PayItem _payItem = null;

		/// <summary>
		/// Holds form promo codes.
		/// </summary>
		private FormPromotionCodeCollection _formPromotionCodes = new FormPromotionCodeCollection();

		#endregion

		#region Constructors

		/// <summary>
		/// Creates new instance of the Form class.
		/// </summary>
		public Form() : base()
		{
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets form ID.
		/// </summary>
		public int FormID
		{
			get
			{
				return _formID;
			}
			set
			{
				_formID = value;
			}
		}

		/// <summary>
		/// Gets or sets form type.
		/// </summary>
		public FormType FormType
		{
			get
			{
				return _formType;
			}
			// Each set moves the current type into PreviousFormType first, so two sets in a row
			// lose the older value, and assigning the same type twice leaves both properties
			// equal. Read PreviousFormType before the next assignment if it is needed.
			set
			{
				_previousFormType = _formType;
				_formType = value;
			}
		}

		/// <summary>
		/// Gets or sets previous form type.
		/// </summary>
		public FormType PreviousFormType
		{
			get
			{
				return _previousFormType;
			}
			// This writes the prior type directly. A later FormType assignment overwrites it with
			// whatever FormType held at that moment.
			set
			{
				_previousFormType = value;
			}
		}

		/// <summary>
		/// Gets or sets form name.
		/// </summary>
		public string FormName 
		{
			get
			{
				return _formName;
			}
			set
			{
				_formName = value;
			}
		}

		/// <summary>
		/// Gets or sets form start date
		/// </summary>
		public DateTime StartDate 
		{
			get
			{
				return _startDate;
			}
			// StartDate and EndDate are set independently, and nothing here keeps StartDate before
			// EndDate. Both start at NullUtil.DateTimeNull.
			set
			{
				_startDate = value;
			}
		}

		/// <summary>
		/// Gets or sets form end date
		/// </summary>
		public DateTime EndDate 
		{
			get
			{
				return _endDate;
			}
			set
			{
				_endDate = value;
			}
		}

		/// <summary>
		/// Gets or sets minimum age for participating in form.
		/// </summary>
		public int MinAge 
		{
			get
			{
				return _minAge;
			}
			// The value is stored as given, with no check against MaxAge or for negative values.
			// Both ages start at Int32.MinValue when unset.
			set
			{
				_minAge = value;
			}
		}

		/// <summary>
		/// Gets or sets maximum age for participating in form.
		/// </summary>
		public int MaxAge 
		{
			get
			{
				return _maxAge;
			}
			set
			{
				_maxAge = value;
			}
		}

		/// <summary>
		/// Gets or sets maximum participants in form.
		/// </summary>
		public int MaxCapacity 
		{
			get
			{
				return _maxCapacity;
			}
			// MaxCapacity starts at Int32.MinValue, so a check such as count < MaxCapacity is
			// false for every count until a capacity is assigned.
			set
			{
				_maxCapacity = value;
			}
		}

		/// <summary>
		/// Gets or sets the form's age unit type year/month.
		/// </summary>
		public TriBool AgeUnitYear 
		{
			get
			{
				return _ageUnitYear;
			}
			// This starts at TriBool.Null, a third state besides true and false, so code that
			// chooses between years and months must also handle the unset case.
			set
			{
				_ageUnitYear = value;
			}
		}

		/// <summary>
		/// Gets or sets the form's age cut off date.
		/// </summary>
		public DateTime AgeCutoffDate 
		{
			get
			{
				return _ageCutoffDate;
			}
			set
			{
				_ageCutoffDate = value;
			}
		}

		/// <summary>
		/// Gets or sets gender restriction for participating in form.
		/// </summary>
		public string GenderRestriction
		{
			get
			{
				return _genderRestriction;
			}
			set
			{
				_genderRestriction = value;
			}
		}

		/// <summary>
		/// Gets or sets online payment vendor's account reference ID.
		/// </summary>
		public int PPAccountReferenceID
		{
			get
			{
				return this._ppAccountReferenceID;
			}
			set
			{
				this._ppAccountReferenceID = value;
			}
		}
		
		/// <summary>
		/// Gets or sets online payment vendor's account description.
		/// </summary>
		public string PPAccountDescription
		{
			get
			{
				return this._ppAccountDescription;
			}
			set
			{
				this._ppAccountDescription = value;
			}
		}
		
		/// <summary>
		/// Gets or sets online payment vendor's merchant account ID.
		/// </summary>
		public int PPMerchantAccountID
		{
			get
			{
				return this._ppMerchantAccountId;
			}
			set
			{
				this._ppMerchantAccountId = value;
			}
		}

		/// <summary>
		/// Gets or sets fund ID.
		/// </summary>
		public int FundID 
		{
			get
			{
				return _fundID;
			}
			set
			{
				_fundID = value;
			}
		}

		/// <summary>
		/// Gets or sets fund name.
		/// </summary>
		public string FundName 
		{
			get
			{
				return _fundName;
			}
			set
			{
				_fundName = value;
			}
		}
		/// <summary>
		/// Gets or sets sub fund ID.
		/// </summary>
		public int SubFundID 
		{
			get
			{
				return _subFundID;
			}
			set
			{
				_subFundID = value;
			}
		}

		/// <summary>
		/// Gets or sets sub fund name.
		/// </summary>
		public string SubFundName 
		{
			get
			{
				return _subFundName;
			}
			set
			{
				_subFundName = value;
			}
		}

		/// <summary>
		/// Gets or sets contact item ID.
		/// </summary>
		public int ContactItemID 
		{
			get
			{
				return _contactItemID;
			}
			set
			{
				_contactItemID = value;
			}
		}

		/// <summary>
		/// Gets or sets confirmation email message ID.
		/// </summary>
		public int ConfirmationEmailMessageID 
		{
			get
			{
				return _confirmationEmailMessageID;
			}
			set
			{
				_confirmationEmailMessageID = value;
			}
		}

		/// <summary>
		/// Gets or sets form pages collection.
		/// </summary>
		public FormPageCollection FormPages 
		{
			get
			{
				return _formPages;
			}
			set
			{
				_formPages = value;
			}
		}

		/// <summary>
		/// Gets or sets PayItem.
		/// </summary>
		public PayItem PayItem 
		{
			get
			{
				return _payItem;
			}
			set
			{
				_payItem = value;
			}
		}

		/// <summary>
		/// Gets or sets the form promotion code collection.
		/// </summary>
		public FormPromotionCodeCollection FormPromotionCodes 
		{
			get
			{
				return _formPromotionCodes;
			}
			set
			{
				_formPromotionCodes = value;
			}
		}

		#endregion
        /// <summary>
        /// Copies this form's settings and base-entity fields into a new RegistrationForm one
        /// property at a time. A property added to Form is not carried over unless a line is added
        /// here.
        /// </summary>
        public RegistrationForm CreateRegistrationForm()
        {            
            RegistrationForm registrationForm = new RegistrationForm();
            registrationForm.AgeCutoffDate = this.AgeCutoffDate;
            registrationForm.AgeUnitYear = this.AgeUnitYear;
            registrationForm.ChurchID = this.ChurchID;
            registrationForm.ConfirmationEmailMessageID = this.ConfirmationEmailMessageID;
            registrationForm.ContactItemID = this.ContactItemID;
            registrationForm.CreatedDate = this.CreatedDate;
            registrationForm.CreatedByUserID = this.CreatedByUserID;
            registrationForm.EndDate = this.EndDate;
            // EntityState is carried over, so the new object reports this form's state rather than
            // the one a fresh instance starts with.
            registrationForm.EntityState = this.EntityState;
            registrationForm.FormID = this.FormID;
            registrationForm.FormName = this.FormName;
            registrationForm.FormType = this.FormType;
            registrationForm.GenderRestriction = this.GenderRestriction;
            registrationForm.IsActive = this.IsActive;
            registrationForm.LastUpdatedDate = this.LastUpdatedDate;
            registrationForm.LastUpdatedByUserID = this.LastUpdatedByUserID;
            registrationForm.MaxAge = this.MaxAge;
            registrationForm.PPMerchantAccountID = this.PPMerchantAccountID;
            registrationForm.PPAccountReferenceID = this.PPAccountReferenceID;
            registrationForm.PPAccountDescription = this.PPAccountDescription;
            registrationForm.FundID = this.FundID;
            registrationForm.FundName = this.FundName;
            registrationForm.SubFundID = this.SubFundID;
            registrationForm.SubFundName = this.SubFundName;
            registrationForm.MaxCapacity = this.MaxCapacity;
            registrationForm.MinAge = this.MinAge;
            // Keep this after the FormType line. If the target's FormType setter moves the old
            // type into PreviousFormType, as Form's own setter does, this assignment replaces that
            // moved value with the source's real previous type.
            registrationForm.PreviousFormType = this.PreviousFormType;
            registrationForm.StartDate = this.StartDate;
            // Both collections are handed over by reference and are not cloned here. Unless
            // RegistrationForm's setters copy them, pages and promotion codes changed through one
            // form show in the other.
            registrationForm.FormPages = this.FormPages;
            registrationForm.FormPromotionCodes = this.FormPromotionCodes;
            return registrationForm;
        }
    }
}
