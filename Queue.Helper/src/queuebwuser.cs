/*
 * Holds one user record of strings, two bytes and a creation time, defaulted to empty strings,
 * zeros and DateTime.MinValue. GetDescription lists every field as a tagged line.
 */
using System;
using System.Text;

namespace Queue.Helper  {

public class queuebwuser {

//属性
//--------
public queuebwuser() {
	this.ID = "";
	this.Phone = "";
	this.IdCardNo = "";
	this.Name = "";
	this.Type = 0;
	this.CreateTime = DateTime.MinValue;
	this.Record = 0;
} //end constructor queuebwuser

public string ID {
	get;
	set;
}

public string Phone {
	get;
	set;
}

public string IdCardNo {
	get;
	set;
}

public string Name {
	get;
	set;
}

public byte Type {
	get;
	set;
}

public DateTime CreateTime {
	get;
	set;
}

public byte Record {
	get;
	set;
}

/// <summary>
/// For example, ID "u1" and Type 2 yield the lines "[ID]u1" and "[Type]2". A CreateTime left at
/// MinValue prints in the current culture's date-and-time format.
/// </summary>
public string GetDescription() {
StringBuilder description = new StringBuilder();
description.AppendFormat("[Begin][queuebwuser]\r\n");
description.AppendFormat("[ID]{0}\r\n",this.ID.ToString());
description.AppendFormat("[Phone]{0}\r\n",this.Phone.ToString());
description.AppendFormat("[IdCardNo]{0}\r\n",this.IdCardNo.ToString());
description.AppendFormat("[Name]{0}\r\n",this.Name.ToString());
description.AppendFormat("[Type]{0}\r\n",this.Type.ToString());
description.AppendFormat("[CreateTime]{0}\r\n",this.CreateTime.ToString());
description.AppendFormat("[Record]{0}\r\n",this.Record.ToString());
description.AppendFormat("[End][queuebwuser]\r\n");
return description.ToString();
} //end function GetDescription

} // end class queuebwuser

} // end namespace Queue.Helper {
