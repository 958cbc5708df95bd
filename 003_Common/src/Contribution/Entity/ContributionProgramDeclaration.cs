/*
 * Holds one declaration tying an individual and a household to a contribution program, with
 * received, start and end dates. It also defines a typed collection of declarations. The
 * properties are plain accessors: no date order or ID is checked.
 * ContributionProgramDeclarationCollection adds only declaration objects and finds one by
 * ContributionProgramDeclarationID.
 */
using System;
using System.Xml.Serialization;
using CymeZa.Common.Util;
using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
    [Serializable]
    public class ContributionProgramDeclaration : FTEntity
    {
        #region Private fields

            /// <summary>
            /// All four IDs start at int.MinValue until they are set.
            /// </summary>
            private int _contributionProgramDeclarationID = int.MinValue;
            /// <summary>
            /// IndividualID and HouseholdID are separate, independent fields. Either one can stay
            /// at int.MinValue while the other is set.
            /// </summary>
            private int _individualID = int.MinValue;
            private int _householdID = int.MinValue;
            private int _contributionProgramID = int.MinValue;
            /// <summary>
            /// All three dates start at NullUtil.DateTimeNull. Nothing here requires StartDate to
            /// come before EndDate, or any date to be set.
            /// </summary>
            private DateTime _receivedDate = NullUtil.DateTimeNull;
            private DateTime _startDate = NullUtil.DateTimeNull;
            private DateTime _endDate = NullUtil.DateTimeNull;

        #endregion

        #region Constructors

        public ContributionProgramDeclaration()
        {
        }
        #endregion

        #region Properties

        public int ContributionProgramDeclarationID
        {
            get { return _contributionProgramDeclarationID; }
            set { _contributionProgramDeclarationID = value; }
        }

        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        public int HouseholdID
        {
            get { return _householdID; }
            set { _householdID = value; }
        }

        public int ContributionProgramID
        {
            get { return _contributionProgramID; }
            set { _contributionProgramID = value; }
        }

        public DateTime ReceivedDate
        {
            get { return _receivedDate; }
            set { _receivedDate = value; }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
       
        #endregion
    }


    /// <summary>
    /// Represents a collection of ContributionProgramDeclarations.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(ContributionProgramDeclaration))]
    public class ContributionProgramDeclarationCollection : FTCollection
    {
        public ContributionProgramDeclarationCollection()
        {
        }

        #region Add methods

        /// <summary>
        /// Objects that are not declarations, and null, are not added, and the method returns
        /// int.MinValue.
        /// </summary>
        public override int Add(object obj)
        {
            if (obj is ContributionProgramDeclaration)
            {
                return Add((ContributionProgramDeclaration)obj);
            }
            return int.MinValue;
        }

        public int Add(ContributionProgramDeclaration contributionProgramDeclaration)
        {
            return base.Add(contributionProgramDeclaration);
        }

        #endregion


        /// <summary>
        /// Scans in collection order and returns the first declaration with a matching declaration
        /// ID, or null. It does not search by individual, household or program ID.
        /// </summary>
        public ContributionProgramDeclaration FindByID(int ID)
        {
            ContributionProgramDeclaration item = null;

            foreach (ContributionProgramDeclaration contributionprogramdeclaration in Items)
            {
                if (contributionprogramdeclaration.ContributionProgramDeclarationID == ID)
                {
                    item = contributionprogramdeclaration;
                    break;

                }
            }

            return item;
        }

        

        public ContributionProgramDeclaration this[int index]
        {
            get
            {
                // The cast assumes only ContributionProgramDeclaration items were stored.
                return (ContributionProgramDeclaration)base[index];
            }
            set
            {
                base[index] = value;
            }
        }

    }
}
