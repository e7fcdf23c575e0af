/*
 * Holds one holiday record of ID, Date, a byte Record and CreateTime, defaulted to an empty
 * string, DateTime.MinValue and 0. GetDescription prints those four as tagged lines.
 */
using System;
using System.Text;

namespace Queue.Helper  {

public class queueholiday {

//属性
//--------
public queueholiday() {
	this.ID = "";
	this.Date = DateTime.MinValue;
	this.Record = 0;
	this.CreateTime = DateTime.MinValue;
} //end constructor queueholiday

public string ID {
	get;
	set;
}

public DateTime Date {
	get;
	set;
}

public byte Record {
	get;
	set;
}

public DateTime CreateTime {
	get;
	set;
}

public string GetDescription() {
StringBuilder description = new StringBuilder();
description.AppendFormat("[Begin][queueholiday]\r\n");
description.AppendFormat("[ID]{0}\r\n",this.ID.ToString());
// Date is printed with the default DateTime.ToString form, so a time-of-day part appears even for
// a date-only value.
description.AppendFormat("[Date]{0}\r\n",this.Date.ToString());
description.AppendFormat("[Record]{0}\r\n",this.Record.ToString());
description.AppendFormat("[CreateTime]{0}\r\n",this.CreateTime.ToString());
description.AppendFormat("[End][queueholiday]\r\n");
return description.ToString();
} //end function GetDescription

} // end class queueholiday

} // end namespace Queue.Helper {
