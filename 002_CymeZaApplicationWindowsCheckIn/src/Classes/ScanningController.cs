/*
 * Turns a scanned barcode into the next check-in screen. Characters are collected with Accept,
 * read back trimmed with GetBarCode and reset with Clear. HandleScanning stores the household
 * search on the AppController and shows household selection or activity selection, or, for one
 * person with one choice, checks in at once and prints tags. Kiosk settings live in the current
 * user's registry and are read on every property access, while static flags carry state between
 * forms.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using Microsoft.Win32;
using CymeZa.Application.Windows.Client;

using CymeZa.Application.Windows.CheckIn;
using CymeZa.Application.Windows.CheckIn.Forms;
using CymeZa.Application.Windows.CheckIn.Controls;
using CymeZa.Application.Windows.CheckIn.PeopleData;
using SwitchKioskControls;

namespace CymeZa.Application.Windows.CheckIn.Classes
{
	/// <summary>
	/// Receives scanned input through Serial or USB ports, and directs towards the appropriate
	/// form.
	/// </summary>
	public class ScanningController
	{
		/// <summary>
		/// Always sends self check-in to the tag printing form through ShouldGoToPrintingTagForm;
		/// Never is what TagOptions returns when no setting is stored.
		/// </summary>
		public  enum NameTagOptions {Always,Never}; 
		public static bool IsFromEsc = false;
		public static string ActivityCode;
		public static bool HasCheckedinItem = false;
		/// <summary>
		/// Set to false, with IsNoRegistered set to true, when a scan yields nobody to check in and
		/// IsExpired is false.
		/// </summary>
		public static bool IsNoPersonFound = false;
		public static bool IsNoRegistered;
		public static bool IsExpired;

		public ScanningController(AppController appController)
		{
			sb = new StringBuilder();
			_appController = appController;
			factory = new CheckInItemFactory(appController);
		}
    
		public void Accept(Char ch)
		{
			sb.Append(ch);
		}

		public string GetBarCode()
		{
			// Only spaces, newlines, carriage returns and tabs at either end are removed, so
			// scanner terminators do not reach the lookup; characters inside are kept.
			return sb.ToString().Trim(new Char[] {' '
												 , '\n'
												 , '\r'
												 , '\t'});
		}

		public bool IsEmpty()
		{
			return sb.Length == 0;
		}
		
		public void Clear()
		{
			sb.Remove(0, sb.Length);
		}
		
		/// <summary>
		/// Returns false without touching the database when no candidate is checked in, and also
		/// when the database update fails. LastCheckin is trimmed only after a successful update.
		/// </summary>
		public bool DoCheckIn(Hashtable checkins, AppController controller)
		{
			Hashtable checkedInInstances = GetCheckedInInstances(checkins);
			if (checkedInInstances.Count > 0)
			{
			if (!IndividualInstance.UpdateIndividualInstancesDB(checkedInInstances, controller)) return false;
			UpdateSubmittedDataSet(checkedInInstances);
				return true;
			}
			else return false;
		}
    	
		/// <summary>
		/// Keys and values are copied as they are; every value must be a CheckInForEdit or the cast
		/// throws.
		/// </summary>
		public static Hashtable GetCheckedInInstances(Hashtable candidates)
		{
			Hashtable instances = new Hashtable();
			foreach (DictionaryEntry de in candidates)
			{
				if (((CheckInForEdit)de.Value).IsCheckedIn)
				{
					instances.Add(de.Key, de.Value);
				}
			}
			return instances;
		}


		public static BaseForm RollbackForm
		{
			get
			{
				return _rollBackForm;
			}
			set 
			{
				_rollBackForm = value;
			}
		}
    	
		/// <summary>
		/// Keeps in LastCheckin.INDIVIDUAL_INSTANCE only the rows whose activity instance and
		/// individual match a submitted entry, keyed by individual_instance_id so a row matched
		/// twice is kept once. Every other row is marked deleted, and AcceptChanges then commits
		/// those deletions.
		/// </summary>
		private void UpdateSubmittedDataSet(Hashtable entries)
		{
			Hashtable submittedInstances = new Hashtable();
			foreach (CheckInForEdit cie in entries.Values)
			{
				string criteria
					= "ACTIVITY_INSTANCE_ID = " + cie.ActiveCheckinRow["activity_instance_id"] + 
					" AND INDIVIDUAL_ID = " +  cie.IndividualId;
				DataRow[] rows = _appController.LastCheckin.INDIVIDUAL_INSTANCE.Select(criteria);
				foreach (DataRow individualInTable in rows)
				{
					string index = individualInTable["individual_instance_id"].ToString();
					if (!submittedInstances.ContainsKey(index))
					{
						submittedInstances.Add(individualInTable["individual_instance_id"].ToString(), individualInTable);
					}
				}
			}
			int count = _appController.LastCheckin.INDIVIDUAL_INSTANCE.Rows.Count;
			for (int i = 0; i < count; i++)
			{
				if (!submittedInstances.ContainsKey(_appController.LastCheckin.INDIVIDUAL_INSTANCE.Rows[i]["individual_instance_id"].ToString()))
				{
                    _appController.LastCheckin.INDIVIDUAL_INSTANCE.Rows[i].Delete();
				}
			}
            _appController.LastCheckin.INDIVIDUAL_INSTANCE.AcceptChanges();
		}


		public static bool IsEsc(int keyValue)
		{
			// 27 is the Escape key code.
			return keyValue == 27;
		}

		/// <summary>
		/// Returns null for a null or empty collection, or when no checked-in individual is found
		/// in CurrentHouseholdDS; isMultiple is then left as the caller passed it.
		/// </summary>
		public string GetCheckInNames(ICollection checkins, ref bool isMultiple)
		{
			if (checkins == null || checkins.Count == 0)
			{
				return null;
			}

			string ids = BuildIds(checkins);
			return GetNames(ids, ref isMultiple);
		}

		private string BuildIds(ICollection checkins)
		{
			StringBuilder sb = new StringBuilder("(");
			foreach (CheckInForEdit cie in checkins)
			{
				if (cie.IsCheckedIn)
				{
					sb.Append(cie.IndividualId).Append(",");
				}
			}

			// Builds a list for an IN filter, e.g. individuals 3 and 7 give "(3,7)"; with none
			// checked in the result is "()".
			return sb.ToString().TrimEnd(new Char[] { ',' }) + ")";
		}

		private string GetNames(string ids, ref bool isMultiple)
		{
			DataRow[] individuals = _appController.CurrentHouseholdDS.INDIVIDUAL.Select("INDIVIDUAL_ID IN " + ids);
			if (individuals == null || individuals.Length == 0)
			{
				return null;
			}

			if (individuals.Length == 1)
			{
				isMultiple = false;
				return CheckInItemFactory.GetName(individuals[0]);
			}

			StringBuilder sb = new StringBuilder();
			// Every name except the last is joined with ", " and the last follows " and ", so
			// three people give "A, B and C" and two give "A and B".
			for (int i = 0, j= individuals.Length-1; i < j; i++)
			{
				sb.Append(CheckInItemFactory.GetName(individuals[i])).Append(", ");
			}

			isMultiple = true;
			string lastName = CheckInItemFactory.GetName(individuals[individuals.Length-1]);
			string temp = sb.ToString().TrimEnd(new Char[] {',', ' '});
			return temp + " and " + lastName;
		}
		
		
		public void HandleScanning(IndividualHouseholdSearch ihSearch, string barCode)
		{
			// Stored before branching, because GetNames and the tag printing in DoQuickCheckIn
			// read it from the controller.
			_appController.CurrentHouseholdDS = ihSearch;
			// More than one HOUSEHOLD row means the scan matched several households, so the user
			// picks one first.
			if (IsMultipleHouseholds(ihSearch))
			{
				DoHouseholdSelection(ihSearch, barCode);
			}
			else
			{
				DoSelfCheckIn(ihSearch, barCode);
			}
		}

		public bool IsEmptyHousehold(IndividualHouseholdSearch ihSearch)
		{
			return ihSearch.HOUSEHOLD.Count == 0 || ihSearch.INDIVIDUAL.Count == 0;
		}


		private bool IsMultipleHouseholds(IndividualHouseholdSearch ihSearch)
		{
			return (ihSearch.HOUSEHOLD.Count > 1);
		}

		public static bool ShouldGoToPrintingTagForm
		{
			get
			{
				return TagOptions == NameTagOptions.Always || IsAssetOn;
			}
		}
		private void DoSelfCheckIn(IndividualHouseholdSearch ihSearch, string barCode)
		{
			// skipNoVisit is false only when individual-only mode is on and the barcode belongs to
			// a visitor. The visitors list is passed to the factory and then handed to the form as
			// its visitor list.
			bool skipNoVisit = !IsIndividualOnly || !factory.IsBarCodeForVisitorOnly(ihSearch, barCode);
			IList visitors = new ArrayList();
			_appController.SelfActivitySelectionForm.CheckInItemSource = factory.CreateCheckInItem(ihSearch, visitors, skipNoVisit);
			_appController.SelfActivitySelectionForm.Visitors = visitors;
			// Quick check-in needs exactly one item among members and visitors, and that item must
			// have exactly one choice, e.g. one child with one activity. Otherwise the selection
			// form is bound and shown.
			if (IsQuickCheckIn(_appController.SelfActivitySelectionForm.CheckInItemSource, visitors) && !ShouldGoToPrintingTagForm)
			{
				DoQuickCheckIn();
				return;
			}
			_appController.SelfActivitySelectionForm.DoBinding();
			
			// With no members and no visitors, the scanning form is shown again with its error
			// message instead of an empty selection screen.
			if (HasNoMembers && HasNoVisitors)
			{
				_appController.ScanningForm.ShowErrorMessage = true;

				if (IsExpired == false )
				{
					IsNoPersonFound = false;
					IsNoRegistered = true;
				}
				_appController.changeToForm(_appController.ScanningForm);

				return;
			}
		
			_appController.changeToForm(_appController.SelfActivitySelectionForm);
			
		}

		private bool HasNoVisitors
		{
			get
			{
				return _appController.SelfActivitySelectionForm.Visitors == null || _appController.SelfActivitySelectionForm.Visitors.Count == 0;
			}
		}

		private bool HasNoMembers
		{
			get
			{
				return _appController.SelfActivitySelectionForm.CheckInItemSource == null || _appController.SelfActivitySelectionForm.CheckInItemSource.Count == 0;
			}
		}
		private void DoHouseholdSelection(IndividualHouseholdSearch ihSearch, string barCode)
		{
			IList source = new ArrayList();
			// Each household becomes a two-line button named by its HOUSEHOLD_ID, with the last
			// name on top and the first name below, wired to the selection form's click handler.
			foreach (IndividualHouseholdSearch.HOUSEHOLDRow row in ihSearch.HOUSEHOLD.Rows) 
			{
				TwoLineCheckBox tlcb = factory.CreateHouseholdButton();
				tlcb.TopLabelText = factory.GetHouseholdLastName(row);
				tlcb.BottomLabelText = factory.GetHouseholdFirstName(row);
				tlcb.Name = row.HOUSEHOLD_ID.ToString();
				tlcb.Click += new System.EventHandler(_appController.HouseholdSelectionForm.OnHouseholdClick);
				source.Add(tlcb);
			}

			_appController.HouseholdSelectionForm.BarCode = barCode;
			_appController.HouseholdSelectionForm.HouseholdSource = source;
			_appController.HouseholdSelectionForm.DoBinding();
			_appController.HouseholdSelectionForm.EnableContinue(false);
			_appController.changeToForm(_appController.HouseholdSelectionForm);
		}
		private bool IsQuickCheckIn(IList items, IList visitors)
		{
			// Example: one member with one activity returns true, while one member plus one
			// visitor returns false at once.
			if (items.Count + visitors.Count != 1)
			{
				return false;
			}

			CheckInItem temp = null;
			if (items.Count == 1)
			{
				temp = (CheckInItem) items[0];
			}
			else
			{
				temp = (CheckInItem) visitors[0];
			}
			return temp.ControlSource.Count == 1;
		}
		private void DoQuickCheckIn()
		{
			// Every pending entry is marked checked in, so DoCheckIn submits all of them.
			foreach (DictionaryEntry kv in CheckInItemFactory.CheckedIns)
			{
				((CheckInForEdit) kv.Value).IsCheckedIn = true;
			}
			
			bool ismultiple = false;
			if (DoCheckIn(CheckInItemFactory.CheckedIns, _appController))
			{
				string names = GetCheckInNames(CheckInItemFactory.CheckedIns.Values, ref ismultiple);
				if (names != null)
				{
					_appController.SelfCheckinFinishForm.Checkins = names;
					if (ismultiple)
					{
						_appController.SelfCheckinFinishForm.Checkins += " have been checked in";
					}
					else
					{
						_appController.SelfCheckinFinishForm.Checkins += " has been checked in";
					}
				}
				else
				{
					_appController.SelfCheckinFinishForm.Checkins = "Nobody";
					_appController.SelfCheckinFinishForm.Checkins += " has been checked in";
				}
			// With asset tags on, a printing list is built from the checked-in entries and the tag
			// form takes over. Otherwise tags for LastCheckin are rendered here and the finish
			// form shows the message.
			if (IsAssetOn)
			{
				_appController.SelfTagPrintingForm.CheckInItemSource = new CheckInItemFactory(_appController).CreatePrintingItem(_appController.CurrentHouseholdDS, GetCheckedInInstances(CheckInItemFactory.CheckedIns));
					_appController.SelfTagPrintingForm.DoBinding();		
					_appController.changeToForm(_appController.SelfTagPrintingForm);
				}
				else
				{

					int amountToPrint = TagOptions == NameTagOptions.Always ? 2 : 1;
					TagRenderer.RenderCheckinTags(_appController.LastCheckin, _appController, _appController.CurrentHouseholdDS, amountToPrint);
					_appController.changeToForm(_appController.SelfCheckinFinishForm);
				}
			}
			else
			{
				// A failed or empty submit returns to the scanning form with its error message.
				_appController.ScanningForm.ShowErrorMessage = true;
				_appController.changeToForm(_appController.ScanningForm);
			}
			
			// Cleared on every path, so the next scan starts with no pending check-ins.
			CheckInItemFactory.CheckedIns.Clear();

			
			
			
		}

		public static bool IsIndividualOnly
		{
			get
			{
				object obj = ScanningController.ReadFromRegistry("IndividualOnly");
				// A missing value reads as false; a stored value that bool.Parse cannot read
				// throws.
				return obj != null && bool.Parse(obj.ToString());
				
			}
			set 
			{
				ScanningController.WriteToRegistry("IndividualOnly", value);
			}
		}
		public static bool IsAssetOn
		{
			get
			{
				object obj = ScanningController.ReadFromRegistry("PrintAssetTagOn");
				if (obj == null)
				{
					return false;
				}
				else
				{
					return bool.Parse(obj.ToString());
				}
			}
			set 
			{
				ScanningController.WriteToRegistry("PrintAssetTagOn", value);
			}
		}
		public static bool IsSelfCheckin
		{
			get
			{
				object obj = ScanningController.ReadFromRegistry("SelfCheckIn");
				if (obj == null)
				{
					return false;
				}
				else
				{
					return bool.Parse(obj.ToString());
				}
			}
			set 
			{
				ScanningController.WriteToRegistry("SelfCheckIn", value);
			}
		}

		public static NameTagOptions TagOptions
		{
			get
			{
				object obj = ScanningController.ReadFromRegistry("ExtraNameTags");
				// Without a stored value the option is Never; otherwise Enum.Parse converts the
				// stored text back into the enum.
				return obj == null ? NameTagOptions.Never : (NameTagOptions)System.Enum.Parse(typeof(NameTagOptions), obj.ToString());
			}
			set 
			{
				ScanningController.WriteToRegistry("ExtraNameTags", value);
			}
		}
		public static void WriteToRegistry(string key, object value)
		{
			RegistryKey root = Registry.CurrentUser; 
			// CreateSubKey opens the key or creates it, so writing works on first run.
			// ReadFromRegistry opens the key read-only and returns null when it does not exist.
			RegistryKey local = root.CreateSubKey(@"Software\TorsaFen\Checkin");
			local.SetValue(key, value);
		}
		public static object ReadFromRegistry(string key)
		{
			RegistryKey root = Registry.CurrentUser; 
			RegistryKey local = root.OpenSubKey(@"Software\TorsaFen\Checkin", false);
			if (local == null)
			{
				return null;
			}
			return local.GetValue(key);
		}

		private AppController _appController;
		private CheckInItemFactory factory;
		private static BaseForm _rollBackForm;

		#region data member

		StringBuilder sb = null;
		#endregion
	}
}
