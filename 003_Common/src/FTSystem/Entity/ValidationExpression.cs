/*
 * Entity for a named validation expression with an ID, type, text and viewable flag; it holds data
 * only, and ValidationExpressionCollection finds entries by ExpressionID. Unset IDs are
 * Int32.MinValue, strings start null and IsViewable starts false.
 */
using System;
using CymeZa.Common.Entity;

namespace CymeZa.Common.FTSystem.Entity
{

	[Serializable()]
	public class ValidationExpression: FTEntity
	{

		#region Fields

		private int _expressionID = System.Int32.MinValue;
		private string _expressionType = null;
		private string _expressionText = null;
		private string _expressionName = null;
		private bool _isViewable = false;

		#endregion

		#region Constructors

		/// <summary>
		/// default constructor
		/// </summary>
		public ValidationExpression()
		{
		}

		#endregion

		#region Properties


		public int ExpressionID
		{
			get{return _expressionID;}
			set{_expressionID = value;}
		}

		public string ExpressionType
		{
			get{return _expressionType;}
			set{_expressionType = value;}
		}

		public string ExpressionText
		{
			get{return _expressionText;}
			set{_expressionText = value;}
		}

		public string ExpressionName
		{
			get{return _expressionName;}
			set{_expressionName = value;}
		}

		public bool IsViewable
		{
			get{return _isViewable;}
			set{_isViewable = value;}
		}


		#endregion

		#region Methods
		#endregion

	}
}
