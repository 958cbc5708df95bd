/*
 * Builds a static table from FTEdition values to names, replacing the name of CHECKIN_ONLY with
 * "CHECK-IN", and serves it through an instance indexer or as a new EditionCollection.
 */
using System.Collections;
using CymeZa.Common.Announcement.Enum;
using CymeZa.Common.Announcement.Entity;

namespace CymeZa.Common.Announcement.Util
{
	/// <summary>
	/// Summary description for FTEditionManager.
	/// </summary>
	public class FTEditionManager
	{
        #region static fields
        static Hashtable ht;
		#endregion

		static FTEditionManager()
		{
			Hashtable modifiedValues = new Hashtable();
        
            modifiedValues[FTEdition.CHECKIN_ONLY] = "CHECK-IN";
			ht = EnumConvert.ToHashtable(typeof(FTEdition), modifiedValues);
		}

		public string this[FTEdition edtion] 
		{
			get 
			{
				return (string)ht[edtion];
			}
		}

		public static EditionCollection GetEditionCollection()
		{
			EditionCollection editions = new EditionCollection();
			// Hashtable enumeration order is not defined, so the editions come out in no set
			// order; EditionComparer can sort them by EditionID. Each call creates new Edition
			// objects.
			foreach(DictionaryEntry de in ht) 
			{
				Edition e = new Edition();
				e.EditionID = (int)de.Key;
				e.EditionName = (string) de.Value;
				editions.Add(e);
			}
			return editions;
		}
	}

}
