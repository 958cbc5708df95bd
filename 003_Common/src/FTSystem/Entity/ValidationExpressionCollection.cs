/*
 * Typed list of ValidationExpression with lookup by ExpressionID.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.FTSystem.Entity
{
	[Serializable()]	
	[XmlInclude(typeof(ValidationExpression))]
	public class ValidationExpressionCollection : FTCollection
	{

		/// <summary>
		/// default constructor
		/// </summary>
		public ValidationExpressionCollection()
		{
		}

		/// <summary>
		/// Only ValidationExpression instances are added; anything else returns Int32.MinValue and
		/// leaves the list unchanged.
		/// </summary>
		public override int Add( object obj )
		{
			if (obj is ValidationExpression)
			{
				return Add( (ValidationExpression)obj );
			}
			else
				return System.Int32.MinValue;
		}

		public int Add( ValidationExpression validationExpression )
		{
			return base.Add( validationExpression );
		}

		/// <summary>
		/// Linear scan in list order; for expressions with IDs 4, 9 and 9, FindByID(9) returns the
		/// first of the two 9s, and FindByID(5) returns null.
		/// </summary>
		public ValidationExpression FindByID( int ID )
		{
			ValidationExpression _ValidationExpression = null;

			foreach( ValidationExpression p in Items )
			{
				if ( p.ExpressionID == ID )
				{
					_ValidationExpression = p;
					break;
				}
			}
			return _ValidationExpression;			
		}



		public new ValidationExpression this[ int index ]  // indexer
		{
			get { return ( ValidationExpression )base[ index ]; }
			set { base[ index ] = value; }
		}


	}
}
