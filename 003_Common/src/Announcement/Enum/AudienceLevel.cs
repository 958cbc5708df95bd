using System;

namespace CymeZa.Common.Announcement.Enum
{
	/// <summary>
	/// The audiences an announcement is published to; AudienceTypeManager names them.
	/// </summary>
	[Serializable]
	public enum AudienceLevel
	{
	}
}
