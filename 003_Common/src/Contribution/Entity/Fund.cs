/*
 * Describes one fund and keeps three views of its type in step: the FundType enum, the nullable
 * FundTypeID and FundTypeName. Setting FundType looks up a data item in FundTypeList and copies
 * its parsed Value and its Text into the other two. Setting a non-null FundTypeID maps back to the
 * enum. IsFundActive translates between a nullable bool and the TriBool IsActive inherited from
 * FTEntity.
 */
using System;

using CymeZa.Common.Entity;
using CymeZa.Common.Enum;
using CymeZa.Common.Contribution.Entity;
using CymeZa.Common.Contribution.Enum;

using Foundation.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
	[Serializable()]
	public class Fund : FTEntity
	{
		public Fund()
		{ ; }

		#region Property
		private int _fundID = int.MinValue;
		public int FundID
		{
			get { return _fundID; }
			set { _fundID = value; }
		}

		private string _fundName = null;
		public string FundName
		{
			get { return _fundName; }
			set { _fundName = value; }
		}

		private string _glAccount = null;
		public string GLAccount
		{
			get { return _glAccount; }
			set { _glAccount = value; }
		}

		/// <summary>
		/// The initializer assigns the field directly, not through the setter. A new Fund therefore
		/// reports FundType.Contribution while FundTypeID and FundTypeName are still null.
		/// </summary>
		private FundType _fundType = FundType.Contribution;
        public FundType FundType
        {
			get { return _fundType; }
            set 
            { 
                _fundType = value;
                // item.Value must be text that int.Parse accepts. Otherwise the setter throws
                // after _fundType has already changed.
                DataItem item = FundTypeList.GetDataItem((int)value);
                _fundTypeID = int.Parse(item.Value);
                _fundTypeName = item.Text;
            }
		}

		private bool _isWebActive = false;
		public bool IsWebActive
		{
			get { return _isWebActive; }
			set { _isWebActive = value; }
		}

		private int _ppAccountReferenceID = int.MinValue;
		public int PPAccountReferenceID
		{
			get { return _ppAccountReferenceID; }
			set { _ppAccountReferenceID = value; }
		}

		private int? _oldFundID = null;
		public int? OldFundID
		{
			get { return _oldFundID; }
			set { _oldFundID = value; }
		}

		private SubFundCollection _subFunds = null;
		public SubFundCollection SubFunds
		{
			get { return _subFunds; }
			set { _subFunds = value; }
		}

		private PledgeDriveCollection _pledgeDrives = null;
		public PledgeDriveCollection PledgeDrives
		{
			get { return _pledgeDrives; }
			set { _pledgeDrives = value; }
		}

        private int? _fundTypeID = null;
        public int? FundTypeID
        {
            get { return _fundTypeID; }
            set
            {
                _fundTypeID = value;
                // Setting null only stores null and leaves _fundType as it was. A non-null value
                // updates _fundType but not FundTypeName.
                if (value.HasValue)
                {
                    _fundType = FundTypeList.GetEnumByID((int)value);
                }
            }
        }

        private string _fundTypeName = null;
        public string FundTypeName
        {
            get { return _fundTypeName; }
            set { _fundTypeName = value; }
        }

        private bool? _isFundActive = null; 
        public bool? IsFundActive
        {
            // Reads only the inherited IsActive. TriBool.True gives true, while Null, False and
            // any other value give false, so this getter never returns null even though its type
            // allows it.
            get 
            {
                switch (base.IsActive)
                {
                    case TriBool.Null:
                        return false;
                    case TriBool.True:
                        return true;
                    case TriBool.False:
                        return false;
                    default:
                        return false;
                }
            }
            set 
            { 
                // Maps true to TriBool.True, false to TriBool.False and null to TriBool.Null. For
                // example, setting null and then reading back yields false.
                _isFundActive = value;
                if (_isFundActive.HasValue)
                {
                    if (_isFundActive.Value)
                    {
                       base.IsActive = TriBool.True;
                    }
                    else
                    {
                        base.IsActive = TriBool.False;
                    }
                }
                else
                {
                    base.IsActive = TriBool.Null;
                }
            }
        }
        #endregion
    }
}
