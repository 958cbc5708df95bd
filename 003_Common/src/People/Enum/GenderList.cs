using Foundation.Common.Entity;

namespace CymeZa.Common.People.Enum
{
    /// <summary>
    /// Using a static list instead of an Enum just makes the
    /// Enum values easily available to the entire Web Site or Web Service.
    /// </summary>
    [System.Serializable]
	public class GenderList
	{
		/// <summary>
		/// Value equals the text here, while GenderNameValueList uses "0", "1", "2". A value stored
		/// from one list will not match in the other.
		/// </summary>
		public static readonly DataItem Coed = new DataItem("Coed","Coed");
		public static readonly DataItem Male = new DataItem("Male","Male");
		public static readonly DataItem Female = new DataItem("Female","Female");

		public static readonly DataItem[] DataSource = new DataItem[] 
			{Coed,
			 Male,
             Female};
	}

    /// <summary>
    /// Using a static list instead of an Enum just makes the
    /// Enum values easily available to the entire Web Site or Web Service.
    /// </summary>
    [System.Serializable]
    public class IndividualGenderList
    {
        /// <summary>
        /// Omits Coed; otherwise matches GenderList.
        /// </summary>
        public static readonly DataItem Male = new DataItem("Male", "Male");
        public static readonly DataItem Female = new DataItem("Female", "Female");


        public static readonly DataItem[] DataSource = new DataItem[] 
			{
			 Male,
             Female};
    }
    /// <summary>
    /// Using a static list instead of an Enum just makes the
    /// Enum values easily available to the entire Web Site or Web Service.
    /// </summary>
    [System.Serializable]
    public class GenderNameValueList
    {
        /// <summary>
        /// Uses DataSource declared further down. Static initialization finishes before this method
        /// can read it.
        /// </summary>
        public static string GetDataItemText(string value)
        {
            string returnValue = string.Empty;

            // find the object and return the requested value. 
            foreach (DataItem di in DataSource)
            {
                if (di.Value.Equals(value))
                {
                    returnValue = di.Text;
                    break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// GetDataItem(0) returns Coed. An unknown ID returns an empty DataItem.
        /// </summary>
        public static DataItem GetDataItem(int itemID)
        {
            DataItem retVal = new DataItem();
            // find the object and return the requested object. 
            foreach (DataItem d in DataSource)
            {
                if (d.Value == itemID.ToString())
                {
                    retVal = d;
                    break;
                }
            }
            return retVal;
        }

        public static readonly DataItem Coed = new DataItem("Coed", "0");
        public static readonly DataItem Male = new DataItem("Male", "1");
        public static readonly DataItem Female = new DataItem("Female", "2");


        /// <summary>
        /// Must stay below the three items. Static initializers run in textual order, and an array
        /// declared earlier would hold nulls.
        /// </summary>
        public static readonly DataItem[] DataSource = new DataItem[] 
			{Coed,
			 Male,
             Female};
    }
}
