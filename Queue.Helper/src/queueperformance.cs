using System.Text;

namespace Queue.Helper  {
/// <summary>
/// Monthly staff score row. Month is a string, so its format is whatever the caller stores.
/// </summary>
public class queueperformance {

//属性
//--------
public queueperformance() {
	this.Id = "";
	this.Month = "";
	this.Account = "";
	this.Name = "";
	// Volumes and counts are ints while scores are decimals, so a score can keep a fraction such
	// as 12.5.
	this.CallCount = 0;
	this.NoBusinessVolume = 0;
	this.NoBusinessScore = 0.0m;
	this.BusinessVolume = 0;
	this.BusinessScore = 0.0m;
	this.GSBusinessVolume = 0;
	this.GSBusinessScore = 0.0m;
	// SumScore, CalculatedScore and TotalScore are plain fields. Nothing here derives them from
	// the part scores, so each must be set by the caller.
	this.SumScore = 0.0m;
	this.CalculatedScore = 0.0m;
	this.ReceiveScore = 0.0m;
	this.ServiceScore = 0.0m;
	this.AttendanceScore = 0.0m;
	this.OtherScore = 0.0m;
	this.TotalScore = 0.0m;
	// GroupId starts as "" like the other strings, so the dump meets no null by default.
	this.GroupId = "";
} //end constructor queueperformance

public string Id {
	get;
	set;
}

public string Month {
	get;
	set;
}

public string Account {
	get;
	set;
}

public string Name {
	get;
	set;
}

public int CallCount {
	get;
	set;
}

public int NoBusinessVolume {
	get;
	set;
}

public decimal NoBusinessScore {
	get;
	set;
}

public int BusinessVolume {
	get;
	set;
}

public decimal BusinessScore {
	get;
	set;
}

public int GSBusinessVolume {
	get;
	set;
}

public decimal GSBusinessScore {
	get;
	set;
}

public decimal SumScore {
	get;
	set;
}

public decimal CalculatedScore {
	get;
	set;
}

public decimal ReceiveScore {
	get;
	set;
}

public decimal ServiceScore {
	get;
	set;
}

public decimal AttendanceScore {
	get;
	set;
}

public decimal OtherScore {
	get;
	set;
}

public decimal TotalScore {
	get;
	set;
}

public string GroupId {
	get;
	set;
}

/// <summary>
/// Scores set to 0.0m print as "0.0" and counts as "0". This record is labelled "Id", unlike the
/// "ID" used in the other records.
/// </summary>
public string GetDescription() {
StringBuilder lxDescription = new StringBuilder();
lxDescription.AppendFormat("[Begin][queueperformance]\r\n");
lxDescription.AppendFormat("[Id]{0}\r\n",this.Id.ToString());
lxDescription.AppendFormat("[Month]{0}\r\n",this.Month.ToString());
lxDescription.AppendFormat("[Account]{0}\r\n",this.Account.ToString());
lxDescription.AppendFormat("[Name]{0}\r\n",this.Name.ToString());
lxDescription.AppendFormat("[CallCount]{0}\r\n",this.CallCount.ToString());
lxDescription.AppendFormat("[NoBusinessVolume]{0}\r\n",this.NoBusinessVolume.ToString());
lxDescription.AppendFormat("[NoBusinessScore]{0}\r\n",this.NoBusinessScore.ToString());
lxDescription.AppendFormat("[BusinessVolume]{0}\r\n",this.BusinessVolume.ToString());
lxDescription.AppendFormat("[BusinessScore]{0}\r\n",this.BusinessScore.ToString());
lxDescription.AppendFormat("[GSBusinessVolume]{0}\r\n",this.GSBusinessVolume.ToString());
lxDescription.AppendFormat("[GSBusinessScore]{0}\r\n",this.GSBusinessScore.ToString());
lxDescription.AppendFormat("[SumScore]{0}\r\n",this.SumScore.ToString());
lxDescription.AppendFormat("[CalculatedScore]{0}\r\n",this.CalculatedScore.ToString());
lxDescription.AppendFormat("[ReceiveScore]{0}\r\n",this.ReceiveScore.ToString());
lxDescription.AppendFormat("[ServiceScore]{0}\r\n",this.ServiceScore.ToString());
lxDescription.AppendFormat("[AttendanceScore]{0}\r\n",this.AttendanceScore.ToString());
lxDescription.AppendFormat("[OtherScore]{0}\r\n",this.OtherScore.ToString());
lxDescription.AppendFormat("[TotalScore]{0}\r\n",this.TotalScore.ToString());
lxDescription.AppendFormat("[GroupId]{0}\r\n",this.GroupId.ToString());
lxDescription.AppendFormat("[End][queueperformance]\r\n");
return lxDescription.ToString();
} //end function GetDescription

} // end class queueperformance

} // end namespace Queue.Helper {
