/*
 * Declares an empty serializable subclass of FTQueryObject, inheriting everything.
 */
using System;

using CymeZa.Common.QueryObject;

namespace CymeZa.Common.Ministry.QueryObject {
	[Serializable]
	public class ActivityScheduleQO : FTQueryObject {
	}
}
