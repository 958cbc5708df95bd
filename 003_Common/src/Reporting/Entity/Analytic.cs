/*
 * Holds one analytic definition: name, code, description, saved grid state, MDX query text, and
 * the cube and catalog it targets, along with its keywords and access rights. The data-reader
 * constructor and PopulateObjectFromDataReader copy nine columns of the current row into the
 * scalar properties. Keywords and access rights are not read from the row and must be filled
 * separately. AnalyticTags exposes the keyword collection as one comma-delimited string in both
 * directions.
 */
using System;
using System.Data;

using CymeZa.Common.Util;
using CymeZa.Common.Church.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Entity;
using CymeZa.Common.QueryObject;
using CymeZa.Common.Reporting.QueryObject;

namespace CymeZa.Common.Reporting.Entity
{
	[Serializable]
	public class Analytic : FTEntity, IJson
	{
		/// <summary>
		/// Lazily matches from a '&lt;' to the nearest following '&gt;', and the (.|\n) group lets
		/// a match span line breaks; in "a&lt;b&gt;c&lt;br\n/&gt;" it matches "&lt;b&gt;" and
		/// "&lt;br\n/&gt;".
		/// </summary>
		public static string	_descriptionPattern = @"<(.|\n)*?>";
		/// <summary>
		/// IDs start at Int32.MinValue rather than 0, so an analytic never loaded or assigned can
		/// be told apart from one whose ID is 0.
		/// </summary>
		private int _analyticID = Int32.MinValue;
		private int _analyticCubeID = Int32.MinValue;
		private string _analyticName = null;
		private string _analyticCode = null;
		private string _analyticDescription = null;
		private string _gridState = null;
		private string _mDXQuery = null;
		private string _cubeName = null;
		private string _catalogName = null;
		private AccessRightCollection _accessRights = null;
		/// <summary>
		/// Starts as an empty collection so AnalyticTags can read and write it without a null
		/// check; assigning null here makes AnalyticTags throw.
		/// </summary>
		private KeywordCollection _keywords = new KeywordCollection();

		public Analytic()
		{
		}
		public Analytic( IDataReader dr )
		{
			PopulateObjectFromDataReader( (IDataReader)dr );
		}

		[JsonProperty]
		public int AnalyticID
		{
			get { return _analyticID; }
			set { _analyticID = value; }
		}

		public int AnalyticCubeID
		{
			get { return _analyticCubeID; }
			set { _analyticCubeID = value; }
		}

		/// <summary>
		/// The validation attribute carries the required-field message; the setter itself accepts
		/// null and empty values.
		/// </summary>
		[Foundation.Common.Attribute.Validation.IsRequired( "Analytic Name is required" )]
		public string AnalyticName
		{
			get { return _analyticName; }
			set { _analyticName = value; }
		}

		public string FullName
		{
			// Concatenating a null string yields empty text, so code "A1" and name "Giving" give
			// "A1 Giving", while a null code gives " Giving" with a leading space.
			get { return _analyticCode + " " + _analyticName; } 
		}

		public string AnalyticCode
		{
			get { return _analyticCode; }
			set { _analyticCode = value; }
		}

		public string AnalyticDescription
		{
			get { return _analyticDescription; }
			set { _analyticDescription = value; }
		}

		public string GridState
		{
			get { return _gridState; }
			set { _gridState = value; }
		}

		public string MDXQuery
		{
			get { return _mDXQuery; }
			set { _mDXQuery = value; }
		}

		public string CubeName
		{
			get { return _cubeName; }
			set { _cubeName = value; }
		}

		public string CatalogName
		{
			get { return _catalogName; }
			set { _catalogName = value; }
		}

		public KeywordCollection Keywords
		{
			get { return _keywords; }
			set { _keywords = value; }
		}

		public string AnalyticTags
		{
			// Both getter and setter work through Keywords, converting to and from a
			// comma-delimited string.
			get { return Keywords.ConvertToDelimited(','); }
			set { Keywords.Set(value); }
		}

		public AccessRightCollection AccessRights
		{
			get 
			{
				// Created on first read, so callers always receive a collection even when none was
				// assigned; after a null is assigned, the next read creates a fresh empty one.
				if( _accessRights == null )
				{
					_accessRights = new AccessRightCollection();
				}
				return _accessRights; 
			}
			set { _accessRights = value; }
		}

		public string ToJson()
		{
			return JsonUtil.ConvertToJson( this );
		}

		/// <summary>
		/// Cast IEntity to Analytic, further provides Clone()
		/// </summary>
		/// <example>
		///     Analytic foo = myAnalytic.Clone();
		/// </example>
		public Analytic Clone()
		{		
			return (Analytic) this.CloneEntity();
		}

		/// <summary>
		/// The reader must already be positioned on a row that contains every column named below;
		/// the method returns this so it can be chained after construction.
		/// </summary>
		public Analytic PopulateObjectFromDataReader( IDataReader dr )
		{
			this.AnalyticID = ConvertUtil.ConvertToInt32( dr["AnalyticID"] );
			this.AnalyticCubeID = ConvertUtil.ConvertToInt32( dr["AnalyticCubeID"] );
			this.AnalyticName = ConvertUtil.ConvertToString( dr["AnalyticName"] );
			this.AnalyticCode = ConvertUtil.ConvertToString( dr["AnalyticCode"] );
			this.AnalyticDescription = ConvertUtil.ConvertToString( dr["AnalyticDescription"] );
			this.GridState = ConvertUtil.ConvertToString( dr["GridState"] );
			this.MDXQuery = ConvertUtil.ConvertToString( dr["MDXQuery"] );
			this.CubeName = ConvertUtil.ConvertToString( dr["CubeName"] );
			this.CatalogName = ConvertUtil.ConvertToString( dr["CatalogName"] );

			return this;
		}
	}
}
