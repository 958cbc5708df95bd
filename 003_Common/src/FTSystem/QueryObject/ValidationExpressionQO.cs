/*
 * Query object for validation expressions. It has a numeric ID, three text fields and a
 * three-state IsViewable flag built on TriBool. Each value starts unset and is stored exactly as
 * assigned.
 */
#region Using Directives

using System;
using FTQueryObject = CymeZa.Common.QueryObject.FTQueryObject;
using TriBool = CymeZa.Common.Enum.TriBool;

#endregion
namespace CymeZa.Common.FTSystem.QueryObject
{
	[Serializable]
	public class ValidationExpressionQO : FTQueryObject
	{
		#region Constructors

		public ValidationExpressionQO() 
		{}

		#endregion

		#region Properties
		
 		public int ExpressionID
		{
			get { return this._expressionID; }
			set { this._expressionID = value;}
		}

		private int _expressionID = int.MinValue;	
		
 		public string ExpressionType
		{
			get { return this._expressionType; }
			set { this._expressionType = value;}
		}

		/// <summary>
		/// ExpressionType is free text, not a numeric ID, and starts null like the name and text.
		/// </summary>
		private string _expressionType = null;	
		
 		public string ExpressionText
		{
			get { return this._expressionText; }
			set { this._expressionText = value;}
		}

		private string _expressionText = null;	
		
 		public string ExpressionName
		{
			get { return this._expressionName; }
			set { this._expressionName = value;}
		}

		private string _expressionName = null;	
		
 		public TriBool IsViewable
		{
			get { return this._isViewable; }
			set { this._isViewable = value;}
		}

		/// <summary>
		/// The field starts as TriBool.Null rather than a bool, so the flag has its own starting
		/// state apart from the values a caller assigns.
		/// </summary>
		private TriBool _isViewable = TriBool.Null;	
		#endregion
	}
}
