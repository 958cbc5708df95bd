/*
 * Holds search values for forms: one or many form IDs, type, name, date window, age limits, age
 * unit and cutoff date, capacity, gender restriction, fund and sub-fund, contact item and
 * confirmation email message. Three nested query objects, for pages, promotion codes and pay
 * items, start at null and extend criteria to related records. FormPageQO carries the nesting on
 * down to headers and items.
 */
using System;
using System.Collections;

using CymeZa.Common.Enum;
using CymeZa.Common.Ministry.Enum;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormQO : CymeZa.Common.QueryObject.FTQueryObject {
		private int      _formID = NullUtil.Int;
		/// <summary>
		/// An ArrayList for many form IDs that starts at null; its entries are untyped objects, and
		/// it is kept apart from the single FormID.
		/// </summary>
		private ArrayList _formIDs = null;
		private FormType _formType = NullUtil.EnumFormType;
		private string   _formName;
		/// <summary>
		/// Start and end dates are separate DateTime fields, both seeded with NullUtil.DateTimeNull
		/// because DateTime cannot be null, and nothing here keeps StartDate before EndDate.
		/// </summary>
		private DateTime _startDate = NullUtil.DateTimeNull;
		private DateTime _endDate = NullUtil.DateTimeNull;
		/// <summary>
		/// Minimum and maximum age are unrelated fields, with no range check between them.
		/// </summary>
		private int      _minAge = NullUtil.Int;
		private int      _maxAge = NullUtil.Int;
		private int      _maxCapacity = NullUtil.Int;
		/// <summary>
		/// Three-state, starting at TriBool.Null, so it can be left unset.
		/// </summary>
		private TriBool  _ageUnitYear = TriBool.Null;
		private DateTime _ageCutoffDate = NullUtil.DateTimeNull;
		/// <summary>
		/// A free string with no initializer, so it starts at null and any value is accepted.
		/// </summary>
		private string   _genderRestriction;
		private int      _fundID = NullUtil.Int;
		private int      _subFundID = NullUtil.Int;
		private int      _contactItemID = NullUtil.Int;
		private int      _confirmationEmailMessageID = NullUtil.Int;
		
		/* FK MEMBER QO'S */
		private FormPageQO          _formPageQO = null;
		private FormPromotionCodeQO _formPromotionCodeQO = null;
		private PayItemQO           _payItemQO = null;

		public FormQO() : base() {
		}
		
		public int FormID {
			get { return _formID; }
			set { _formID = value; }
		}
		
		public ArrayList FormIDs {
			get { return _formIDs; }
			set { _formIDs = value; }
		}
		
		public FormType FormType {
			get { return _formType; }
			set { _formType = value; }
		}
		
		public string FormName {
			get { return _formName; }
			set { _formName = value; }
		}
		
		public DateTime StartDate {
			get { return _startDate; }
			set { _startDate = value; }
		}
		
		public DateTime EndDate {
			get { return _endDate; }
			set { _endDate = value; }
		}
		
		public int MinAge {
			get { return _minAge; }
			set { _minAge = value; }
		}
		
		public int MaxAge {
			get { return _maxAge; }
			set { _maxAge = value; }
		}
		
		public int MaxCapacity {
			get { return _maxCapacity; }
			set { _maxCapacity = value; }
		}
		
		public TriBool AgeUnitYear {
			get { return _ageUnitYear; }
			set { _ageUnitYear = value; }
		}
		
		public DateTime AgeCutoffDate {
			get { return _ageCutoffDate; }
			set { _ageCutoffDate = value; }
		}
		
		public string GenderRestriction {
			get { return _genderRestriction; }
			set { _genderRestriction = value; }
		}
		
		public int FundID {
			get { return _fundID; }
			set { _fundID = value; }
		}
		
		public int SubFundID {
			get { return _subFundID; }
			set { _subFundID = value; }
		}
		
		public int ContactItemID {
			get { return _contactItemID; }
			set { _contactItemID = value; }
		}
		 
		public int ConfirmationEmailMessageID {
			get { return _confirmationEmailMessageID; }
			set { _confirmationEmailMessageID = value; }
		}
		
		public FormPageQO FormPageQO {
			get { return _formPageQO; }
			set { _formPageQO = value; }
		}
		
		public PayItemQO PayItemQO {
			get { return _payItemQO; }
			set { _payItemQO = value; }
		}
		
		public FormPromotionCodeQO FormPromotionCodeQO {
			get { return _formPromotionCodeQO; }
			set { _formPromotionCodeQO = value; }
		}
		
		/// <summary>
		/// Hides the inherited OrderByColumn and offers form_id and form_name as sort column names.
		/// </summary>
		public new class OrderByColumn  {
			public const string FormID       = "form_id";
			public const string FormName     = "form_name";
		} // END CLASS DEFINITION OrderByColumn
		
	} // END CLASS DEFINITION FormQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
