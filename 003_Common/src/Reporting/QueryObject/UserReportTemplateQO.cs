/*
 * Extends ReportQO with public template ID, user report ID and report path fields.
 */
using System;

using CymeZa.Common.Util;

namespace CymeZa.Common.Reporting.QueryObject
{
	public class UserReportTemplateQO : ReportQO
	{

		public int UserReportTemplateID = System.Int32.MinValue;
		public int UserReportID = System.Int32.MinValue;
		public string ReportPath = null;
	}
}
