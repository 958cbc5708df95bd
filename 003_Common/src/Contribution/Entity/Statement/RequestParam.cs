/*
 * Serializable FTEntity that implements IStatementParam by pairing a parameter name with the
 * integer id of its request, which starts as NullUtil.IntNull.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	public class RequestParam : FTEntity, IStatementParam
	{
		private int _requestID = NullUtil.IntNull;
		private string _paramName = null;

		public RequestParam()
		{
		}

		public int RequestID
		{
			get{ return _requestID;}
			set{ _requestID = value;}
		}

		public string ParamName
		{
			get{ return _paramName;}
			set{ _paramName = value;}
		}
	}
}
