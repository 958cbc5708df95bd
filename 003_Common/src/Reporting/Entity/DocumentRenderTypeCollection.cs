/*
 * Typed list of DocumentRenderType items with lookup by ID and JSON output of the whole
 * collection.
 */
using System;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;
using System.Xml.Serialization;

namespace CymeZa.Common.Reporting.Entity
{
	[Serializable]
	[XmlInclude( typeof( DocumentRenderType ) )]
	public class DocumentRenderTypeCollection : FTCollection, IJson 
	{
		#region Constructors

		public DocumentRenderTypeCollection() : base()
		{
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Only DocumentRenderType instances are added; any other object, including null, is
		/// ignored and the call returns Int32.MinValue.
		/// </summary>
		public override int Add( object obj )
		{
			if( obj is DocumentRenderType )
			{
				return Add( (DocumentRenderType) obj );
			}
			return Int32.MinValue;
		}

		public int Add( DocumentRenderType documentRenderType )
		{
			return base.Add( documentRenderType );
		}

		/// <summary>
		/// Walks the items in order and returns the first whose ID matches, or null when none does.
		/// </summary>
		public DocumentRenderType FindByID( int ID )
		{
			DocumentRenderType obj = null;

			foreach( DocumentRenderType a in this.Items )
			{
				if( a.DocumentRenderTypeID == ID )
				{
					obj = a;
					break;
				}
			}
			return obj;
		}

		public DocumentRenderType this[ int index ]   
		{
			get { return (DocumentRenderType) base[ index ]; }
			set { base[ index ] = value; }
		}

		public string ToJson ()
		{
			return JsonUtil.ConvertCollectionToJson( this );
		}

		#endregion
	}
}
