/*
 * Holds the parameters of a user setting and fulfils IStatementParamCollection, with NewParam
 * creating a UserSettingParam. Besides the lookup by name, it can pick out the items in a given
 * EntityState. That returns a new collection sharing the same item objects.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Entity;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Contribution.Entity.Statement
{
	[Serializable()]
	[XmlInclude (typeof(UserSettingParam))]
	public class UserSettingParamCollection : FTCollection, IStatementParamCollection
	{
		public UserSettingParamCollection () {}

		public override int Add(object obj) {
			if (obj is UserSettingParam) return Add((UserSettingParam)obj);
			else return int.MinValue;
		}

		public int Add(UserSettingParam userSettingParam) {
			return base.Add(userSettingParam);
		}

        /// <summary>
        /// Goes to the base add directly, which skips the UserSettingParam type check in
        /// Add(object).
        /// </summary>
        public int Add(IStatementParam statementParam)
        {
            return base.Add(statementParam);
        }

        public IStatementParam NewParam()
        {
            return new UserSettingParam();
        }

		/// <summary>
		/// Compares with ==, so an item whose ParamName is null does not throw and matches only a
		/// null paramName. The match is case-sensitive, and the first match or null is returned.
		/// </summary>
		public UserSettingParam FindByParamName(string paramName)
		{
			UserSettingParam returnVal = null;
			foreach (UserSettingParam item in Items)
			{
				if (item.ParamName == paramName)
				{
					returnVal = item;
					break;
				}
			} // foreach
			return returnVal;
		}
		
		public UserSettingParamCollection FindByEntityState(EntityState entityState)
		{
			UserSettingParamCollection returnVal = new UserSettingParamCollection();

			foreach (UserSettingParam item in Items)
			{
				if (item.EntityState == entityState)
				{
					returnVal.Add(item);
				}
			} // foreach
			return returnVal;
		}

		public new UserSettingParam this[int index] {
			get { return (UserSettingParam) base[index]; }
			set { base[index] = value; }
		} // this
	} // class

}
