/*
 * Holds one attendance record as settable properties and renders all of them as tagged text lines
 * through GetDescription. The constructor sets every string to empty, State to 0 and both times to
 * DateTime.MinValue, so rendering works right after construction.
 */
using System;
using System.Text;

namespace Queue.Helper  {

public class queueattendance {

//属性
//--------
public queueattendance() {
	this.KQID = "";
	this.Name = "";
	this.Code = "";
	this.WinNumber = "";
	this.Remark = "";
	this.State = 0;
	this.InWorkTime = DateTime.MinValue;
	this.AfterWorkTime = DateTime.MinValue;
} //end constructor queueattendance

public string KQID {
	get;
	set;
}

public string Name {
	get;
	set;
}

public string Code {
	get;
	set;
}

public string WinNumber {
	get;
	set;
}

public string Remark {
	get;
	set;
}

/// <summary>
/// State is a byte, so it holds 0 to 255 and prints as a plain number.
/// </summary>
public byte State {
	get;
	set;
}

public DateTime InWorkTime {
	get;
	set;
}

public DateTime AfterWorkTime {
	get;
	set;
}

/// <summary>
/// Emits one "[Property]value" line per property between Begin and End lines, each ended by CRLF.
/// Any string property set to null makes its ToString call throw here.
/// </summary>
public string GetDescription() {
StringBuilder description = new StringBuilder();
description.AppendFormat("[Begin][queueattendance]\r\n");
description.AppendFormat("[KQID]{0}\r\n",this.KQID.ToString());
description.AppendFormat("[Name]{0}\r\n",this.Name.ToString());
description.AppendFormat("[Code]{0}\r\n",this.Code.ToString());
description.AppendFormat("[WinNumber]{0}\r\n",this.WinNumber.ToString());
description.AppendFormat("[Remark]{0}\r\n",this.Remark.ToString());
description.AppendFormat("[State]{0}\r\n",this.State.ToString());
description.AppendFormat("[InWorkTime]{0}\r\n",this.InWorkTime.ToString());
description.AppendFormat("[AfterWorkTime]{0}\r\n",this.AfterWorkTime.ToString());
description.AppendFormat("[End][queueattendance]\r\n");
return description.ToString();
} //end function GetDescription

} // end class queueattendance

} // end namespace Queue.Helper {
