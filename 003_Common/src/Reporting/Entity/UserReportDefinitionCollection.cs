/*
 * Keeps UserReportDefinition items and a separate total count. Add(object) adds only
 * UserReportDefinition instances and returns Int32.MinValue for anything else. FindByID matches on
 * UserReportDefinitionID and returns the first hit, or null.
 */
using System;
using System.Xml.Serialization;

namespace CymeZa.Common.Reporting.Entity {
	[Serializable()]
	[XmlInclude(typeof(UserReportDefinition))]
	public class UserReportDefinitionCollection : FTCollection {
		/// <summary>
		/// Starts at int.MinValue to mean not set and is stored independently of the items; nothing
		/// here keeps it equal to the number of items held.
		/// </summary>
		private int _totalUserReportDefintionCount = int.MinValue;

		public UserReportDefinitionCollection() {}

		public int TotalUserReportDefinitionCount
		{
			get
			{
				return _totalUserReportDefintionCount;
			}
			set
			{
				_totalUserReportDefintionCount = value;
			}
		}

		public override int Add(object obj)  {
			if(obj is UserReportDefinition) { 
				return this.Add((UserReportDefinition)obj);
			}
			else return Int32.MinValue;
		}

		public int Add(UserReportDefinition userReportDefinition) {
			return base.Add(userReportDefinition);
		}

		public UserReportDefinition FindByID(int ID) {
			UserReportDefinition userReportDefinition = null;
			foreach(UserReportDefinition temp in this.Items) {
				if(temp.UserReportDefinitionID == ID) {
					userReportDefinition = temp;
					break;
				}
			}
			return userReportDefinition;
		}

		public UserReportDefinition this[int index] {
			get {
				return (UserReportDefinition)base[index];
			}
			set {
				base[index] = value;
			}
		}
	}
}
