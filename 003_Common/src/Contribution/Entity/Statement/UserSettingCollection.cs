/*
 * Typed FTCollection of UserSetting items, with a type-checked add, a lookup by UserSettingID and
 * a typed indexer.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	[XmlInclude (typeof(UserSetting))]
	public class UserSettingCollection : FTCollection {
		public UserSettingCollection () {}

		/// <summary>
		/// Returns int.MinValue and adds nothing when the object is not a UserSetting.
		/// </summary>
		public override int Add(object obj) {
			if (obj is UserSetting) return Add((UserSetting)obj);
			else return int.MinValue;
		}

		public int Add(UserSetting userSetting) {
			return base.Add(userSetting);
		}

		/// <summary>
		/// Returns the first matching item or null; when ids repeat, items after the first match
		/// are not reached.
		/// </summary>
		public UserSetting FindByID(int ID) {
		
			UserSetting returnVal = null;
			foreach (UserSetting item in Items) {
				if (item.UserSettingID == ID) {
					returnVal = item;
					break;
				}
			} // foreach
			return returnVal;
		}
		
		public new UserSetting this[int index] {
			get { return (UserSetting) base[index]; }
			set { base[index] = value; }
		} // this
	} // class

}
