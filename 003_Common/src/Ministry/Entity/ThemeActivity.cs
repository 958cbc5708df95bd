using System.Xml.Serialization;

using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Ministry.Entity
{
	/// <summary>
	/// This is the class for the ThemeActivity Entity.
	/// </summary>
	public class ThemeActivity : FTEntity
	{
		/// <summary>
		/// IDs start at int.MinValue and the names and check-in code start at null, meaning not
		/// set.
		/// </summary>
		private int _themeID = int.MinValue;
		private string _themeName = null;
		private int _ministryID = int.MinValue;
		private string _ministryName = null;
		private int _activityID = int.MinValue;
		private string _activityName = null;
		private string _checkinCode = null;

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public ThemeActivity() : base()
		{
		}
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Get or set ThemeID
		/// </summary>
		public int ThemeID
		{
			get
			{
				return _themeID;
			}
			set
			{
				_themeID = value;
			}
		}

		/// <summary>
		/// Get or set ThemeName
		/// </summary>
		public string ThemeName
		{
			get
			{
				return _themeName;
			}
			set
			{
				_themeName = value;
			}
		}

		/// <summary>
		/// Get or set MinistryID
		/// </summary>
		public int MinistryID
		{
			get
			{
				return _ministryID;
			}
			set
			{
				_ministryID = value;
			}
		}

		/// <summary>
		/// Get or set MinistryName
		/// </summary>
		public string MinistryName
		{
			get
			{
				return _ministryName;
			}
			set
			{
				_ministryName = value;
			}
		}

		/// <summary>
		/// Get or set ActivityID
		/// </summary>
		public int ActivityID
		{
			get
			{
				return _activityID;
			}
			set
			{
				_activityID = value;
			}
		}

		/// <summary>
		/// Get or set ActivityName
		/// </summary>
		public string ActivityName
		{
			get
			{
				return _activityName;
			}
			set
			{
				_activityName = value;
			}
		}

		/// <summary>
		/// Get or set CheckinCode
		/// </summary>
		public string CheckinCode
		{
			get
			{
				return _checkinCode;
			}
			set
			{
				_checkinCode = value;
			}
		}

		/// <summary>
		/// Get IsGlobalActivity
		/// </summary>
		public bool IsGlobalActivity
		{
			get
			{
				// True while MinistryID holds whatever NullUtil treats as unset. This property has
				// no setter, so it changes only through MinistryID.
				return NullUtil.IsNull(MinistryID);
			}
		}
		#endregion Public Properties
	}
}
