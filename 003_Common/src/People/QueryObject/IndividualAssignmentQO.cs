/*
 * Holds filter and value fields for an individual's assignment to activities, covering the
 * activity and its detail, time and instance, plus a group, a registration and a tag comment.
 * Every integer starts at int.MinValue rather than 0, the move date at NullUtil.DateTimeNull and
 * the comment at null. Each property simply reads or writes its field. Only IndividualPrefID has a
 * list form.
 */
using System;
using System.Collections;

using CymeZa.Common.QueryObject;
using CymeZa.Common.Util;

namespace CymeZa.Common.People.QueryObject
{
	/// <summary>
	/// Summary description for IndividualAssignmentQO.
	/// </summary>
	[Serializable]
	public class IndividualAssignmentQO : FTQueryObject
	{
		public IndividualAssignmentQO()
		{
		}

		private int _individualPrefID = int.MinValue;
		/// <summary>
		/// Null by default rather than an empty ArrayList.
		/// </summary>
		private ArrayList _individualPrefIDs = null;
		private int _individualID = int.MinValue;
		private int _activityID = int.MinValue;
		private int _activityDetailID = int.MinValue;
		private int _activityTimeID = int.MinValue;
		private int _activityInstanceID = int.MinValue;
		private int _individualGroupID = int.MinValue;
		private string _defaultTagComment = null;
		/// <summary>
		/// Independent of ActivityInstanceID; no relation between the two is enforced here.
		/// </summary>
		private int _endActivityInstanceID = int.MinValue;
		private int _individualRegistrationID = int.MinValue;
		private DateTime _lastMoveDate = NullUtil.DateTimeNull;
		/// <summary>
		/// Typed int even though the name does not end in ID, with the same int.MinValue default.
		/// </summary>
		private int _lastActivityDetail = int.MinValue;

		public int IndividualPrefID
		{
			get { return _individualPrefID; }
			set { _individualPrefID = value; }
		}

		public ArrayList IndividualPrefIDs
		{
			get { return _individualPrefIDs; }
			set { _individualPrefIDs = value; }
		}

		public int IndividualID
		{
			get { return _individualID; }
			set { _individualID = value; }
		}

		public int ActivityID
		{
			get { return _activityID; }
			set { _activityID = value; }
		}

		public int ActivityDetailID
		{
			get { return _activityDetailID; }
			set { _activityDetailID = value; }
		}

		public int ActivityTimeID
		{
			get { return _activityTimeID; }
			set { _activityTimeID = value; }
		}

		public int ActivityInstanceID
		{
			get { return _activityInstanceID; }
			set { _activityInstanceID = value; }
		}

		public int IndividualGroupID
		{
			get { return _individualGroupID; }
			set { _individualGroupID = value; }
		}

		public string DefaultTagComment
		{
			get { return _defaultTagComment; }
			set { _defaultTagComment = value; }
		}

		public int EndActivityInstanceID
		{
			get { return _endActivityInstanceID; }
			set { _endActivityInstanceID = value; }
		}

		public int IndividualRegistrationID
		{
			get { return _individualRegistrationID; }
			set { _individualRegistrationID = value; }
		}

		public DateTime LastMoveDate
		{
			get { return _lastMoveDate; }
			set { _lastMoveDate = value; }
		}

		public int LastActivityDetail
		{
			get { return _lastActivityDetail; }
			set { _lastActivityDetail = value; }
		}

	}
}
