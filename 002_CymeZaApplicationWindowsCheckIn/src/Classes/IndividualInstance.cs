/*
 * Applies a set of check-in edits to the individual-instance table of a cached check-in DataSet,
 * sends the pending rows to a SOAP activity service, and folds the service's returned rows back
 * into the cache. UpdateIndividualInstancesDB drives the flow: it runs UpdateIndividualInstances
 * over appController.LastCheckin, posts GetChanges() through ActivitySoap, calls
 * MergeChangesIntoOriginalDS, and then records individual preferences for new registrations. State
 * is shared through appController.LastCheckin and the ActivitySoap proxy, whose IgnoreCompression
 * flag is set for the whole operation and cleared in finally. Edits only change rows in memory
 * until the service call.
 */
using System;
using System.Data;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.ActivityData;
using CymeZa.Application.Windows.CheckIn.Forms;

namespace CymeZa.Application.Windows.CheckIn.Classes
{
	public class IndividualInstance
	{
        /// <summary>
        /// Per-edit decision; None means the edit leaves the table untouched.
        /// </summary>
        private enum Action
        {
            None = 0,
            Insert = 1,
            Update = 2,
            Delete = 3
        };


		#region Client methods that call server methods

        /// <summary>
        /// Visits every value in the hashtable and ignores the keys; each value must be a
        /// CheckInForEdit or the cast throws. The DataSet is changed in place and the same instance
        /// is returned, so the return value and the argument are interchangeable.
        /// </summary>
        public static CheckinsForIndividual2 UpdateIndividualInstances(CheckinsForIndividual2 checkinsForIndividualDS, System.Collections.Hashtable checkInForEdits, AppController appController)
        {
            System.Collections.IDictionaryEnumerator myEnumerator = checkInForEdits.GetEnumerator();
            while (myEnumerator.MoveNext())
            {
                CheckInForEdit checkInForEdit = (CheckInForEdit)myEnumerator.Value;

                UpdateIndividualInstance(checkinsForIndividualDS, checkInForEdit, appController);
            }

            return checkinsForIndividualDS;
        }

        /// <summary>
        /// The delete flag wins over everything. Otherwise only a checked-in edit with a positive
        /// detail id and NeedsRegistration of Never becomes an Update (existing) or an Insert
        /// (IsNew). Any other edit stays None and the DataSet is returned unchanged.
        /// </summary>
        public static CheckinsForIndividual2 UpdateIndividualInstance(CheckinsForIndividual2 checkinsForIndividualDS, CheckInForEdit checkInForEdit, AppController appController)
        {
            Action action = Action.None;

            if (checkInForEdit.IsDelete)
            {
                action = Action.Delete;
            }
            else if (checkInForEdit.IsCheckedIn && checkInForEdit.ActivityDetailId > 0 
                && checkInForEdit.NeedsRegistration == CheckInForEdit.AssignmentRequiredType.Never)
            {
                if (checkInForEdit.IsNew == false)
                {
                    action = Action.Update;
                }
                else
                {
                    action = Action.Insert;
                }
            }

            if (action == Action.Delete || action == Action.Update)
            {
                DataTable dataTable = checkinsForIndividualDS.Tables["Individual_Instance"];

                // Built by concatenation, so an activity instance id of 12 and an individual id of
                // 34 give "ACTIVITY_INSTANCE_ID = 12 AND INDIVIDUAL_ID = 34". CurrentRows keeps
                // rows already marked deleted out of the match.
                string viewString = "ACTIVITY_INSTANCE_ID = " + checkInForEdit.ActiveCheckinRow["activity_instance_id"] + " AND INDIVIDUAL_ID = " + checkInForEdit.IndividualId;

                DataView dataView = new DataView(dataTable, viewString, null, System.Data.DataViewRowState.CurrentRows);

                DataRowView currentDataRowView = null;

                // Only a single match is edited; zero or several matches silently leave the table
                // as it is.
                if (dataView != null && dataView.Count == 1)
                {
                    currentDataRowView = dataView[0];
                }

                if (currentDataRowView != null)
                {
                    if (action == Action.Delete)
                    {
                        // Marks the row Deleted so GetChanges sends it to the service; a row that
                        // is still Added is removed outright instead.
                        currentDataRowView.Delete();
                    }
                    else if (action == Action.Update)
                    {
                        currentDataRowView["activity_detail_id"] = checkInForEdit.ActivityDetailId;
                    }
                }
            }
            else if (action == Action.Insert)
            {
                // Ids and type come from the edit, church and machine from the controller, and the
                // check-in time from the controller's local clock.
                DataRow dataRow = checkinsForIndividualDS.Tables["Individual_Instance"].NewRow();
                dataRow["individual_id"] = checkInForEdit.IndividualId;
                dataRow["individual_type_id"] = checkInForEdit.IndividualTypeId;
                dataRow["individual_type_name"] = checkInForEdit.IndividualTypeName;
                dataRow["activity_instance_id"] = checkInForEdit.ActiveCheckinRow["activity_instance_id"];
                dataRow["activity_detail_id"] = checkInForEdit.ActivityDetailId;
                dataRow["church_id"] = appController.ChurchId;
                dataRow["check_in_time"] = appController.GetCurrentLocalTime();

                // Job, machine and group columns are filled only when they hold a real id (job and
                // machine above zero, group not -1); otherwise the column keeps its schema
                // default.
                if (checkInForEdit.JobId > 0)
                {
                    dataRow["job_id"] = checkInForEdit.JobId;
                }

                if (appController.CheckInMachineId > 0)
                {
                    dataRow["check_in_machine_id"] = appController.CheckInMachineId;
                }

                if (checkInForEdit.IndividualGroupId != -1)
                {
                    dataRow["individual_group_id"] = checkInForEdit.IndividualGroupId;
                }

                // Adding puts the row in the Added state, which is what
                // UpdateIndividualInstancesDB later sends and what MergeChangesIntoOriginalDS
                // later strips out.
                checkinsForIndividualDS.Tables["Individual_Instance"].Rows.Add(dataRow);
            }

            return checkinsForIndividualDS;

        }

        /// <summary>
        /// Replaces locally added rows with the rows the service returned. changedDS is accepted
        /// first so the merged rows arrive unchanged rather than as new changes.
        /// </summary>
        public static CheckinsForIndividual2 MergeChangesIntoOriginalDS(CheckinsForIndividual2 originalDS, DataSet changedDS)
        {
            bool individualInstanceUpdated = false;

            changedDS.AcceptChanges();

            // Runs backwards because deleting an Added row removes it from Rows, which would shift
            // later indexes and skip rows in a forward loop.
            for (int i = originalDS.INDIVIDUAL_INSTANCE.Rows.Count - 1; i >= 0; i--)
            {
                DataRow individualInstanceRow = originalDS.INDIVIDUAL_INSTANCE.Rows[i];
                if (individualInstanceRow.RowState == DataRowState.Added)
                {
                    individualInstanceRow.Delete();
                    individualInstanceUpdated = true;
                }
            }

            // The merge happens only when at least one local Added row was removed; a batch of
            // only updates and deletes skips it.
            if (individualInstanceUpdated)
            {
                foreach (DataRow aRow in changedDS.Tables["individual_instance"].Rows)
                {
                    int dummyId = System.Convert.ToInt32(aRow["individual_instance_id"]);
                    CheckinsForIndividual2.INDIVIDUAL_INSTANCERow instRow = originalDS.INDIVIDUAL_INSTANCE.FindByINDIVIDUAL_INSTANCE_ID(dummyId);

                    if (instRow == null)
                    {
                        CheckinsForIndividual2.INDIVIDUAL_INSTANCERow newInstanceRow = originalDS.INDIVIDUAL_INSTANCE.NewINDIVIDUAL_INSTANCERow();
                        newInstanceRow.INDIVIDUAL_INSTANCE_ID = dummyId;
                    }
                }


                // Merge matches rows by primary key, overwriting rows already present and adding
                // those that are not.
                originalDS.Merge(changedDS.Tables["individual_instance"]);
            }

            // Commits the whole cache, including the deletions made above, so none of it counts as
            // a pending change afterwards.
            originalDS.AcceptChanges();

            return originalDS;
        }

		#endregion

		#region Client actions that call methods on the webservice			

		#region UpdateIndividualInstancesDB()
        /// <summary>
        /// Persists individual instances changes to db.
        /// </summary>
        /// <param name="checkInForEdits">The check in for edits.</param>
        /// <param name="appController">The app controller.</param>
        /// <returns></returns>
		public static bool UpdateIndividualInstancesDB(System.Collections.Hashtable checkInForEdits, AppController appController)
		{
		    // Stays true unless a SOAP or other exception is caught below.
		    bool retVal = true;
			

			try
			{
	            appController.ActivitySoap.IgnoreCompression = true;

                appController.LastCheckin = UpdateIndividualInstances(appController.LastCheckin, checkInForEdits, appController);

                if (appController.LastCheckin.HasChanges())
                {
                    try
                    {
                        // Only changed rows are sent, together with the church and machine ids;
                        // the returned DataSet is what the merge folds back in.
                        System.Data.DataSet checkinsForIndividuals = appController.ActivitySoap.UpdateCheckinsForIndividuals(appController.LastCheckin.GetChanges(), appController.ChurchId, appController.CheckInMachineId);
                        MergeChangesIntoOriginalDS(appController.LastCheckin, checkinsForIndividuals);
                    }
                    catch( SoapException soapEx )
                    {
                        retVal = false;
                        // The service's message suffix marks a row that another machine changed or
                        // removed first, so zero records were affected; those two cases get a user
                        // prompt and any other SOAP fault goes to the controller's handler.
                        if( soapEx.Message.EndsWith("the UpdateCommand affected 0 records.") )
                        {
                            MessageBox.Show("Check-in already added for individual by another check-in machine.  Please verify the check-in.", "Check-in Added", MessageBoxButtons.OK);
                        }
                        else if( soapEx.Message.EndsWith("the DeleteCommand affected 0 records.") )
                        {
                            MessageBox.Show("Check-in already removed for individual by another check-in machine.  Please verify the check-in.", "Check-in Removed", MessageBoxButtons.OK);
                        }
                        else
                        {
                            appController.handleSoapException(soapEx, null);
                        }
                    }

                    // Runs even after a failed save, so the local edits are committed to the cache
                    // and are not resent on the next call.
                    appController.LastCheckin.AcceptChanges();
                }

                // Preferences are recorded only after a successful save.
                if (retVal)
                {
                    System.Collections.IDictionaryEnumerator myEnumerator = checkInForEdits.GetEnumerator();
                    while (myEnumerator.MoveNext())
                    {
                        CheckInForEdit checkInForEdit = (CheckInForEdit)myEnumerator.Value;

                        // Same eligibility as an insert in UpdateIndividualInstance, plus
                        // HasNewRegistration.
                        if (checkInForEdit.IsCheckedIn && checkInForEdit.IsNew 
                            && checkInForEdit.NeedsRegistration == CheckInForEdit.AssignmentRequiredType.Never
                            && checkInForEdit.HasNewRegistration)
                        {
                            // The individual id is what is passed as the service's first argument.
                            int individualInstanceId = checkInForEdit.IndividualId;
                            // The casts throw if these columns of the active check-in row do not
                            // hold ints.
                            int activityInstanceId = (int)checkInForEdit.ActiveCheckinRow["activity_id"];
                            int scheduledActivityInstanceId = (int)checkInForEdit.ActiveCheckinRow["activity_time_id"];
                            // -1 is always passed for this argument.
                            int schedResVolId = -1;
                            int activityDetailId = checkInForEdit.ActivityDetailId;
                            int churchId = appController.ChurchId;
                            int checkInMachineId = appController.CheckInMachineId;

                            appController.ActivitySoap.InsertIndividualPref(individualInstanceId, activityInstanceId, activityDetailId, scheduledActivityInstanceId, 
                                            schedResVolId, churchId, checkInMachineId);
                        }
                    }
                }
			}
			catch(Exception e)
			{
                // Any other failure, including one from InsertIndividualPref after a successful
                // save, makes the method return false.
                retVal = false;
                appController.handleException(e, (BaseForm)null);
			}
            finally
            {
                // Runs on every path, so the proxy flag never stays set after this call.
                appController.ActivitySoap.IgnoreCompression = false;
            }

            return retVal;
		}

		#endregion

		#endregion
	}
}
