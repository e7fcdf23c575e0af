/*
 * Holds one record tied to a device: text content, five byte style flags, two colors as strings,
 * and ints for size, direction, speed and position. It also holds a start and end time, a creation
 * time and a byte Record. The constructor sets every one of them, so GetDescription can print all
 * nineteen as tagged lines without meeting a null.
 */
using System;
using System.Text;

namespace Queue.Helper  {

public class queueinterstitial {

//属性
//--------
public queueinterstitial() {
	this.ID = "";
	this.DeviceId = "";
	this.DeviceName = "";
	this.Content = "";
	// The five Is flags are bytes starting at 0, and they print as numbers, not True or False.
	this.IsBold = 0;
	this.IsItalic = 0;
	this.IsUnderline = 0;
	this.IsDeleteline = 0;
	this.IsTransparent = 0;
	// The colors are free-form strings, and nothing here parses or checks their format.
	this.FontColor = "";
	this.BackColor = "";
	// FontSize, Direction, Speed and Position are ints starting at 0. This class gives no meaning
	// to any value and clamps none.
	this.FontSize = 0;
	this.Direction = 0;
	this.Speed = 0;
	this.Position = 0;
	// StartTime and EndTime both start at DateTime.MinValue, and the class keeps no rule that one
	// precede the other.
	this.StartTime = DateTime.MinValue;
	this.EndTime = DateTime.MinValue;
	this.CreateTime = DateTime.MinValue;
	this.Record = 0;
} //end constructor queueinterstitial

public string ID {
	get;
	set;
}

public string DeviceId {
	get;
	set;
}

public string DeviceName {
	get;
	set;
}

public string Content {
	get;
	set;
}

public byte IsBold {
	get;
	set;
}

public byte IsItalic {
	get;
	set;
}

public byte IsUnderline {
	get;
	set;
}

public byte IsDeleteline {
	get;
	set;
}

public byte IsTransparent {
	get;
	set;
}

public string FontColor {
	get;
	set;
}

public string BackColor {
	get;
	set;
}

public int FontSize {
	get;
	set;
}

public int Direction {
	get;
	set;
}

public int Speed {
	get;
	set;
}

public int Position {
	get;
	set;
}

public DateTime StartTime {
	get;
	set;
}

public DateTime EndTime {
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
/// Prints all nineteen properties in declaration order. A Content value with CRLF in it spans
/// several output lines.
/// </summary>
public string GetDescription() {
StringBuilder description = new StringBuilder();
description.AppendFormat("[Begin][queueinterstitial]\r\n");
description.AppendFormat("[ID]{0}\r\n",this.ID.ToString());
description.AppendFormat("[DeviceId]{0}\r\n",this.DeviceId.ToString());
description.AppendFormat("[DeviceName]{0}\r\n",this.DeviceName.ToString());
description.AppendFormat("[Content]{0}\r\n",this.Content.ToString());
description.AppendFormat("[IsBold]{0}\r\n",this.IsBold.ToString());
description.AppendFormat("[IsItalic]{0}\r\n",this.IsItalic.ToString());
description.AppendFormat("[IsUnderline]{0}\r\n",this.IsUnderline.ToString());
description.AppendFormat("[IsDeleteline]{0}\r\n",this.IsDeleteline.ToString());
description.AppendFormat("[IsTransparent]{0}\r\n",this.IsTransparent.ToString());
description.AppendFormat("[FontColor]{0}\r\n",this.FontColor.ToString());
description.AppendFormat("[BackColor]{0}\r\n",this.BackColor.ToString());
description.AppendFormat("[FontSize]{0}\r\n",this.FontSize.ToString());
description.AppendFormat("[Direction]{0}\r\n",this.Direction.ToString());
description.AppendFormat("[Speed]{0}\r\n",this.Speed.ToString());
description.AppendFormat("[Position]{0}\r\n",this.Position.ToString());
description.AppendFormat("[StartTime]{0}\r\n",this.StartTime.ToString());
description.AppendFormat("[EndTime]{0}\r\n",this.EndTime.ToString());
description.AppendFormat("[CreateTime]{0}\r\n",this.CreateTime.ToString());
description.AppendFormat("[Record]{0}\r\n",this.Record.ToString());
description.AppendFormat("[End][queueinterstitial]\r\n");
return description.ToString();
} //end function GetDescription

} // end class queueinterstitial

} // end namespace Queue.Helper {
