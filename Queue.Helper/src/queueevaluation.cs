/*
 * Holds one evaluation record of an ID, a Description, an int Score and the numbered C, N and T
 * groups. It defaults them all so that none is null, and GetDescription renders each one as a
 * bracketed line.
 */
using System;
using System.Text;

namespace Queue.Helper  {

public class queueevaluation {

//属性
//--------
public queueevaluation() {
	this.ID = "";
	this.Description = "";
	this.Score = 0;
	this.C1 = "";
	this.C2 = "";
	this.C3 = "";
	this.N1 = 0.0m;
	this.N2 = 0.0m;
	this.N3 = 0.0m;
	this.T1 = DateTime.MinValue;
	this.T2 = DateTime.MinValue;
	this.T3 = DateTime.MinValue;
} //end constructor queueevaluation

public string ID {
	get;
	set;
}

public string Description {
	get;
	set;
}

/// <summary>
/// Score is an int with no range check, so any value from Int32.MinValue to Int32.MaxValue is kept
/// and printed.
/// </summary>
public int Score {
	get;
	set;
}

public string C1 {
	get;
	set;
}

public string C2 {
	get;
	set;
}

public string C3 {
	get;
	set;
}

public decimal N1 {
	get;
	set;
}

public decimal N2 {
	get;
	set;
}

public decimal N3 {
	get;
	set;
}

public DateTime T1 {
	get;
	set;
}

public DateTime T2 {
	get;
	set;
}

public DateTime T3 {
	get;
	set;
}

/// <summary>
/// For example, Score 5 and Description "ok" give the lines "[Description]ok" and "[Score]5". N1 to
/// N3, if untouched, print with one decimal place.
/// </summary>
public string GetDescription() {
StringBuilder description = new StringBuilder();
description.AppendFormat("[Begin][queueevaluation]\r\n");
description.AppendFormat("[ID]{0}\r\n",this.ID.ToString());
description.AppendFormat("[Description]{0}\r\n",this.Description.ToString());
description.AppendFormat("[Score]{0}\r\n",this.Score.ToString());
description.AppendFormat("[C1]{0}\r\n",this.C1.ToString());
description.AppendFormat("[C2]{0}\r\n",this.C2.ToString());
description.AppendFormat("[C3]{0}\r\n",this.C3.ToString());
description.AppendFormat("[N1]{0}\r\n",this.N1.ToString());
description.AppendFormat("[N2]{0}\r\n",this.N2.ToString());
description.AppendFormat("[N3]{0}\r\n",this.N3.ToString());
description.AppendFormat("[T1]{0}\r\n",this.T1.ToString());
description.AppendFormat("[T2]{0}\r\n",this.T2.ToString());
description.AppendFormat("[T3]{0}\r\n",this.T3.ToString());
description.AppendFormat("[End][queueevaluation]\r\n");
return description.ToString();
} //end function GetDescription

} // end class queueevaluation

} // end namespace Queue.Helper {
