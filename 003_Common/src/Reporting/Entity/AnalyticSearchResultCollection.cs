/*
 * Typed list of AnalyticSearchResult items; the XmlInclude attribute names Analytic as a type the
 * XML serializer should expect.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;
using System.Xml.Serialization;

namespace CymeZa.Common.Reporting.Entity
{
    [Serializable]
        [XmlInclude(typeof(Analytic))]
    public class AnalyticSearchResultCollection : FTCollection
    {
        public AnalyticSearchResultCollection()
        {
        }

		/// <summary>
		/// Anything other than an AnalyticSearchResult, null included, is not added and yields
		/// Int32.MinValue.
		/// </summary>
		public override int Add( object obj )
		{
			if( obj is AnalyticSearchResult )
			{
				return Add( (AnalyticSearchResult) obj );
			}
			return Int32.MinValue;
		}

        public int Add(AnalyticSearchResult analyticSearchResult)
        {
            return base.Add(analyticSearchResult);
        }


		public AnalyticSearchResult this[ int index ]   
		{
			get { return (AnalyticSearchResult) base[ index ]; }
			set { base[ index ] = value; }
		}
    }
}
