/*
 * Holds one performance record keyed by Id, with a Month string, Account and Name, int volume
 * counts, decimal scores and a GroupId. GetDescription prints every property as a tagged line. The
 * class does no arithmetic, so SumScore, CalculatedScore and TotalScore hold whatever callers
 * assign. Only System.Text is imported because int and decimal are keywords, so adding a DateTime
 * property here would also need using System.
 */
using System.Text;

namespace Queue.Helper  {
public class queueperformance {

//属性
//--------
public queueperformance() {
	// Id and Month are strings, so Month is stored and printed exactly as given, with no date
	// parsing.
	this.Id = "";
	this.Month = "";
	this.Account = "";
	this.Name = "";
	// Counts start at 0 and scores at 0.0m. An untouched score therefore prints with one decimal
	// place, while a count prints as a bare 0.
	this.CallCount = 0;
	this.NoBusinessVolume = 0;
	this.NoBusinessScore = 0.0m;
	this.BusinessVolume = 0;
	this.BusinessScore = 0.0m;
	this.GSBusinessVolume = 0;
	this.GSBusinessScore = 0.0m;
	this.SumScore = 0.0m;
	// CalculatedScore and the five scores after it are independent fields. Changing one updates no
	// other, TotalScore included.
	this.CalculatedScore = 0.0m;
	this.ReceiveScore = 0.0m;
	this.ServiceScore = 0.0m;
	this.AttendanceScore = 0.0m;
	this.OtherScore = 0.0m;
	this.TotalScore = 0.0m;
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
/// Emits nineteen property lines between the Begin and End markers. For example, CallCount 12 and
/// TotalScore 85.5m print as "[CallCount]12" and "[TotalScore]85.5" under a culture that uses a dot
/// as decimal separator.
/// </summary>
public string GetDescription() {
StringBuilder description = new StringBuilder();
description.AppendFormat("[Begin][queueperformance]\r\n");
description.AppendFormat("[Id]{0}\r\n",this.Id.ToString());
description.AppendFormat("[Month]{0}\r\n",this.Month.ToString());
description.AppendFormat("[Account]{0}\r\n",this.Account.ToString());
description.AppendFormat("[Name]{0}\r\n",this.Name.ToString());
description.AppendFormat("[CallCount]{0}\r\n",this.CallCount.ToString());
description.AppendFormat("[NoBusinessVolume]{0}\r\n",this.NoBusinessVolume.ToString());
description.AppendFormat("[NoBusinessScore]{0}\r\n",this.NoBusinessScore.ToString());
description.AppendFormat("[BusinessVolume]{0}\r\n",this.BusinessVolume.ToString());
description.AppendFormat("[BusinessScore]{0}\r\n",this.BusinessScore.ToString());
description.AppendFormat("[GSBusinessVolume]{0}\r\n",this.GSBusinessVolume.ToString());
description.AppendFormat("[GSBusinessScore]{0}\r\n",this.GSBusinessScore.ToString());
description.AppendFormat("[SumScore]{0}\r\n",this.SumScore.ToString());
description.AppendFormat("[CalculatedScore]{0}\r\n",this.CalculatedScore.ToString());
description.AppendFormat("[ReceiveScore]{0}\r\n",this.ReceiveScore.ToString());
description.AppendFormat("[ServiceScore]{0}\r\n",this.ServiceScore.ToString());
description.AppendFormat("[AttendanceScore]{0}\r\n",this.AttendanceScore.ToString());
description.AppendFormat("[OtherScore]{0}\r\n",this.OtherScore.ToString());
description.AppendFormat("[TotalScore]{0}\r\n",this.TotalScore.ToString());
description.AppendFormat("[GroupId]{0}\r\n",this.GroupId.ToString());
description.AppendFormat("[End][queueperformance]\r\n");
return description.ToString();
} //end function GetDescription

} // end class queueperformance

} // end namespace Queue.Helper {
