/*
 * Describes one sub-fund, with its codes, GL account, web flag, pledge drives and parent Fund, and
 * can turn itself into JSON. ToJson hands the whole object to JsonUtil.ConvertToJson; SubFundID
 * and SubFundName are the only members marked JsonProperty.
 */
using System;
using CymeZa.Common.Enum;
using CymeZa.Common.Entity;
using CymeZa.Common.Util;

namespace CymeZa.Common.Contribution.Entity
{
[Serializable()]
public class SubFund : FTEntity, IJson {

	// member variables
	private int _subFundID = NullUtil.IntNull;
	private int _fundID = NullUtil.IntNull;
	private string _subFundName = null;
	private string _subFundCode = null;
	private string _glAccount = null;
	/// <summary>
	/// Defaults to false, so a new sub-fund counts as not web active until set;
	/// SubFundCollection.FindByIsWebActive filters on this flag.
	/// </summary>
	private bool _isWebActive = false;
	private int _ppAccountReferenceID = NullUtil.IntNull;
	/// <summary>
	/// PledgeDrives and Fund start null and are not created on demand, so callers must check for
	/// null before using them.
	/// </summary>
	private PledgeDriveCollection _pledgeDrives = null;
	private Fund _fund = null;

	public SubFund() {}

	[JsonProperty]
	public int SubFundID {
		get { return _subFundID; }
		set { _subFundID = value; }
	}

	public int FundID {
		get { return _fundID; }
		set { _fundID = value; }
	}

	[JsonProperty]
	public string SubFundName {
		get { return _subFundName; }
		set { _subFundName = value; }
	}

	public string SubFundCode {
		get { return _subFundCode; }
		set { _subFundCode = value; }
	}

	public string GLAccount {
		get { return _glAccount; }
		set { _glAccount = value; }
	}

	public bool IsWebActive {
		get {
			return _isWebActive;
		}
		set {
			_isWebActive = value;
		}
	}

    public int PPAccountReferenceID {
        get { return _ppAccountReferenceID; }
        set { _ppAccountReferenceID = value; }
    }

	public PledgeDriveCollection PledgeDrives {
		get {
			return _pledgeDrives;
		}
		set {
			_pledgeDrives = value;
		}
	}

    public Fund Fund {
        get { return _fund; }
        set { _fund = value; }
    }

	public string ToJson() {
		return JsonUtil.ConvertToJson(this);
	}

}
}
