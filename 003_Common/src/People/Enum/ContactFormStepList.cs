using Foundation.Common.Entity;

namespace CymeZa.Common.People.Enum
{
    /// <summary>
    /// Using a static list instead of an Enum just makes the
    /// Enum values easily available to the entire Web Site or Web Service.
    /// </summary>
    public class ContactFormStepList
    {
        /// <summary>
        /// The private constructor blocks instances; all members are static.
        /// </summary>
        private ContactFormStepList()
        {
        }

        /// <summary>
        /// Values start at 0 and equal each item's index in DataSource.
        /// </summary>
        public static readonly DataItem IndividualAttributes = new DataItem("IndividualAttributes", "0");
        public static readonly DataItem Assignments = new DataItem("Assignments", "1");
        public static readonly DataItem ContactItems = new DataItem("ContactItems", "2");

        public static readonly DataItem[] DataSource = new DataItem[]
            {IndividualAttributes,
             Assignments,
             ContactItems};
    }
}
