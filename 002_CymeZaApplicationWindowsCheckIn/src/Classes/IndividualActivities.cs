/*
 * Works out which activity detail (room) one individual should be checked into for an active
 * check-in, using a per-individual dataset fetched over SOAP. The public finders walk a fixed
 * ladder: an existing check-in for the activity instance, then participant assignments, then
 * staffing assignments, and finally an age-based best fit. Each finder uses a different subset and
 * order of these steps. The steps share and progressively fill one CheckInForEdit object, and
 * later lookups largely fill only fields still unset, so step order decides which source wins. All
 * lookups filter tables of _checkinsForIndividualDS, which must be loaded first by
 * FetchDefaultActivityPref or the CheckinsForIndividualDS setter, and failures go to
 * AppController's handlers and surface as null results.
 */
using System;
using System.Text;
using System.Data;
using System.Diagnostics;
using CymeZa.Common.Util;
using CymeZa.Application.Windows.CheckIn.Forms;
using static CymeZa.Application.Windows.CheckIn.PeopleData.IndividualHouseholdSearch;
using CymeZa.Application.Windows.CheckIn.ActivityData;

namespace CymeZa.Application.Windows.CheckIn.Classes
{
	/// <summary>
	/// Holds one individual and the check-in data fetched for them. The constructor does not fetch,
	/// so the dataset stays null until FetchDefaultActivityPref runs or a caller assigns
	/// CheckinsForIndividualDS.
	/// </summary>
	public class IndividualActivities
	{
		private AppController _appController = null;

		/// <summary>
		/// The individual that every filter expression is built for; its INDIVIDUAL_ID is
		/// concatenated into each DataTable select.
		/// </summary>
		private INDIVIDUALRow _currentIndividualRow = null;

		/// <summary>
		/// Dataset whose Individual_Instance, Individual_Prefs, Staffing_Pref,
		/// Staffing_Schedule_Instance and Active_Detail_Checkin tables back all lookups; it is
		/// replaced wholesale on each FetchDefaultActivityPref call.
		/// </summary>
		private CheckinsForIndividual2 _checkinsForIndividualDS = null;

        #region Public Properties

        public IndividualActivities(AppController appController, INDIVIDUALRow individualRow)
		{
			_appController = appController;
			_currentIndividualRow = individualRow;
		}

		public AppController AppController
		{
			get { return _appController; }
		}

		/// <summary>
		/// Swapping the row does not reload the dataset; later filters search the already loaded
		/// tables for the new individual_id and find only what was fetched for that id.
		/// </summary>
		public INDIVIDUALRow CurrentIndividualRow
		{
			get { return _currentIndividualRow; }
			set { _currentIndividualRow = value; }
		}

		public CheckinsForIndividual2 CheckinsForIndividualDS
		{
			get { return _checkinsForIndividualDS; }
			set { _checkinsForIndividualDS = value; }
		}

		/// <summary>
		/// Display name used only as context text for exception handling; empty when no individual
		/// is set.
		/// </summary>
		private string individualName
		{
			get
			{
				if (_currentIndividualRow != null)
					return _currentIndividualRow.FIRST_NAME + " " + _currentIndividualRow.LAST_NAME;
				return string.Empty;
			}
		}

		#endregion

		#region Public Methods - Find Activities for an Individual

		/// <summary>
		/// Loads the dataset for the controller's default active check-in, then resolves a match
		/// only when it holds any participant or staffing preference rows. It passes onlyPref true,
		/// so no age best fit is tried. Returns null when there is no default check-in, no
		/// preferences, no match, or an exception, which here is only written to debug output.
		/// </summary>
		public CheckInForEdit FetchDefaultActivityPref()
		{
			CheckInForEdit checkInForEdit = null;
			try
			{
				// Assigned even when the fetch yields null, so a failed fetch also clears any data
				// from an earlier call for later lookups.
				_checkinsForIndividualDS = findCheckinsForDefaultActivity();
				if (_checkinsForIndividualDS != null && 
					(_checkinsForIndividualDS.INDIVIDUAL_PREFS.Rows.Count > 0 ||  
					_checkinsForIndividualDS.STAFFING_PREF.Rows.Count > 0))
				{
					checkInForEdit = findBestMatchActivityDetail(_appController.CurrentDefaultActiveCheckin, true);
				}
			}
			catch (Exception e)
			{
				Debug.WriteLine(e.ToString());
			}
			return checkInForEdit;
		}

		/// <summary>
		/// Runs the full ladder including the age best fit, against whatever dataset is already
		/// loaded.
		/// </summary>
		public CheckInForEdit FindBestMatch(DataRow activeCheckin)
		{
			return findBestMatchActivityDetail(activeCheckin, false);
		}

		/// <summary>
		/// Returns the first result that is an existing check-in or a direct assignment; otherwise
		/// the first non-null result in list order, or null for an empty list. Example: rows
		/// yielding BestAgeFit then Assignment give the Assignment, while BestAgeFit then
		/// Unassigned give the BestAgeFit. The foreach casts each element to DataRow, so other
		/// element types throw InvalidCastException.
		/// </summary>
		public CheckInForEdit FindBestMatch(System.Collections.IList activeCheckins)
		{
			CheckInForEdit checkInForEdit = null;
			foreach (DataRow activeCheckin in activeCheckins)
			{
				CheckInForEdit checkInForEditSingle = FindBestMatch(activeCheckin);
				if (checkInForEditSingle == null)
					continue;
				if (checkInForEditSingle.DetailType == CheckInForEdit.ActivityDetailType.CheckedIn ||
					checkInForEditSingle.DetailType == CheckInForEdit.ActivityDetailType.Assignment)
					return checkInForEditSingle;
				if (checkInForEdit == null)
					checkInForEdit = checkInForEditSingle;
			}
			return checkInForEdit;
		}

		/// <summary>
		/// onlyPref true stops after assignments; false allows falling back to the age-based best
		/// fit.
		/// </summary>
		public CheckInForEdit FindBestMatch(DataRow activeCheckin, bool onlyPref)
		{
			return findBestMatchActivityDetail(activeCheckin, onlyPref);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Calls the web service for the default active check-in's activity_id, passing this
		/// individual's id as a string. Returns null without calling when there is no default
		/// check-in, and returns null after a SOAP or other failure, each of which is passed to its
		/// controller handler.
		/// </summary>
		private CheckinsForIndividual2 findCheckinsForDefaultActivity()
		{
			CheckinsForIndividual2 checkinsForIndividualDS = null;
			try
			{
				// A null individual row throws here and is reported by the outer handler, yielding
				// null.
				int individualId = _currentIndividualRow.INDIVIDUAL_ID;
				if (this.AppController.CurrentDefaultActiveCheckin != null)
				{
					try
					{
						checkinsForIndividualDS = this.AppController.ActivitySoap.FetchCheckinForIndividuals(
							(int)this.AppController.CurrentDefaultActiveCheckin["activity_id"],
							individualId.ToString(), false, this.AppController.ChurchId, this.AppController.CheckInMachineId);
					}
					catch (System.Web.Services.Protocols.SoapException se)
					{
						this.AppController.handleSoapException(se, null);
					}
				}

			}
			catch (Exception e)
			{
				this.AppController.handleException(e, null, "Individual: " + individualName);
			}
			return checkinsForIndividualDS;
		}

		/// <summary>
		/// Best-match ladder: existing check-in, participant assignment, staffing assignment with a
		/// positive type, then, unless onlyPref is set, the age best fit. One CheckInForEdit is
		/// carried through, so fields set by a step that does not return (such as group or job ids
		/// from staffing) remain on the object used by the next step. Returns null when nothing
		/// matches or on exception.
		/// </summary>
		private CheckInForEdit findBestMatchActivityDetail(DataRow activeCheckin, bool onlyPref)
		{
			CheckInForEdit checkInForEdit = new CheckInForEdit();
			try
			{
				checkInForEdit.IndividualId = CurrentIndividualRow.INDIVIDUAL_ID;
				checkInForEdit.ActiveCheckinRow = activeCheckin;

				DataRowView existingCheckIn = null;
				// Needs the dataset loaded; the lookup returns null on any failure, which is
				// treated as not checked in.
				existingCheckIn = findCurrentCheckinForActivityInstance((int)activeCheckin["activity_instance_id"]);

				// this exists if the participant has been checked in somewhere already during a previous check in
				if (existingCheckIn != null)
				{
					// Copies room, type, group and job from the prior check-in; group and job are
					// optional columns and stay at their defaults when DBNull.
					checkInForEdit.DefaultActivityDetailId = (int)existingCheckIn["activity_detail_id"];
					checkInForEdit.ActivityDetailId = (int)existingCheckIn["activity_detail_id"];
					checkInForEdit.IndividualTypeId = (int)existingCheckIn["individual_type_id"];
					checkInForEdit.IndividualTypeName = (string)existingCheckIn["individual_type_name"];
					if (!existingCheckIn["individual_group_id"].Equals(DBNull.Value))
						checkInForEdit.IndividualGroupId = (int)existingCheckIn["individual_group_id"];
					if (!existingCheckIn["job_id"].Equals(DBNull.Value))
						checkInForEdit.JobId = (int)existingCheckIn["job_id"];
					checkInForEdit.IsNew = false;
					checkInForEdit.DetailType = CheckInForEdit.ActivityDetailType.CheckedIn;
					checkInForEdit.IsCheckedIn = true;
					return checkInForEdit;
				}

				// this exists when the person has been assigned to the activity for this check-in
				if (HasParticipantAssignment(checkInForEdit, activeCheckin, onlyPref))
				{
					// onlyPref is passed as assignmentRequired, so a participant assignment
					// without a usable room gets an age best fit only when onlyPref is false.
					return checkInForEdit;
				}

				// this exists when the person is scheduled to serve at the activity for this check-in
				if (HasStaffingAssignment(checkInForEdit, activeCheckin))
				{
					// A staffing match is accepted only with a positive individual type; otherwise
					// control falls through to the best fit with whatever the staffing step left
					// on the object.
					if (checkInForEdit.IndividualTypeId > 0)
						return checkInForEdit;
				}

			    // this exists when the participant has no assignments for the activity and AgeAutoMove is allowed	
				// still need to set individual type here b/c individual type was not set  above in findParticipantAssignment
				if (!onlyPref)
				{
					// FindBestFitRLC returns a detail id, or -1 when no open room fits. It returns
					// int.MinValue when the age lookup did not run: age outside the activity
					// range, no date of birth on an age-limited activity, or an exception.
					int activityDetailId = FindBestFitRLC(activeCheckin);
					if (!NullUtil.IsNull(activityDetailId))
					{
						// Type 1 is the participant type, the same one SetParticipantCheckInValues
						// sets and RoomAvailable sends to RoomOpen.
						checkInForEdit.IndividualTypeId = 1;
						checkInForEdit.IndividualTypeName = string.Empty;
						if (activityDetailId > 0)
						{
							checkInForEdit.DefaultActivityDetailId = activityDetailId;
							checkInForEdit.ActivityDetailId = activityDetailId;
							checkInForEdit.DetailType = CheckInForEdit.ActivityDetailType.BestAgeFit;
						}
						else
						{
							checkInForEdit.DefaultActivityDetailId = -1;
							checkInForEdit.ActivityDetailId = -1;
							checkInForEdit.DetailType = CheckInForEdit.ActivityDetailType.Unassigned;
						}
						// requires_registration maps 0 to Never, 1 to Always and any other value
						// to Optional.
						if ((int)activeCheckin["requires_registration"] == 0)
						{
							checkInForEdit.NeedsRegistration = CheckInForEdit.AssignmentRequiredType.Never;
						}
						else if ((int)activeCheckin["requires_registration"] == 1)
						{
							checkInForEdit.NeedsRegistration = CheckInForEdit.AssignmentRequiredType.Always;
						}
						else
						{
							checkInForEdit.NeedsRegistration = CheckInForEdit.AssignmentRequiredType.Optional;
						}
						return checkInForEdit;
					}
				}
			}
			catch (Exception e)
			{
				this.AppController.handleException(e, null, "Individual: " + individualName);
			}

			return null;
		}

        /// <summary>
        /// Find checkin only from participant assignment and staffing assignment.
        /// </summary>
        public CheckInForEdit FindActivityDetailForAssignment(DataRow activeCheckin, bool includeStaffingAssignment)
        {
            // Unlike the best-match ladder, staffing is checked before participant assignments and
            // no age best fit is attempted, so null means neither an existing check-in nor an
            // assignment applies.
            CheckInForEdit cfe = new CheckInForEdit();
            try
            {
                cfe.IndividualId = CurrentIndividualRow.INDIVIDUAL_ID;
                cfe.ActiveCheckinRow = activeCheckin;

                DataRowView existingCheckIn = null;

                existingCheckIn = findCurrentCheckinForActivityInstance((int)activeCheckin["activity_instance_id"]);
                if (existingCheckIn != null)
                {
                    cfe.DefaultActivityDetailId = (int)existingCheckIn["activity_detail_id"];
                    cfe.ActivityDetailId = (int)existingCheckIn["activity_detail_id"];
                    cfe.IndividualTypeId = (int)existingCheckIn["individual_type_id"];
                    cfe.IndividualTypeName = (string)existingCheckIn["individual_type_name"];
                    if (!existingCheckIn["individual_group_id"].Equals(DBNull.Value))
                        cfe.IndividualGroupId = (int)existingCheckIn["individual_group_id"];
                    if (!existingCheckIn["job_id"].Equals(DBNull.Value))
                        cfe.JobId = (int)existingCheckIn["job_id"];
                    cfe.IsNew = false;
                    cfe.DetailType = CheckInForEdit.ActivityDetailType.CheckedIn;
                    cfe.IsCheckedIn = true;
                    return cfe;
                }

                if (includeStaffingAssignment)
                {
                    // this exists when the person is scheduled to serve at the activity for this check-in
                    if (HasStaffingAssignment(cfe, activeCheckin))
                    {
                        // A staffing match counts only with a positive type and a room; hasRLC
                        // rejects the -1 that HasStaffingAssignment writes when only an activity
                        // group was found.
                        if (cfe.IndividualTypeId > 0 && hasRLC(cfe.ActivityDetailId))
                        {
                            return cfe;
                        }
                    }
                }

                // this exists when the person has been assigned to the activity for this check-in
                if (HasParticipantAssignment(cfe, activeCheckin, true))
                {
                    // Fields left by a rejected staffing match stay on cfe. The participant pass
                    // overwrites the type with 1 and fills room and group only where they are
                    // still unset, and -1 counts as unset.
                    return cfe;
                }
            }
            catch (Exception e)
            {
                this.AppController.handleException(e, null, "Individual: " + individualName);
            }

            //no exact match
            return null;

        }

        public CheckInForEdit FindActivityDetailForSelfCheckin(DataRow activeCheckin)
		{
            // Self check-in ladder: existing check-in, staffing with a room, participant
            // assignment with a room, and finally an age best fit only when the active check-in
            // does not require registration. Returns null otherwise.
            CheckInForEdit cfe = new CheckInForEdit();
            try
            {
                cfe.IndividualId = CurrentIndividualRow.INDIVIDUAL_ID;
                cfe.ActiveCheckinRow = activeCheckin;

                DataRowView existingCheckIn = null;

                existingCheckIn = findCurrentCheckinForActivityInstance((int)activeCheckin["activity_instance_id"]);
                if (existingCheckIn != null)
                {
                    cfe.DefaultActivityDetailId = (int)existingCheckIn["activity_detail_id"];
                    cfe.ActivityDetailId = (int)existingCheckIn["activity_detail_id"];
                    cfe.IndividualTypeId = (int)existingCheckIn["individual_type_id"];
                    cfe.IndividualTypeName = (string)existingCheckIn["individual_type_name"];
                    if (!existingCheckIn["individual_group_id"].Equals(DBNull.Value))
                        cfe.IndividualGroupId = (int)existingCheckIn["individual_group_id"];
                    if (!existingCheckIn["job_id"].Equals(DBNull.Value))
                        cfe.JobId = (int)existingCheckIn["job_id"];
                    cfe.IsNew = false;
                    cfe.DetailType = CheckInForEdit.ActivityDetailType.CheckedIn;
                    cfe.IsCheckedIn = true;
                    return cfe;
                }

                // this exists when the person is scheduled to serve at the activity for this check-in
                if (HasStaffingAssignment(cfe, activeCheckin))
                {
                    if (cfe.IndividualTypeId > 0 && hasRLC(cfe.ActivityDetailId))
                    {
                        return cfe;
                    }
                }

                // this exists when the person has been assigned to the activity for this check-in
                if (HasParticipantAssignment(cfe, activeCheckin, true))
                {
                    // HasParticipantAssignment with assignmentRequired true writes -1 when no room
                    // was found, so such assignments fall through to the best fit below.
                    if (hasRLC(cfe.ActivityDetailId))
                    {
                        return cfe;
                    }
                }

                // this exists when the participant has no assignments for the activity and AgeAutoMove is allowed	
                // still need to set individual type here b/c individual type was not set  above in findParticipantAssignment
                if ((int)activeCheckin["requires_registration"] == 0)
                {
                    // Set before the best fit, but cfe is returned only when the NullUtil check on
                    // the best-fit result passes; otherwise the method returns null.
                    cfe.NeedsRegistration = CheckInForEdit.AssignmentRequiredType.Never;
                    int activityDetailId = FindBestFitRLC(activeCheckin);
                    if (!NullUtil.IsNull(activityDetailId))
                    {
                        cfe.IndividualTypeId = 1;
                        cfe.IndividualTypeName = "";
                        // Example: a best fit of 42 gives BestAgeFit with room 42; -1 gives
                        // Unassigned with both ids -1.
                        if (activityDetailId > 0)
                        {
                            cfe.DefaultActivityDetailId = activityDetailId;
                            cfe.ActivityDetailId = activityDetailId;
                            cfe.DetailType = CheckInForEdit.ActivityDetailType.BestAgeFit;
                        }
                        else
                        {
                            cfe.DefaultActivityDetailId = -1;
                            cfe.ActivityDetailId = -1;
                            cfe.DetailType = CheckInForEdit.ActivityDetailType.Unassigned;
                        }
                        return cfe;
                    }
                }
            }
            catch (Exception e)
            {
                this.AppController.handleException(e, null, "Individual: " + individualName);
            }

            //no exact match
            return null;

		}

		public CheckInForEdit FindActivityDetailForParticipantAssignment(DataRow activeCheckin)
		{
            // Narrowest finder: only an existing check-in or a participant assignment. A
            // participant assignment without a room still returns, as Unassigned with -1.
            CheckInForEdit cfe = new CheckInForEdit();
            try
            {
                cfe.IndividualId = CurrentIndividualRow.INDIVIDUAL_ID;
                cfe.ActiveCheckinRow = activeCheckin;

                DataRowView existingCheckIn = null;
                existingCheckIn = findCurrentCheckinForActivityInstance((int)activeCheckin["activity_instance_id"]);
                if (existingCheckIn != null)
                {
                    cfe.DefaultActivityDetailId = (int)existingCheckIn["activity_detail_id"];
                    cfe.ActivityDetailId = (int)existingCheckIn["activity_detail_id"];
                    cfe.IndividualTypeId = (int)existingCheckIn["individual_type_id"];
                    cfe.IndividualTypeName = (string)existingCheckIn["individual_type_name"];
                    if (!existingCheckIn["individual_group_id"].Equals(DBNull.Value))
                        cfe.IndividualGroupId = (int)existingCheckIn["individual_group_id"];
                    if (!existingCheckIn["job_id"].Equals(DBNull.Value))
                        cfe.JobId = (int)existingCheckIn["job_id"];
                    cfe.IsNew = false;
                    cfe.DetailType = CheckInForEdit.ActivityDetailType.CheckedIn;
                    cfe.IsCheckedIn = true;
                    return cfe;
                }

                // this exists when the person has been assigned to the activity for this check-in
                if (HasParticipantAssignment(cfe, activeCheckin, true))
                {
                    return cfe;
                }
            }
            catch (Exception e)
            {
                this.AppController.handleException(e, null, "Individual: " + individualName);
            }

            //no exact match
            return null;

		}

		private DataRowView findCurrentCheckinForActivityInstance(int activityInstanceId)
		{
			try
			{
				// Builds a filter such as "INDIVIDUAL_ID = 17 AND ACTIVITY_INSTANCE_ID = 305" over
				// current rows of Individual_Instance. Only the first matching row is returned and
				// any others are ignored; the result is null on no match or error.
				string expression = "INDIVIDUAL_ID = " + _currentIndividualRow["individual_id"]?.ToString() +
					" AND ACTIVITY_INSTANCE_ID = " + activityInstanceId;
				DataView dv = new DataView(_checkinsForIndividualDS.Tables["Individual_Instance"], expression, null,
					DataViewRowState.CurrentRows);
				if (dv.Count > 0)
					return dv[0];
			}
			catch (Exception e)
			{
				this.AppController.handleException(e, null, "Individual: " + individualName);
			}
			return null;
		}

		private bool RoomAvailable(CheckInForEdit checkInForEdit, int activityDetailID, int activeCheckInID)
		{
			// True only when exactly one ACTIVE_DETAIL_CHECKIN row matches the room and active
			// check-in; zero or several rows give false. For type 1 the controller's RoomOpen
			// decides, and any other type is admitted without calling it.
			bool roomAvailable = false;

			DataRow[] rows = _checkinsForIndividualDS.ACTIVE_DETAIL_CHECKIN.Select(
				"activity_detail_id = " + activityDetailID.ToString() +
				" AND active_checkin_id = " + activeCheckInID.ToString());

			if (rows != null && rows.Length == 1)
			{
				if (checkInForEdit.IndividualTypeId == 1)
				{
					roomAvailable = this.AppController.RoomOpen(checkInForEdit, rows[0], activityDetailID);
				}
				else
				{
					roomAvailable = true;
				}

			}
			return roomAvailable;
		}

		#region Find Participant Assignments

		/// <summary>
		/// With activityOnlyAssignments true, only rows tied to the whole activity (no time and no
		/// instance) are returned; otherwise every row for the activity is returned. Rows are
		/// ordered by activity_detail_id descending, so higher detail ids are tried first.
		/// </summary>
		private DataRow[] FindParticipantAssignmentsByActivity(int activityID, bool activityOnlyAssignments)
		{
			string expression = null;
			if (activityOnlyAssignments)
			{
				expression = "individual_id = " + _currentIndividualRow.INDIVIDUAL_ID.ToString() +
					" AND activity_id = " + activityID.ToString() +
					" AND activity_time_id IS NULL" +
					" AND activity_instance_id IS NULL";
			}
			else
			{
				expression = "individual_id = " + _currentIndividualRow.INDIVIDUAL_ID.ToString() +
					" AND activity_id = " + activityID.ToString();
			}
			return _checkinsForIndividualDS.Tables["Individual_Prefs"].Select(expression, "activity_detail_id DESC");
		}

		/// <summary>
		/// Matches this individual's preferences on the active check-in's activity_time_id.
		/// </summary>
		private DataRow[] FindParticipantAssignmentsBySchedule(int activityTimeID)
		{
			string expression = "individual_id = " + _currentIndividualRow.INDIVIDUAL_ID.ToString() +
				" AND activity_time_id = " + activityTimeID.ToString();
			return _checkinsForIndividualDS.Tables["Individual_Prefs"].Select(expression, "activity_detail_id DESC");
		}

		/// <summary>
		/// Matches preferences on the exact activity_instance_id, the most specific level.
		/// </summary>
		private DataRow[] FindParticipantAssignmentsByTime(int activityInstanceID)
		{
			string expression = "individual_id = " + _currentIndividualRow.INDIVIDUAL_ID.ToString() +
				" AND activity_instance_id = " + activityInstanceID.ToString();
			return _checkinsForIndividualDS.Tables["Individual_Prefs"].Select(expression, "activity_detail_id DESC");
		}

		private bool SetParticipantCheckInValues(DataRow[] assignments, CheckInForEdit checkInForEdit, DataRow activeCheckIn)
		{
			// Returns true whenever assignments is non-empty, even if no room or group is taken
			// from it, and in that case sets the type to 1. Fields already positive from an
			// earlier pass are kept. Example: an instance pass gives room 12 and no group, a later
			// time-level pass adds group 5, and the result is room 12, group 5.
			bool matched = false;
			int activityId = (int)activeCheckIn["activity_id"];
			int activityTimeId = (int)activeCheckIn["activity_time_id"];
			int activityInstanceId = (int)activeCheckIn["activity_instance_id"];

			if (assignments != null && assignments.Length != 0)
			{
				matched = true;
				checkInForEdit.IndividualTypeId = 1;
				checkInForEdit.IndividualTypeName = "";
					for (int i = 0; i < assignments.Length; i++)
					{ 
						DataRow assignment = assignments[i];
						// Scans in order: the first row with a non-null room that RoomAvailable
						// accepts sets the room, and the first row with a non-null group sets the
						// group. The scan stops once both are positive.
						if (checkInForEdit.ActivityDetailId <= 0 && !assignment.IsNull("activity_detail_id"))
						{
							int activityDetailId = (int)assignment["activity_detail_id"];
							if (RoomAvailable(checkInForEdit, activityDetailId, (int)activeCheckIn["active_checkin_id"]))
							{
								checkInForEdit.DefaultActivityDetailId = activityDetailId;
								checkInForEdit.ActivityDetailId = activityDetailId;
							}
						}
						if (checkInForEdit.IndividualGroupId <= 0 && !assignment.IsNull("individual_group_id"))
						{
							checkInForEdit.IndividualGroupId = (int)assignment["individual_group_id"];
						}
						if (checkInForEdit.ActivityDetailId > 0 && checkInForEdit.IndividualGroupId > 0)
						{
							break;
						}
					}
			}
			return matched;
		}

		private bool HasParticipantAssignment(CheckInForEdit checkInForEdit, DataRow activeCheckIn, bool assignmentRequired)
		{
			// Nothing is set unless the individual has some preference for the activity. Passes
			// then run from most to least specific (instance, activity time, activity-only), and
			// matched is true if any pass found rows.
			bool matched = false;
			try
			{
				int activityId = (int)activeCheckIn["activity_id"];
				int activityTimeId = (int)activeCheckIn["activity_time_id"];
				int activityInstanceId = (int)activeCheckIn["activity_instance_id"];
				DataRow[] assignments;
				assignments = FindParticipantAssignmentsByActivity(activityId, false);

				if (assignments != null && assignments.Length != 0)
				{
					assignments = FindParticipantAssignmentsByTime(activityInstanceId);
					if (SetParticipantCheckInValues(assignments, checkInForEdit, activeCheckIn))
					{
						matched = true;
					}

					// Each later pass runs only while room or group is still missing.
					if (checkInForEdit.ActivityDetailId <= 0 || checkInForEdit.IndividualGroupId <= 0)
					{
						assignments = FindParticipantAssignmentsBySchedule(activityTimeId);
						if (SetParticipantCheckInValues(assignments, checkInForEdit, activeCheckIn))
						{
							matched = true;
						}
					}

					if (checkInForEdit.ActivityDetailId <= 0 || checkInForEdit.IndividualGroupId <= 0)
					{
						assignments = FindParticipantAssignmentsByActivity(activityId, true);
						if (SetParticipantCheckInValues(assignments, checkInForEdit, activeCheckIn))
						{
							matched = true;
						}
					}

					// Classification: a positive room gives Assignment. With no room and
					// assignment not required, an age best fit is tried. If there is still no
					// room, the result is Unassigned with -1 for both ids.
					if (matched)
					{
						if (checkInForEdit.ActivityDetailId > 0)
						{
							checkInForEdit.DetailType = CheckInForEdit.ActivityDetailType.Assignment;
						}
						else if (!assignmentRequired) // Not all participant assignments require room
						{
							// Only a positive best-fit id is used; -1 or int.MinValue leave the
							// room unset for the step below.
							int activityDetailId = FindBestFitRLC(activeCheckIn);
							if (activityDetailId > 0)
							{
								checkInForEdit.DefaultActivityDetailId = activityDetailId;
								checkInForEdit.ActivityDetailId = activityDetailId;
								checkInForEdit.DetailType = CheckInForEdit.ActivityDetailType.BestAgeFit;
							}
						}
						if (checkInForEdit.ActivityDetailId <= 0)
						{
							checkInForEdit.DetailType = CheckInForEdit.ActivityDetailType.Unassigned;
							checkInForEdit.ActivityDetailId = -1;
							checkInForEdit.DefaultActivityDetailId = -1;
						}
					}
				}
			}
			catch (Exception e)
			{
				this.AppController.handleException(e, null, "Individual: " + individualName);
			}
			return matched;
		}

		#endregion

		#region Find People Prefs

		/// <summary>
		/// Same filter as the participant version but on Staffing_Pref, ordered by
		/// activity_detail_id and then activity_group_id, both descending.
		/// </summary>
		private DataRow[] FindStaffingAssignmentsByActivity(int activityID, bool activityOnlyAssignments)
		{
			string expression = null;
			if (activityOnlyAssignments)
			{
				expression = "individual_id = " + _currentIndividualRow.INDIVIDUAL_ID.ToString() +
					" AND activity_id = " + activityID.ToString() +
					" AND activity_time_id IS NULL" +
					" AND activity_instance_id IS NULL";
			}
			else
			{
				expression = "individual_id = " + _currentIndividualRow.INDIVIDUAL_ID.ToString() +
					" AND activity_id = " + activityID.ToString();
			}
			return _checkinsForIndividualDS.Tables["Staffing_Pref"].Select(expression, "activity_detail_id DESC, activity_group_id DESC");
		}

		/// <summary>
		/// EqualTo selects rows at the current activity time and NotEqualTo selects the
		/// individual's other times; the NotEqualTo form feeds the typical-assignment lookup.
		/// </summary>
		private DataRow[] FindStaffingAssignmentsBySchedule(int activityTimeID, AppController.ComparisonOperator comparisonOperator)
		{
			string comparison = null;
			switch (comparisonOperator)
			{
				case AppController.ComparisonOperator.EqualTo:
					comparison = " = ";
					break;
				case AppController.ComparisonOperator.NotEqualTo:
					comparison = " <> ";
					break;
			}
			string expression = "individual_id = " + _currentIndividualRow.INDIVIDUAL_ID.ToString() +
				" AND activity_time_id" + comparison + activityTimeID.ToString();
			return _checkinsForIndividualDS.Tables["Staffing_Pref"].Select(expression, "activity_detail_id DESC, activity_group_id DESC");
		}

		private DataRow[] FindStaffingAssignmentsByStaffingSchedule(int activityInstanceID, AppController.ComparisonOperator comparisonOperator)
		{
			// Two steps. First it collects staffing_schedule_id values from this individual's
			// Staffing_Schedule_Instance rows whose instance matches (or differs). Then it returns
			// Staffing_Pref rows whose staffing_schedule_id is in that list. Example: ids 4 and 9
			// give "staffing_schedule_id IN (4, 9)". Returns null when no schedule rows match.
			DataRow[] assignments = null;
			string comparison = null;
			switch (comparisonOperator)
			{
				case AppController.ComparisonOperator.EqualTo:
					comparison = " = ";
					break;
				case AppController.ComparisonOperator.NotEqualTo:
					comparison = " <> ";
					break;
			}
			string expression = "individual_id = " + _currentIndividualRow["individual_id"]?.ToString() +
				" AND activity_instance_id" + comparison + activityInstanceID.ToString();
			DataRow[] schedules = _checkinsForIndividualDS.Tables["Staffing_Schedule_Instance"].Select(expression);
			if (schedules != null && schedules.Length != 0)
			{
				StringBuilder filter = new StringBuilder();
				for (int i = 0; i < schedules.Length; i++)
				{
					if (!schedules[i].IsNull("staffing_schedule_id"))
					{
						if (filter.Length == 0)
						{
							filter.Append(schedules[i]["staffing_schedule_id"]);
						}
						else
						{
							filter.Append(", " + schedules[i]["staffing_schedule_id"]?.ToString());
						}
					}
				}

				expression = "individual_id = " + _currentIndividualRow.INDIVIDUAL_ID.ToString() +
							" AND staffing_schedule_id IN (" + filter.ToString() + ")";
				assignments =_checkinsForIndividualDS.Tables["Staffing_Pref"].Select(expression, "activity_detail_id DESC");
			}
			return assignments;
		}

		private DataRow[] FindStaffingAssignmentsByTime(int activityInstanceID, AppController.ComparisonOperator comparisonOperator)
		{
			// Like the time-based finder, but compares activity_instance_id.
			string comparison = null;
			switch (comparisonOperator)
			{
				case AppController.ComparisonOperator.EqualTo:
					comparison = " = ";
					break;
				case AppController.ComparisonOperator.NotEqualTo:
					comparison = " <> ";
					break;
			}
			string expression = "individual_id = " + _currentIndividualRow.INDIVIDUAL_ID.ToString() +
				" AND activity_instance_id" + comparison + activityInstanceID.ToString();
			return _checkinsForIndividualDS.Tables["Staffing_Pref"].Select(expression, "activity_detail_id DESC");
		}

		private void SetStaffCheckInValues(DataRow[] assignments, CheckInForEdit checkInForEdit, DataRow activeCheckIn)
		{
			int activityId = (int)activeCheckIn["activity_id"];
			int activityTimeId = (int)activeCheckIn["activity_time_id"];
			int activityInstanceId = (int)activeCheckIn["activity_instance_id"];

			// Walks the rows in order, filling only unset fields: a room and its type from the
			// first row whose room RoomAvailable accepts, otherwise an activity group, plus type,
			// individual group and job. Stops once a room or activity group, an individual group
			// and a job are all positive.
			if (assignments != null && assignments.Length != 0)
			{
					for (int i = 0; i < assignments.Length; i++)
					{ 
						DataRow assignment = assignments[i];
						if (checkInForEdit.ActivityDetailId <= 0 && !assignment.IsNull("activity_detail_id"))
						{
							int activityDetailId = (int)assignment["activity_detail_id"];
							// RoomAvailable sees the type already on the object, not this row's
							// type. A row whose room is refused contributes no activity group
							// either, because the else-if branch is skipped.
							if (RoomAvailable(checkInForEdit, activityDetailId, (int)activeCheckIn["active_checkin_id"]))
							{
								// we assume that a positive detail id comes with positive individual type id
								checkInForEdit.DefaultActivityDetailId = (int)assignment["activity_detail_id"];
								checkInForEdit.ActivityDetailId = (int)assignment["activity_detail_id"];
								checkInForEdit.IndividualTypeId = (int)assignment["individual_type_id"];
								checkInForEdit.IndividualTypeName = (string)assignment["individual_type_name"];
							}
						}
						else if (checkInForEdit.ActivityDetailId <= 0 && !assignment.IsNull("activity_group_id"))
						{
							// we assume that a positive group id comes with positive individual type id
							checkInForEdit.DefaultActivityGroupId = (int)assignment["activity_group_id"];
							// While no room is set, each later row with an activity group replaces
							// the earlier group and type.
							checkInForEdit.IndividualTypeId = (int)assignment["individual_type_id"];
							checkInForEdit.IndividualTypeName = (string)assignment["individual_type_name"];
						}
						if (checkInForEdit.IndividualTypeId <= 0) // This is so that we don't override positive group id and type id with positive room id and type id
						{
							checkInForEdit.IndividualTypeId = (int)assignment["individual_type_id"];
							checkInForEdit.IndividualTypeName = (string)assignment["individual_type_name"];
						}
						if (checkInForEdit.IndividualGroupId <= 0 && !assignment.IsNull("individual_group_id"))
						{
							checkInForEdit.IndividualGroupId = (int)assignment["individual_group_id"];
						}
						if (checkInForEdit.JobId <= 0 && !assignment.IsNull("job_id"))
						{
							checkInForEdit.JobId = (int)assignment["job_id"];
						}
						if ((checkInForEdit.ActivityDetailId > 0 || checkInForEdit.DefaultActivityGroupId > 0) &&
							checkInForEdit.IndividualGroupId > 0 && checkInForEdit.JobId > 0)
						{
							break;
						}
					}
			}
		}

		private void SetStaffCheckInValuesFromTypical(CheckInForEdit checkInForEdit, DataRow activeCheckIn)
		{
			// Typical lookup: the same passes with NotEqualTo, covering assignments for the
			// individual's other activity times, other instances' staffing schedules and other
			// instances. Each later pass runs only while room, group or job is still missing.
			int activityId = (int)activeCheckIn["activity_id"];
			int activityTimeId = (int)activeCheckIn["activity_time_id"];
			int activityInstanceId = (int)activeCheckIn["activity_instance_id"];

			DataRow[] assignments;

			assignments = FindStaffingAssignmentsBySchedule(activityTimeId, AppController.ComparisonOperator.NotEqualTo);
			SetStaffCheckInValues(assignments, checkInForEdit, activeCheckIn);

			if (checkInForEdit.ActivityDetailId <= 0 || checkInForEdit.IndividualGroupId <= 0 || checkInForEdit.JobId <= 0)
			{
				assignments = FindStaffingAssignmentsByStaffingSchedule(activityInstanceId, AppController.ComparisonOperator.NotEqualTo);
				SetStaffCheckInValues(assignments, checkInForEdit, activeCheckIn);
			}

			if (checkInForEdit.ActivityDetailId <= 0 || checkInForEdit.IndividualGroupId <= 0 || checkInForEdit.JobId <= 0)
			{
				assignments = FindStaffingAssignmentsByTime(activityInstanceId, AppController.ComparisonOperator.NotEqualTo);
				SetStaffCheckInValues(assignments, checkInForEdit, activeCheckIn);
			}
		}

		private bool HasStaffingAssignment(CheckInForEdit checkInForEdit, DataRow activeCheckIn)
		{
			// Any Staffing_Pref row for the activity sets matched true, so the result is true
			// whenever the individual has staffing preferences for it, even if no room or group
			// resolves. Passes go from this instance, to this instance's staffing schedules, this
			// activity time, then activity-only, each running only while room, group or job is
			// still missing.
			bool matched = false;
			try
			{
				int activityId = (int)activeCheckIn["activity_id"];
				int activityTimeId = (int)activeCheckIn["activity_time_id"];
				int activityInstanceId = (int)activeCheckIn["activity_instance_id"];
				DataRow[] assignments;
				assignments = FindStaffingAssignmentsByActivity(activityId, false);

				if (assignments != null && assignments.Length != 0)
				{
					matched = true;
					assignments = FindStaffingAssignmentsByTime(activityInstanceId, AppController.ComparisonOperator.EqualTo);
					if (assignments != null && assignments.Length != 0)
					{
						matched = true;
					}
					SetStaffCheckInValues(assignments, checkInForEdit, activeCheckIn);

					if (checkInForEdit.ActivityDetailId <= 0 || checkInForEdit.IndividualGroupId <= 0 || checkInForEdit.JobId <= 0)
					{
						assignments = FindStaffingAssignmentsByStaffingSchedule(activityInstanceId, AppController.ComparisonOperator.EqualTo);
						if (assignments != null && assignments.Length != 0)
						{
							matched = true;
						}
						SetStaffCheckInValues(assignments, checkInForEdit, activeCheckIn);
					}

					if (checkInForEdit.ActivityDetailId <= 0 || checkInForEdit.IndividualGroupId <= 0 || checkInForEdit.JobId <= 0)
					{
						assignments = FindStaffingAssignmentsBySchedule(activityTimeId, AppController.ComparisonOperator.EqualTo);
						if (assignments != null && assignments.Length != 0)
						{
							matched = true;
						}
						SetStaffCheckInValues(assignments, checkInForEdit, activeCheckIn);
					}

					if (checkInForEdit.ActivityDetailId <= 0 || checkInForEdit.IndividualGroupId <= 0 || checkInForEdit.JobId <= 0)
					{
						assignments = FindStaffingAssignmentsByActivity(activityId, true);
						if (assignments != null && assignments.Length != 0)
						{
							matched = true;
						}
						SetStaffCheckInValues(assignments, checkInForEdit, activeCheckIn);
					}

					// A room gives Assignment with the activity group cleared to -1; a group alone
					// gives GroupAssignment with the room ids set to -1.
					if (checkInForEdit.ActivityDetailId > 0)
					{
						checkInForEdit.DetailType = CheckInForEdit.ActivityDetailType.Assignment;
						checkInForEdit.DefaultActivityGroupId = -1;
					}
					else if (checkInForEdit.DefaultActivityGroupId > 0)
					{
						checkInForEdit.DetailType = CheckInForEdit.ActivityDetailType.GroupAssignment;
						checkInForEdit.ActivityDetailId = -1;
						checkInForEdit.DefaultActivityDetailId = -1;
					}
					else if (matched) // indicates we found assignment but it's missing some data like room id and group id
					{
						// We have to do this to see if staff has typical assignment for this activity.
						SetStaffCheckInValuesFromTypical(checkInForEdit, activeCheckIn);
						// Falls back to typical assignments: a room from them gives Typical, and a
						// group only gives Unassigned with the room set to -1. If neither is
						// found, the ids stay as they were.
						if (checkInForEdit.ActivityDetailId > 0)
						{
							checkInForEdit.DetailType = CheckInForEdit.ActivityDetailType.Typical;
							checkInForEdit.DefaultActivityGroupId = -1;
						}
						else if (checkInForEdit.DefaultActivityGroupId > 0)
						{
							checkInForEdit.DetailType = CheckInForEdit.ActivityDetailType.Unassigned;
							checkInForEdit.ActivityDetailId = -1;
							checkInForEdit.DefaultActivityDetailId = -1;
						}
					}

				}
			}
			catch (Exception e)
			{
				this.AppController.handleException(e, null, "Individual: " + individualName);
			}
			return matched;
		}

		#endregion

		private DataRowView findStaffingPrefForActivity(int activityId, int activityTimeId)
		{
			// Returns the first Staffing_Pref row for this individual at the given activity time,
			// or failing that for the activity; null when neither exists or on error.
			try
			{
				string expression = "INDIVIDUAL_ID = " + _currentIndividualRow["individual_id"]?.ToString() +
					" AND ACTIVITY_TIME_ID = " + activityTimeId.ToString();
				DataView dv = new DataView(_checkinsForIndividualDS.Tables["Staffing_Pref"], expression, null,
					DataViewRowState.CurrentRows);
				if (dv.Count > 0)
				{
					return dv[0];
				}

				expression = "INDIVIDUAL_ID = " + _currentIndividualRow["individual_id"]?.ToString() +
					" AND ACTIVITY_ID = " + activityId.ToString();
				dv = new DataView(_checkinsForIndividualDS.Tables["Staffing_Pref"], expression, null,
					DataViewRowState.CurrentRows);
				if (dv.Count > 0)
				{
					return dv[0];
				}
			}
			catch (Exception e)
			{
				this.AppController.handleException(e, null, "Individual: " + individualName);
			}
			return null;
		}

		private string BuildFilter(int activeCheckinID, string dob, int ageInMonth, int ageInYear)
		{
			// Builds a DataColumn expression for the open details of one active check-in whose age
			// rule admits the individual: a date-of-birth window with dob as #MM/dd/yyyy#
			// literals, a month range, or a year range. Example: dob 03/15/2020, 50 months and 4
			// years match a Months detail with range 48 to 60, or a Years detail with range 3 to
			// 5.
			StringBuilder filter = new StringBuilder();
			filter.Append("ACTIVE_CHECKIN_ID = ").Append(activeCheckinID).Append(" AND IS_OPEN = 1 ");

			filter.Append("AND ((DATE_RANGE_TYPE_ID = ").Append((int)Common.Ministry.Enum.AgeRangeType.DateOfBirth);
			filter.Append(" AND START_AGE_DATE <= #").Append(dob).Append("# AND END_AGE_DATE >= #").Append(dob).Append("#) ");

			filter.Append("OR (DATE_RANGE_TYPE_ID = ").Append((int)Common.Ministry.Enum.AgeRangeType.Months);
			filter.Append(" AND START_AGE_RANGE <= ").Append(ageInMonth).Append(" AND END_AGE_RANGE >= ").Append(ageInMonth).Append(") ");

			filter.Append("OR (DATE_RANGE_TYPE_ID = ").Append((int)Common.Ministry.Enum.AgeRangeType.Years);
			filter.Append(" AND START_AGE_RANGE <= ").Append(ageInYear).Append(" AND END_AGE_RANGE >= ").Append(ageInYear).Append(") )");
			return filter.ToString();
		}

		private int FindBestFitRLC(DataRow activeCheckIn)
		{
			// int.MinValue is returned when no lookup runs, including when an exception is
			// handled.
			int activityDetailId = int.MinValue;
			try
			{
				int activeCheckInId = (int)activeCheckIn["active_checkin_id"];
				string expression = null;

				// Limits prefer extend_start_age and extend_end_age, then start_age and end_age,
				// and otherwise default to 0 and 200. Example: extend_start_age 3 and end_age 5
				// give the range 3 to 5, so an individual aged 6 gets int.MinValue.
				int startAge = 0;
				int endAge = 200;
				if (!activeCheckIn["extend_start_age"].Equals(DBNull.Value))
				{
					startAge = (int)activeCheckIn["extend_start_age"];
				}
				else if (!activeCheckIn["start_age"].Equals(DBNull.Value))
				{
					startAge = (int)activeCheckIn["start_age"];
				}
				if (!activeCheckIn["extend_end_age"].Equals(DBNull.Value))
				{
					endAge = (int)activeCheckIn["extend_end_age"];
				}
				else if (!activeCheckIn["end_age"].Equals(DBNull.Value))
				{
					endAge = (int)activeCheckIn["end_age"];
				}

				if (!_currentIndividualRow["date_of_birth"].Equals(DBNull.Value))
				{
					DateTime dob = DateTime.Parse(_currentIndividualRow.DATE_OF_BIRTH);
					DateTime now = this.AppController.GetCurrentLocalTime();
					// The whole-year age from DateTimeHelper gates the activity's limits; the
					// AgeHelper month and year differences feed the per-detail filter.
					int ageInYear = DateTimeHelper.GetAge(dob, now);
					int ageInMonth = (int)AgeHelper.AgeDiff(Common.Ministry.Enum.AgeRangeType.Months, dob, now);
					int ageInYear2 = (int)AgeHelper.AgeDiff(Common.Ministry.Enum.AgeRangeType.Years, dob, now);

					if (ageInYear >= startAge && ageInYear <= endAge)
					{
						expression = BuildFilter(activeCheckInId, dob.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), ageInMonth, ageInYear2);
						// Sorted by PARTICIPANTS ascending, so the first row is the matching open
						// detail with the fewest participants.
						DataView dv = new DataView(this.CheckinsForIndividualDS.Tables["Active_Detail_Checkin"], expression, "PARTICIPANTS",
							DataViewRowState.CurrentRows);
						if (dv.Count > 0)
						{
							activityDetailId = Convert.ToInt32(dv[0]["activity_detail_id"]);
						}
						else // Activity detail with no age range is presumed fit for all.
						{
							// Falls back to open details with no age range, again fewest
							// participants first; -1 if there are none.
							expression = "ACTIVE_CHECKIN_ID = " + activeCheckInId.ToString() +
								" AND IS_OPEN = 1 AND DATE_RANGE_TYPE_ID = " + ((int)Common.Ministry.Enum.AgeRangeType.NoAgeRange).ToString();
							dv = new DataView(this.CheckinsForIndividualDS.Tables["Active_Detail_Checkin"], expression, "PARTICIPANTS",
								DataViewRowState.CurrentRows);
							if (dv.Count > 0)
							{
								activityDetailId = Convert.ToInt32(dv[0]["activity_detail_id"]);
							}
							else
							{
								activityDetailId = -1;
							}
						}
					}
				}
				else if (startAge == 0 && endAge == 200) // activity has no age range
				{
					// With no date of birth, only an activity whose limits resolve to 0 and 200
					// (unset, or set to exactly those values) looks for a no-age-range detail;
					// otherwise the result stays int.MinValue.
					expression = "ACTIVE_CHECKIN_ID = " + activeCheckInId.ToString() +
						" AND IS_OPEN = 1 AND DATE_RANGE_TYPE_ID = " + ((int)Common.Ministry.Enum.AgeRangeType.NoAgeRange).ToString();
					DataView dv = new DataView(this.CheckinsForIndividualDS.Tables["Active_Detail_Checkin"], expression, "PARTICIPANTS",
						DataViewRowState.CurrentRows);
					if (dv.Count > 0)
					{
						activityDetailId = Convert.ToInt32(dv[0]["activity_detail_id"]);
					}
					else
					{
						activityDetailId = -1;
					}
				}
			}
			catch (Exception e)
			{
				this.AppController.handleException(e, null, "Individual: " + individualName);
			}
			return activityDetailId;
		}

		private bool hasRLC(int activityDetailId)
		{
			// Only -1 counts as no room; 0 and int.MinValue pass. Example: hasRLC(-1) is false,
			// hasRLC(0) is true.
			return activityDetailId != -1;
		}
		#endregion

	}
}
