#region

using System;
using System.Data;
using CymeZa.Common.Entity;
using CymeZa.Common.Enum;

#endregion

namespace CymeZa.Common.People.Entity
{
	/// <summary>
	/// Represents a Prefix.
	/// </summary>
	[Serializable]
	public class Prefix : FTEntity
	{
		#region Constructors
		/// <summary>
		/// Constructor for the Prefix class
		/// </summary>
		public Prefix()
		{
		}

		public Prefix(IDataReader dr)
		{
			PopulateObjectFromDataReader(dr);
		}
		#endregion

		#region Properties
		private int _prefixID = Int32.MinValue;
		/// <summary>
		/// Gets or sets the _prefixID value for the Prefix.
		/// </summary>
		public int PrefixID
		{
			get { return _prefixID; }
			set
			{
				_prefixID = value;
				// Each assignment to PrefixID also sets DropDownValue, so the drop-down value
				// follows the ID with no separate step.
				DropDownValue = _prefixID.ToString();
			}
		}

		private string _prefixName = null;
		/// <summary>
		/// Gets or sets the _prefixName value for the Prefix.
		/// </summary>
		public string PrefixName
		{
		 get { return _prefixName; }
		 set 
				{ 
						_prefixName = value;
						// Likewise, each assignment to PrefixName copies it into DropDownName.
						DropDownName = _prefixName;
				}
		}
		#endregion

		#region Method: Populate
		/// <summary>
		/// Populates the courenty object from a data reader sent to it.
		/// </summary>
		/// <param name="dr">The data reader.</param>
		public Prefix PopulateObjectFromDataReader(IDataReader dr)
		{
			PrefixID = Convert.ToInt32(dr["PREFIX_ID"]);
			PrefixName = Convert.ToString(dr["PREFIX_NAME"]);
		  // ENABLED is read as a 16-bit integer and cast straight to TriBool, so the stored number
		  // has to match a TriBool value. A DBNull here throws.
		  IsEnabled = (TriBool)(Convert.ToInt16(dr["ENABLED"]));

			return this;
		}
		#endregion
	}
}
