/*
 * Supplies three lookups on the queueservertype table for MySqlObjectProxy. Each one returns every
 * row whose AllowCallCount, RecallCount or Remark equals the argument, as a list of
 * queueservertype objects. All three take the same path. They build a fixed SELECT naming each
 * column, turn the '@' placeholder into '?', bind one typed parameter, and run the command on the
 * proxy's conn and trans fields, so they join whatever connection and transaction the proxy holds
 * at call time. Each row is then copied field by field through GetValueByReaderFieldName into a
 * new object. Mapping errors are logged through LogHelper and rethrown, and the reader is always
 * closed before the method leaves.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {

                #region "表 queueservertype 的查询操作之LoadqueueservertypesByAllowCallCount"
        /// <summary>
        /// Returns every service type whose AllowCallCount equals the argument. The result is an
        /// empty list, not null, when no row matches. Query errors reach the caller, and errors
        /// during row mapping are logged and then rethrown.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByAllowCallCount(int input_AllowCallCount)
        {
            // string.Format is called with no arguments, so this text passes through unchanged
            // only while it holds no braces; a '{' or '}' added to the SQL would be read as a
            // format item and throw FormatException. Every column a mapping line below reads must
            // stay in this list, because the mapping looks each one up by name.
            string sql_LoadqueueservertypesByAllowCallCount = string.Format(@"SELECT 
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
				, `VoiceConfiguration`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `IsAutoYY`
				, `YYDay`
				, `IsbwUser`
				, `AutoYYCount`
				FROM `queueservertype` WHERE `AllowCallCount`=@AllowCallCount");

            // Replace turns every '@' in the SQL into '?', so the filter reaches the server as
            // `AllowCallCount`=?AllowCallCount, which MySQL Connector/NET binds to the parameter
            // named AllowCallCount. The replacement is global, so any other '@' written into this
            // SQL would change too.
            MySqlCommand cmd_LoadqueueservertypesByAllowCallCount = new MySqlCommand(sql_LoadqueueservertypesByAllowCallCount.Replace("@", "?"), conn, trans);

            // The parameter name has no prefix and is matched to ?AllowCallCount in the text. The
            // value is bound rather than pasted into the SQL, so the integer needs no quoting or
            // formatting.
            MySqlParameter param_LoadqueueservertypesByAllowCallCount_AllowCallCount = new MySqlParameter("AllowCallCount", input_AllowCallCount);
            // The Int32 type matches the int argument. For example, an argument of 3 selects
            // exactly the rows whose AllowCallCount is 3, and 0 is an ordinary value here, not a
            // "no filter" case.
            param_LoadqueueservertypesByAllowCallCount_AllowCallCount.MySqlDbType = MySqlDbType.Int32;
            cmd_LoadqueueservertypesByAllowCallCount.Parameters.Add(param_LoadqueueservertypesByAllowCallCount_AllowCallCount);

            // Created before the read so an empty read still returns a list.
            List<queueservertype> result_list = new List<queueservertype>();
            // ExecuteReader runs before the try block. If it fails, for instance on a SQL error or
            // a lost connection, no reader exists to close, nothing is logged here, and the
            // exception goes straight to the caller.
            MySqlDataReader reader_LoadqueueservertypesByAllowCallCount = cmd_LoadqueueservertypesByAllowCallCount.ExecuteReader();
            // From here on the reader is open, and the finally block closes it on both the normal
            // and the failing path.
            try
            {
                // Read moves one row forward per pass and returns false after the last row. With
                // no match it is false at once and the body never runs. Example: if no row has
                // AllowCallCount 99, a call with 99 returns the empty list created above.
                while (reader_LoadqueueservertypesByAllowCallCount.Read())
                {
                    // A new object per row, so no two entries in the list share an instance.
                    queueservertype item = new queueservertype();
                    // Each field is fetched by column name, so the order of the SELECT list does
                    // not matter but the name must appear in it. The type tag tells
                    // GetValueByReaderFieldName what to produce, and a cast to string also accepts
                    // a null result.
                    item.TypeID = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "TypeID", "string");
                    item.GroupID = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "GroupID", "string");
                    item.GroupName = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "GroupName", "string");
                    item.TypeCode = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "TypeCode", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "TypeName", "string");
                    item.CallPrev = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "CallPrev", "string");
                    item.CallNumS = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "CallNumS", "string");
                    item.CallNumE = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "CallNumE", "string");
                    item.YYType = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "YYType", "string");
                    item.YYPrev = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "YYPrev", "string");
                    item.YYNumS = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "YYNumS", "string");
                    item.YYNumE = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "YYNumE", "string");
                    item.PlayerID = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "PlayerID", "string");
                    // The (int) cast unboxes, so the helper's result for the "int" tag must be a
                    // boxed Int32. A null, or a value boxed as any other type, makes the cast
                    // throw, and the catch below logs and rethrows that exception.
                    item.ProcessTimeout = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "ProcessTimeout", "int");
                    item.NextTypeID = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "NextTypeID", "string");
                    item.TypeLevel = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "TypeLevel", "int");
                    item.TakeTicketTime = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "TakeTicketTime", "string");
                    item.MonMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "MonMorningCount", "int");
                    item.MonAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "MonAfternoonCount", "int");
                    item.TueMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "TueMorningCount", "int");
                    item.TueAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "TueAfternoonCount", "int");
                    item.WedMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "WedMorningCount", "int");
                    item.WedAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "WedAfternoonCount", "int");
                    item.ThuMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "ThuMorningCount", "int");
                    item.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "ThuAfternoonCount", "int");
                    item.FriMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "FriMorningCount", "int");
                    item.FriAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "FriAfternoonCount", "int");
                    item.SatMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "SatMorningCount", "int");
                    item.SatAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "SatAfternoonCount", "int");
                    item.SunMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "SunMorningCount", "int");
                    item.SunAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "SunAfternoonCount", "int");
                    // These columns are unboxed as byte, so each helper result must be a boxed
                    // Byte, not an Int32 or Boolean, or the cast throws.
                    item.IsPassword = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "IsPassword", "byte");
                    item.IsID = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "IsID", "byte");
                    item.IsIC = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "IsIC", "byte");
                    item.IsCard = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "IsCard", "byte");
                    item.IsTerminated = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "IsTerminated", "byte");
                    // Because of the WHERE clause, this value equals input_AllowCallCount for
                    // every row the query returns.
                    item.AllowCallCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "AllowCallCount", "int");
                    item.RecallCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "RecallCount", "int");
                    item.Remark = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "Remark", "string");
                    item.PrintConfigId = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "PrintConfigId", "string");
                    item.VoiceConfiguration = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "VoiceConfiguration", "string");
                    item.C1 = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "C3", "string");
                    // N1 to N3 are unboxed as decimal, and T1 to T3 below as DateTime. The
                    // exact-type rule applies, so a null from the helper ends the whole call with
                    // an exception instead of giving a default value.
                    item.N1 = (decimal)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "T3", "DateTime");
                    item.IsAutoYY = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "IsAutoYY", "byte");
                    item.YYDay = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "YYDay", "int");
                    item.IsbwUser = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "IsbwUser", "byte");
                    item.AutoYYCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByAllowCallCount, "AutoYYCount", "int");

                    // Rows are appended in the order the reader returns them. The SQL has no ORDER
                    // BY, so that order is left to the server.
                    result_list.Add(item);
                }
            }
            catch (Exception ex)
            {
                // Logs any exception raised while reading or mapping and rethrows it, so the caller
                // never gets a partial result that looks complete.
                LogHelper.Log.Error(ex);
                // A bare throw keeps the original stack trace, unlike throw ex, so the caller sees
                // the mapping line that failed.
                throw;
            }
            finally
            {
                // MySQL Connector/NET allows one open reader per connection, so closing here in
                // finally frees conn for the next command. A reader left open would make the next
                // query on the same connection fail.
                reader_LoadqueueservertypesByAllowCallCount.Close();
            }
            // Reached only when every row mapped without error. The list may be empty but is never
            // null.
            return result_list;
        }
        #endregion 

        #region "表 queueservertype 的查询操作之LoadqueueservertypesByRecallCount"
        /// <summary>
        /// Returns every service type whose RecallCount equals the argument. This follows the same
        /// rules as the AllowCallCount query: empty list on no match, execution errors thrown,
        /// mapping errors logged and rethrown.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByRecallCount(int input_RecallCount)
        {
            // This is the same column list as the AllowCallCount query, with only the WHERE column
            // changed. Because the shared mapping lines read every one of these names, a column
            // added to or dropped from one list has to change in each query.
            string sql_LoadqueueservertypesByRecallCount = string.Format(@"SELECT 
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
				, `VoiceConfiguration`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `IsAutoYY`
				, `YYDay`
				, `IsbwUser`
				, `AutoYYCount`
				FROM `queueservertype` WHERE `RecallCount`=@RecallCount");

            // After Replace the filter reads `RecallCount`=?RecallCount, which binds to the
            // parameter named RecallCount created below.
            MySqlCommand cmd_LoadqueueservertypesByRecallCount = new MySqlCommand(sql_LoadqueueservertypesByRecallCount.Replace("@", "?"), conn, trans);

            // The argument is sent as a bound Int32. For example, 2 returns only rows whose
            // RecallCount is 2, and a negative argument is passed on unchanged.
            MySqlParameter param_LoadqueueservertypesByRecallCount_RecallCount = new MySqlParameter("RecallCount", input_RecallCount);
            param_LoadqueueservertypesByRecallCount_RecallCount.MySqlDbType = MySqlDbType.Int32;
            cmd_LoadqueueservertypesByRecallCount.Parameters.Add(param_LoadqueueservertypesByRecallCount_RecallCount);

            // Declared before ExecuteReader, so the list exists on every path that reaches the
            // return statement.
            List<queueservertype> result_list = new List<queueservertype>();
            // This call sits outside the try, so an execution error reaches the caller unlogged
            // and with no reader to close.
            MySqlDataReader reader_LoadqueueservertypesByRecallCount = cmd_LoadqueueservertypesByRecallCount.ExecuteReader();
            try
            {
                // Each pass maps the current row. A false first Read leaves the loop empty and the
                // method returns the empty list.
                while (reader_LoadqueueservertypesByRecallCount.Read())
                {
                    // Each row gets its own object, so later changes to one entry do not affect
                    // the others.
                    queueservertype item = new queueservertype();
                    // Columns are read by name through the same helper as the AllowCallCount
                    // query. String casts pass a null result through unchanged.
                    item.TypeID = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "TypeID", "string");
                    item.GroupID = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "GroupID", "string");
                    item.GroupName = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "GroupName", "string");
                    item.TypeCode = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "TypeCode", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "TypeName", "string");
                    item.CallPrev = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "CallPrev", "string");
                    item.CallNumS = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "CallNumS", "string");
                    item.CallNumE = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "CallNumE", "string");
                    item.YYType = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "YYType", "string");
                    item.YYPrev = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "YYPrev", "string");
                    item.YYNumS = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "YYNumS", "string");
                    item.YYNumE = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "YYNumE", "string");
                    item.PlayerID = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "PlayerID", "string");
                    // The unboxing cast requires a boxed Int32 from the helper for the "int" tag.
                    // A null or any other boxed type throws here, and the catch below handles it.
                    item.ProcessTimeout = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "ProcessTimeout", "int");
                    item.NextTypeID = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "NextTypeID", "string");
                    item.TypeLevel = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "TypeLevel", "int");
                    item.TakeTicketTime = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "TakeTicketTime", "string");
                    item.MonMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "MonMorningCount", "int");
                    item.MonAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "MonAfternoonCount", "int");
                    item.TueMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "TueMorningCount", "int");
                    item.TueAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "TueAfternoonCount", "int");
                    item.WedMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "WedMorningCount", "int");
                    item.WedAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "WedAfternoonCount", "int");
                    item.ThuMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "ThuMorningCount", "int");
                    item.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "ThuAfternoonCount", "int");
                    item.FriMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "FriMorningCount", "int");
                    item.FriAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "FriAfternoonCount", "int");
                    item.SatMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "SatMorningCount", "int");
                    item.SatAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "SatAfternoonCount", "int");
                    item.SunMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "SunMorningCount", "int");
                    item.SunAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "SunAfternoonCount", "int");
                    // The five byte columns from here on, like IsAutoYY and IsbwUser further down,
                    // must come back as boxed Byte values or the cast fails.
                    item.IsPassword = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "IsPassword", "byte");
                    item.IsID = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "IsID", "byte");
                    item.IsIC = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "IsIC", "byte");
                    item.IsCard = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "IsCard", "byte");
                    item.IsTerminated = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "IsTerminated", "byte");
                    item.AllowCallCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "AllowCallCount", "int");
                    // The WHERE clause guarantees this equals input_RecallCount on every returned
                    // row.
                    item.RecallCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "RecallCount", "int");
                    item.Remark = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "Remark", "string");
                    item.PrintConfigId = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "PrintConfigId", "string");
                    item.VoiceConfiguration = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "VoiceConfiguration", "string");
                    item.C1 = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "C3", "string");
                    // The decimal columns here and the DateTime columns after them follow the same
                    // exact-type unboxing rule. A null result aborts the call instead of yielding
                    // zero or a default date.
                    item.N1 = (decimal)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "T3", "DateTime");
                    item.IsAutoYY = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "IsAutoYY", "byte");
                    item.YYDay = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "YYDay", "int");
                    item.IsbwUser = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "IsbwUser", "byte");
                    item.AutoYYCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRecallCount, "AutoYYCount", "int");

                    // Only fully mapped rows are added. A later row that fails throws to the
                    // caller.
                    result_list.Add(item);
                }
            }
            catch (Exception ex)
            {
                // Logs and rethrows, so a partial result is never returned as a normal one to the
                // caller.
                LogHelper.Log.Error(ex);
                // The bare throw rethrows with the original stack trace intact after the error has
                // been logged.
                throw;
            }
            finally
            {
                // Runs after both a normal loop exit and the rethrow, so the connection is free
                // for the next command either way.
                reader_LoadqueueservertypesByRecallCount.Close();
            }
            // Only reached when all rows mapped. The result is empty or full, never null and never
            // cut short.
            return result_list;
        }
        #endregion 

        #region "表 queueservertype 的查询操作之LoadqueueservertypesByRemark"
        /// <summary>
        /// Returns every service type whose Remark equals input_Remark. It is built the same way as
        /// the two integer queries but binds a string. An empty list comes back when nothing
        /// matches, and rows whose Remark is SQL NULL are never matched, because `=` with NULL is
        /// never true in SQL.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByRemark(string input_Remark)
        {
            // The column list is kept identical to the two queries above, since the same mapping
            // lines read each name. The no-argument string.Format carries the same rule that this
            // text must stay free of braces.
            string sql_LoadqueueservertypesByRemark = string.Format(@"SELECT 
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
				, `VoiceConfiguration`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `IsAutoYY`
				, `YYDay`
				, `IsbwUser`
				, `AutoYYCount`
				FROM `queueservertype` WHERE `Remark`=@Remark");

            // Replace gives the filter `Remark`=?Remark. Because the remark value travels as a
            // parameter and not as SQL text, an '@', quote or brace inside the remark itself is
            // neither replaced nor parsed.
            MySqlCommand cmd_LoadqueueservertypesByRemark = new MySqlCommand(sql_LoadqueueservertypesByRemark.Replace("@", "?"), conn, trans);

            // The string argument is bound as given. The server compares it with each Remark using
            // the column's collation, so a returned Remark need not be character-for-character
            // identical to input_Remark.
            MySqlParameter param_LoadqueueservertypesByRemark_Remark = new MySqlParameter("Remark", input_Remark);
            // Typed as String so the value is sent as text. This is the only query of the three
            // that binds a non-integer parameter.
            param_LoadqueueservertypesByRemark_Remark.MySqlDbType = MySqlDbType.String;
            cmd_LoadqueueservertypesByRemark.Parameters.Add(param_LoadqueueservertypesByRemark_Remark);

            List<queueservertype> result_list = new List<queueservertype>();
            // Outside the try, so an execution failure propagates unlogged, just as in the two
            // integer queries.
            MySqlDataReader reader_LoadqueueservertypesByRemark = cmd_LoadqueueservertypesByRemark.ExecuteReader();
            try
            {
                // A Remark that matches no row makes the first Read false, and the method returns
                // the empty list.
                while (reader_LoadqueueservertypesByRemark.Read())
                {
                    // A new object for each matching row.
                    queueservertype item = new queueservertype();
                    // Same by-name mapping as the other queries. String fields accept a null
                    // helper result, while the value-type fields below do not.
                    item.TypeID = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "TypeID", "string");
                    item.GroupID = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "GroupID", "string");
                    item.GroupName = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "GroupName", "string");
                    item.TypeCode = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "TypeCode", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "TypeName", "string");
                    item.CallPrev = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "CallPrev", "string");
                    item.CallNumS = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "CallNumS", "string");
                    item.CallNumE = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "CallNumE", "string");
                    item.YYType = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "YYType", "string");
                    item.YYPrev = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "YYPrev", "string");
                    item.YYNumS = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "YYNumS", "string");
                    item.YYNumE = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "YYNumE", "string");
                    item.PlayerID = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "PlayerID", "string");
                    // Unboxed as int, so anything but a boxed Int32, null included, throws and is
                    // logged and rethrown below.
                    item.ProcessTimeout = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "ProcessTimeout", "int");
                    item.NextTypeID = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "NextTypeID", "string");
                    item.TypeLevel = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "TypeLevel", "int");
                    item.TakeTicketTime = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "TakeTicketTime", "string");
                    item.MonMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "MonMorningCount", "int");
                    item.MonAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "MonAfternoonCount", "int");
                    item.TueMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "TueMorningCount", "int");
                    item.TueAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "TueAfternoonCount", "int");
                    item.WedMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "WedMorningCount", "int");
                    item.WedAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "WedAfternoonCount", "int");
                    item.ThuMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "ThuMorningCount", "int");
                    item.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "ThuAfternoonCount", "int");
                    item.FriMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "FriMorningCount", "int");
                    item.FriAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "FriAfternoonCount", "int");
                    item.SatMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "SatMorningCount", "int");
                    item.SatAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "SatAfternoonCount", "int");
                    item.SunMorningCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "SunMorningCount", "int");
                    item.SunAfternoonCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "SunAfternoonCount", "int");
                    // The byte columns need boxed Byte values from the helper for the cast to
                    // succeed.
                    item.IsPassword = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "IsPassword", "byte");
                    item.IsID = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "IsID", "byte");
                    item.IsIC = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "IsIC", "byte");
                    item.IsCard = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "IsCard", "byte");
                    item.IsTerminated = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "IsTerminated", "byte");
                    item.AllowCallCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "AllowCallCount", "int");
                    item.RecallCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "RecallCount", "int");
                    // The stored Remark is copied back as the server holds it, which may differ
                    // from the argument wherever the collation treats two strings as equal.
                    item.Remark = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "Remark", "string");
                    item.PrintConfigId = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "PrintConfigId", "string");
                    item.VoiceConfiguration = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "VoiceConfiguration", "string");
                    item.C1 = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "C3", "string");
                    // Decimal and, next, DateTime unboxing; a null or other boxed type for these
                    // columns throws and ends the call.
                    item.N1 = (decimal)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "T3", "DateTime");
                    item.IsAutoYY = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "IsAutoYY", "byte");
                    item.YYDay = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "YYDay", "int");
                    item.IsbwUser = (byte)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "IsbwUser", "byte");
                    item.AutoYYCount = (int)GetValueByReaderFieldName(reader_LoadqueueservertypesByRemark, "AutoYYCount", "int");

                    // Rows are added in reader order, which without an ORDER BY is up to the
                    // server.
                    result_list.Add(item);
                }
            }
            catch (Exception ex)
            {
                // Rethrown after logging, so the caller never gets only the rows read before the
                // failure.
                LogHelper.Log.Error(ex);
                // The bare throw keeps the stack trace from the failing cast or read.
                throw;
            }
            finally
            {
                // The reader is closed on every path once it has opened, which keeps conn usable
                // by the next query.
                reader_LoadqueueservertypesByRemark.Close();
            }
            // Returned only after every matching row mapped, so the caller receives either the
            // full result or an exception.
            return result_list;
        }
        #endregion 
    }
}
