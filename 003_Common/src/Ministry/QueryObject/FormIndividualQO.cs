/*
 * Carries search values for a person's form submission: single and multiple submission IDs,
 * person, form, submission set, status, submit date, one or many pay order IDs and a deleted flag.
 * A nested FormItemIndividualQO adds criteria on individual answers. Fields start at NullUtil
 * values or null, except IsDeleted, which starts at TriBool.False.
 */
using System;
using System.Collections;

using CymeZa.Common.Enum;
using CymeZa.Common.Ministry.Enum;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class FormIndividualQO : FTQueryObject {
		private int                 _formIndividualID = NullUtil.Int;
		/// <summary>
		/// An untyped ArrayList, so any object can be added; nothing here checks that entries are
		/// integers or that they differ from FormIndividualID.
		/// </summary>
		private ArrayList           _formIndividualIDs = null;
		private int                 _individualID = NullUtil.Int;
		private int                 _formID = NullUtil.Int;
		private int                 _formIndividualSetID = NullUtil.Int;
		private FormIndividualStatusType _formIndividualStatusType = NullUtil.EnumFormIndividualStatusType;
		/// <summary>
		/// DateTime is a value type and cannot be null, so this field starts at
		/// NullUtil.DateTimeNull instead.
		/// </summary>
		private DateTime            _submitDate = NullUtil.DateTimeNull;
		private int                 _payOrderID = NullUtil.Int;
		/// <summary>
		/// Starts at null rather than as an empty list, so a caller must create the ArrayList
		/// before adding pay order IDs.
		/// </summary>
		private ArrayList           _payOrderIDs = null;
		/// <summary>
		/// Starts at TriBool.False rather than TriBool.Null, which is the starting value of the
		/// other TriBool fields in these query objects.
		/// </summary>
		private TriBool             _isDeleted = TriBool.False;
		
		/* FK MEMBER QO'S */
		private FormItemIndividualQO   _formItemIndividualQO = null;

		public FormIndividualQO() : base() {
		}
		
		public int FormIndividualID {
			get { return _formIndividualID; }
			set { _formIndividualID = value; }
		}
		
		public ArrayList FormIndividualIDs {
			get { return _formIndividualIDs; }
			set { _formIndividualIDs = value; }
		}
		
		public int IndividualID {
			get { return _individualID; }
			set { _individualID = value; }
		}
		
		public int FormID {
			get { return _formID; }
			set { _formID = value; }
		}
		
		public int FormIndividualSetID {
			get { return _formIndividualSetID; }
			set { _formIndividualSetID = value; }
		}
		
		public FormIndividualStatusType FormIndividualStatusType {
			get { return _formIndividualStatusType; }
			set { _formIndividualStatusType = value; }
		}
		
		public DateTime SubmitDate {
			get { return _submitDate; }
			set { _submitDate = value; }
		}
		
		public int PayOrderID {
			get { return _payOrderID; }
			set { _payOrderID = value; }
		}
		
		public ArrayList PayOrderIDs {
			get { return _payOrderIDs; }
			set { _payOrderIDs = value; }
		}
		
		public TriBool IsDeleted {
			get { return _isDeleted; }
			set { _isDeleted = value; }
		}

		public FormItemIndividualQO FormItemIndividualQO {
			get { return _formItemIndividualQO; }
			set { _formItemIndividualQO = value; }
		}
		
	} // END CLASS DEFINITION FormIndividualQO
	
} // namespace CymeZa.Common.Ministry.QueryObject
