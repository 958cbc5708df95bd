/*
 * Typed list of Analytic objects over FTCollection, with lookup by ID, extraction of all IDs, JSON
 * output and case-insensitive sorting by code.
 */
using System;
using System.Collections;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using System.Xml.Serialization;

namespace CymeZa.Common.Reporting.Entity
{

	[Serializable]
	[XmlInclude(typeof(Analytic))]
	public class AnalyticCollection : FTCollection, IJson 
	{
		#region Constructors

		public AnalyticCollection() : base()
		{
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Only Analytic instances are forwarded to the typed Add; anything else, including null,
		/// is not added and the call returns Int32.MinValue.
		/// </summary>
		public override int Add( object obj )
		{
			if( obj is Analytic )
			{
				return Add( (Analytic) obj );
			}
			return Int32.MinValue;
		}

		public int Add( Analytic analytic )
		{
			return base.Add( analytic );
		}

		/// <summary>
		/// Linear scan in list order that returns the first analytic with a matching ID, or null
		/// when none matches.
		/// </summary>
		public Analytic FindByID( int ID )
		{
			Analytic obj = null;

			foreach( Analytic a in this.Items )
			{
				if( a.AnalyticID == ID )
				{
					obj = a;
					break;
				}
			}
			return obj;
		}

		public ArrayList GetAnalyticIDs()
		{
			// Capacity is preset to Count; the IDs come back boxed, in list order, with duplicates
			// kept.
			ArrayList myArray = new ArrayList( this.Count );
			foreach( Analytic a in this.Items )
			{
				myArray.Add( a.AnalyticID );
			}

			return myArray;
		}

		public Analytic this[ int index ]   
		{
			get { return (Analytic) base[ index ]; }
			set { base[ index ] = value; }
		}

		public string ToJson()
		{
			return JsonUtil.ConvertCollectionToJson(this);
		}

		#region Sort Methods

		public void SortByAnalyticCode( SortDirection sortDirection )
		{
			this.Sort( new AnalyticCodeComparer( sortDirection ) );
		}

		private class AnalyticCodeComparer : IComparer
		{
			private SortDirection _sort = SortDirection.ASC;

			public AnalyticCodeComparer( SortDirection sortDirection )
			{
				_sort = sortDirection;
			}

			public int Compare ( object x, object y )
			{
				Analytic xObject = (Analytic) x;
				Analytic yObject = (Analytic) y;
				// The final true makes the comparison ignore case, so "ab" and "AB" tie; a null
				// code sorts before any non-null one, and EvaluateCompareResult then applies the
				// direction.
				int result = String.Compare( xObject.AnalyticCode, yObject.AnalyticCode, true );

				return FTCollection.EvaluateCompareResult( result, _sort );
			}

		}

		#endregion

		#endregion
	}
}
