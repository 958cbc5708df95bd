/*
 * Holds one rejected scheduled contribution as a plain serializable record: the ids it links to,
 * the amount, the date it was denied and the error text. Every numeric and date field starts at a
 * NullUtil sentinel rather than zero, so a new instance reads as unset until a loader or caller
 * fills it. The properties only read and write their fields, with no checks or conversions.
 */
using System;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;
using System.Xml.Serialization;

namespace CymeZa.Common.Contribution.Entity
{
[Serializable()]
public class ScheduledContributionRejection : FTEntity {

	// member variables
	private int _scheduledContributionRejectionID = NullUtil.IntNull;
	private int _scheduledContributionID = NullUtil.IntNull;
	private int _contributionFrequencyID = NullUtil.IntNull;
	private int _fundID = NullUtil.IntNull;
	private int _ccID = NullUtil.IntNull;
	private decimal _amount = NullUtil.DecimalNull;
	private DateTime _deniedDate = NullUtil.DateTimeNull;
	/// <summary>
	/// Unlike the other fields this one starts as null, so code reading ErrorMessage must allow for
	/// null, not just an empty string.
	/// </summary>
	private string _errorMessage = null;
	private int _subFundID = NullUtil.IntNull;
	private int _scheduledContributionInstanceID = NullUtil.IntNull;
	private int _checkID = NullUtil.IntNull;

	public ScheduledContributionRejection() {}

	/// <summary>
	/// This is the key that ScheduledContributionRejectionCollection.FindByID matches on.
	/// </summary>
	public int ScheduledContributionRejectionID {
		get { return _scheduledContributionRejectionID; }
		set { _scheduledContributionRejectionID = value; }
	}

	public int ScheduledContributionID {
		get { return _scheduledContributionID; }
		set { _scheduledContributionID = value; }
	}

	public int ContributionFrequencyID {
		get { return _contributionFrequencyID; }
		set { _contributionFrequencyID = value; }
	}

	public int FundID {
		get { return _fundID; }
		set { _fundID = value; }
	}

	public int CcID {
		get { return _ccID; }
		set { _ccID = value; }
	}

	public decimal Amount {
		get { return _amount; }
		set { _amount = value; }
	}

	public DateTime DeniedDate {
		get { return _deniedDate; }
		set { _deniedDate = value; }
	}

	public string ErrorMessage {
		get {
			return _errorMessage;
		}
		set {
			_errorMessage = value;
		}
	}

	public int SubFundID {
		get { return _subFundID; }
		set { _subFundID = value; }
	}

	public int ScheduledContributionInstanceID {
		get { return _scheduledContributionInstanceID; }
		set { _scheduledContributionInstanceID = value; }
	}

	public int CheckID {
		get { return _checkID; }
		set { _checkID = value; }
	}

}
}
