/*
 * Serializable FTQueryObject subclass with no members of its own, so StatusQO is a distinct type.
 */
using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Contribution.QueryObject.Statement {
	[Serializable]
	public class StatusQO : FTQueryObject {
	}
}
