/*
 * Describes one scheduled contribution with plain serializable properties and no logic. It holds
 * the giver IDs, fund, amount, frequency, next payment date and payments left. Its instances live
 * in a ScheduledContributionInstanceCollection, which, unlike the other object references here,
 * starts empty rather than null. IDs such as FundID, CcID and CheckID sit beside the Fund,
 * CommonCC and CommonCheck objects, and nothing here keeps an ID in step with its object.
 */
using System;

using CymeZa.Common.Contribution.Entity;
using CymeZa.Common.Util;

using CymeZa.Common.Entity;

namespace CymeZa.Common.Contribution.Entity
{
    [Serializable()]
    public class ScheduledContribution : FTEntity
    {
        public ScheduledContribution()
        { ; }

        #region Property
        private int _scheduledContributionID = int.MinValue;
        public int ScheduledContributionID
        {
            get { return _scheduledContributionID; }
            set { _scheduledContributionID = value; }
        }

        /// <summary>
        /// HouseholdID, IndividualID and CompanyID are separate fields, each starting at
        /// int.MinValue. Nothing here requires one of them or forbids setting several.
        /// </summary>
        private int _householdID = int.MinValue;
        public int HouseholdID
        {
            get { return _householdID; }
            set { _householdID = value; }
        }

        private int _individualID = int.MinValue;
        public int IndividualID
        {
            get { return _individualID; }
            set { _individualID = value; }
        }

        private int _companyID = int.MinValue;
        public int CompanyID
        {
            get { return _companyID; }
            set { _companyID = value; }
        }

        private int _contributionFrequencyID = int.MinValue;
        public int ContributionFrequencyID
        {
            get { return _contributionFrequencyID; }
            set { _contributionFrequencyID = value; }
        }

        /// <summary>
        /// Starts as string.Empty rather than null, unlike the string fields of the other entities,
        /// so reading Length on a new instance does not throw.
        /// </summary>
        private string _contributionFrequencyName = string.Empty;
        public string ContributionFrequencyName
        {
            get { return _contributionFrequencyName; }
            set { _contributionFrequencyName = value; }
        }

        private int _fundID = int.MinValue;
        public int FundID
        {
            get { return _fundID; }
            set { _fundID = value; }
        }

        /// <summary>
        /// Stored separately from CommonCC; assigning one leaves the other untouched.
        /// </summary>
        private int _ccID = int.MinValue;
        public int CcID
        {
            get { return _ccID; }
            set { _ccID = value; }
        }


        /// <summary>
        /// Amount is a decimal starting at NullUtil.DecimalNull, while ContributionReceipt stores a
        /// double, so copying an amount between the two needs an explicit cast.
        /// </summary>
        private decimal _amount = NullUtil.DecimalNull;
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }


        private DateTime _nextPaymentDate = NullUtil.DateTimeNull;
        public DateTime NextPaymentDate
        {
            get { return _nextPaymentDate; }
            set { _nextPaymentDate = value; }
        }

        /// <summary>
        /// PaymentsLeft and IsForever are independent. PaymentsLeft starts at int.MinValue and
        /// IsForever at false, and setting one does not change the other.
        /// </summary>
        private int _paymentsLeft = int.MinValue;
        public int PaymentsLeft
        {
            get { return _paymentsLeft; }
            set { _paymentsLeft = value; }
        }

        private bool _isForever = false;
        public bool IsForever
        {
            get { return _isForever; }
            set { _isForever = value; }
        }

        private DateTime _lastUpdate = NullUtil.DateTimeNull;
        public DateTime LastUpdate
        {
            get { return _lastUpdate; }
            set { _lastUpdate = value; }
        }

        private int _subFundID = int.MinValue;
        public int SubFundID
        {
            get { return _subFundID; }
            set { _subFundID = value; }
        }

        private int _reasonCode = int.MinValue;
        public int ReasonCode
        {
            get { return _reasonCode; }
            set { _reasonCode = value; }
        }

        private int _pledgeDriveID = int.MinValue;
        public int PledgeDriveID
        {
            get { return _pledgeDriveID; }
            set { _pledgeDriveID = value; }
        }

        /// <summary>
        /// Stored separately from CommonCheck; assigning one leaves the other untouched.
        /// </summary>
        private int _checkID = int.MinValue;
        public int CheckID
        {
            get { return _checkID; }
            set { _checkID = value; }
        }

        /// <summary>
        /// A plain flag that starts false. ScheduledContributionCollection.FindByID returns an
        /// entry whatever its IsDeleted value.
        /// </summary>
        private bool _isDeleted = false;
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }

        /// <summary>
        /// OriginalFtApplicationID and LastUpdateFtApplicationID are separate ints. LastUpdate does
        /// not change when either is set.
        /// </summary>
        private int _originalFtApplicationID = int.MinValue;
        public int OriginalFtApplicationID
        {
            get { return _originalFtApplicationID; }
            set { _originalFtApplicationID = value; }
        }

        private int _lastUpdateFtApplicationID = int.MinValue;
        public int LastUpdateFtApplicationID
        {
            get { return _lastUpdateFtApplicationID; }
            set { _lastUpdateFtApplicationID = value; }
        }

        private int _oldCompanyID = int.MinValue;
        public int OldCompanyID
        {
            get { return _oldCompanyID; }
            set { _oldCompanyID = value; }
        }

        /// <summary>
        /// Created empty with each new object, so a fresh instance reads back an empty collection.
        /// Assigning null replaces it, and later readers then get null.
        /// </summary>
        private ScheduledContributionInstanceCollection _scheduledContributionInstanceCollection = new ScheduledContributionInstanceCollection();
        public ScheduledContributionInstanceCollection ScheduledContributionInstanceCollection
        {
            get { return _scheduledContributionInstanceCollection; }
            set { _scheduledContributionInstanceCollection = value; }
        }

        private CommonCC _commonCC = null;
        public CommonCC CommonCC
        {
            get { return _commonCC; }
            set { _commonCC = value; }
        }

        private CommonCheck _commonCheck = null;
        public CommonCheck CommonCheck
        {
            get { return _commonCheck; }
            set { _commonCheck = value; }
        }

        /// <summary>
        /// Starts null and is independent of FundID.
        /// </summary>
        private Fund _fund = null;
        public Fund Fund
        {
            get { return _fund; }
            set { _fund = value; }
        }
        #endregion


    }
}
