/*
 * Loads rows of the queuerecordhis_bak table that match one column exactly, with one lookup each
 * on T2, T3 and OpenId, and turns every row into a queuerecordhis_bak object. All three methods
 * follow the same path: build a SELECT of the same 41 columns, bind the single filter value as a
 * typed parameter, run it on the proxy's conn and trans fields, then copy each row through
 * GetValueByReaderFieldName into a new object that is appended to a list. Errors raised while rows
 * are read are logged, and the rows gathered so far are returned. Errors from running the command
 * reach the caller. The reader is closed in a finally block, so the connection is free for the
 * next command.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
	public partial class MySqlObjectProxy:ObjectProxy
	{
	
		/// <summary>
		/// Returns every row whose T2 equals input_T2 exactly, so a value that differs from the
		/// stored one by a second matches nothing. Rows with NULL T2 are never returned, because
		/// SQL equality with NULL is never true. With no matches the loop body never runs and an
		/// empty list comes back; the result is never null.
		/// </summary>
		public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByT2(DateTime input_T2)
		{
		    List<queuerecordhis_bak> results = new List<queuerecordhis_bak>();
		    // The SQL is written with @T2, and Replace swaps every @ for ?, giving ?T2, a marker
		    // style the MySQL connector accepts; any other @ put into this text would be rewritten
		    // too. Values are read back by column name, not by position in this list. Passing conn
		    // and trans runs the read on the proxy's shared connection and inside whatever
		    // transaction trans holds.
		    MySqlCommand mySqlCommand = new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinID`\r\n\t\t\t\t, `WinName`\r\n\t\t\t\t, `UserID`\r\n\t\t\t\t, `UserName`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `WaitTime`\r\n\t\t\t\t, `ProcessTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsProcessed`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `CallTime`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `IsFinish`\r\n\t\t\t\t, `FinishTime`\r\n\t\t\t\t, `Evaluation`\r\n\t\t\t\t, `EvaluationTime`\r\n\t\t\t\t, `Sorce`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecordhis_bak` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
		    // The parameter is named T2 without a prefix, and the connector pairs it with the ?T2
		    // marker.
		    MySqlParameter input_T2MySqlParameter = new MySqlParameter("T2", input_T2);
		    // Setting the type sends input_T2 as DATETIME instead of leaving the connector to
		    // infer it from the value.
		    input_T2MySqlParameter.MySqlDbType = MySqlDbType.DateTime;
		    mySqlCommand.Parameters.Add(input_T2MySqlParameter);
		    // ExecuteReader sits outside the try, so a failure here, such as a missing table or a
		    // lost connection, propagates to the caller unlogged, and there is no reader to close.
		    MySqlDataReader mySqlReader = mySqlCommand.ExecuteReader();
	        try
	        {
	            // Read moves forward one row per pass and returns false after the last row. No
	            // ORDER BY is given, so the list order is whatever the server returns.
	            while (mySqlReader.Read())
	            {
	                // A new object per row keeps list entries independent; reusing one instance
	                // would leave every entry holding the last row's values.
	                queuerecordhis_bak queuerecordhis_bak = new queuerecordhis_bak();
	                // GetValueByReaderFieldName takes the reader, a column name and a type tag,
	                // and returns an object that is cast here. A cast to string accepts a null
	                // result, unlike the value-type casts further down.
	                queuerecordhis_bak.ID = (string)GetValueByReaderFieldName(mySqlReader, "ID", "string");
	                queuerecordhis_bak.Queue = (string)GetValueByReaderFieldName(mySqlReader, "Queue", "string");
	                queuerecordhis_bak.WinID = (string)GetValueByReaderFieldName(mySqlReader, "WinID", "string");
	                queuerecordhis_bak.WinName = (string)GetValueByReaderFieldName(mySqlReader, "WinName", "string");
	                queuerecordhis_bak.UserID = (string)GetValueByReaderFieldName(mySqlReader, "UserID", "string");
	                queuerecordhis_bak.UserName = (string)GetValueByReaderFieldName(mySqlReader, "UserName", "string");
	                queuerecordhis_bak.TypeID = (string)GetValueByReaderFieldName(mySqlReader, "TypeID", "string");
	                queuerecordhis_bak.TypeName = (string)GetValueByReaderFieldName(mySqlReader, "TypeName", "string");
	                // Casts to DateTime, Int32, Byte and Decimal are unboxing conversions. They
	                // need the returned object to be exactly that type and throw on null, so a
	                // mismatched tag, or a null the helper hands back, ends the loop in the catch
	                // below.
	                queuerecordhis_bak.CreateTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "CreateTime", "DateTime");
	                queuerecordhis_bak.StartTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "StartTime", "DateTime");
	                queuerecordhis_bak.EndTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "EndTime", "DateTime");

	                // The int tag must yield a boxed Int32; a boxed Int64 would throw here rather
	                // than be narrowed.
	                queuerecordhis_bak.WaitTime = (Int32)GetValueByReaderFieldName(mySqlReader, "WaitTime", "int");
	                queuerecordhis_bak.ProcessTime = (Int32)GetValueByReaderFieldName(mySqlReader, "ProcessTime", "int");
	                queuerecordhis_bak.CustomID = (string)GetValueByReaderFieldName(mySqlReader, "CustomID", "string");
	                queuerecordhis_bak.CustomIDCard = (string)GetValueByReaderFieldName(mySqlReader, "CustomIDCard", "string");
	                queuerecordhis_bak.CustomName = (string)GetValueByReaderFieldName(mySqlReader, "CustomName", "string");
	                queuerecordhis_bak.CustomPhone = (string)GetValueByReaderFieldName(mySqlReader, "CustomPhone", "string");
	                // IsProcessed, IsAdd, IsCall, IsYY and IsFinish are read with the byte tag and
	                // held as Byte, so each flag is kept as a number, not a bool.
	                queuerecordhis_bak.IsProcessed = (Byte)GetValueByReaderFieldName(mySqlReader, "IsProcessed", "byte");
	                queuerecordhis_bak.IsAdd = (Byte)GetValueByReaderFieldName(mySqlReader, "IsAdd", "byte");
	                queuerecordhis_bak.IsCall = (Byte)GetValueByReaderFieldName(mySqlReader, "IsCall", "byte");
	                queuerecordhis_bak.CallTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "CallTime", "DateTime");
	                queuerecordhis_bak.IsYY = (Byte)GetValueByReaderFieldName(mySqlReader, "IsYY", "byte");
	                queuerecordhis_bak.YYNumber = (string)GetValueByReaderFieldName(mySqlReader, "YYNumber", "string");
	                queuerecordhis_bak.CheckTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "CheckTime", "DateTime");
	                queuerecordhis_bak.IsFinish = (Byte)GetValueByReaderFieldName(mySqlReader, "IsFinish", "byte");
	                queuerecordhis_bak.FinishTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "FinishTime", "DateTime");
	                queuerecordhis_bak.Evaluation = (string)GetValueByReaderFieldName(mySqlReader, "Evaluation", "string");
	                queuerecordhis_bak.EvaluationTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "EvaluationTime", "DateTime");
	                queuerecordhis_bak.Sorce = (Int32)GetValueByReaderFieldName(mySqlReader, "Sorce", "int");
	                queuerecordhis_bak.QueueLevel = (Int32)GetValueByReaderFieldName(mySqlReader, "QueueLevel", "int");
	                queuerecordhis_bak.Remark = (string)GetValueByReaderFieldName(mySqlReader, "Remark", "string");
	                queuerecordhis_bak.C1 = (string)GetValueByReaderFieldName(mySqlReader, "C1", "string");
	                queuerecordhis_bak.C2 = (string)GetValueByReaderFieldName(mySqlReader, "C2", "string");
	                queuerecordhis_bak.C3 = (string)GetValueByReaderFieldName(mySqlReader, "C3", "string");
	                // N1 to N3 use the decimal tag and unbox to Decimal, so they keep exact
	                // base-10 values rather than floating point.
	                queuerecordhis_bak.N1 = (Decimal)GetValueByReaderFieldName(mySqlReader, "N1", "decimal");
	                queuerecordhis_bak.N2 = (Decimal)GetValueByReaderFieldName(mySqlReader, "N2", "decimal");
	                queuerecordhis_bak.N3 = (Decimal)GetValueByReaderFieldName(mySqlReader, "N3", "decimal");
	                queuerecordhis_bak.T1 = (DateTime)GetValueByReaderFieldName(mySqlReader, "T1", "DateTime");
	                // T2 is read back even though it equals input_T2 on every returned row, so
	                // these objects are filled the same way as those from the other two loaders.
	                queuerecordhis_bak.T2 = (DateTime)GetValueByReaderFieldName(mySqlReader, "T2", "DateTime");
	                queuerecordhis_bak.T3 = (DateTime)GetValueByReaderFieldName(mySqlReader, "T3", "DateTime");
	                queuerecordhis_bak.OpenId = (string)GetValueByReaderFieldName(mySqlReader, "OpenId", "string");
	                // The object is added only after all 41 fields are set. A failing cast
	                // therefore leaves that row out rather than adding it half filled.
	                results.Add(queuerecordhis_bak);
	            }
	        }
	        catch (Exception ex)
	        {
	            // An exception inside the loop is logged and not rethrown, and control falls
	            // through to the return. If the third row fails, the caller gets a list of two,
	            // and nothing in the result shows that reading stopped early.
	            LogHelper.Log.Error(ex);
	        }
	        finally
	        {
	            // Closing in finally runs after success and after a caught error. The connector
	            // allows one open reader per connection, so an unclosed reader would make the next
	            // command on conn fail.
	            mySqlReader.Close();
	        }
	        return results;
		}

		/// <summary>
		/// Does the same steps as the T2 loader, with T3 in the WHERE clause. Only the filter
		/// column, the parameter and the bound value differ, so a change to the column list or to
		/// the field mapping has to be repeated in all three methods.
		/// </summary>
		public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByT3(DateTime input_T3)
		{
		    List<queuerecordhis_bak> results = new List<queuerecordhis_bak>();
		    // Replace turns @T3 into ?T3, the marker that the T3 parameter below is bound to.
		    MySqlCommand mySqlCommand = new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinID`\r\n\t\t\t\t, `WinName`\r\n\t\t\t\t, `UserID`\r\n\t\t\t\t, `UserName`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `WaitTime`\r\n\t\t\t\t, `ProcessTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsProcessed`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `CallTime`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `IsFinish`\r\n\t\t\t\t, `FinishTime`\r\n\t\t\t\t, `Evaluation`\r\n\t\t\t\t, `EvaluationTime`\r\n\t\t\t\t, `Sorce`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecordhis_bak` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
		    MySqlParameter input_T3MySqlParameter = new MySqlParameter("T3", input_T3);
		    // Bound as DATETIME, so the filter is exact equality: it is not a range and not a
		    // same-day test.
		    input_T3MySqlParameter.MySqlDbType = MySqlDbType.DateTime;
		    mySqlCommand.Parameters.Add(input_T3MySqlParameter);
		    // As in the T2 loader, a failure to execute escapes the method instead of being
		    // logged.
		    MySqlDataReader mySqlReader = mySqlCommand.ExecuteReader();
	        try
	        {
	            // Each pass maps one matching row; when no row has this T3 the list stays empty.
	            while (mySqlReader.Read())
	            {
	                queuerecordhis_bak queuerecordhis_bak = new queuerecordhis_bak();
	                queuerecordhis_bak.ID = (string)GetValueByReaderFieldName(mySqlReader, "ID", "string");
	                queuerecordhis_bak.Queue = (string)GetValueByReaderFieldName(mySqlReader, "Queue", "string");
	                queuerecordhis_bak.WinID = (string)GetValueByReaderFieldName(mySqlReader, "WinID", "string");
	                queuerecordhis_bak.WinName = (string)GetValueByReaderFieldName(mySqlReader, "WinName", "string");
	                queuerecordhis_bak.UserID = (string)GetValueByReaderFieldName(mySqlReader, "UserID", "string");
	                queuerecordhis_bak.UserName = (string)GetValueByReaderFieldName(mySqlReader, "UserName", "string");
	                queuerecordhis_bak.TypeID = (string)GetValueByReaderFieldName(mySqlReader, "TypeID", "string");
	                queuerecordhis_bak.TypeName = (string)GetValueByReaderFieldName(mySqlReader, "TypeName", "string");
	                queuerecordhis_bak.CreateTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "CreateTime", "DateTime");
	                queuerecordhis_bak.StartTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "StartTime", "DateTime");
	                queuerecordhis_bak.EndTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "EndTime", "DateTime");

	                // WaitTime and ProcessTime unbox to Int32 here just as in the T2 loader.
	                queuerecordhis_bak.WaitTime = (Int32)GetValueByReaderFieldName(mySqlReader, "WaitTime", "int");
	                queuerecordhis_bak.ProcessTime = (Int32)GetValueByReaderFieldName(mySqlReader, "ProcessTime", "int");
	                queuerecordhis_bak.CustomID = (string)GetValueByReaderFieldName(mySqlReader, "CustomID", "string");
	                queuerecordhis_bak.CustomIDCard = (string)GetValueByReaderFieldName(mySqlReader, "CustomIDCard", "string");
	                queuerecordhis_bak.CustomName = (string)GetValueByReaderFieldName(mySqlReader, "CustomName", "string");
	                queuerecordhis_bak.CustomPhone = (string)GetValueByReaderFieldName(mySqlReader, "CustomPhone", "string");
	                queuerecordhis_bak.IsProcessed = (Byte)GetValueByReaderFieldName(mySqlReader, "IsProcessed", "byte");
	                queuerecordhis_bak.IsAdd = (Byte)GetValueByReaderFieldName(mySqlReader, "IsAdd", "byte");
	                queuerecordhis_bak.IsCall = (Byte)GetValueByReaderFieldName(mySqlReader, "IsCall", "byte");
	                queuerecordhis_bak.CallTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "CallTime", "DateTime");
	                queuerecordhis_bak.IsYY = (Byte)GetValueByReaderFieldName(mySqlReader, "IsYY", "byte");
	                queuerecordhis_bak.YYNumber = (string)GetValueByReaderFieldName(mySqlReader, "YYNumber", "string");
	                queuerecordhis_bak.CheckTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "CheckTime", "DateTime");
	                queuerecordhis_bak.IsFinish = (Byte)GetValueByReaderFieldName(mySqlReader, "IsFinish", "byte");
	                queuerecordhis_bak.FinishTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "FinishTime", "DateTime");
	                queuerecordhis_bak.Evaluation = (string)GetValueByReaderFieldName(mySqlReader, "Evaluation", "string");
	                // EvaluationTime is a DateTime value, so if the helper returns something other
	                // than a boxed DateTime for this row, the loop ends.
	                queuerecordhis_bak.EvaluationTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "EvaluationTime", "DateTime");
	                queuerecordhis_bak.Sorce = (Int32)GetValueByReaderFieldName(mySqlReader, "Sorce", "int");
	                queuerecordhis_bak.QueueLevel = (Int32)GetValueByReaderFieldName(mySqlReader, "QueueLevel", "int");
	                queuerecordhis_bak.Remark = (string)GetValueByReaderFieldName(mySqlReader, "Remark", "string");
	                queuerecordhis_bak.C1 = (string)GetValueByReaderFieldName(mySqlReader, "C1", "string");
	                queuerecordhis_bak.C2 = (string)GetValueByReaderFieldName(mySqlReader, "C2", "string");
	                queuerecordhis_bak.C3 = (string)GetValueByReaderFieldName(mySqlReader, "C3", "string");
	                queuerecordhis_bak.N1 = (Decimal)GetValueByReaderFieldName(mySqlReader, "N1", "decimal");
	                queuerecordhis_bak.N2 = (Decimal)GetValueByReaderFieldName(mySqlReader, "N2", "decimal");
	                queuerecordhis_bak.N3 = (Decimal)GetValueByReaderFieldName(mySqlReader, "N3", "decimal");
	                queuerecordhis_bak.T1 = (DateTime)GetValueByReaderFieldName(mySqlReader, "T1", "DateTime");
	                queuerecordhis_bak.T2 = (DateTime)GetValueByReaderFieldName(mySqlReader, "T2", "DateTime");
	                queuerecordhis_bak.T3 = (DateTime)GetValueByReaderFieldName(mySqlReader, "T3", "DateTime");
	                queuerecordhis_bak.OpenId = (string)GetValueByReaderFieldName(mySqlReader, "OpenId", "string");
	                // A row is added only after every field has been copied without error.
	                results.Add(queuerecordhis_bak);
	            }
	        }
	        catch (Exception ex)
	        {
	            // Because the error is logged and swallowed, a failed read can still return an
	            // empty list. A caller cannot tell that case from a T3 with no rows just by
	            // counting.
	            LogHelper.Log.Error(ex);
	        }
	        finally
	        {
	            // Releasing the reader here keeps conn usable for the next command under the same
	            // trans.
	            mySqlReader.Close();
	        }
	        return results;
		}

		/// <summary>
		/// Returns the rows whose OpenId equals input_OpenId. This is the only loader here that
		/// filters on a string column. Rows whose OpenId is NULL never match, because SQL equality
		/// with NULL is not true.
		/// </summary>
		public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByOpenId(string input_OpenId)
		{
		    List<queuerecordhis_bak> results = new List<queuerecordhis_bak>();
		    // Replace turns @OpenId into ?OpenId. The value is sent separately as a parameter, so
		    // quotes in input_OpenId stay part of the value and don't change the SQL.
		    MySqlCommand mySqlCommand = new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinID`\r\n\t\t\t\t, `WinName`\r\n\t\t\t\t, `UserID`\r\n\t\t\t\t, `UserName`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `WaitTime`\r\n\t\t\t\t, `ProcessTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsProcessed`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `CallTime`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `IsFinish`\r\n\t\t\t\t, `FinishTime`\r\n\t\t\t\t, `Evaluation`\r\n\t\t\t\t, `EvaluationTime`\r\n\t\t\t\t, `Sorce`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecordhis_bak` WHERE `OpenId`=@OpenId".Replace("@", "?"), conn, trans);
		    MySqlParameter input_OpenIdMySqlParameter = new MySqlParameter("OpenId", input_OpenId);
		    // MySqlDbType.String sends the value as text, matching the string column it is
		    // compared with.
		    input_OpenIdMySqlParameter.MySqlDbType = MySqlDbType.String;
		    mySqlCommand.Parameters.Add(input_OpenIdMySqlParameter);
		    // A failure to run the query propagates from here, as in the other two loaders.
		    MySqlDataReader mySqlReader = mySqlCommand.ExecuteReader();
	        try
	        {
	            // More than one row can share an OpenId, and each one becomes its own list entry.
	            while (mySqlReader.Read())
	            {
	                queuerecordhis_bak queuerecordhis_bak = new queuerecordhis_bak();
	                queuerecordhis_bak.ID = (string)GetValueByReaderFieldName(mySqlReader, "ID", "string");
	                queuerecordhis_bak.Queue = (string)GetValueByReaderFieldName(mySqlReader, "Queue", "string");
	                queuerecordhis_bak.WinID = (string)GetValueByReaderFieldName(mySqlReader, "WinID", "string");
	                queuerecordhis_bak.WinName = (string)GetValueByReaderFieldName(mySqlReader, "WinName", "string");
	                queuerecordhis_bak.UserID = (string)GetValueByReaderFieldName(mySqlReader, "UserID", "string");
	                queuerecordhis_bak.UserName = (string)GetValueByReaderFieldName(mySqlReader, "UserName", "string");
	                queuerecordhis_bak.TypeID = (string)GetValueByReaderFieldName(mySqlReader, "TypeID", "string");
	                queuerecordhis_bak.TypeName = (string)GetValueByReaderFieldName(mySqlReader, "TypeName", "string");
	                queuerecordhis_bak.CreateTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "CreateTime", "DateTime");
	                queuerecordhis_bak.StartTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "StartTime", "DateTime");
	                queuerecordhis_bak.EndTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "EndTime", "DateTime");

	                // WaitTime and ProcessTime are unboxed as Int32, so the helper must return
	                // exactly that type for the int tag.
	                queuerecordhis_bak.WaitTime = (Int32)GetValueByReaderFieldName(mySqlReader, "WaitTime", "int");
	                queuerecordhis_bak.ProcessTime = (Int32)GetValueByReaderFieldName(mySqlReader, "ProcessTime", "int");
	                queuerecordhis_bak.CustomID = (string)GetValueByReaderFieldName(mySqlReader, "CustomID", "string");
	                queuerecordhis_bak.CustomIDCard = (string)GetValueByReaderFieldName(mySqlReader, "CustomIDCard", "string");
	                queuerecordhis_bak.CustomName = (string)GetValueByReaderFieldName(mySqlReader, "CustomName", "string");
	                queuerecordhis_bak.CustomPhone = (string)GetValueByReaderFieldName(mySqlReader, "CustomPhone", "string");
	                queuerecordhis_bak.IsProcessed = (Byte)GetValueByReaderFieldName(mySqlReader, "IsProcessed", "byte");
	                queuerecordhis_bak.IsAdd = (Byte)GetValueByReaderFieldName(mySqlReader, "IsAdd", "byte");
	                queuerecordhis_bak.IsCall = (Byte)GetValueByReaderFieldName(mySqlReader, "IsCall", "byte");
	                queuerecordhis_bak.CallTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "CallTime", "DateTime");
	                queuerecordhis_bak.IsYY = (Byte)GetValueByReaderFieldName(mySqlReader, "IsYY", "byte");
	                queuerecordhis_bak.YYNumber = (string)GetValueByReaderFieldName(mySqlReader, "YYNumber", "string");
	                queuerecordhis_bak.CheckTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "CheckTime", "DateTime");
	                queuerecordhis_bak.IsFinish = (Byte)GetValueByReaderFieldName(mySqlReader, "IsFinish", "byte");
	                queuerecordhis_bak.FinishTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "FinishTime", "DateTime");
	                queuerecordhis_bak.Evaluation = (string)GetValueByReaderFieldName(mySqlReader, "Evaluation", "string");
	                queuerecordhis_bak.EvaluationTime = (DateTime)GetValueByReaderFieldName(mySqlReader, "EvaluationTime", "DateTime");
	                queuerecordhis_bak.Sorce = (Int32)GetValueByReaderFieldName(mySqlReader, "Sorce", "int");
	                queuerecordhis_bak.QueueLevel = (Int32)GetValueByReaderFieldName(mySqlReader, "QueueLevel", "int");
	                queuerecordhis_bak.Remark = (string)GetValueByReaderFieldName(mySqlReader, "Remark", "string");
	                queuerecordhis_bak.C1 = (string)GetValueByReaderFieldName(mySqlReader, "C1", "string");
	                queuerecordhis_bak.C2 = (string)GetValueByReaderFieldName(mySqlReader, "C2", "string");
	                queuerecordhis_bak.C3 = (string)GetValueByReaderFieldName(mySqlReader, "C3", "string");
	                // N1 to N3 come back as Decimal, the same as in the other loaders.
	                queuerecordhis_bak.N1 = (Decimal)GetValueByReaderFieldName(mySqlReader, "N1", "decimal");
	                queuerecordhis_bak.N2 = (Decimal)GetValueByReaderFieldName(mySqlReader, "N2", "decimal");
	                queuerecordhis_bak.N3 = (Decimal)GetValueByReaderFieldName(mySqlReader, "N3", "decimal");
	                queuerecordhis_bak.T1 = (DateTime)GetValueByReaderFieldName(mySqlReader, "T1", "DateTime");
	                queuerecordhis_bak.T2 = (DateTime)GetValueByReaderFieldName(mySqlReader, "T2", "DateTime");
	                queuerecordhis_bak.T3 = (DateTime)GetValueByReaderFieldName(mySqlReader, "T3", "DateTime");
	                // OpenId is copied back even though it equals input_OpenId on every returned
	                // row.
	                queuerecordhis_bak.OpenId = (string)GetValueByReaderFieldName(mySqlReader, "OpenId", "string");
	                results.Add(queuerecordhis_bak);
	            }
	        }
	        catch (Exception ex)
	        {
	            // On error the rows read so far are kept and returned, not discarded.
	            LogHelper.Log.Error(ex);
	        }
	        finally
	        {
	            // Closes the reader whether the loop finished or stopped on an exception.
	            mySqlReader.Close();
	        }
	        // Returns the list. It can be empty but is never null, because results was created
	        // before the query ran.
	        return results;
		}
	}
}
