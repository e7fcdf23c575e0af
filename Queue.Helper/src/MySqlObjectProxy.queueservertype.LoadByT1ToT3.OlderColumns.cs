/*
 * Reads rows from the queueservertype table whose T1, T2 or T3 column equals a given DateTime, and
 * returns them as a list of queueservertype objects. The three methods differ only in the column
 * named in the WHERE clause and in the parameter they bind; the column list and the row mapping
 * are the same in each. Each runs on the connection and transaction held in this proxy's conn and
 * trans fields, so the caller must have the connection open, and any transaction in trans covers
 * these reads too. Every value is read by column name through GetValueByReaderFieldName and cast
 * to its property type, and any failure inside the read loop is logged through LogHelper and
 * rethrown.
 */
using System;
using System.Collections.Generic;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data.Common;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy :ObjectProxy
    {

	/// <summary>
	/// Returns every row whose T1 equals input_T1 exactly, in the order the reader delivers them,
	/// because the query has no ORDER BY. Several rows that share that value are all returned, and
	/// no match gives an empty list.
	/// </summary>
	public override List<queueservertype> LoadqueueservertypesByT1(DateTime input_T1)
	{ 
		// Columns are read back by name, not by position, so reordering this list is harmless, but
		// every name the loop reads must stay in it or that read fails.
		string sql = @"SELECT 
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueservertype` WHERE `T1`=@T1";
		// Every '@' in the text becomes '?', so the placeholder reaches the connector as ?T1, a
		// parameter marker form the MySQL connector accepts. Any '@' added elsewhere in this text,
		// such as inside a literal, would be rewritten too.
		MySqlCommand command = new MySqlCommand(sql.Replace("@","?"), conn, trans);
		// The parameter name has no prefix and is matched to the ?T1 marker by name. Setting
		// MySqlDbType.DateTime sends the value as a date and time, so the comparison covers the
		// full timestamp: a value that differs by one second in its time of day matches nothing.
		MySqlParameter T1_msp = new MySqlParameter("T1", input_T1);T1_msp.MySqlDbType = MySqlDbType.DateTime;
		command.Parameters.Add(T1_msp);
		// The list is created before the reader opens, so a query with no matching rows returns an
		// empty list rather than null.
		List<queueservertype> ret = new List<queueservertype>();
		// ExecuteReader needs conn to be open. An exception thrown here happens before the try
		// block, so the catch below does not log it.
		using (MySqlDataReader reader = command.ExecuteReader())
		{
		// The try sits inside the using block, so the finally closes the reader before the using
		// disposes it. The bare throw in the catch keeps the original stack trace after logging.
		try
		{
		// Read advances one row at a time and returns false after the last row, so zero matching
		// rows skip the loop body entirely.
		while (reader.Read())
		{
		// A new object is made for each row; reusing one instance would make every list entry
		// point to the values of the last row.
		queueservertype model = new queueservertype();
		// A cast to string accepts null, so if the helper returns null for a column, the string
		// property is left null rather than throwing.
		model.TypeID = (string)GetValueByReaderFieldName(reader,"TypeID","string");
		model.GroupID = (string)GetValueByReaderFieldName(reader,"GroupID","string");
		model.GroupName = (string)GetValueByReaderFieldName(reader,"GroupName","string");
		model.TypeCode = (string)GetValueByReaderFieldName(reader,"TypeCode","string");
		model.TypeName = (string)GetValueByReaderFieldName(reader,"TypeName","string");
		model.CallPrev = (string)GetValueByReaderFieldName(reader,"CallPrev","string");
		model.CallNumS = (string)GetValueByReaderFieldName(reader,"CallNumS","string");
		model.CallNumE = (string)GetValueByReaderFieldName(reader,"CallNumE","string");
		model.YYType = (string)GetValueByReaderFieldName(reader,"YYType","string");
		model.YYPrev = (string)GetValueByReaderFieldName(reader,"YYPrev","string");
		model.YYNumS = (string)GetValueByReaderFieldName(reader,"YYNumS","string");
		model.YYNumE = (string)GetValueByReaderFieldName(reader,"YYNumE","string");
		model.PlayerID = (string)GetValueByReaderFieldName(reader,"PlayerID","string");
		// The cast to int is an unboxing conversion. It succeeds only if the helper returns a
		// boxed int, so a boxed long or a null throws here and aborts the whole load, discarding
		// the rows already read.
		model.ProcessTimeout = (int)GetValueByReaderFieldName(reader,"ProcessTimeout","int");
		model.NextTypeID = (string)GetValueByReaderFieldName(reader,"NextTypeID","string");
		model.TypeLevel = (int)GetValueByReaderFieldName(reader,"TypeLevel","int");
		model.TakeTicketTime = (string)GetValueByReaderFieldName(reader,"TakeTicketTime","string");
		model.MonMorningCount = (int)GetValueByReaderFieldName(reader,"MonMorningCount","int");
		model.MonAfternoonCount = (int)GetValueByReaderFieldName(reader,"MonAfternoonCount","int");
		model.TueMorningCount = (int)GetValueByReaderFieldName(reader,"TueMorningCount","int");
		model.TueAfternoonCount = (int)GetValueByReaderFieldName(reader,"TueAfternoonCount","int");
		model.WedMorningCount = (int)GetValueByReaderFieldName(reader,"WedMorningCount","int");
		model.WedAfternoonCount = (int)GetValueByReaderFieldName(reader,"WedAfternoonCount","int");
		model.ThuMorningCount = (int)GetValueByReaderFieldName(reader,"ThuMorningCount","int");
		model.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader,"ThuAfternoonCount","int");
		model.FriMorningCount = (int)GetValueByReaderFieldName(reader,"FriMorningCount","int");
		model.FriAfternoonCount = (int)GetValueByReaderFieldName(reader,"FriAfternoonCount","int");
		model.SatMorningCount = (int)GetValueByReaderFieldName(reader,"SatMorningCount","int");
		model.SatAfternoonCount = (int)GetValueByReaderFieldName(reader,"SatAfternoonCount","int");
		model.SunMorningCount = (int)GetValueByReaderFieldName(reader,"SunMorningCount","int");
		model.SunAfternoonCount = (int)GetValueByReaderFieldName(reader,"SunAfternoonCount","int");
		// The same exact-type rule holds for byte: the helper must return a boxed byte for these
		// flag columns, not an int or a bool.
		model.IsPassword = (byte)GetValueByReaderFieldName(reader,"IsPassword","byte");
		model.IsID = (byte)GetValueByReaderFieldName(reader,"IsID","byte");
		model.IsIC = (byte)GetValueByReaderFieldName(reader,"IsIC","byte");
		model.IsCard = (byte)GetValueByReaderFieldName(reader,"IsCard","byte");
		model.IsTerminated = (byte)GetValueByReaderFieldName(reader,"IsTerminated","byte");
		model.AllowCallCount = (int)GetValueByReaderFieldName(reader,"AllowCallCount","int");
		model.RecallCount = (int)GetValueByReaderFieldName(reader,"RecallCount","int");
		model.Remark = (string)GetValueByReaderFieldName(reader,"Remark","string");
		model.PrintConfigId = (string)GetValueByReaderFieldName(reader,"PrintConfigId","string");
		model.C1 = (string)GetValueByReaderFieldName(reader,"C1","string");
		model.C2 = (string)GetValueByReaderFieldName(reader,"C2","string");
		model.C3 = (string)GetValueByReaderFieldName(reader,"C3","string");
		// Decimal unboxing works the same way; a boxed double from the helper would throw
		// InvalidCastException.
		model.N1 = (decimal)GetValueByReaderFieldName(reader,"N1","decimal");
		model.N2 = (decimal)GetValueByReaderFieldName(reader,"N2","decimal");
		model.N3 = (decimal)GetValueByReaderFieldName(reader,"N3","decimal");
		// DateTime is a value type, so these three casts also throw if the helper returns null for
		// the column.
		model.T1 = (DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
		model.T2 = (DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
		model.T3 = (DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
		// A row is added only after all its fields are set, so an exception partway through a row
		// leaves that row out, and the rethrow then discards the whole list.
		ret.Add(model);
		}
		}
		catch (Exception ex) { LogHelper.Log.Error(ex); throw; }
		finally{reader.Close();}
		}
		// ret is returned only when the loop ended normally; an error from the catch is rethrown.
		return ret;
	}

	/// <summary>
	/// Same query and mapping as LoadqueueservertypesByT1, filtered on T2 instead; keep the two in
	/// step when the table gains or loses a column.
	/// </summary>
	public override List<queueservertype> LoadqueueservertypesByT2(DateTime input_T2)
	{ 
		// Only the WHERE clause differs from the T1 query, and the column list must still contain
		// every column the loop below reads.
		string sql = @"SELECT 
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueservertype` WHERE `T2`=@T2";
		// The '@' to '?' rewrite turns @T2 into ?T2, which the parameter named T2 binds to.
		MySqlCommand command = new MySqlCommand(sql.Replace("@","?"), conn, trans);
		// Binding the value as a parameter keeps the DateTime out of the SQL text, so no date
		// formatting or quoting is involved.
		MySqlParameter T2_msp = new MySqlParameter("T2", input_T2);T2_msp.MySqlDbType = MySqlDbType.DateTime;
		command.Parameters.Add(T2_msp);
		List<queueservertype> ret = new List<queueservertype>();
		// The reader occupies conn until it is closed, and a MySQL connector connection allows one
		// open reader at a time, so other commands on conn cannot run until this method returns.
		using (MySqlDataReader reader = command.ExecuteReader())
		{
		try
		{
		// Rows come from the server as the loop reads them, and the list grows by one entry per
		// row.
		while (reader.Read())
		{
		queueservertype model = new queueservertype();
		model.TypeID = (string)GetValueByReaderFieldName(reader,"TypeID","string");
		model.GroupID = (string)GetValueByReaderFieldName(reader,"GroupID","string");
		model.GroupName = (string)GetValueByReaderFieldName(reader,"GroupName","string");
		model.TypeCode = (string)GetValueByReaderFieldName(reader,"TypeCode","string");
		model.TypeName = (string)GetValueByReaderFieldName(reader,"TypeName","string");
		model.CallPrev = (string)GetValueByReaderFieldName(reader,"CallPrev","string");
		model.CallNumS = (string)GetValueByReaderFieldName(reader,"CallNumS","string");
		model.CallNumE = (string)GetValueByReaderFieldName(reader,"CallNumE","string");
		model.YYType = (string)GetValueByReaderFieldName(reader,"YYType","string");
		model.YYPrev = (string)GetValueByReaderFieldName(reader,"YYPrev","string");
		model.YYNumS = (string)GetValueByReaderFieldName(reader,"YYNumS","string");
		model.YYNumE = (string)GetValueByReaderFieldName(reader,"YYNumE","string");
		model.PlayerID = (string)GetValueByReaderFieldName(reader,"PlayerID","string");
		// ProcessTimeout, TypeLevel and the day counts below follow the same int unboxing rule as
		// in LoadqueueservertypesByT1.
		model.ProcessTimeout = (int)GetValueByReaderFieldName(reader,"ProcessTimeout","int");
		model.NextTypeID = (string)GetValueByReaderFieldName(reader,"NextTypeID","string");
		model.TypeLevel = (int)GetValueByReaderFieldName(reader,"TypeLevel","int");
		model.TakeTicketTime = (string)GetValueByReaderFieldName(reader,"TakeTicketTime","string");
		model.MonMorningCount = (int)GetValueByReaderFieldName(reader,"MonMorningCount","int");
		model.MonAfternoonCount = (int)GetValueByReaderFieldName(reader,"MonAfternoonCount","int");
		model.TueMorningCount = (int)GetValueByReaderFieldName(reader,"TueMorningCount","int");
		model.TueAfternoonCount = (int)GetValueByReaderFieldName(reader,"TueAfternoonCount","int");
		model.WedMorningCount = (int)GetValueByReaderFieldName(reader,"WedMorningCount","int");
		model.WedAfternoonCount = (int)GetValueByReaderFieldName(reader,"WedAfternoonCount","int");
		model.ThuMorningCount = (int)GetValueByReaderFieldName(reader,"ThuMorningCount","int");
		model.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader,"ThuAfternoonCount","int");
		model.FriMorningCount = (int)GetValueByReaderFieldName(reader,"FriMorningCount","int");
		model.FriAfternoonCount = (int)GetValueByReaderFieldName(reader,"FriAfternoonCount","int");
		model.SatMorningCount = (int)GetValueByReaderFieldName(reader,"SatMorningCount","int");
		model.SatAfternoonCount = (int)GetValueByReaderFieldName(reader,"SatAfternoonCount","int");
		model.SunMorningCount = (int)GetValueByReaderFieldName(reader,"SunMorningCount","int");
		model.SunAfternoonCount = (int)GetValueByReaderFieldName(reader,"SunAfternoonCount","int");
		model.IsPassword = (byte)GetValueByReaderFieldName(reader,"IsPassword","byte");
		model.IsID = (byte)GetValueByReaderFieldName(reader,"IsID","byte");
		model.IsIC = (byte)GetValueByReaderFieldName(reader,"IsIC","byte");
		model.IsCard = (byte)GetValueByReaderFieldName(reader,"IsCard","byte");
		model.IsTerminated = (byte)GetValueByReaderFieldName(reader,"IsTerminated","byte");
		model.AllowCallCount = (int)GetValueByReaderFieldName(reader,"AllowCallCount","int");
		model.RecallCount = (int)GetValueByReaderFieldName(reader,"RecallCount","int");
		model.Remark = (string)GetValueByReaderFieldName(reader,"Remark","string");
		model.PrintConfigId = (string)GetValueByReaderFieldName(reader,"PrintConfigId","string");
		model.C1 = (string)GetValueByReaderFieldName(reader,"C1","string");
		model.C2 = (string)GetValueByReaderFieldName(reader,"C2","string");
		model.C3 = (string)GetValueByReaderFieldName(reader,"C3","string");
		model.N1 = (decimal)GetValueByReaderFieldName(reader,"N1","decimal");
		model.N2 = (decimal)GetValueByReaderFieldName(reader,"N2","decimal");
		model.N3 = (decimal)GetValueByReaderFieldName(reader,"N3","decimal");
		model.T1 = (DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
		model.T2 = (DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
		model.T3 = (DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
		ret.Add(model);
		}
		}
		catch (Exception ex) { LogHelper.Log.Error(ex); throw; }
		finally{reader.Close();}
		}
		// The reader is already closed here, so the returned objects hold no link to it and stay
		// usable after the method returns.
		return ret;
	}

	/// <summary>
	/// Returns the rows whose T3 equals input_T3, mapped exactly as in the T1 and T2 loads.
	/// </summary>
	public override List<queueservertype> LoadqueueservertypesByT3(DateTime input_T3)
	{ 
		// Apart from the WHERE column, this text matches the other two queries, so a column added
		// to one of them must be added to all three.
		string sql = @"SELECT 
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueservertype` WHERE `T3`=@T3";
		// conn and trans are shared fields, so the command joins whatever transaction trans holds
		// at call time and, if there is one, sees that transaction's own uncommitted changes.
		MySqlCommand command = new MySqlCommand(sql.Replace("@","?"), conn, trans);
		// T3 is bound the same way as T1 and T2, as a DateTime parameter compared for exact
		// equality.
		MySqlParameter T3_msp = new MySqlParameter("T3", input_T3);T3_msp.MySqlDbType = MySqlDbType.DateTime;
		command.Parameters.Add(T3_msp);
		List<queueservertype> ret = new List<queueservertype>();
		// The using block disposes the reader even when the catch rethrows.
		using (MySqlDataReader reader = command.ExecuteReader())
		{
		try
		{
		while (reader.Read())
		{
		queueservertype model = new queueservertype();
		model.TypeID = (string)GetValueByReaderFieldName(reader,"TypeID","string");
		model.GroupID = (string)GetValueByReaderFieldName(reader,"GroupID","string");
		model.GroupName = (string)GetValueByReaderFieldName(reader,"GroupName","string");
		model.TypeCode = (string)GetValueByReaderFieldName(reader,"TypeCode","string");
		model.TypeName = (string)GetValueByReaderFieldName(reader,"TypeName","string");
		model.CallPrev = (string)GetValueByReaderFieldName(reader,"CallPrev","string");
		model.CallNumS = (string)GetValueByReaderFieldName(reader,"CallNumS","string");
		model.CallNumE = (string)GetValueByReaderFieldName(reader,"CallNumE","string");
		model.YYType = (string)GetValueByReaderFieldName(reader,"YYType","string");
		model.YYPrev = (string)GetValueByReaderFieldName(reader,"YYPrev","string");
		model.YYNumS = (string)GetValueByReaderFieldName(reader,"YYNumS","string");
		model.YYNumE = (string)GetValueByReaderFieldName(reader,"YYNumE","string");
		model.PlayerID = (string)GetValueByReaderFieldName(reader,"PlayerID","string");
		model.ProcessTimeout = (int)GetValueByReaderFieldName(reader,"ProcessTimeout","int");
		model.NextTypeID = (string)GetValueByReaderFieldName(reader,"NextTypeID","string");
		model.TypeLevel = (int)GetValueByReaderFieldName(reader,"TypeLevel","int");
		model.TakeTicketTime = (string)GetValueByReaderFieldName(reader,"TakeTicketTime","string");
		model.MonMorningCount = (int)GetValueByReaderFieldName(reader,"MonMorningCount","int");
		model.MonAfternoonCount = (int)GetValueByReaderFieldName(reader,"MonAfternoonCount","int");
		model.TueMorningCount = (int)GetValueByReaderFieldName(reader,"TueMorningCount","int");
		model.TueAfternoonCount = (int)GetValueByReaderFieldName(reader,"TueAfternoonCount","int");
		model.WedMorningCount = (int)GetValueByReaderFieldName(reader,"WedMorningCount","int");
		model.WedAfternoonCount = (int)GetValueByReaderFieldName(reader,"WedAfternoonCount","int");
		model.ThuMorningCount = (int)GetValueByReaderFieldName(reader,"ThuMorningCount","int");
		model.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader,"ThuAfternoonCount","int");
		model.FriMorningCount = (int)GetValueByReaderFieldName(reader,"FriMorningCount","int");
		model.FriAfternoonCount = (int)GetValueByReaderFieldName(reader,"FriAfternoonCount","int");
		model.SatMorningCount = (int)GetValueByReaderFieldName(reader,"SatMorningCount","int");
		model.SatAfternoonCount = (int)GetValueByReaderFieldName(reader,"SatAfternoonCount","int");
		model.SunMorningCount = (int)GetValueByReaderFieldName(reader,"SunMorningCount","int");
		model.SunAfternoonCount = (int)GetValueByReaderFieldName(reader,"SunAfternoonCount","int");
		model.IsPassword = (byte)GetValueByReaderFieldName(reader,"IsPassword","byte");
		model.IsID = (byte)GetValueByReaderFieldName(reader,"IsID","byte");
		model.IsIC = (byte)GetValueByReaderFieldName(reader,"IsIC","byte");
		model.IsCard = (byte)GetValueByReaderFieldName(reader,"IsCard","byte");
		model.IsTerminated = (byte)GetValueByReaderFieldName(reader,"IsTerminated","byte");
		model.AllowCallCount = (int)GetValueByReaderFieldName(reader,"AllowCallCount","int");
		model.RecallCount = (int)GetValueByReaderFieldName(reader,"RecallCount","int");
		model.Remark = (string)GetValueByReaderFieldName(reader,"Remark","string");
		model.PrintConfigId = (string)GetValueByReaderFieldName(reader,"PrintConfigId","string");
		model.C1 = (string)GetValueByReaderFieldName(reader,"C1","string");
		model.C2 = (string)GetValueByReaderFieldName(reader,"C2","string");
		model.C3 = (string)GetValueByReaderFieldName(reader,"C3","string");
		// N1 to N3 are unboxed as decimal, so a different numeric type from the helper throws.
		model.N1 = (decimal)GetValueByReaderFieldName(reader,"N1","decimal");
		model.N2 = (decimal)GetValueByReaderFieldName(reader,"N2","decimal");
		model.N3 = (decimal)GetValueByReaderFieldName(reader,"N3","decimal");
		model.T1 = (DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
		model.T2 = (DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
		model.T3 = (DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
		// Every row that maps without error is kept, with no deduplication, so two identical rows
		// give two entries.
		ret.Add(model);
		}
		}
		catch (Exception ex) { LogHelper.Log.Error(ex); throw; }
		finally{reader.Close();}
		}
		// Never null. The list is empty when nothing matched.
		return ret;
	}

    }
}
