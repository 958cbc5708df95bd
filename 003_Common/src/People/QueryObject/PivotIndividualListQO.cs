/*
 * Holds three plain get/set values: a list ID, a string of household member type IDs and a flag
 * for including original list members.
 */
using CymeZa.Common.QueryObject;

namespace CymeZa.Common.People.QueryObject
{
    public class PivotIndividualListQO : FTQueryObject
    {
        //Constructor
        public PivotIndividualListQO()
        { }

        //Member Variables
        private int _listID = 0;
        /// <summary>
        /// _listID starts at 0, not NullUtil.IntNull, and the member type IDs are held as one
        /// string, not as an ArrayList.
        /// </summary>
        private string _householdMemberTypeIDs = null;
        private bool _includeOriginalListMembers = false;

        //Properties
        public int ListID
        {
            get { return this._listID; }
            set { this._listID = value; }
        }

        public string HouseholdMemberTypeIDs
        {
            get { return this._householdMemberTypeIDs; }
            set { this._householdMemberTypeIDs = value; }
        }

        public bool IncludeOriginalListMembers
        {
            get { return this._includeOriginalListMembers; }
            set { this._includeOriginalListMembers = value; }
        }
 
    }
}
