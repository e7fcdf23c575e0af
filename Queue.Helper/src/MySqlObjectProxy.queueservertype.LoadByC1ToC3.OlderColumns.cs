/*
 * Reads rows of the `queueservertype` table from MySQL that match one of the C1, C2 or C3 columns,
 * and turns each row into a `queueservertype` object. All three methods follow the same steps.
 * Each builds a SELECT of every column with one equality filter, rewrites its `@` placeholder to
 * `?` form and binds the input as a string parameter. It then runs the query on the shared `conn`
 * and `trans` fields and maps each row through `GetValueByReaderFieldName`. `conn` must be open
 * before any call. The reader is closed in `finally` on success and on failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Web;


using MySql.Data;
using MySql.Data.MySqlClient;


namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {

        /// <summary>
        /// Connection used by every query here. All three Load methods read it and none of them
        /// opens or closes it, so it must already be open when they are called.
        /// </summary>
        MySqlConnection conn;
        /// <summary>
        /// Transaction passed to every `MySqlCommand` created here, so these reads run inside
        /// whatever transaction the proxy currently holds on `conn`.
        /// </summary>
        MySqlTransaction trans;

#region queueservertype







        /// <summary>
        /// Loads every service type whose C1 column equals the given text. An empty list means no
        /// row matched. On a mapping failure the error is logged and
        /// rethrown to the caller. Errors raised while running the query itself are not
        /// caught here and reach the caller.
        /// </summary>
        public override List<global::queueservertype> LoadqueueservertypesByC1(string input_C1)
        {
                // Every column is named explicitly, and each name read back in the mapping loop
                // must appear here. There is no ORDER BY or LIMIT, so all matching rows come back
                // in whatever order the server returns them.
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
				FROM `queueservertype` WHERE `C1`=@C1";
			 
			 // `Replace` swaps every `@` in the text for `?`, so "WHERE `C1`=@C1" becomes "WHERE
			 // `C1`=?C1". That marker is bound to the parameter named "C1" below. Any other `@`
			 // added to this SQL would be rewritten too.
			 MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
             
			 // The parameter name carries no prefix and must match the placeholder name after the
			 // `?`, here "C1".
			 MySqlParameter param = new MySqlParameter("C1", input_C1);
			 // The string type is set explicitly rather than left to be inferred from the value.
			 param.MySqlDbType = global::MySql.Data.MySqlClient.MySqlDbType.String;
             cmd.Parameters.Add(param);
             
			// The list exists before the query runs, so a search with no matches returns it empty
			// rather than null.
			List<global::queueservertype> valueList = new List<global::queueservertype>();
             
             // Called outside the `try`, so if the command fails here no reader exists, nothing is
             // logged, and the `finally` that closes the reader is never entered.
             MySqlDataReader reader = cmd.ExecuteReader();
             
             try
             {   
                 // Rows are mapped one by one. A failed cast or field read ends the loop, and the
                 // error is passed to the caller.
                 while (reader.Read()) 
                 {
                     // A fresh object per row, so no values carry over from the previous row.
                     global::queueservertype tObject = new global::queueservertype();
                     
					 // The first argument is the open reader positioned on the current row. The
					 // second is the column name from the SELECT list, and the third names the
					 // type the result is cast to.
					 tObject.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					 
					 tObject.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					 
					 tObject.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					 
					 tObject.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					 
					 tObject.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					 
					 tObject.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					 
					 tObject.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					 
					 tObject.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					 
					 tObject.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					 
					 tObject.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					 
					 tObject.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					 
					 tObject.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					 
					 tObject.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					 
					 // Each cast must match the CLR type that GetValueByReaderFieldName returns
					 // for the given type name. A mismatch throws InvalidCastException, which the
					 // catch below logs and rethrows.
					 tObject.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					 
					 tObject.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					 
					 tObject.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					 
					 tObject.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					 
					 tObject.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					 
					 tObject.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					 
					 tObject.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					 
					 tObject.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					 
					 tObject.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					 
					 tObject.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					 
					 tObject.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					 
					 tObject.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					 
					 tObject.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					 
					 tObject.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					 
					 tObject.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					 
					 tObject.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					 
					 tObject.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					 
					 tObject.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					 
					 // The five flag columns are cast to `byte`. A boxed value can only be unboxed
					 // to its exact type, so a boxed `int` or `bool` fails here even when the
					 // number would fit.
					 tObject.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					 
					 tObject.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					 
					 tObject.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					 
					 tObject.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					 
					 tObject.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					 
					 tObject.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					 
					 tObject.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					 
					 tObject.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					 
					 tObject.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					 
					 tObject.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					 
					 tObject.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					 
					 tObject.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					 
					 // Unboxing to `decimal` likewise needs a boxed `decimal`. A boxed `double`
					 // for the same column throws `InvalidCastException`.
					 tObject.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					 
					 tObject.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					 
					 tObject.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					 
					 // If the helper returns null for a column, unboxing to `DateTime` throws,
					 // whereas the string casts above accept null.
					 tObject.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					 
					 tObject.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					 
					 tObject.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					 
                     // The row is added only after every field is set, so an object whose mapping
                     // failed partway never reaches the list.
                     valueList.Add(tObject);

                 }
             }
             catch (Exception exp)
             {
                 // Logged and then passed on, so the caller never gets a partial list.
                 LogHelper.Log.Error(exp);
                 // A bare `throw` keeps the original stack trace, which `throw exp` would reset.
                 throw;
             }

             finally
             {
                 // A `MySqlConnection` allows only one open reader at a time. Closing it here on
                 // both success and failure frees `conn` for the next command.
                 reader.Close();
             }

             
             // Reached only when every row mapped. For example, three matching rows give a list of
             // three objects in read order.
             return valueList;
                
        }




        /// <summary>
        /// Same query and mapping as the C1 lookup, filtered on C2 instead. It returns an empty
        /// list when nothing matches. Mapping errors are logged and rethrown, and errors from
        /// running the query propagate without logging.
        /// </summary>
        public override List<global::queueservertype> LoadqueueservertypesByC2(string input_C2)
        {
                // Only the WHERE column differs from the C1 query. A change to the column list
                // must be repeated in all three methods and in their mapping loops.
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
				FROM `queueservertype` WHERE `C2`=@C2";
			 
			 // "WHERE `C2`=@C2" becomes "WHERE `C2`=?C2" after the replace, matching the parameter
			 // named "C2".
			 MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
             
			 // The name "C2" must equal the placeholder name after the `?`.
			 MySqlParameter param = new MySqlParameter("C2", input_C2);
			 param.MySqlDbType = global::MySql.Data.MySqlClient.MySqlDbType.String;
             cmd.Parameters.Add(param);
             
			// Created before the query, so no match yields an empty list, never null.
			List<global::queueservertype> valueList = new List<global::queueservertype>();
             
             // Outside the `try`, so a failure here, such as a closed connection, reaches the
             // caller unlogged and leaves no reader to close.
             MySqlDataReader reader = cmd.ExecuteReader();
             
             try
             {   
                 // A mapping failure stops reading, and the error is passed to the
                 // caller.
                 while (reader.Read()) 
                 {
                     // One new object per row read.
                     global::queueservertype tObject = new global::queueservertype();
                     
					 tObject.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					 
					 tObject.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					 
					 tObject.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					 
					 tObject.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					 
					 tObject.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					 
					 tObject.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					 
					 tObject.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					 
					 tObject.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					 
					 tObject.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					 
					 tObject.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					 
					 tObject.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					 
					 tObject.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					 
					 tObject.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					 
					 // Cast to `int`, so the helper must return a boxed `int` for type name "int".
					 // A boxed `long` would throw here.
					 tObject.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					 
					 tObject.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					 
					 tObject.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					 
					 tObject.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					 
					 tObject.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					 
					 tObject.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					 
					 tObject.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					 
					 tObject.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					 
					 tObject.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					 
					 tObject.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					 
					 tObject.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					 
					 tObject.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					 
					 tObject.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					 
					 tObject.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					 
					 tObject.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					 
					 tObject.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					 
					 tObject.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					 
					 tObject.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					 
					 // The flag columns are unboxed as `byte` and need an exact boxed `byte` from
					 // the helper.
					 tObject.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					 
					 tObject.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					 
					 tObject.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					 
					 tObject.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					 
					 tObject.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					 
					 tObject.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					 
					 tObject.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					 
					 tObject.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					 
					 tObject.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					 
					 tObject.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					 
					 tObject.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					 
					 tObject.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					 
					 // The three N columns are unboxed as `decimal` and need an exact boxed
					 // `decimal`.
					 tObject.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					 
					 tObject.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					 
					 tObject.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					 
					 // A null result for any T column throws on unboxing to `DateTime`, ending the
					 // loop through the catch.
					 tObject.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					 
					 tObject.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					 
					 tObject.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					 
                     // Added only once all fields are set.
                     valueList.Add(tObject);

                 }
             }
             catch (Exception exp)
             {
                 // Logged and then passed on, so the caller never gets a partial list.
                 LogHelper.Log.Error(exp);
                 // Rethrown with its original stack trace intact.
                 throw;
             }

             finally
             {
                 // Runs whether mapping succeeded or not, so `conn` is free for the next reader.
                 reader.Close();
             }

             
             // Holds one object per matching row, in the order the server returned them.
             return valueList;
                
        }




        /// <summary>
        /// Same query and mapping as the C1 and C2 lookups, filtered on C3. It returns an empty
        /// list on no match. Mapping errors are logged and rethrown, and errors from running the
        /// query itself are not caught.
        /// </summary>
        public override List<global::queueservertype> LoadqueueservertypesByC3(string input_C3)
        {
                // Identical column list to the other two queries, with only the filter column
                // changed.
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
				FROM `queueservertype` WHERE `C3`=@C3";
			 
			 // After the replace the filter reads "WHERE `C3`=?C3", bound to the parameter named
			 // "C3".
			 MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
             
			 // Bound as the only parameter and sent as a string.
			 MySqlParameter param = new MySqlParameter("C3", input_C3);
			 param.MySqlDbType = global::MySql.Data.MySqlClient.MySqlDbType.String;
             cmd.Parameters.Add(param);
             
			// Stays empty when no row matches.
			List<global::queueservertype> valueList = new List<global::queueservertype>();
             
             // Errors thrown here reach the caller without being logged, and no reader exists to
             // close.
             MySqlDataReader reader = cmd.ExecuteReader();
             
             try
             {   
                 // A mapping failure stops reading, and the error is passed to the
                 // caller.
                 while (reader.Read()) 
                 {
                     // Each row gets its own object.
                     global::queueservertype tObject = new global::queueservertype();
                     
					 tObject.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					 
					 tObject.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					 
					 tObject.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					 
					 tObject.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					 
					 tObject.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					 
					 tObject.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					 
					 tObject.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					 
					 tObject.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					 
					 tObject.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					 
					 tObject.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					 
					 tObject.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					 
					 tObject.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					 
					 tObject.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					 
					 tObject.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					 
					 tObject.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					 
					 tObject.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					 
					 tObject.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					 
					 tObject.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					 
					 tObject.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					 
					 tObject.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					 
					 tObject.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					 
					 tObject.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					 
					 tObject.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					 
					 tObject.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					 
					 tObject.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					 
					 tObject.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					 
					 tObject.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					 
					 tObject.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					 
					 tObject.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					 
					 tObject.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					 
					 tObject.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					 
					 // Each of these `byte` casts fails unless the helper returns a boxed `byte`
					 // exactly.
					 tObject.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					 
					 tObject.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					 
					 tObject.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					 
					 tObject.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					 
					 tObject.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					 
					 tObject.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					 
					 tObject.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					 
					 tObject.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					 
					 tObject.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					 
					 tObject.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					 
					 tObject.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					 
					 tObject.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					 
					 // Each of these `decimal` casts needs a boxed `decimal` from the helper.
					 tObject.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					 
					 tObject.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					 
					 tObject.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					 
					 // The `DateTime` unboxing fails on a null result.
					 tObject.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					 
					 tObject.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					 
					 tObject.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					 
                     // Reached only when every field of the row was read and cast.
                     valueList.Add(tObject);

                 }
             }
             catch (Exception exp)
             {
                 // Logged and then passed on, so the caller never gets a partial list.
                 LogHelper.Log.Error(exp);
                 // The bare `throw` preserves the original exception and stack trace for the
                 // caller.
                 throw;
             }

             finally
             {
                 // Frees the connection's single reader slot on every path out of the loop.
                 reader.Close();
             }

             
             // For example, two rows with the given C3 value yield a list of two objects in server
             // order.
             return valueList;
                
        }




#endregion


    }
}
