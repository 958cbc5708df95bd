using System;

namespace CymeZa.Common.Announcement.Enum
{
	/// <summary>
	/// The product editions an announcement can target (Edition.EditionID); FTEditionManager names them.
	/// </summary>
	[Serializable]
	public enum FTEdition
	{
		/// <summary>
		/// Must equal the stored EditionID, so the number cannot change without the data.
		/// </summary>
		CHECKIN_ONLY = 5
	}
}
