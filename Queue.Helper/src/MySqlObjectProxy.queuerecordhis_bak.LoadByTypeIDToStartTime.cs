/*
 * Reads rows from the `queuerecordhis_bak` table into `queuerecordhis_bak` objects, filtered by
 * exact equality on one of four columns: TypeID, TypeName, CreateTime or StartTime. The four
 * overrides share one pattern. Each builds a SELECT of the same 41 columns, swaps the `@` marker
 * for the `?` prefix, binds one typed parameter and runs it on the proxy's shared `conn` and
 * `trans`. It then copies each column through `GetValueByReaderFieldName` with a type tag and an
 * unboxing cast. Errors while reading are logged and the rows built so far are returned. A failure
 * in `ExecuteReader` itself reaches the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Net.Sockets;
using System.Xml.Serialization;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns every record whose `TypeID` column equals `input_TypeID`, one object per row, in
        /// the order the server returns them, since the query has no ORDER BY. If no row matches,
        /// the result is an empty list rather than null.
        /// </summary>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByTypeID(string input_TypeID) 
        {
			string cmdText="";
			// The column list names all 41 fields that the loop below reads back by name. Adding a
			// column means changing both this text and the mapping, or the reader lookup for the
			// new name has nothing to find.
			cmdText = cmdText+@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `OpenId`
				FROM `queuerecordhis_bak` WHERE `TypeID`=@TypeID";
			// Every `@` in the text becomes `?`, so `@TypeID` is sent as `?TypeID`, the parameter
			// prefix the MySQL connector accepts. The swap is blind, so any literal `@` placed in
			// this SQL would be rewritten too.
			cmdText = cmdText.Replace("@", "?");
			// The command runs on the class's shared connection and transaction. The connection
			// must already be open, and the read takes part in whatever transaction `trans` holds.
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter p;
			// The parameter is registered under the bare name `TypeID`, and the connector binds it
			// to the `?TypeID` marker. The value travels as a parameter, never spliced into the
			// SQL text.
			p = new MySqlParameter("TypeID", input_TypeID);
			// String typing makes the comparison a text comparison against the `TypeID` column.
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			// The list is created before the query runs, so the catch path below still has a list
			// to return.
			List<queuerecordhis_bak> queuerecordhis_bak_list = new List<queuerecordhis_bak>();
			//行数据
			MySqlDataReader rows = cmd.ExecuteReader();
			// Only the row loop is guarded. An exception from `ExecuteReader` above propagates to
			// the caller unlogged.
			try
			{
				// Each `Read` advances one row and returns false after the last one, so an empty
				// result skips the loop entirely.
				while (rows.Read())
			    {
					// A fresh object per row keeps rows separate. Two identical rows still produce
					// two distinct entries in the list.
					queuerecordhis_bak queuerecordhis_bak = new queuerecordhis_bak();
			        // `GetValueByReaderFieldName` looks the column up by name and takes a type
			        // tag. The cast in front of it must match that tag, or the assignment throws.
			        queuerecordhis_bak.ID = (string)this.GetValueByReaderFieldName(rows, "ID", "string"); 
			        queuerecordhis_bak.Queue = (string)this.GetValueByReaderFieldName(rows, "Queue", "string"); 
			        queuerecordhis_bak.WinID = (string)this.GetValueByReaderFieldName(rows, "WinID", "string"); 
			        queuerecordhis_bak.WinName = (string)this.GetValueByReaderFieldName(rows, "WinName", "string"); 
			        queuerecordhis_bak.UserID = (string)this.GetValueByReaderFieldName(rows, "UserID", "string"); 
			        queuerecordhis_bak.UserName = (string)this.GetValueByReaderFieldName(rows, "UserName", "string"); 
			        queuerecordhis_bak.TypeID = (string)this.GetValueByReaderFieldName(rows, "TypeID", "string"); 
			        queuerecordhis_bak.TypeName = (string)this.GetValueByReaderFieldName(rows, "TypeName", "string"); 
			        // `(DateTime)` is an unboxing cast. If the helper hands back null or another
			        // boxed type for this column, the cast throws and control jumps to the catch.
			        queuerecordhis_bak.CreateTime = (DateTime)this.GetValueByReaderFieldName(rows, "CreateTime", "DateTime"); 
			        queuerecordhis_bak.StartTime = (DateTime)this.GetValueByReaderFieldName(rows, "StartTime", "DateTime"); 
			        queuerecordhis_bak.EndTime = (DateTime)this.GetValueByReaderFieldName(rows, "EndTime", "DateTime"); 
			        // The `"int"` tag pairs with an `Int32` unbox. Unboxing demands the exact
			        // boxed type, so a boxed `long` here would throw.
			        queuerecordhis_bak.WaitTime = (Int32)this.GetValueByReaderFieldName(rows, "WaitTime", "int"); 
			        queuerecordhis_bak.ProcessTime = (Int32)this.GetValueByReaderFieldName(rows, "ProcessTime", "int"); 
			        queuerecordhis_bak.CustomID = (string)this.GetValueByReaderFieldName(rows, "CustomID", "string"); 
			        queuerecordhis_bak.CustomIDCard = (string)this.GetValueByReaderFieldName(rows, "CustomIDCard", "string"); 
			        queuerecordhis_bak.CustomName = (string)this.GetValueByReaderFieldName(rows, "CustomName", "string"); 
			        queuerecordhis_bak.CustomPhone = (string)this.GetValueByReaderFieldName(rows, "CustomPhone", "string"); 
			        // The flag columns use the `"byte"` tag and are stored as `Byte`, not `bool`,
			        // so callers compare against numbers.
			        queuerecordhis_bak.IsProcessed = (Byte)this.GetValueByReaderFieldName(rows, "IsProcessed", "byte"); 
			        queuerecordhis_bak.IsAdd = (Byte)this.GetValueByReaderFieldName(rows, "IsAdd", "byte"); 
			        queuerecordhis_bak.IsCall = (Byte)this.GetValueByReaderFieldName(rows, "IsCall", "byte"); 
			        queuerecordhis_bak.CallTime = (DateTime)this.GetValueByReaderFieldName(rows, "CallTime", "DateTime"); 
			        queuerecordhis_bak.IsYY = (Byte)this.GetValueByReaderFieldName(rows, "IsYY", "byte"); 
			        queuerecordhis_bak.YYNumber = (string)this.GetValueByReaderFieldName(rows, "YYNumber", "string"); 
			        queuerecordhis_bak.CheckTime = (DateTime)this.GetValueByReaderFieldName(rows, "CheckTime", "DateTime"); 
			        queuerecordhis_bak.IsFinish = (Byte)this.GetValueByReaderFieldName(rows, "IsFinish", "byte"); 
			        queuerecordhis_bak.FinishTime = (DateTime)this.GetValueByReaderFieldName(rows, "FinishTime", "DateTime"); 
			        queuerecordhis_bak.Evaluation = (string)this.GetValueByReaderFieldName(rows, "Evaluation", "string"); 
			        queuerecordhis_bak.EvaluationTime = (DateTime)this.GetValueByReaderFieldName(rows, "EvaluationTime", "DateTime"); 
			        queuerecordhis_bak.Sorce = (Int32)this.GetValueByReaderFieldName(rows, "Sorce", "int"); 
			        queuerecordhis_bak.QueueLevel = (Int32)this.GetValueByReaderFieldName(rows, "QueueLevel", "int"); 
			        queuerecordhis_bak.Remark = (string)this.GetValueByReaderFieldName(rows, "Remark", "string"); 
			        queuerecordhis_bak.C1 = (string)this.GetValueByReaderFieldName(rows, "C1", "string"); 
			        queuerecordhis_bak.C2 = (string)this.GetValueByReaderFieldName(rows, "C2", "string"); 
			        queuerecordhis_bak.C3 = (string)this.GetValueByReaderFieldName(rows, "C3", "string"); 
			        // The N columns come back under the `"decimal"` tag and are unboxed as
			        // `Decimal`.
			        queuerecordhis_bak.N1 = (Decimal)this.GetValueByReaderFieldName(rows, "N1", "decimal"); 
			        queuerecordhis_bak.N2 = (Decimal)this.GetValueByReaderFieldName(rows, "N2", "decimal"); 
			        queuerecordhis_bak.N3 = (Decimal)this.GetValueByReaderFieldName(rows, "N3", "decimal"); 
			        queuerecordhis_bak.T1 = (DateTime)this.GetValueByReaderFieldName(rows, "T1", "DateTime"); 
			        queuerecordhis_bak.T2 = (DateTime)this.GetValueByReaderFieldName(rows, "T2", "DateTime"); 
			        queuerecordhis_bak.T3 = (DateTime)this.GetValueByReaderFieldName(rows, "T3", "DateTime"); 
			        queuerecordhis_bak.OpenId = (string)this.GetValueByReaderFieldName(rows, "OpenId", "string"); 
					// The object is added only after all 41 fields are set. A row that fails
					// partway through is never added.
					queuerecordhis_bak_list.Add(queuerecordhis_bak);
				}				
			}
			catch (Exception ex) 
			{
				// Any exception inside the loop is logged and swallowed. The method then returns
				// the rows completed before the failure. For example, if the third row fails, the
				// caller gets a two-item list with no sign of the error.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing the reader in `finally` frees the shared connection on every path. The
				// connection cannot run another command while this reader stays open.
				rows.Close();
			}
			// The result is the collected list: empty, partial after a logged error, or complete.
			return queuerecordhis_bak_list;
		}
	
        /// <summary>
        /// Same query and mapping as the TypeID lookup, but filtered on the `TypeName` text column
        /// instead.
        /// </summary>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByTypeName(string input_TypeName) 
        {
			string cmdText="";
			// The WHERE clause differs from the TypeID query only in column and marker name. The
			// 41-column list must stay in step with the mapping below.
			cmdText = cmdText+@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `OpenId`
				FROM `queuerecordhis_bak` WHERE `TypeName`=@TypeName";
			// `@TypeName` becomes `?TypeName` through the same text-wide replacement.
			cmdText = cmdText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter p;
			// The bare name `TypeName` ties this value to the `?TypeName` marker. It is sent as
			// data, not as SQL.
			p = new MySqlParameter("TypeName", input_TypeName);
			p.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p);
			List<queuerecordhis_bak> queuerecordhis_bak_list = new List<queuerecordhis_bak>();
			//行数据
			MySqlDataReader rows = cmd.ExecuteReader();
			try
			{
				// Rows stream one at a time. Nothing is buffered beyond the list being built.
				while (rows.Read())
			    {
					queuerecordhis_bak queuerecordhis_bak = new queuerecordhis_bak();
			        // Each field is read by column name, not position, so the order of the SELECT
			        // list does not have to match these assignments.
			        queuerecordhis_bak.ID = (string)this.GetValueByReaderFieldName(rows, "ID", "string"); 
			        queuerecordhis_bak.Queue = (string)this.GetValueByReaderFieldName(rows, "Queue", "string"); 
			        queuerecordhis_bak.WinID = (string)this.GetValueByReaderFieldName(rows, "WinID", "string"); 
			        queuerecordhis_bak.WinName = (string)this.GetValueByReaderFieldName(rows, "WinName", "string"); 
			        queuerecordhis_bak.UserID = (string)this.GetValueByReaderFieldName(rows, "UserID", "string"); 
			        queuerecordhis_bak.UserName = (string)this.GetValueByReaderFieldName(rows, "UserName", "string"); 
			        queuerecordhis_bak.TypeID = (string)this.GetValueByReaderFieldName(rows, "TypeID", "string"); 
			        queuerecordhis_bak.TypeName = (string)this.GetValueByReaderFieldName(rows, "TypeName", "string"); 
			        queuerecordhis_bak.CreateTime = (DateTime)this.GetValueByReaderFieldName(rows, "CreateTime", "DateTime"); 
			        queuerecordhis_bak.StartTime = (DateTime)this.GetValueByReaderFieldName(rows, "StartTime", "DateTime"); 
			        queuerecordhis_bak.EndTime = (DateTime)this.GetValueByReaderFieldName(rows, "EndTime", "DateTime"); 
			        queuerecordhis_bak.WaitTime = (Int32)this.GetValueByReaderFieldName(rows, "WaitTime", "int"); 
			        queuerecordhis_bak.ProcessTime = (Int32)this.GetValueByReaderFieldName(rows, "ProcessTime", "int"); 
			        queuerecordhis_bak.CustomID = (string)this.GetValueByReaderFieldName(rows, "CustomID", "string"); 
			        queuerecordhis_bak.CustomIDCard = (string)this.GetValueByReaderFieldName(rows, "CustomIDCard", "string"); 
			        queuerecordhis_bak.CustomName = (string)this.GetValueByReaderFieldName(rows, "CustomName", "string"); 
			        queuerecordhis_bak.CustomPhone = (string)this.GetValueByReaderFieldName(rows, "CustomPhone", "string"); 
			        // The four flag-like columns here and below are stored as `Byte` values.
			        queuerecordhis_bak.IsProcessed = (Byte)this.GetValueByReaderFieldName(rows, "IsProcessed", "byte"); 
			        queuerecordhis_bak.IsAdd = (Byte)this.GetValueByReaderFieldName(rows, "IsAdd", "byte"); 
			        queuerecordhis_bak.IsCall = (Byte)this.GetValueByReaderFieldName(rows, "IsCall", "byte"); 
			        queuerecordhis_bak.CallTime = (DateTime)this.GetValueByReaderFieldName(rows, "CallTime", "DateTime"); 
			        queuerecordhis_bak.IsYY = (Byte)this.GetValueByReaderFieldName(rows, "IsYY", "byte"); 
			        queuerecordhis_bak.YYNumber = (string)this.GetValueByReaderFieldName(rows, "YYNumber", "string"); 
			        queuerecordhis_bak.CheckTime = (DateTime)this.GetValueByReaderFieldName(rows, "CheckTime", "DateTime"); 
			        queuerecordhis_bak.IsFinish = (Byte)this.GetValueByReaderFieldName(rows, "IsFinish", "byte"); 
			        queuerecordhis_bak.FinishTime = (DateTime)this.GetValueByReaderFieldName(rows, "FinishTime", "DateTime"); 
			        queuerecordhis_bak.Evaluation = (string)this.GetValueByReaderFieldName(rows, "Evaluation", "string"); 
			        queuerecordhis_bak.EvaluationTime = (DateTime)this.GetValueByReaderFieldName(rows, "EvaluationTime", "DateTime"); 
			        queuerecordhis_bak.Sorce = (Int32)this.GetValueByReaderFieldName(rows, "Sorce", "int"); 
			        queuerecordhis_bak.QueueLevel = (Int32)this.GetValueByReaderFieldName(rows, "QueueLevel", "int"); 
			        queuerecordhis_bak.Remark = (string)this.GetValueByReaderFieldName(rows, "Remark", "string"); 
			        queuerecordhis_bak.C1 = (string)this.GetValueByReaderFieldName(rows, "C1", "string"); 
			        queuerecordhis_bak.C2 = (string)this.GetValueByReaderFieldName(rows, "C2", "string"); 
			        queuerecordhis_bak.C3 = (string)this.GetValueByReaderFieldName(rows, "C3", "string"); 
			        queuerecordhis_bak.N1 = (Decimal)this.GetValueByReaderFieldName(rows, "N1", "decimal"); 
			        queuerecordhis_bak.N2 = (Decimal)this.GetValueByReaderFieldName(rows, "N2", "decimal"); 
			        queuerecordhis_bak.N3 = (Decimal)this.GetValueByReaderFieldName(rows, "N3", "decimal"); 
			        queuerecordhis_bak.T1 = (DateTime)this.GetValueByReaderFieldName(rows, "T1", "DateTime"); 
			        queuerecordhis_bak.T2 = (DateTime)this.GetValueByReaderFieldName(rows, "T2", "DateTime"); 
			        queuerecordhis_bak.T3 = (DateTime)this.GetValueByReaderFieldName(rows, "T3", "DateTime"); 
			        queuerecordhis_bak.OpenId = (string)this.GetValueByReaderFieldName(rows, "OpenId", "string"); 
					// The record joins the list only once every field has been copied.
					queuerecordhis_bak_list.Add(queuerecordhis_bak);
				}				
			}
			catch (Exception ex) 
			{
				// Read or cast failures are logged here. The caller still receives the list built
				// so far, with no exception.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// The reader is released whether the loop ends normally or through the catch.
				rows.Close();
			}
			return queuerecordhis_bak_list;
		}
	
        /// <summary>
        /// Returns the records whose `CreateTime` equals `input_CreateTime` exactly.
        /// </summary>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByCreateTime(DateTime input_CreateTime) 
        {
			string cmdText="";
			// The condition is exact equality on a datetime column, so a stored time that differs
			// from the input by one second is not matched.
			cmdText = cmdText+@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `OpenId`
				FROM `queuerecordhis_bak` WHERE `CreateTime`=@CreateTime";
			// `@CreateTime` is rewritten to `?CreateTime` before the command is built.
			cmdText = cmdText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter p;
			// The `DateTime` value is passed as a parameter, so the connector formats it. No date
			// text is built by hand.
			p = new MySqlParameter("CreateTime", input_CreateTime);
			// Typing it as `MySqlDbType.DateTime` makes the server compare it as a datetime value,
			// not as a string.
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			List<queuerecordhis_bak> queuerecordhis_bak_list = new List<queuerecordhis_bak>();
			//行数据
			MySqlDataReader rows = cmd.ExecuteReader();
			try
			{
				while (rows.Read())
			    {
					queuerecordhis_bak queuerecordhis_bak = new queuerecordhis_bak();
			        queuerecordhis_bak.ID = (string)this.GetValueByReaderFieldName(rows, "ID", "string"); 
			        queuerecordhis_bak.Queue = (string)this.GetValueByReaderFieldName(rows, "Queue", "string"); 
			        queuerecordhis_bak.WinID = (string)this.GetValueByReaderFieldName(rows, "WinID", "string"); 
			        queuerecordhis_bak.WinName = (string)this.GetValueByReaderFieldName(rows, "WinName", "string"); 
			        queuerecordhis_bak.UserID = (string)this.GetValueByReaderFieldName(rows, "UserID", "string"); 
			        queuerecordhis_bak.UserName = (string)this.GetValueByReaderFieldName(rows, "UserName", "string"); 
			        queuerecordhis_bak.TypeID = (string)this.GetValueByReaderFieldName(rows, "TypeID", "string"); 
			        queuerecordhis_bak.TypeName = (string)this.GetValueByReaderFieldName(rows, "TypeName", "string"); 
			        // The field used as the filter is still read back from the row, and it equals
			        // the input for every returned record.
			        queuerecordhis_bak.CreateTime = (DateTime)this.GetValueByReaderFieldName(rows, "CreateTime", "DateTime"); 
			        queuerecordhis_bak.StartTime = (DateTime)this.GetValueByReaderFieldName(rows, "StartTime", "DateTime"); 
			        queuerecordhis_bak.EndTime = (DateTime)this.GetValueByReaderFieldName(rows, "EndTime", "DateTime"); 
			        queuerecordhis_bak.WaitTime = (Int32)this.GetValueByReaderFieldName(rows, "WaitTime", "int"); 
			        queuerecordhis_bak.ProcessTime = (Int32)this.GetValueByReaderFieldName(rows, "ProcessTime", "int"); 
			        queuerecordhis_bak.CustomID = (string)this.GetValueByReaderFieldName(rows, "CustomID", "string"); 
			        queuerecordhis_bak.CustomIDCard = (string)this.GetValueByReaderFieldName(rows, "CustomIDCard", "string"); 
			        queuerecordhis_bak.CustomName = (string)this.GetValueByReaderFieldName(rows, "CustomName", "string"); 
			        queuerecordhis_bak.CustomPhone = (string)this.GetValueByReaderFieldName(rows, "CustomPhone", "string"); 
			        queuerecordhis_bak.IsProcessed = (Byte)this.GetValueByReaderFieldName(rows, "IsProcessed", "byte"); 
			        queuerecordhis_bak.IsAdd = (Byte)this.GetValueByReaderFieldName(rows, "IsAdd", "byte"); 
			        queuerecordhis_bak.IsCall = (Byte)this.GetValueByReaderFieldName(rows, "IsCall", "byte"); 
			        queuerecordhis_bak.CallTime = (DateTime)this.GetValueByReaderFieldName(rows, "CallTime", "DateTime"); 
			        queuerecordhis_bak.IsYY = (Byte)this.GetValueByReaderFieldName(rows, "IsYY", "byte"); 
			        queuerecordhis_bak.YYNumber = (string)this.GetValueByReaderFieldName(rows, "YYNumber", "string"); 
			        queuerecordhis_bak.CheckTime = (DateTime)this.GetValueByReaderFieldName(rows, "CheckTime", "DateTime"); 
			        queuerecordhis_bak.IsFinish = (Byte)this.GetValueByReaderFieldName(rows, "IsFinish", "byte"); 
			        queuerecordhis_bak.FinishTime = (DateTime)this.GetValueByReaderFieldName(rows, "FinishTime", "DateTime"); 
			        queuerecordhis_bak.Evaluation = (string)this.GetValueByReaderFieldName(rows, "Evaluation", "string"); 
			        queuerecordhis_bak.EvaluationTime = (DateTime)this.GetValueByReaderFieldName(rows, "EvaluationTime", "DateTime"); 
			        queuerecordhis_bak.Sorce = (Int32)this.GetValueByReaderFieldName(rows, "Sorce", "int"); 
			        queuerecordhis_bak.QueueLevel = (Int32)this.GetValueByReaderFieldName(rows, "QueueLevel", "int"); 
			        queuerecordhis_bak.Remark = (string)this.GetValueByReaderFieldName(rows, "Remark", "string"); 
			        queuerecordhis_bak.C1 = (string)this.GetValueByReaderFieldName(rows, "C1", "string"); 
			        queuerecordhis_bak.C2 = (string)this.GetValueByReaderFieldName(rows, "C2", "string"); 
			        queuerecordhis_bak.C3 = (string)this.GetValueByReaderFieldName(rows, "C3", "string"); 
			        queuerecordhis_bak.N1 = (Decimal)this.GetValueByReaderFieldName(rows, "N1", "decimal"); 
			        queuerecordhis_bak.N2 = (Decimal)this.GetValueByReaderFieldName(rows, "N2", "decimal"); 
			        queuerecordhis_bak.N3 = (Decimal)this.GetValueByReaderFieldName(rows, "N3", "decimal"); 
			        queuerecordhis_bak.T1 = (DateTime)this.GetValueByReaderFieldName(rows, "T1", "DateTime"); 
			        queuerecordhis_bak.T2 = (DateTime)this.GetValueByReaderFieldName(rows, "T2", "DateTime"); 
			        queuerecordhis_bak.T3 = (DateTime)this.GetValueByReaderFieldName(rows, "T3", "DateTime"); 
			        queuerecordhis_bak.OpenId = (string)this.GetValueByReaderFieldName(rows, "OpenId", "string"); 
					queuerecordhis_bak_list.Add(queuerecordhis_bak);
				}				
			}
			catch (Exception ex) 
			{
				// A mapping failure on any row is logged here and ends the loop early.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing here ensures the next command on `conn` is not blocked by this reader.
				rows.Close();
			}
			// Callers cannot tell a complete result from one cut short by a logged error.
			return queuerecordhis_bak_list;
		}
	
        /// <summary>
        /// Returns the records whose `StartTime` equals `input_StartTime` exactly, using the same
        /// mapping as the other three lookups.
        /// </summary>
        public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByStartTime(DateTime input_StartTime) 
        {
			string cmdText="";
			// Equality on `StartTime` only matches rows stored with exactly this value, down to
			// the datetime column's precision.
			cmdText = cmdText+@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `OpenId`
				FROM `queuerecordhis_bak` WHERE `StartTime`=@StartTime";
			// The `@` in `@StartTime` becomes `?`, the parameter form used throughout these
			// queries.
			cmdText = cmdText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter p;
			// Bound under the bare name `StartTime` to match the `?StartTime` marker.
			p = new MySqlParameter("StartTime", input_StartTime);
			// Datetime typing keeps the comparison in the column's own type.
			p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);
			List<queuerecordhis_bak> queuerecordhis_bak_list = new List<queuerecordhis_bak>();
			//行数据
			MySqlDataReader rows = cmd.ExecuteReader();
			try
			{
				while (rows.Read())
			    {
					queuerecordhis_bak queuerecordhis_bak = new queuerecordhis_bak();
			        queuerecordhis_bak.ID = (string)this.GetValueByReaderFieldName(rows, "ID", "string"); 
			        queuerecordhis_bak.Queue = (string)this.GetValueByReaderFieldName(rows, "Queue", "string"); 
			        queuerecordhis_bak.WinID = (string)this.GetValueByReaderFieldName(rows, "WinID", "string"); 
			        queuerecordhis_bak.WinName = (string)this.GetValueByReaderFieldName(rows, "WinName", "string"); 
			        queuerecordhis_bak.UserID = (string)this.GetValueByReaderFieldName(rows, "UserID", "string"); 
			        queuerecordhis_bak.UserName = (string)this.GetValueByReaderFieldName(rows, "UserName", "string"); 
			        queuerecordhis_bak.TypeID = (string)this.GetValueByReaderFieldName(rows, "TypeID", "string"); 
			        queuerecordhis_bak.TypeName = (string)this.GetValueByReaderFieldName(rows, "TypeName", "string"); 
			        queuerecordhis_bak.CreateTime = (DateTime)this.GetValueByReaderFieldName(rows, "CreateTime", "DateTime"); 
			        // `StartTime` goes through an unboxing cast like the other time fields. A
			        // value the helper cannot return as a boxed `DateTime` ends the loop through
			        // the catch.
			        queuerecordhis_bak.StartTime = (DateTime)this.GetValueByReaderFieldName(rows, "StartTime", "DateTime"); 
			        queuerecordhis_bak.EndTime = (DateTime)this.GetValueByReaderFieldName(rows, "EndTime", "DateTime"); 
			        queuerecordhis_bak.WaitTime = (Int32)this.GetValueByReaderFieldName(rows, "WaitTime", "int"); 
			        queuerecordhis_bak.ProcessTime = (Int32)this.GetValueByReaderFieldName(rows, "ProcessTime", "int"); 
			        queuerecordhis_bak.CustomID = (string)this.GetValueByReaderFieldName(rows, "CustomID", "string"); 
			        queuerecordhis_bak.CustomIDCard = (string)this.GetValueByReaderFieldName(rows, "CustomIDCard", "string"); 
			        queuerecordhis_bak.CustomName = (string)this.GetValueByReaderFieldName(rows, "CustomName", "string"); 
			        queuerecordhis_bak.CustomPhone = (string)this.GetValueByReaderFieldName(rows, "CustomPhone", "string"); 
			        queuerecordhis_bak.IsProcessed = (Byte)this.GetValueByReaderFieldName(rows, "IsProcessed", "byte"); 
			        queuerecordhis_bak.IsAdd = (Byte)this.GetValueByReaderFieldName(rows, "IsAdd", "byte"); 
			        queuerecordhis_bak.IsCall = (Byte)this.GetValueByReaderFieldName(rows, "IsCall", "byte"); 
			        queuerecordhis_bak.CallTime = (DateTime)this.GetValueByReaderFieldName(rows, "CallTime", "DateTime"); 
			        queuerecordhis_bak.IsYY = (Byte)this.GetValueByReaderFieldName(rows, "IsYY", "byte"); 
			        queuerecordhis_bak.YYNumber = (string)this.GetValueByReaderFieldName(rows, "YYNumber", "string"); 
			        queuerecordhis_bak.CheckTime = (DateTime)this.GetValueByReaderFieldName(rows, "CheckTime", "DateTime"); 
			        queuerecordhis_bak.IsFinish = (Byte)this.GetValueByReaderFieldName(rows, "IsFinish", "byte"); 
			        queuerecordhis_bak.FinishTime = (DateTime)this.GetValueByReaderFieldName(rows, "FinishTime", "DateTime"); 
			        queuerecordhis_bak.Evaluation = (string)this.GetValueByReaderFieldName(rows, "Evaluation", "string"); 
			        queuerecordhis_bak.EvaluationTime = (DateTime)this.GetValueByReaderFieldName(rows, "EvaluationTime", "DateTime"); 
			        queuerecordhis_bak.Sorce = (Int32)this.GetValueByReaderFieldName(rows, "Sorce", "int"); 
			        queuerecordhis_bak.QueueLevel = (Int32)this.GetValueByReaderFieldName(rows, "QueueLevel", "int"); 
			        queuerecordhis_bak.Remark = (string)this.GetValueByReaderFieldName(rows, "Remark", "string"); 
			        queuerecordhis_bak.C1 = (string)this.GetValueByReaderFieldName(rows, "C1", "string"); 
			        queuerecordhis_bak.C2 = (string)this.GetValueByReaderFieldName(rows, "C2", "string"); 
			        queuerecordhis_bak.C3 = (string)this.GetValueByReaderFieldName(rows, "C3", "string"); 
			        queuerecordhis_bak.N1 = (Decimal)this.GetValueByReaderFieldName(rows, "N1", "decimal"); 
			        queuerecordhis_bak.N2 = (Decimal)this.GetValueByReaderFieldName(rows, "N2", "decimal"); 
			        queuerecordhis_bak.N3 = (Decimal)this.GetValueByReaderFieldName(rows, "N3", "decimal"); 
			        queuerecordhis_bak.T1 = (DateTime)this.GetValueByReaderFieldName(rows, "T1", "DateTime"); 
			        queuerecordhis_bak.T2 = (DateTime)this.GetValueByReaderFieldName(rows, "T2", "DateTime"); 
			        queuerecordhis_bak.T3 = (DateTime)this.GetValueByReaderFieldName(rows, "T3", "DateTime"); 
			        queuerecordhis_bak.OpenId = (string)this.GetValueByReaderFieldName(rows, "OpenId", "string"); 
					// Each fully mapped row is appended in reader order.
					queuerecordhis_bak_list.Add(queuerecordhis_bak);
				}				
			}
			catch (Exception ex) 
			{
				// Errors are logged and not rethrown, the same as in the other three lookups.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// The reader is always closed before the method returns, on both the success and
				// the error path.
				rows.Close();
			}
			// Returns the list, which is empty when no row has this `StartTime`.
			return queuerecordhis_bak_list;
		}
	}
}
