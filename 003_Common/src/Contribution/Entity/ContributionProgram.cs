/*
 * Holds one contribution program (an ID, a name and a description) and a typed collection of
 * programs. The properties only read and write their fields. The collection adds only
 * ContributionProgram objects and finds one by ContributionProgramID.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
    [Serializable]
    public class ContributionProgram : FTEntity
    {
        #region Private fields

            /// <summary>
            /// The ID starts at int.MinValue, and both strings start at null until they are set.
            /// </summary>
            private int _contributionProgramID = int.MinValue;
            private string _contributionProgramName = null;
            private string _contributionProgramDescription = null;
        
        #endregion

        #region Constructors

        public ContributionProgram()
        {
        }
        #endregion

        #region Properties

        public int ContributionProgramID
        {
            get { return _contributionProgramID; }
            set { _contributionProgramID = value; }
        }

        public string ContributionProgramName
        {
            get { return _contributionProgramName; }
            set { _contributionProgramName = value; }
        }

        public string ContributionProgramDescription
        {
            get { return _contributionProgramDescription; }
            set { _contributionProgramDescription = value; }
        }
       
        #endregion
    }


    /// <summary>
    /// Represents a collection of ContributionPrograms.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(ContributionProgram))]
    public class ContributionProgramCollection : FTCollection
    {
        public ContributionProgramCollection()
        {
        }

        #region Add methods

        /// <summary>
        /// A non-program argument, or null, is not added, and the method returns int.MinValue.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is ContributionProgram)
            {
                return Add((ContributionProgram)obj);
            }
            return int.MinValue;
        }

        public int Add(ContributionProgram contributionProgram)
        {
            return base.Add(contributionProgram);
        }

        #endregion


        /// <summary>
        /// Returns the first program whose ID equals ID, scanning from the start. It returns null
        /// when none matches.
        /// </summary>
        public ContributionProgram FindByID(int ID)
        {
            ContributionProgram item = null;

            foreach (ContributionProgram contributionprogram in Items)
            {
                if (contributionprogram.ContributionProgramID == ID)
                {
                    item = contributionprogram;
                    break;

                }
            }

            return item;
        }

        

        public ContributionProgram this[int index]
        {
            get
            {
                // The cast assumes each stored item is a ContributionProgram.
                return (ContributionProgram)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

    }
}
