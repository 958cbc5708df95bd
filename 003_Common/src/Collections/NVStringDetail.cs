/*
 * Holds a name and a string value, with a parameterless constructor, a two-argument constructor
 * and a CreateNew factory that calls it; unlike NVDetail it has no integer value.
 */
using System;

namespace CymeZa.Common.Collections
{
	/// <summary>
	/// Summary description for NVStringDetail.
	/// </summary>
	[Serializable]
	public class NVStringDetail
	{
		private string _nvValue;
		private string _nvName;

		public NVStringDetail() {}

		public NVStringDetail(string Name, string Value)
		{
			_nvName = Name;
			_nvValue = Value;
		}

		public static NVStringDetail CreateNew(string Name, string Value)
		{
			return new NVStringDetail(Name, Value);
		}

		#region Properties

		public string Name
		{
			get { return _nvName; }
			set { _nvName = value; }
		}

		public string Value
		{
			get { return _nvValue; }
			set { _nvValue = value; }
		}

		#endregion

	}
}
