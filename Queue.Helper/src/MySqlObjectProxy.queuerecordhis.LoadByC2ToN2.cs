/*
 * Loads archived queue records from the queuerecordhis table, keeping only the rows where one
 * column (C2, C3, N1 or N2) equals the argument. Each row becomes a new queuerecordhis object,
 * filled one field at a time through GetValueByReaderFieldName. All four loaders run their
 * commands on the shared conn and trans fields, so the connection must be open and free of any
 * other open reader when they are called. Each loader builds a parameterized SELECT, opens a
 * reader, maps every row and closes the reader in finally. The C2 and C3 loaders log a read error
 * and rethrow it, while the N1 and N2 loaders log it and return the records mapped so far.
 */
using System;
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
namespace Queue.Helper {
public partial class MySqlObjectProxy:ObjectProxy {

/// <summary>
/// Returns every archived queue record whose C2 equals input_C2. The query has no ORDER BY, so rows
/// come in whatever order the server returns them. When nothing matches, the result is an empty
/// list, never null.
/// </summary>
public override System.Collections.Generic.List<queuerecordhis> LoadqueuerecordhissByC2(string input_C2)
{
// The SQL is written with @C2, and the Replace turns it into ?C2, the marker that the parameter
// named C2 binds to. The \r\n\t escapes only lay out the text and do not change the query. Every
// property mapped in the loop below has its column in this list, so adding a property also means
// adding its column here.
MySqlCommand comm = new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinID`\r\n\t\t\t\t, `WinName`\r\n\t\t\t\t, `UserID`\r\n\t\t\t\t, `UserName`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `WaitTime`\r\n\t\t\t\t, `ProcessTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsProcessed`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `CallTime`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `IsFinish`\r\n\t\t\t\t, `FinishTime`\r\n\t\t\t\t, `Evaluation`\r\n\t\t\t\t, `EvaluationTime`\r\n\t\t\t\t, `Sorce`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecordhis` WHERE `C2`=@C2".Replace("@","?"),conn,trans);
// The name carries no prefix, and MySql.Data matches it to ?C2. Rows whose C2 is NULL never
// satisfy =, so this method cannot load them.
MySqlParameter p_input_C2 = new MySqlParameter("C2",input_C2);
// String typing sends input_C2 as text, so the column's collation decides equality, for example
// whether letter case matters. That choice belongs to the table, not to this code.
p_input_C2.MySqlDbType=MySqlDbType.String;
// Adding the parameter to comm is what gives ?C2 its value. Each call builds a new command, so no
// value carries over from an earlier call.
comm.Parameters.Add(p_input_C2);
// Rows are appended to this list in reader order, and this same instance is returned to the
// caller.
System.Collections.Generic.List<queuerecordhis> result = new System.Collections.Generic.List<queuerecordhis>();
// ExecuteReader sits outside the try. A connection or SQL error here reaches the caller and is not
// logged; only failures after this point are logged.
MySqlDataReader dr = comm.ExecuteReader();
// From here on an exception is logged and rethrown.
try
{
// Read moves to the next row and returns false after the last one. The body therefore runs once
// per matching row, and not at all when nothing matches.
while(dr.Read())
{
// A fresh record for each row keeps the list entries independent. Reusing one instance would leave
// every entry holding the last row's values.
queuerecordhis m = new queuerecordhis();
// Each cast unboxes, so the helper's result must be exactly the type named in the third argument.
// For example, a boxed long cast to int throws InvalidCastException, which the catch below logs,
// and that ends the loop. A null result also throws for the DateTime, int, byte and decimal
// fields, while string fields can hold null.
m.ID=(string)this.GetValueByReaderFieldName(dr,"ID","string");
m.Queue=(string)this.GetValueByReaderFieldName(dr,"Queue","string");
m.WinID=(string)this.GetValueByReaderFieldName(dr,"WinID","string");
m.WinName=(string)this.GetValueByReaderFieldName(dr,"WinName","string");
m.UserID=(string)this.GetValueByReaderFieldName(dr,"UserID","string");
m.UserName=(string)this.GetValueByReaderFieldName(dr,"UserName","string");
m.TypeID=(string)this.GetValueByReaderFieldName(dr,"TypeID","string");
m.TypeName=(string)this.GetValueByReaderFieldName(dr,"TypeName","string");
// CreateTime and the other DateTime fields follow the same rule. The field name string must name a
// column in the SELECT above, and the cast must match the type named in the third argument.
m.CreateTime=(DateTime)this.GetValueByReaderFieldName(dr,"CreateTime","DateTime");
m.StartTime=(DateTime)this.GetValueByReaderFieldName(dr,"StartTime","DateTime");
m.EndTime=(DateTime)this.GetValueByReaderFieldName(dr,"EndTime","DateTime");
m.WaitTime=(int)this.GetValueByReaderFieldName(dr,"WaitTime","int");
m.ProcessTime=(int)this.GetValueByReaderFieldName(dr,"ProcessTime","int");
m.CustomID=(string)this.GetValueByReaderFieldName(dr,"CustomID","string");
m.CustomIDCard=(string)this.GetValueByReaderFieldName(dr,"CustomIDCard","string");
m.CustomName=(string)this.GetValueByReaderFieldName(dr,"CustomName","string");
m.CustomPhone=(string)this.GetValueByReaderFieldName(dr,"CustomPhone","string");
// The Is flags are unboxed as byte, so the helper must hand back a boxed byte for IsProcessed,
// IsAdd, IsCall, IsYY and IsFinish.
m.IsProcessed=(byte)this.GetValueByReaderFieldName(dr,"IsProcessed","byte");
m.IsAdd=(byte)this.GetValueByReaderFieldName(dr,"IsAdd","byte");
m.IsCall=(byte)this.GetValueByReaderFieldName(dr,"IsCall","byte");
m.CallTime=(DateTime)this.GetValueByReaderFieldName(dr,"CallTime","DateTime");
m.IsYY=(byte)this.GetValueByReaderFieldName(dr,"IsYY","byte");
m.YYNumber=(string)this.GetValueByReaderFieldName(dr,"YYNumber","string");
m.CheckTime=(DateTime)this.GetValueByReaderFieldName(dr,"CheckTime","DateTime");
m.IsFinish=(byte)this.GetValueByReaderFieldName(dr,"IsFinish","byte");
m.FinishTime=(DateTime)this.GetValueByReaderFieldName(dr,"FinishTime","DateTime");
m.Evaluation=(string)this.GetValueByReaderFieldName(dr,"Evaluation","string");
m.EvaluationTime=(DateTime)this.GetValueByReaderFieldName(dr,"EvaluationTime","DateTime");
// Sorce is spelled the same way in the property, the field name string and the SELECT list.
// Changing one without the others breaks the mapping.
m.Sorce=(int)this.GetValueByReaderFieldName(dr,"Sorce","int");
m.QueueLevel=(int)this.GetValueByReaderFieldName(dr,"QueueLevel","int");
m.Remark=(string)this.GetValueByReaderFieldName(dr,"Remark","string");
m.C1=(string)this.GetValueByReaderFieldName(dr,"C1","string");
m.C2=(string)this.GetValueByReaderFieldName(dr,"C2","string");
m.C3=(string)this.GetValueByReaderFieldName(dr,"C3","string");
// N1 to N3 are unboxed as decimal. A boxed double would fail this cast even for a value such as
// 2.5.
m.N1=(decimal)this.GetValueByReaderFieldName(dr,"N1","decimal");
m.N2=(decimal)this.GetValueByReaderFieldName(dr,"N2","decimal");
m.N3=(decimal)this.GetValueByReaderFieldName(dr,"N3","decimal");
m.T1=(DateTime)this.GetValueByReaderFieldName(dr,"T1","DateTime");
m.T2=(DateTime)this.GetValueByReaderFieldName(dr,"T2","DateTime");
m.T3=(DateTime)this.GetValueByReaderFieldName(dr,"T3","DateTime");
// OpenId is the 41st and last field. A new column needs a line here as well as an entry in the
// SELECT list.
m.OpenId=(string)this.GetValueByReaderFieldName(dr,"OpenId","string");
// A record is added only after all of its fields are set, so a row that fails partway leaves no
// half-filled entry in the list.
result.Add(m);
}
}catch (Exception ex){
// Only failures inside the row loop reach this log call. The exception object is logged as it is,
// with its original stack.
LogHelper.Log.Error(ex);
// A bare throw rethrows the same exception with its stack trace intact. The finally still runs
// before control leaves the method.
throw;
} finally {
 // Closing in finally frees the connection even after an error. MySql.Data allows one open reader
 // per connection, so any later command on conn would fail while this reader stays open.
 dr.Close();
}

// This point is reached only when every row mapped without error, because the throw above skips
// it.
return result;
}

/// <summary>
/// Same steps, rules and error handling as LoadqueuerecordhissByC2, but the filter is C3 equal to
/// input_C3. Rows with a NULL C3 never match.
/// </summary>
public override System.Collections.Generic.List<queuerecordhis> LoadqueuerecordhissByC3(string input_C3)
{
// The column list is the same as in the C2 query. Only the WHERE column and marker differ, and the
// Replace turns @C3 into ?C3.
MySqlCommand comm = new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinID`\r\n\t\t\t\t, `WinName`\r\n\t\t\t\t, `UserID`\r\n\t\t\t\t, `UserName`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `WaitTime`\r\n\t\t\t\t, `ProcessTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsProcessed`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `CallTime`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `IsFinish`\r\n\t\t\t\t, `FinishTime`\r\n\t\t\t\t, `Evaluation`\r\n\t\t\t\t, `EvaluationTime`\r\n\t\t\t\t, `Sorce`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecordhis` WHERE `C3`=@C3".Replace("@","?"),conn,trans);
// The name C3 matches the ?C3 marker that the Replace produces.
MySqlParameter p_input_C3 = new MySqlParameter("C3",input_C3);
p_input_C3.MySqlDbType=MySqlDbType.String;
comm.Parameters.Add(p_input_C3);
System.Collections.Generic.List<queuerecordhis> result = new System.Collections.Generic.List<queuerecordhis>();
// As in the C2 loader, an error from ExecuteReader reaches the caller, and only later read errors
// are logged.
MySqlDataReader dr = comm.ExecuteReader();
try
{
// Runs once per matching row. No matches leaves the list empty.
while(dr.Read())
{
// A new object for each row, as in the C2 loader.
queuerecordhis m = new queuerecordhis();
m.ID=(string)this.GetValueByReaderFieldName(dr,"ID","string");
m.Queue=(string)this.GetValueByReaderFieldName(dr,"Queue","string");
m.WinID=(string)this.GetValueByReaderFieldName(dr,"WinID","string");
m.WinName=(string)this.GetValueByReaderFieldName(dr,"WinName","string");
m.UserID=(string)this.GetValueByReaderFieldName(dr,"UserID","string");
m.UserName=(string)this.GetValueByReaderFieldName(dr,"UserName","string");
m.TypeID=(string)this.GetValueByReaderFieldName(dr,"TypeID","string");
m.TypeName=(string)this.GetValueByReaderFieldName(dr,"TypeName","string");
m.CreateTime=(DateTime)this.GetValueByReaderFieldName(dr,"CreateTime","DateTime");
m.StartTime=(DateTime)this.GetValueByReaderFieldName(dr,"StartTime","DateTime");
m.EndTime=(DateTime)this.GetValueByReaderFieldName(dr,"EndTime","DateTime");
m.WaitTime=(int)this.GetValueByReaderFieldName(dr,"WaitTime","int");
m.ProcessTime=(int)this.GetValueByReaderFieldName(dr,"ProcessTime","int");
m.CustomID=(string)this.GetValueByReaderFieldName(dr,"CustomID","string");
m.CustomIDCard=(string)this.GetValueByReaderFieldName(dr,"CustomIDCard","string");
m.CustomName=(string)this.GetValueByReaderFieldName(dr,"CustomName","string");
m.CustomPhone=(string)this.GetValueByReaderFieldName(dr,"CustomPhone","string");
m.IsProcessed=(byte)this.GetValueByReaderFieldName(dr,"IsProcessed","byte");
m.IsAdd=(byte)this.GetValueByReaderFieldName(dr,"IsAdd","byte");
m.IsCall=(byte)this.GetValueByReaderFieldName(dr,"IsCall","byte");
m.CallTime=(DateTime)this.GetValueByReaderFieldName(dr,"CallTime","DateTime");
m.IsYY=(byte)this.GetValueByReaderFieldName(dr,"IsYY","byte");
m.YYNumber=(string)this.GetValueByReaderFieldName(dr,"YYNumber","string");
m.CheckTime=(DateTime)this.GetValueByReaderFieldName(dr,"CheckTime","DateTime");
m.IsFinish=(byte)this.GetValueByReaderFieldName(dr,"IsFinish","byte");
m.FinishTime=(DateTime)this.GetValueByReaderFieldName(dr,"FinishTime","DateTime");
m.Evaluation=(string)this.GetValueByReaderFieldName(dr,"Evaluation","string");
m.EvaluationTime=(DateTime)this.GetValueByReaderFieldName(dr,"EvaluationTime","DateTime");
m.Sorce=(int)this.GetValueByReaderFieldName(dr,"Sorce","int");
m.QueueLevel=(int)this.GetValueByReaderFieldName(dr,"QueueLevel","int");
m.Remark=(string)this.GetValueByReaderFieldName(dr,"Remark","string");
m.C1=(string)this.GetValueByReaderFieldName(dr,"C1","string");
m.C2=(string)this.GetValueByReaderFieldName(dr,"C2","string");
// For every row returned, the C3 read here equals input_C3 under the column's collation, because
// the WHERE filtered on it.
m.C3=(string)this.GetValueByReaderFieldName(dr,"C3","string");
m.N1=(decimal)this.GetValueByReaderFieldName(dr,"N1","decimal");
m.N2=(decimal)this.GetValueByReaderFieldName(dr,"N2","decimal");
m.N3=(decimal)this.GetValueByReaderFieldName(dr,"N3","decimal");
m.T1=(DateTime)this.GetValueByReaderFieldName(dr,"T1","DateTime");
m.T2=(DateTime)this.GetValueByReaderFieldName(dr,"T2","DateTime");
m.T3=(DateTime)this.GetValueByReaderFieldName(dr,"T3","DateTime");
m.OpenId=(string)this.GetValueByReaderFieldName(dr,"OpenId","string");
// A record is added only after all 41 fields are set, so a row that fails partway adds nothing.
result.Add(m);
}
}catch (Exception ex){
LogHelper.Log.Error(ex);
// As in the C2 loader, the error is rethrown, so a failed read never hands back a partial list
// from this method.
throw;
} finally {
 // The reader is closed on both the success path and the error path, which frees conn for its next
 // command.
 dr.Close();
}

// This point is reached only after the last row maps cleanly.
return result;
}

/// <summary>
/// Same steps as LoadqueuerecordhissByC2, but the filter is the decimal N1. The match is on value,
/// so an input of 2.5 matches a stored 2.50 but not 2.49. Rows with a NULL N1 never match.
/// </summary>
public override System.Collections.Generic.List<queuerecordhis> LoadqueuerecordhissByN1(decimal input_N1)
{
// The column list is the same as in the other loaders. The WHERE compares the N1 column with ?N1
// after the Replace.
MySqlCommand comm = new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinID`\r\n\t\t\t\t, `WinName`\r\n\t\t\t\t, `UserID`\r\n\t\t\t\t, `UserName`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `WaitTime`\r\n\t\t\t\t, `ProcessTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsProcessed`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `CallTime`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `IsFinish`\r\n\t\t\t\t, `FinishTime`\r\n\t\t\t\t, `Evaluation`\r\n\t\t\t\t, `EvaluationTime`\r\n\t\t\t\t, `Sorce`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecordhis` WHERE `N1`=@N1".Replace("@","?"),conn,trans);
// input_N1 is a decimal value type, so every call filters on some number. Passing 0 returns rows
// whose N1 is zero, never rows whose N1 is NULL.
MySqlParameter p_input_N1 = new MySqlParameter("N1",input_N1);
p_input_N1.MySqlDbType=MySqlDbType.Decimal;
comm.Parameters.Add(p_input_N1);
System.Collections.Generic.List<queuerecordhis> result = new System.Collections.Generic.List<queuerecordhis>();
// An error opening the reader reaches the caller. Errors while reading rows are logged, and the
// records read up to that point are returned.
MySqlDataReader dr = comm.ExecuteReader();
try
{
// One pass per matching row, in the order the server returns them.
while(dr.Read())
{
queuerecordhis m = new queuerecordhis();
m.ID=(string)this.GetValueByReaderFieldName(dr,"ID","string");
m.Queue=(string)this.GetValueByReaderFieldName(dr,"Queue","string");
m.WinID=(string)this.GetValueByReaderFieldName(dr,"WinID","string");
m.WinName=(string)this.GetValueByReaderFieldName(dr,"WinName","string");
m.UserID=(string)this.GetValueByReaderFieldName(dr,"UserID","string");
m.UserName=(string)this.GetValueByReaderFieldName(dr,"UserName","string");
m.TypeID=(string)this.GetValueByReaderFieldName(dr,"TypeID","string");
m.TypeName=(string)this.GetValueByReaderFieldName(dr,"TypeName","string");
m.CreateTime=(DateTime)this.GetValueByReaderFieldName(dr,"CreateTime","DateTime");
m.StartTime=(DateTime)this.GetValueByReaderFieldName(dr,"StartTime","DateTime");
m.EndTime=(DateTime)this.GetValueByReaderFieldName(dr,"EndTime","DateTime");
m.WaitTime=(int)this.GetValueByReaderFieldName(dr,"WaitTime","int");
m.ProcessTime=(int)this.GetValueByReaderFieldName(dr,"ProcessTime","int");
m.CustomID=(string)this.GetValueByReaderFieldName(dr,"CustomID","string");
m.CustomIDCard=(string)this.GetValueByReaderFieldName(dr,"CustomIDCard","string");
m.CustomName=(string)this.GetValueByReaderFieldName(dr,"CustomName","string");
m.CustomPhone=(string)this.GetValueByReaderFieldName(dr,"CustomPhone","string");
m.IsProcessed=(byte)this.GetValueByReaderFieldName(dr,"IsProcessed","byte");
m.IsAdd=(byte)this.GetValueByReaderFieldName(dr,"IsAdd","byte");
m.IsCall=(byte)this.GetValueByReaderFieldName(dr,"IsCall","byte");
m.CallTime=(DateTime)this.GetValueByReaderFieldName(dr,"CallTime","DateTime");
m.IsYY=(byte)this.GetValueByReaderFieldName(dr,"IsYY","byte");
m.YYNumber=(string)this.GetValueByReaderFieldName(dr,"YYNumber","string");
m.CheckTime=(DateTime)this.GetValueByReaderFieldName(dr,"CheckTime","DateTime");
m.IsFinish=(byte)this.GetValueByReaderFieldName(dr,"IsFinish","byte");
m.FinishTime=(DateTime)this.GetValueByReaderFieldName(dr,"FinishTime","DateTime");
m.Evaluation=(string)this.GetValueByReaderFieldName(dr,"Evaluation","string");
m.EvaluationTime=(DateTime)this.GetValueByReaderFieldName(dr,"EvaluationTime","DateTime");
m.Sorce=(int)this.GetValueByReaderFieldName(dr,"Sorce","int");
m.QueueLevel=(int)this.GetValueByReaderFieldName(dr,"QueueLevel","int");
m.Remark=(string)this.GetValueByReaderFieldName(dr,"Remark","string");
m.C1=(string)this.GetValueByReaderFieldName(dr,"C1","string");
m.C2=(string)this.GetValueByReaderFieldName(dr,"C2","string");
m.C3=(string)this.GetValueByReaderFieldName(dr,"C3","string");
m.N1=(decimal)this.GetValueByReaderFieldName(dr,"N1","decimal");
m.N2=(decimal)this.GetValueByReaderFieldName(dr,"N2","decimal");
m.N3=(decimal)this.GetValueByReaderFieldName(dr,"N3","decimal");
m.T1=(DateTime)this.GetValueByReaderFieldName(dr,"T1","DateTime");
m.T2=(DateTime)this.GetValueByReaderFieldName(dr,"T2","DateTime");
m.T3=(DateTime)this.GetValueByReaderFieldName(dr,"T3","DateTime");
m.OpenId=(string)this.GetValueByReaderFieldName(dr,"OpenId","string");
// The record is appended only once its fields are all set. A failed row therefore leaves no entry
// behind.
result.Add(m);
}
}catch (Exception ex){
// No throw follows this log call, so control goes on through finally and reaches the return below.
LogHelper.Log.Error(ex);
} finally {
 // The reader closes here whether the loop ended normally or through the catch.
 dr.Close();
}

// After a logged read error, this list holds only the records mapped before the failing row. For
// example, if the third row fails, two records come back. The caller receives them the same way as
// a complete result.
return result;
}

/// <summary>
/// Same steps as LoadqueuerecordhissByN1, but the filter is N2 equal to input_N2. Rows with a NULL
/// N2 never match.
/// </summary>
public override System.Collections.Generic.List<queuerecordhis> LoadqueuerecordhissByN2(decimal input_N2)
{
// The column list is the same as in the other loaders. The Replace turns @N2 into ?N2, which the
// parameter named N2 binds to.
MySqlCommand comm = new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinID`\r\n\t\t\t\t, `WinName`\r\n\t\t\t\t, `UserID`\r\n\t\t\t\t, `UserName`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `WaitTime`\r\n\t\t\t\t, `ProcessTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsProcessed`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `CallTime`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `IsFinish`\r\n\t\t\t\t, `FinishTime`\r\n\t\t\t\t, `Evaluation`\r\n\t\t\t\t, `EvaluationTime`\r\n\t\t\t\t, `Sorce`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecordhis` WHERE `N2`=@N2".Replace("@","?"),conn,trans);
// input_N2 cannot be null, so a value is always sent. Passing 0 matches rows with N2 equal to
// zero, not rows where it is NULL.
MySqlParameter p_input_N2 = new MySqlParameter("N2",input_N2);
p_input_N2.MySqlDbType=MySqlDbType.Decimal;
comm.Parameters.Add(p_input_N2);
System.Collections.Generic.List<queuerecordhis> result = new System.Collections.Generic.List<queuerecordhis>();
// As in the other loaders, only errors after the reader opens are caught, and the reader is closed
// in finally so conn can run the next command.
MySqlDataReader dr = comm.ExecuteReader();
try
{
// Runs once per matching row.
while(dr.Read())
{
queuerecordhis m = new queuerecordhis();
m.ID=(string)this.GetValueByReaderFieldName(dr,"ID","string");
m.Queue=(string)this.GetValueByReaderFieldName(dr,"Queue","string");
m.WinID=(string)this.GetValueByReaderFieldName(dr,"WinID","string");
m.WinName=(string)this.GetValueByReaderFieldName(dr,"WinName","string");
m.UserID=(string)this.GetValueByReaderFieldName(dr,"UserID","string");
m.UserName=(string)this.GetValueByReaderFieldName(dr,"UserName","string");
m.TypeID=(string)this.GetValueByReaderFieldName(dr,"TypeID","string");
m.TypeName=(string)this.GetValueByReaderFieldName(dr,"TypeName","string");
m.CreateTime=(DateTime)this.GetValueByReaderFieldName(dr,"CreateTime","DateTime");
m.StartTime=(DateTime)this.GetValueByReaderFieldName(dr,"StartTime","DateTime");
m.EndTime=(DateTime)this.GetValueByReaderFieldName(dr,"EndTime","DateTime");
m.WaitTime=(int)this.GetValueByReaderFieldName(dr,"WaitTime","int");
m.ProcessTime=(int)this.GetValueByReaderFieldName(dr,"ProcessTime","int");
m.CustomID=(string)this.GetValueByReaderFieldName(dr,"CustomID","string");
m.CustomIDCard=(string)this.GetValueByReaderFieldName(dr,"CustomIDCard","string");
m.CustomName=(string)this.GetValueByReaderFieldName(dr,"CustomName","string");
m.CustomPhone=(string)this.GetValueByReaderFieldName(dr,"CustomPhone","string");
m.IsProcessed=(byte)this.GetValueByReaderFieldName(dr,"IsProcessed","byte");
m.IsAdd=(byte)this.GetValueByReaderFieldName(dr,"IsAdd","byte");
m.IsCall=(byte)this.GetValueByReaderFieldName(dr,"IsCall","byte");
m.CallTime=(DateTime)this.GetValueByReaderFieldName(dr,"CallTime","DateTime");
m.IsYY=(byte)this.GetValueByReaderFieldName(dr,"IsYY","byte");
m.YYNumber=(string)this.GetValueByReaderFieldName(dr,"YYNumber","string");
m.CheckTime=(DateTime)this.GetValueByReaderFieldName(dr,"CheckTime","DateTime");
m.IsFinish=(byte)this.GetValueByReaderFieldName(dr,"IsFinish","byte");
m.FinishTime=(DateTime)this.GetValueByReaderFieldName(dr,"FinishTime","DateTime");
m.Evaluation=(string)this.GetValueByReaderFieldName(dr,"Evaluation","string");
m.EvaluationTime=(DateTime)this.GetValueByReaderFieldName(dr,"EvaluationTime","DateTime");
m.Sorce=(int)this.GetValueByReaderFieldName(dr,"Sorce","int");
m.QueueLevel=(int)this.GetValueByReaderFieldName(dr,"QueueLevel","int");
m.Remark=(string)this.GetValueByReaderFieldName(dr,"Remark","string");
m.C1=(string)this.GetValueByReaderFieldName(dr,"C1","string");
m.C2=(string)this.GetValueByReaderFieldName(dr,"C2","string");
m.C3=(string)this.GetValueByReaderFieldName(dr,"C3","string");
m.N1=(decimal)this.GetValueByReaderFieldName(dr,"N1","decimal");
m.N2=(decimal)this.GetValueByReaderFieldName(dr,"N2","decimal");
m.N3=(decimal)this.GetValueByReaderFieldName(dr,"N3","decimal");
m.T1=(DateTime)this.GetValueByReaderFieldName(dr,"T1","DateTime");
m.T2=(DateTime)this.GetValueByReaderFieldName(dr,"T2","DateTime");
m.T3=(DateTime)this.GetValueByReaderFieldName(dr,"T3","DateTime");
m.OpenId=(string)this.GetValueByReaderFieldName(dr,"OpenId","string");
// The record is appended only after all 41 fields are set.
result.Add(m);
}
}catch (Exception ex){
// As in the N1 loader, nothing is rethrown here, and the method goes on to return the list.
LogHelper.Log.Error(ex);
} finally {
 // Closing in finally keeps conn usable by the next command even after a read error.
 dr.Close();
}

// This is either the full result or the records mapped before a logged error, returned the same
// way in both cases.
return result;
}
}
}
