/*
 * Carries filter values for a type record: ID, name, code, entry date and a processor ID, each a
 * plain get/set property.
 */
namespace CymeZa.Common.Contribution.QueryObject.PaymentProcessing
{
	using System;
	using CymeZa.Common.QueryObject;
	using CymeZa.Common.Util;
	
	[Serializable()]
	public class TypeQO : FTQueryObject
	{
		#region Private Members

		/// <summary>
		/// Ints start at int.MinValue, strings at null, and DateEntered at NullUtil.DateTimeNull.
		/// </summary>
		private int _typeID = int.MinValue;
		private string _typeName = null ;
		private string _typeCode = null ;
		private DateTime _dateEntered  = NullUtil.DateTimeNull;
		/// <summary>
		/// ProcessorID is a plain int; nothing here checks it against any processor.
		/// </summary>
		private int _processorID = int.MinValue;
		#endregion
		

		#region Constructors - MODULEBUILDER

		public TypeQO()
			: base()
		{
		}

		#endregion
		

		#region Public Properties
		public int TypeID
		{
			get
			{
				return _typeID;
			}
			set
			{
				_typeID = value;
			}
		}
		public string TypeName
		{
			get
			{
				return _typeName;
			}
			set
			{
				_typeName = value;
			}
		}
		public string TypeCode
		{
			get
			{
				return _typeCode;
			}
			set
			{
				_typeCode = value;
			}
		}
		public DateTime DateEntered
		{
			get
			{
				return _dateEntered;
			}
			set
			{
				_dateEntered = value;
			}
		}
		public int ProcessorID
		{
			get
			{
				return _processorID;
			}
			set
			{
				_processorID = value;
			}
		}
		#endregion
	}

}
