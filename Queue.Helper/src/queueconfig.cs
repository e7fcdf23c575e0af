/*
 * Holds one configuration record with named strings, a byte IsDisabled and numbered C, N and T
 * groups. GetDescription prints all of them as bracketed lines between Begin and End markers, and
 * the constructor makes sure none of them is null beforehand.
 */
using System;
using System.Text;

namespace Queue.Helper  {

public class queueconfig {

//属性
//--------
public queueconfig() {
	this.ID = "";
	this.Flag = "";
	this.SysName = "";
	this.Remarks = "";
	// IsDisabled is a byte starting at 0. The class accepts any value from 0 to 255 and checks
	// none.
	this.IsDisabled = 0;
	this.MoreInfo = "";
	this.C1 = "";
	this.C2 = "";
	this.C3 = "";
	// The decimals start at 0.0m, which prints with one decimal place, as in 0.0, not as a bare 0.
	this.N1 = 0.0m;
	this.N2 = 0.0m;
	this.N3 = 0.0m;
	this.T1 = DateTime.MinValue;
	this.T2 = DateTime.MinValue;
	this.T3 = DateTime.MinValue;
} //end constructor queueconfig

public string ID {
	get;
	set;
}

public string Flag {
	get;
	set;
}

public string SysName {
	get;
	set;
}

public string Remarks {
	get;
	set;
}

public byte IsDisabled {
	get;
	set;
}

public string MoreInfo {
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
/// Values go in as format arguments, so braces inside a value are copied verbatim. A value that
/// holds CRLF spreads one field over several output lines.
/// </summary>
public string GetDescription() {
StringBuilder description = new StringBuilder();
description.AppendFormat("[Begin][queueconfig]\r\n");
description.AppendFormat("[ID]{0}\r\n",this.ID.ToString());
description.AppendFormat("[Flag]{0}\r\n",this.Flag.ToString());
description.AppendFormat("[SysName]{0}\r\n",this.SysName.ToString());
description.AppendFormat("[Remarks]{0}\r\n",this.Remarks.ToString());
description.AppendFormat("[IsDisabled]{0}\r\n",this.IsDisabled.ToString());
description.AppendFormat("[MoreInfo]{0}\r\n",this.MoreInfo.ToString());
description.AppendFormat("[C1]{0}\r\n",this.C1.ToString());
description.AppendFormat("[C2]{0}\r\n",this.C2.ToString());
description.AppendFormat("[C3]{0}\r\n",this.C3.ToString());
description.AppendFormat("[N1]{0}\r\n",this.N1.ToString());
description.AppendFormat("[N2]{0}\r\n",this.N2.ToString());
description.AppendFormat("[N3]{0}\r\n",this.N3.ToString());
description.AppendFormat("[T1]{0}\r\n",this.T1.ToString());
description.AppendFormat("[T2]{0}\r\n",this.T2.ToString());
description.AppendFormat("[T3]{0}\r\n",this.T3.ToString());
description.AppendFormat("[End][queueconfig]\r\n");
return description.ToString();
} //end function GetDescription

} // end class queueconfig

} // end namespace Queue.Helper {
