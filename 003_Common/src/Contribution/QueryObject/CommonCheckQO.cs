/*
 * Serializable FTQueryObject subclass with no members of its own, so CommonCheckQO is a distinct
 * type.
 */
using System;
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Contribution.QueryObject {
	[Serializable]
	public class CommonCheckQO : FTQueryObject {
	}
}
