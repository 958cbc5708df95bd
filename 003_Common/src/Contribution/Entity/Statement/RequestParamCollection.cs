/*
 * Holds the parameters of a statement request and fulfils IStatementParamCollection. Shared code
 * can create a RequestParam through NewParam and add it without knowing the concrete type.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	[XmlInclude (typeof(RequestParam))]
	public class RequestParamCollection : FTCollection, IStatementParamCollection
	{
		public RequestParamCollection () {}

		public override int Add(object obj) {
			if (obj is RequestParam) return Add((RequestParam)obj);
			else return int.MinValue;
		}

		public int Add(RequestParam requestParam) {
			return base.Add(requestParam);
		}

        /// <summary>
        /// Calls the base add directly, so the RequestParam check in Add(object) is not applied
        /// here.
        /// </summary>
        public int Add(IStatementParam statementParam)
        {
            return base.Add(statementParam);
        }

        public IStatementParam NewParam()
        {
            return new RequestParam();
        }

		public RequestParam FindByID(int ID) {
		
			RequestParam returnVal = null;
			foreach (RequestParam item in Items) {
				if (item.RequestID == ID) {
					returnVal = item;
					break;
				}
			} // foreach
			return returnVal;
		}

		/// <summary>
		/// Calls string.Equals on each item's ParamName, which is an exact, case-sensitive match.
		/// Every item scanned before a match must have a non-null ParamName, or the call throws.
		/// Returns the first match or null.
		/// </summary>
		public RequestParam FindByParamName(string paramName)
		{
			RequestParam returnVal = null;
			foreach (RequestParam item in Items)
			{
				if (item.ParamName.Equals(paramName))
				{
					returnVal = item;
					break;
				}
			} // foreach
			return returnVal;
		}
		
		public new RequestParam this[int index] {
			get { return (RequestParam) base[index]; }
			set { base[index] = value; }
		} // this
	} // class

}
