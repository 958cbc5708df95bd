/*
 * Holds one contribution frequency (an ID, a name and a number per year) and a typed collection of
 * frequencies. The entity's properties are plain accessors. The collection's Add takes only a
 * ContributionFrequency, and FindByID locates an entry by its ID.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
    [Serializable]
    public class ContributionFrequency : FTEntity
    {
        #region Private fields

            /// <summary>
            /// The ID and NumberInYear start at int.MinValue until they are set.
            /// </summary>
            private int _contributionFrequencyId = int.MinValue;
            private string _contributionFrequencyName = null;
            /// <summary>
            /// NumberInYear is not checked, so code that divides or multiplies by it must first
            /// confirm it was set and is above zero.
            /// </summary>
            private int _numberInYear = int.MinValue;

        #endregion

        #region Constructors

            public ContributionFrequency()
            {
            }
        #endregion

        #region Properties

            public int ContributionFrequencyId
            {
                get { return _contributionFrequencyId; }
                set { _contributionFrequencyId = value; }
            }

            public string ContributionFrequencyName
            {
                get { return _contributionFrequencyName; }
                set { _contributionFrequencyName = value; }
            }

            public int NumberInYear
            {
                get { return _numberInYear; }
                set { _numberInYear = value; }
            }
       
        #endregion
    }


    /// <summary>
    /// Represents a collection of ContributionFrequencys.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(ContributionFrequency))]
    public class ContributionFrequencyCollection : FTCollection
    {
		#region Add methods

	        /// <summary>
	        /// The typed parameter means only ContributionFrequency objects can be added through
	        /// this overload.
	        /// </summary>
	        public int Add(ContributionFrequency contributionFrequency)
	        {
	            return base.Add(contributionFrequency);
	        }

		#endregion


        /// <summary>
        /// Returns the first frequency whose ContributionFrequencyId equals ID, or null if none
        /// does.
        /// </summary>
        public ContributionFrequency FindByID(int ID)
        {
            ContributionFrequency item = null;

            foreach (ContributionFrequency contributionfrequency in Items)
            {
                if (contributionfrequency.ContributionFrequencyId == ID)
                {
                    item = contributionfrequency;
                    break;

                }
            }

            return item;
        }

        

        public ContributionFrequency this[int index]
        {
            get
            {
                // The cast assumes every item is a ContributionFrequency.
                return (ContributionFrequency)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
		
       public ContributionFrequencyCollection()
	   {
       }
	}
}
