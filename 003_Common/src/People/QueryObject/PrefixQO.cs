/*
 * Holds one prefix ID, starting at NullUtil.IntNull, and one prefix name, starting null; both
 * properties read and write their fields directly.
 */
using CymeZa.Common.Util;
using CymeZa.Common.QueryObject;
 
namespace CymeZa.Common.People.QueryObject
{        
public class PrefixQO : FTQueryObject
    {
        // Constructor
        public PrefixQO()
        {}
 
        // Member Variables
        private int _prefixID = NullUtil.IntNull;
        /// <summary>
        /// The name is stored as given; no trimming or case change happens here.
        /// </summary>
        private string _prefixName = null;


        // Properties
        /// <summary>
        /// Get/Set PrefixID
        /// </summary>
        public int PrefixID
        {
            get { return this._prefixID; }
            set { this._prefixID = value; }
        }
        /// <summary>
        /// Get/Set PrefixName
        /// </summary>
        public string PrefixName
        {
            get { return this._prefixName; }
            set { this._prefixName = value; }
        }
    }
}
