/*
 * Pairs a name with either an int or a string value. Each constructor sets the name and one value
 * and leaves the other at 0 or null, and CreateNew simply wraps those constructors.
 */
using System;

namespace CymeZa.Common.Collections
{
	/// <summary>
	/// Summary description for NVDetail.
	/// </summary>
	[Serializable]
	public class NVDetail
	{
		private int _nvValue;
		private string _nvName;
		private string _nvSValue;

		public NVDetail() {}

		public NVDetail(string Name, int Value)
		{
			_nvName = Name;
			_nvValue = Value;
		}

		/// <summary>
		/// Value stays 0 here, so NVCollection.GetValueByKey on such an entry returns 0 rather than
		/// Int32.MinValue.
		/// </summary>
		public NVDetail(string Name, string StringValue)
		{
			_nvName = Name;
			_nvSValue = StringValue;
		}

		public static NVDetail CreateNew(string Name, int Value)
		{
			return new NVDetail(Name, Value);
		}

		public static NVDetail CreateNew(string Name, string StringValue)
		{
			return new NVDetail(Name, StringValue);
		}

		#region Properties

		public string Name
		{
			get { return _nvName; }
			set { _nvName = value; }
		}

		public int Value
		{
			get { return _nvValue; }
			set { _nvValue = value; }
		}

		public string StringValue
		{
			get { return _nvSValue; }
			set { _nvSValue = value; }
		}

		#endregion

	}
}
