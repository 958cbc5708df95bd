using System;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	/// <summary>
	/// A named parameter of a statement request or of a user's statement settings.
	/// </summary>
	public interface IStatementParam
	{
		/// <summary>
		/// Identifies a parameter only by this name.
		/// </summary>
		string ParamName { get; set; }
	}

	/// <summary>
	/// A collection of statement parameters that makes its own kind of parameter.
	/// </summary>
	public interface IStatementParamCollection
	{
		int Add(IStatementParam statementParam);
		/// <summary>
		/// Builds a parameter of the kind this collection holds, so callers need not know the
		/// concrete type.
		/// </summary>
		IStatementParam NewParam();
	}
}
