/*
 * Pairs a default render type ID, starting at 0, with a list of available render types that starts
 * empty.
 */
using System;

namespace CymeZa.Common.Reporting.Entity
{
	[Serializable]
	public class ReportRenderTypeInfo
	{
		public System.Int32 DefaultRenderTypeID = 0;
		public DocumentRenderTypeCollection RenderTypes = null;

		public ReportRenderTypeInfo()
		{
			this.RenderTypes = new DocumentRenderTypeCollection();
		}
	}
}
