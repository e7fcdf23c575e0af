/*
 * Carries one client record of named strings, a byte IsBack and three numbered groups, C1–C3,
 * N1–N3 and T1–T3, typed string, decimal and DateTime. All of them are defaulted, so
 * GetDescription can print them right after construction.
 */
using System;
using System.Text;

namespace Queue.Helper  {

public class queueclient {

//属性
//--------
public queueclient() {
	// Every string starts as "" rather than null because GetDescription calls ToString on each
	// one.
	this.ClientID = "";
	this.Customer = "";
	this.IC = "";
	this.ID = "";
	this.CardInfo = "";
	this.Phone = "";
	this.IsBack = 0;
	this.WXID = "";
	this.C1 = "";
	this.C2 = "";
	this.C3 = "";
	// 0.0m carries one decimal place, so N1 to N3 print with one decimal place, as in 0.0, until
	// they are set.
	this.N1 = 0.0m;
	this.N2 = 0.0m;
	this.N3 = 0.0m;
	this.T1 = DateTime.MinValue;
	this.T2 = DateTime.MinValue;
	this.T3 = DateTime.MinValue;
} //end constructor queueclient

public string ClientID {
	get;
	set;
}

public string Customer {
	get;
	set;
}

public string IC {
	get;
	set;
}

public string ID {
	get;
	set;
}

public string CardInfo {
	get;
	set;
}

public string Phone {
	get;
	set;
}

/// <summary>
/// IsBack is a byte, not a bool, so it prints as a number such as 0 rather than True or False.
/// </summary>
public byte IsBack {
	get;
	set;
}

public string WXID {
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
/// The output order follows the declaration order. The header and footer lines carry the class name
/// and mark where this record's lines begin and end.
/// </summary>
public string GetDescription() {
StringBuilder description = new StringBuilder();
description.AppendFormat("[Begin][queueclient]\r\n");
description.AppendFormat("[ClientID]{0}\r\n",this.ClientID.ToString());
description.AppendFormat("[Customer]{0}\r\n",this.Customer.ToString());
description.AppendFormat("[IC]{0}\r\n",this.IC.ToString());
description.AppendFormat("[ID]{0}\r\n",this.ID.ToString());
description.AppendFormat("[CardInfo]{0}\r\n",this.CardInfo.ToString());
description.AppendFormat("[Phone]{0}\r\n",this.Phone.ToString());
description.AppendFormat("[IsBack]{0}\r\n",this.IsBack.ToString());
description.AppendFormat("[WXID]{0}\r\n",this.WXID.ToString());
description.AppendFormat("[C1]{0}\r\n",this.C1.ToString());
description.AppendFormat("[C2]{0}\r\n",this.C2.ToString());
description.AppendFormat("[C3]{0}\r\n",this.C3.ToString());
description.AppendFormat("[N1]{0}\r\n",this.N1.ToString());
description.AppendFormat("[N2]{0}\r\n",this.N2.ToString());
description.AppendFormat("[N3]{0}\r\n",this.N3.ToString());
description.AppendFormat("[T1]{0}\r\n",this.T1.ToString());
description.AppendFormat("[T2]{0}\r\n",this.T2.ToString());
description.AppendFormat("[T3]{0}\r\n",this.T3.ToString());
description.AppendFormat("[End][queueclient]\r\n");
return description.ToString();
} //end function GetDescription

} // end class queueclient

} // end namespace Queue.Helper {
