using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using CymeZa.Application.Windows.CheckIn.ActivityData;
using CymeZa.Application.Windows.CheckIn.PeopleData;
using CymeZa.Application.Windows.CheckIn.Classes;

namespace CymeZa.Application.Windows.CheckIn.Classes {
    /// <summary>
    /// Contains tag render methods.
    /// </summary>
	public class TagRenderer
	{

		static TagRenderer()
		{}
		


        /// <summary>
        /// This is called to create a render a tag on a checkin.
        /// </summary>
        /// <param name="individual"></param>
        /// <param name="appController"></param>
        public static void PrintAssetTag(DataRow individual, AppController appController)
        {
            // One tag for one person, with no type key and today's date.
            PrintAssetTag(GeneratePrintCommand(individual, appController), appController);
        }



        /// <summary>
        /// Creates tags to be printed for each individual that has instances.
        /// </summary>
        /// <param name="checkInsForIndividualsDS"></param>
        /// <param name="appController"></param>
        /// <param name="householdDS"></param>
        /// <param name="printingTimes"></param>
        public static void PrintAssetTag(CheckinsForIndividual2 checkInsForIndividualsDS, AppController appController, IndividualHouseholdSearch householdDS, Dictionary<int, int> printingTimes)
        {
            List<SortedList> commands = new List<SortedList>();

            //	Loop through the households that were found.

            foreach (DataRow individualRow in householdDS.INDIVIDUAL.Rows)
            {
                //	Fetch the individual's instances.
                string filter = "INDIVIDUAL_ID = " + individualRow["individual_id"].ToString();
                // CurrentRows leaves out rows marked deleted.
                DataView individualInstances = new DataView(checkInsForIndividualsDS.INDIVIDUAL_INSTANCE, filter, null, DataViewRowState.CurrentRows);

                //	If the individual has instances, then we create the print commands.
                if (individualInstances.Count > 0)
                {
                    // Only individuals with at least one current instance get commands. The copy
                    // count comes from printingTimes.
                    commands.AddRange(GeneratePrintCommand(individualRow, appController, printingTimes));
                }
            }

            //	Print the tags.
            PrintAssetTag(commands, appController);
        }


		/// <summary>
		/// RenderCheckinTags
		/// Renders out the neccessary checkin tags for the checkin.
		/// </summary>
		/// <param name="checkInsForIndividualsDS">DataSet containing all checkins associated with appController.CurrentHouseholdId.  This method will modify the DataSet checkInsForIndividualsDS and return it to the caller</param>
		public static void RenderCheckinTags(CheckinsForIndividual2 checkInsForIndividualsDS, AppController appController, IndividualHouseholdSearch householdDS, int times = 1)
		{
			try
			{
				// Each pass of the times loop appends every tag again, so times = 2 gives two of
				// each tag. The receipt is added once, after the loop.
				ArrayList printList = new ArrayList();
				// Shared across the whole household and every pass. The first guest without a
				// tag_code draws a new code, and later ones receive that same code, so a single
				// receipt covers them all.
				string firstSecureCode = null;
				// Ends up holding the date of the last tag that was built; the receipt prints this
				// value.
				string DateTimeString = null;
				DataView filteredView;
				string filter;

				for(int i = 0; i < times; ++i)
				{
				// Iterate through the individuals in the household
				foreach (DataRow individualRow in  householdDS.INDIVIDUAL.Rows)
				{
					// Retrieve individual's instance records
					filter = "INDIVIDUAL_ID = " + individualRow["individual_id"].ToString();
					filteredView = new DataView(checkInsForIndividualsDS.INDIVIDUAL_INSTANCE, filter, null, DataViewRowState.CurrentRows);

					// Iterate through the individual's instance records
					foreach (DataRowView instanceRowView in filteredView)
					{
						SortedList tagInfo = new SortedList();

						// get associated active checkin record
						filter = "ACTIVITY_INSTANCE_ID = " + instanceRowView["activity_instance_id"].ToString();
						DataView filteredCheckinView = new DataView( checkInsForIndividualsDS.ACTIVE_CHECKIN, filter, null, DataViewRowState.CurrentRows);
						// Assumes a matching row exists. If not, indexing throws, the outer catch
						// shows an error, and nothing prints.
						DataRowView activeCheckinRowView = filteredCheckinView[0];

						// get associated active detail checkin record
						filter = "ACTIVITY_DETAIL_ID = " + instanceRowView["activity_detail_id"].ToString()
							+ " AND ACTIVE_CHECKIN_ID = " + activeCheckinRowView["active_checkin_id"].ToString();
						DataView filteredDetailView = new DataView(checkInsForIndividualsDS.ACTIVE_DETAIL_CHECKIN, filter, null, DataViewRowState.CurrentRows);
						DataRowView activeDetailCheckinRowView = filteredDetailView[0];

						if(ShouldPrintTag(activeCheckinRowView, activeDetailCheckinRowView))
						{
							#region Type
							// determine tag type
							int activityId = (int) activeCheckinRowView["activity_id"];

							// Child Checkin
							if (activityId < 3)
							{
								// Ids below 3 and a few fixed ids get their own layouts; any other
								// id falls to General.
								tagInfo.Add("<type>",  PrintControllerDirect.TagType.Childern);
							}
							// Sr. High Checkin
							else if (activityId == 102 || activityId == 103)
							{
								tagInfo.Add("<type>", PrintControllerDirect.TagType.SrHigh);
							}
							// Crew...
							else if (activityId == 114)
							{
								tagInfo.Add("<type>", PrintControllerDirect.TagType.C3);
							}
							else if (activityId == 187)
							{
								tagInfo.Add("<type>", PrintControllerDirect.TagType.C3Vol);
							}
							// Default to General Checkin
							else
							{
								tagInfo.Add("<type>", PrintControllerDirect.TagType.General);
							}
							#endregion

							#region Names
							// First name
							string userName = "";
							if(!individualRow["first_name"].Equals(DBNull.Value))
							{
								userName = (string)individualRow["first_name"];
							}

							// A goes_by value overrides the first name only when it is non-blank
							// after trimming. Example: " Bob " replaces "Robert" with "Bob".
							if(!individualRow["goes_by"].Equals(DBNull.Value))
							{
								string goesBy = (string)individualRow["goes_by"];
								goesBy = goesBy.Trim();
								if(goesBy.Length>0)
								{
									userName = goesBy;
								}
							}

							tagInfo.Add("<field1>", userName);

							// Last name [, suffix]
							if(!individualRow["suffix"].Equals(DBNull.Value))
							{
								// Example: "Smith" with suffix "Jr" gives "Smith, Jr".
								tagInfo.Add("<field2>", individualRow["last_name"] + ", " + individualRow["suffix"] );
							}
							else
							{
								tagInfo.Add("<field2>", individualRow["last_name"] );
							}

							#endregion

							// Activity Name
							tagInfo.Add("<field3>", activeCheckinRowView["activity_name"]);

							#region Date
							// Date
							DateTime dt = System.DateTime.Parse((string)activeCheckinRowView["start_date_time"]);
							// The formatted string is kept for the receipt, while field4 gets the
							// DateTime itself.
							DateTimeString = dt.ToString("ddd, " + appController.MonthDayPattern);
							tagInfo.Add("<field4>", dt);
							#endregion

							// Activity Detail Name
							tagInfo.Add("<field5>", activeDetailCheckinRowView["activity_detail_name"]);

							#region Security Code
							// Security Code
							string secCode = String.Empty;
							switch((int)instanceRowView["individual_type_id"])
							{
								case 1: /*Guest*/
									// A guest gets a security code only when a receipt is due.
									// Otherwise field6 is empty.
									if(ShouldPrintReceipt(activeCheckinRowView, activeDetailCheckinRowView))
									{
										// An existing tag_code is reused. Writing a new one
										// changes the row, so GetChanges below includes it.
										if(instanceRowView["tag_code"].Equals(DBNull.Value))
										{
											if(firstSecureCode == null)
											{
												// New-household check-ins draw from the visitor code
												// sequence.
												if(appController.IsNewHouseholdCheckin)
												{
													firstSecureCode = appController.NextVisitorSecureCode;
												}
												else
												{
													firstSecureCode = appController.NextSecureCode;
												}
											}
											instanceRowView["tag_code"] = firstSecureCode;
										}

										secCode = instanceRowView["tag_code"].ToString();
									}
									break;

								case 2: /*Staff*/
								case 3: /*Assistant*/
									secCode ="Staff";
									break;

								case 4: /*Volunteer*/
									secCode = "Vol";
									break;

								default:
									if(instanceRowView.Row != null && !instanceRowView.Row.IsNull("individual_type_name"))
									{
										secCode = instanceRowView["individual_type_name"].ToString();
									}
									break;
							}
							tagInfo.Add("<field6>", secCode);
							#endregion
							
							#region Group - Job
							// Group Name.
							string groupName = String.Empty;
							// Job Title
							string jobTitle = String.Empty;
							// Same guest test as the switch above. Guests read group codes from
							// INDIVIDUAL_PREFS and get no job title.
							if(instanceRowView["individual_type_id"].Equals(1) /*Guest*/)
							{
								if(instanceRowView.Row!=null&&!instanceRowView.Row.IsNull("individual_group_id"))
								{
									filter = "INDIVIDUAL_ID = " + individualRow["individual_id"].ToString()
										+ " AND ACTIVITY_ID = " + activeCheckinRowView["activity_id"].ToString()
										+ " AND INDIVIDUAL_GROUP_ID = " + instanceRowView["individual_group_id"].ToString();
									DataView individualPrefs = new DataView(checkInsForIndividualsDS.INDIVIDUAL_PREFS, filter, null, DataViewRowState.CurrentRows);
									if(individualPrefs!=null&&individualPrefs.Count>0)
									{
										DataRowView individualPref = individualPrefs[0];
										if(!individualPref["tag_code"].Equals(DBNull.Value))
										{
											groupName = individualPref["tag_code"].ToString();
										}
									}
								}

								// Falls back to the detail's default group code when no preference
								// supplied one.
								if(groupName==String.Empty&&!activeDetailCheckinRowView["default_individual_group_id"].Equals(DBNull.Value))
								{
									groupName = activeDetailCheckinRowView["default_individual_group_tag_code"].ToString();
								}
								tagInfo.Add("<field7>", groupName );

								tagInfo.Add("<field13>", jobTitle );
							}
							else
							{
								// Get staffing preferences for group name.
								if(instanceRowView.Row!=null&&!instanceRowView.Row.IsNull("individual_group_id"))
								{
									filter = "INDIVIDUAL_ID = " + individualRow["individual_id"].ToString()
										+ " AND ACTIVITY_ID = " + activeCheckinRowView["activity_id"].ToString()
										+ " AND INDIVIDUAL_GROUP_ID = " + instanceRowView["individual_group_id"].ToString();
									// Non-guests read both group code and job title from
									// STAFFING_PREF, each with its own filter.
									DataView staffingPreferences = new DataView(checkInsForIndividualsDS.STAFFING_PREF, filter, null, DataViewRowState.CurrentRows);
									if(staffingPreferences!=null&&staffingPreferences.Count>0)
									{
										DataRowView groupPref = staffingPreferences[0];
										if(!groupPref["tag_code"].Equals(DBNull.Value))
										{
											groupName = groupPref["tag_code"].ToString();
										}
									}
								}

								// Get staffing preferences for job title
								if(instanceRowView.Row!=null&&!instanceRowView.Row.IsNull("job_id"))
								{
									filter = "INDIVIDUAL_ID = " + individualRow["individual_id"].ToString()
										+ " AND ACTIVITY_ID = " + activeCheckinRowView["activity_id"].ToString()
										+ " AND ACTIVITY_DETAIL_ID = " + instanceRowView["activity_detail_id"].ToString();
									DataView staffingPreferences = new DataView(checkInsForIndividualsDS.STAFFING_PREF, filter, null, DataViewRowState.CurrentRows);
									if(staffingPreferences!=null&&staffingPreferences.Count>0)
									{
										DataRowView jobPref = staffingPreferences[0];
										if(!jobPref["job_title"].Equals(DBNull.Value))
										{
											jobTitle = jobPref["job_title"].ToString();
										}
									}
								}
								tagInfo.Add("<field7>", groupName );

								tagInfo.Add("<field13>", jobTitle );
							}
							#endregion

							#region comment

							if(!individualRow["default_tag_comment"].Equals(DBNull.Value))
							{
								tagInfo.Add("<field8>", individualRow["default_tag_comment"] );
							}
							else
							{
								tagInfo.Add("<field8>", "");
							}

							#endregion

							#region pager code
                            //PagerNumber
                            if (!instanceRowView["pager_code"].Equals(DBNull.Value))
                            {
                                tagInfo.Add("<field12>", instanceRowView["pager_code"]);
                            }
                            else
                            {
                                tagInfo.Add("<field12>", "");
                            }
							#endregion

							//Add the SortedList to the printlist array
							printList.Add( tagInfo );

						} /* If tagInfo.ShouldPrintTag */

					} /* each instance row */
				} /* each household member */
				}

				// Changes go to the server only when a new security code was issued in this call.
				// Otherwise the DataSet is neither sent nor accepted.
				if(firstSecureCode != null)
				{
					if(firstSecureCode != null)
					{
						SortedList printData = new SortedList();
						// The receipt is appended after all tags and printed once.
						printData.Add("<type>", PrintControllerDirect.TagType.ChildrenReceipt);
						printData.Add("<field1>", DateTimeString);
						printData.Add("<field2>", firstSecureCode);
						printList.Add(printData);
					}

					try
					{
                        // Compression is off for this call only; the finally block restores it
                        // even when the call throws.
                        appController.ActivitySoap.IgnoreCompression = true;
						appController.ActivitySoap.UpdateCheckinsForIndividuals(checkInsForIndividualsDS.GetChanges(), appController.ChurchId, appController.CheckInMachineId);
					}
					// Catch Web Service SoapException does not provide useful exception message.
					catch(System.Web.Services.Protocols.SoapException soapException)
					{
						// These two messages mean another machine changed the same check-in. The
						// user is told, and local changes are still accepted and tags still
						// printed.
						if(soapException.Message.EndsWith("the UpdateCommand affected 0 records."))
						{
							System.Windows.Forms.MessageBox.Show("Check-in already added for individual by another check-in machine.  Please verify the check-in.", "Check-in Added", MessageBoxButtons.OK);
						}
						else if(soapException.Message.EndsWith("the DeleteCommand affected 0 records."))
						{
							System.Windows.Forms.MessageBox.Show("Check-in already removed for individual by another check-in machine.  Please verify the check-in.", "Check-in Removed", MessageBoxButtons.OK);
						}
						else 
						{
							appController.handleSoapException( soapException, null );
						}	
					} finally {
                        appController.ActivitySoap.IgnoreCompression = false;
                    }

					// Marks the local changes as committed, so a later GetChanges does not resend
					// them.
					checkInsForIndividualsDS.AcceptChanges();
                }
				// Printing happens only after the server update; any exception not handled above
				// skips it.
				GoToPrinter(printList, appController);
			}
			catch (System.Exception exception)
			{
                // Every failure is swallowed here. The user sees the message, nothing prints, and
                // the caller is not told.
                System.Diagnostics.Debug.WriteLine(exception.ToString());
				System.Windows.Forms.MessageBox.Show("Check-in could not be completed and tags were not printed.  Please verify the check-in.\n\n" + exception.Message, "Check-in Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


        /// <summary>
        /// Tell the printer controller to print asset tags.
        /// </summary>
        /// <param name="commands"></param>
        /// <param name="appController"></param>
        static void PrintAssetTag(List<SortedList> commands, AppController appController)
        {
            appController.PrintController.PrintAssetTag(commands);
        }



        /// <summary>
        /// Tell the printer controller to print asset tags.
        /// </summary>
        /// <param name="command"></param>
        /// <param name="appController"></param>
        static void PrintAssetTag(SortedList command, AppController appController)
        {
            appController.PrintController.PrintAssetTag(command);
        }


        /// <summary>
        /// Tell the printer controller to print tags.
        /// </summary>
        /// <param name="printList"></param>
        /// <param name="appController"></param>
        static void GoToPrinter(ArrayList printList, AppController appController)
        {

            // Nothing is sent when the list is empty or UsePrinter is off.
            if(printList.Count > 0 && appController.UsePrinter)
                appController.PrintController.PrintTags(printList);

        }



        #region Tag Helpers

        /// <summary>
        /// Evaluates the checkin print settings on an activity and an activity detail to determine if a tag should be printed.
        /// </summary>
        /// <param name="activityRow"></param>
        /// <param name="activityDetailRow"></param>
        /// <returns></returns>
        static bool ShouldPrintTag(DataRowView activityRow, DataRowView activityDetailRow)
        {
            // OVERRIDE_ACTIVITY must hold a bool, because DBNull fails the cast. When it is true
            // the detail's flag decides; otherwise the activity's. A null has_nametag counts as
            // false.
            bool overrideActivity;
            bool activityPrintNameTag;
            bool detailPrintNameTag;

            // check for service time override
            overrideActivity = (bool)activityDetailRow["OVERRIDE_ACTIVITY"];

            // get activity settings
            activityPrintNameTag = (activityRow["has_nametag"] != DBNull.Value && (bool)activityRow["has_nametag"]);

            // get service settings
            detailPrintNameTag = (activityDetailRow["has_nametag"] != DBNull.Value && (bool)activityDetailRow["has_nametag"]);

            // print name tag?
            return overrideActivity ? detailPrintNameTag : activityPrintNameTag;
        }


        /// <summary>
        /// Evaluates the checkin print setting to determine if a receipt is to be printed.
        /// Call this if the ShouldPrintTag evaluates to true.
        /// </summary>
        /// <param name="activityRow"></param>
        /// <param name="activityDetailRow"></param>
        /// <returns></returns>
        static bool ShouldPrintReceipt(DataRowView activityRow, DataRowView activityDetailRow)
        {
            // Same rule as ShouldPrintTag, applied to has_receipt.
            bool overrideActivity;
            bool activityPrintReceipt;
            bool detailPrintReceipt;

            // check for service time override
            overrideActivity = (bool)activityDetailRow["OVERRIDE_ACTIVITY"];

            // get activity settings
            activityPrintReceipt = (activityRow["has_receipt"] != DBNull.Value && (bool)activityRow["has_receipt"]);

            // get service settings
            detailPrintReceipt = (activityDetailRow["has_receipt"] != DBNull.Value && (bool)activityDetailRow["has_receipt"]);

            // should we print receipt?
            return overrideActivity ? detailPrintReceipt : activityPrintReceipt;
        }


        /// <summary>
        /// Creates a print command for an individual.
        /// </summary>
        /// <param name="individual"></param>
        /// <param name="appController"></param>
        /// <returns></returns>
        static SortedList GeneratePrintCommand(DataRow individual, AppController appController)
        {
            // Unlike check-in tags, field4 holds the formatted local date string and no "<type>"
            // key is set.
            SortedList tagInfo = new SortedList();

            // First name
            string userName = string.Empty;

            if (!individual["first_name"].Equals(DBNull.Value))
            {
                userName = (string)individual["first_name"];
            }

            if (!individual["goes_by"].Equals(DBNull.Value))
            {
                string goesBy = (string)individual["goes_by"];
                goesBy = goesBy.Trim();
                if (goesBy.Length > 0)
                    userName = goesBy;
            }


            tagInfo.Add("<field1>", userName);


            // Last name [, suffix]
            if (!individual["suffix"].Equals(DBNull.Value))
            {
                tagInfo.Add("<field2>", individual["last_name"] + ", " + individual["suffix"]);
            }
            else
            {
                tagInfo.Add("<field2>", individual["last_name"]);
            }


            //Add current date.
            tagInfo.Add("<field4>", appController.GetCurrentLocalTime().ToString(appController.MonthDayPattern));

            return tagInfo;
        }



        /// <summary>
        /// Creates as many print commands for an individual as the printing times specify.
        /// </summary>
        /// <param name="individual"></param>
        /// <param name="appController"></param>
        /// <returns></returns>
        static List<SortedList> GeneratePrintCommand(DataRow individual, AppController appController, Dictionary<int, int> printingTimes)
        {
            int individualId = (int)individual["individual_id"];

            // An individual missing from printingTimes gets 0 copies and an empty list. Example:
            // {12: 3} gives three commands for individual 12.
            int times = printingTimes.ContainsKey(individualId) ? printingTimes[individualId] : 0;

            List<SortedList> commands = new List<SortedList>();
            for (int i = 0; i < times; i++)
                commands.Add(GeneratePrintCommand(individual, appController));

            return commands;
        }
		#endregion
	}
}
