/*
 * Holds one customer-group record with ID, Name, ParentId, Remark, and creation and modification
 * stamps, each an empty string or DateTime.MinValue until set. GetDescription lists all eight as
 * tagged lines.
 */
using System;
using System.Text;

namespace Queue.Helper  {

public class queuecustomergroup {

//属性
//--------
public queuecustomergroup() {
	this.ID = "";
	this.Name = "";
	this.ParentId = "";
	this.Remark = "";
	this.CreateTime = DateTime.MinValue;
	this.CreateUserId = "";
	this.ModifyTime = DateTime.MinValue;
	this.ModifyUserId = "";
} //end constructor queuecustomergroup

public string ID {
	get;
	set;
}

public string Name {
	get;
	set;
}

/// <summary>
/// ParentId is a plain string. Nothing here checks that it matches another group's ID or that it
/// differs from this one's ID.
/// </summary>
public string ParentId {
	get;
	set;
}

public string Remark {
	get;
	set;
}

public DateTime CreateTime {
	get;
	set;
}

public string CreateUserId {
	get;
	set;
}

public DateTime ModifyTime {
	get;
	set;
}

public string ModifyUserId {
	get;
	set;
}

/// <summary>
/// A null assigned to any of the five string properties makes this method throw when it calls
/// ToString on that value.
/// </summary>
public string GetDescription() {
StringBuilder description = new StringBuilder();
description.AppendFormat("[Begin][queuecustomergroup]\r\n");
description.AppendFormat("[ID]{0}\r\n",this.ID.ToString());
description.AppendFormat("[Name]{0}\r\n",this.Name.ToString());
description.AppendFormat("[ParentId]{0}\r\n",this.ParentId.ToString());
description.AppendFormat("[Remark]{0}\r\n",this.Remark.ToString());
description.AppendFormat("[CreateTime]{0}\r\n",this.CreateTime.ToString());
description.AppendFormat("[CreateUserId]{0}\r\n",this.CreateUserId.ToString());
description.AppendFormat("[ModifyTime]{0}\r\n",this.ModifyTime.ToString());
description.AppendFormat("[ModifyUserId]{0}\r\n",this.ModifyUserId.ToString());
description.AppendFormat("[End][queuecustomergroup]\r\n");
return description.ToString();
} //end function GetDescription

} // end class queuecustomergroup

} // end namespace Queue.Helper {
