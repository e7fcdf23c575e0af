/*
 * Holds one customer record: identity strings, a byte IsBlack, a GroupId string, an int Grade and
 * the numbered C, N and T groups. GetDescription writes every property as a tagged line in
 * declaration order. Nothing here validates values or links them to other records, and GroupId is
 * only a string.
 */
using System;
using System.Text;

namespace Queue.Helper  {

public class queuecustomer {

//属性
//--------
public queuecustomer() {
	this.ID = "";
	this.Name = "";
	this.CardId = "";
	this.CardInfo = "";
	this.Phone = "";
	// IsBlack is a byte that defaults to 0 and prints as that number.
	this.IsBlack = 0;
	this.WXID = "";
	this.GroupId = "";
	// Grade is an int, unlike the byte fields, so it can be negative or exceed 255.
	this.Grade = 0;
	this.C1 = "";
	this.C2 = "";
	this.C3 = "";
	this.N1 = 0.0m;
	this.N2 = 0.0m;
	this.N3 = 0.0m;
	// DateTime.MinValue is the default for all three times. GetDescription prints it in the
	// current culture's format like any other date.
	this.T1 = DateTime.MinValue;
	this.T2 = DateTime.MinValue;
	this.T3 = DateTime.MinValue;
} //end constructor queuecustomer

public string ID {
	get;
	set;
}

public string Name {
	get;
	set;
}

public string CardId {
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

public byte IsBlack {
	get;
	set;
}

public string WXID {
	get;
	set;
}

public string GroupId {
	get;
	set;
}

public int Grade {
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
/// As a trace, a fresh object with only Name set to "A" yields "[Begin][queuecustomer]", "[ID]",
/// "[Name]A" and so on to "[End][queuecustomer]", each ended by CRLF. Empty fields are still listed
/// as bare tags.
/// </summary>
public string GetDescription() {
StringBuilder description = new StringBuilder();
description.AppendFormat("[Begin][queuecustomer]\r\n");
description.AppendFormat("[ID]{0}\r\n",this.ID.ToString());
description.AppendFormat("[Name]{0}\r\n",this.Name.ToString());
description.AppendFormat("[CardId]{0}\r\n",this.CardId.ToString());
description.AppendFormat("[CardInfo]{0}\r\n",this.CardInfo.ToString());
description.AppendFormat("[Phone]{0}\r\n",this.Phone.ToString());
description.AppendFormat("[IsBlack]{0}\r\n",this.IsBlack.ToString());
description.AppendFormat("[WXID]{0}\r\n",this.WXID.ToString());
description.AppendFormat("[GroupId]{0}\r\n",this.GroupId.ToString());
description.AppendFormat("[Grade]{0}\r\n",this.Grade.ToString());
description.AppendFormat("[C1]{0}\r\n",this.C1.ToString());
description.AppendFormat("[C2]{0}\r\n",this.C2.ToString());
description.AppendFormat("[C3]{0}\r\n",this.C3.ToString());
description.AppendFormat("[N1]{0}\r\n",this.N1.ToString());
description.AppendFormat("[N2]{0}\r\n",this.N2.ToString());
description.AppendFormat("[N3]{0}\r\n",this.N3.ToString());
description.AppendFormat("[T1]{0}\r\n",this.T1.ToString());
description.AppendFormat("[T2]{0}\r\n",this.T2.ToString());
description.AppendFormat("[T3]{0}\r\n",this.T3.ToString());
description.AppendFormat("[End][queuecustomer]\r\n");
return description.ToString();
} //end function GetDescription

} // end class queuecustomer

} // end namespace Queue.Helper {
