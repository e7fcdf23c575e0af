/*
 * Holds one record of an ID, a Content string and the numbered C, N and T groups, starting each at
 * an empty string, 0.0m or DateTime.MinValue. GetDescription prints all eleven as tagged lines
 * between Begin and End markers.
 */
using System;
using System.Text;

namespace Queue.Helper  {

public class queueprintconfig {

//属性
//--------
public queueprintconfig() {
	this.ID = "";
	// Content is stored as given and nothing here parses it. If it holds CRLF, its description
	// spans several lines.
	this.Content = "";
	this.C1 = "";
	this.C2 = "";
	this.C3 = "";
	this.N1 = 0.0m;
	this.N2 = 0.0m;
	this.N3 = 0.0m;
	this.T1 = DateTime.MinValue;
	this.T2 = DateTime.MinValue;
	this.T3 = DateTime.MinValue;
} //end constructor queueprintconfig

public string ID {
	get;
	set;
}

public string Content {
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
/// Each line is "[Property]value" plus CRLF, for example "[ID]p1". A T1 that has been set prints in
/// the current culture's date-and-time form.
/// </summary>
public string GetDescription() {
StringBuilder description = new StringBuilder();
description.AppendFormat("[Begin][queueprintconfig]\r\n");
description.AppendFormat("[ID]{0}\r\n",this.ID.ToString());
description.AppendFormat("[Content]{0}\r\n",this.Content.ToString());
description.AppendFormat("[C1]{0}\r\n",this.C1.ToString());
description.AppendFormat("[C2]{0}\r\n",this.C2.ToString());
description.AppendFormat("[C3]{0}\r\n",this.C3.ToString());
description.AppendFormat("[N1]{0}\r\n",this.N1.ToString());
description.AppendFormat("[N2]{0}\r\n",this.N2.ToString());
description.AppendFormat("[N3]{0}\r\n",this.N3.ToString());
description.AppendFormat("[T1]{0}\r\n",this.T1.ToString());
description.AppendFormat("[T2]{0}\r\n",this.T2.ToString());
description.AppendFormat("[T3]{0}\r\n",this.T3.ToString());
description.AppendFormat("[End][queueprintconfig]\r\n");
return description.ToString();
} //end function GetDescription

} // end class queueprintconfig

} // end namespace Queue.Helper {
