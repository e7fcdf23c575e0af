/*
 * Loads rows of the queuerecordhis table whose N3, T1, T2 or T3 column equals a given value, and
 * turns each row into a queuerecordhis object. Each of the four methods builds the same 41-column
 * SELECT with one equality filter, binds the filter value as a typed parameter, and runs it on the
 * proxy's conn and trans. It then maps every column by name through GetValueByReaderFieldName into
 * a new list. The methods don't call one another, but they all use that same connection and
 * transaction. The column list and the mapping are repeated in all four, so a schema change has to
 * be made in each of them.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {

        /// <summary>
        /// Returns every row whose N3 equals input_N3, as a new list. No match gives an empty list,
        /// never null. An error while running the query reaches the caller. An error while reading
        /// rows is logged and then reaches the caller.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByN3(decimal input_N3)
        {
            // The SQL is written with @ placeholders and then every @ is replaced with ?, the
            // parameter prefix MySqlClient also accepts. Because the replace covers the whole
            // text, any literal @ added to this query would also become a ?. The command runs on
            // the proxy's conn inside trans, so it sees uncommitted changes made earlier in that
            // transaction.
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
            // The parameter is named N3 without a prefix and is matched to ?N3 in the SQL. If the
            // two names drift apart, the query fails when it runs. The type is set to Decimal
            // rather than left for the library to infer from the value.
            var IN_N3 = new MySqlParameter("N3", input_N3);
            IN_N3.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(IN_N3);
            // The list is created before the query runs, so a filter that matches nothing returns
            // this empty list and not null.
            List<queuerecordhis> list = new List<queuerecordhis>();
            // ExecuteReader sits outside the try, so a failure here skips the catch and is not
            // logged. It also skips the finally, which is correct here because no reader exists
            // yet to close.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Read moves to the next row and returns false after the last one, so the loop
                // runs once for each matching row.
                while (reader.Read())
                {
                    // A new object is made for each row, so no two list entries share the same
                    // instance.
                    queuerecordhis instance = new queuerecordhis();

                    // Each value is fetched by column name, so the order of the SELECT list
                    // doesn't matter, but every name read here must appear in it. The cast must
                    // match the real boxed type. A mismatch throws InvalidCastException, which the
                    // catch below logs and rethrows.
                    instance.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    instance.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    instance.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    instance.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    instance.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    instance.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    instance.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    instance.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    instance.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    instance.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    instance.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    // Casting from object to int is an unboxing cast, so it succeeds only if the
                    // returned object is a boxed int. A boxed long holding 5, for example, would
                    // throw rather than convert.
                    instance.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
                    instance.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    instance.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    instance.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    instance.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    instance.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    // Each byte cast likewise needs the returned object to be a boxed byte
                    // exactly. A boxed int or bool here would throw InvalidCastException.
                    instance.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    instance.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    instance.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
                    instance.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    instance.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    instance.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    instance.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    instance.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    instance.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    instance.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
                    instance.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    instance.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
                    instance.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    instance.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    instance.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    instance.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    instance.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    // All three N columns are read the same way, as decimal.
                    instance.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    instance.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    instance.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    instance.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    instance.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    instance.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    instance.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");
                    // The object is added only after all 41 assignments have succeeded, so a row
                    // that fails partway through never reaches the list.
                    list.Add(instance);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and then passed on, so the caller never mistakes a
                // partial list for a complete one.
                LogHelper.Log.Error(ex);
                // A bare throw rethrows the same exception with its original stack trace. The
                // caller gets no list at all, not the rows read so far.
                throw;
            }
            finally
            {
                // Closing in finally runs on both success and failure. While a reader stays open,
                // MySqlClient refuses to run another command on the same connection, which would
                // break later calls that use conn.
                reader.Close();
            }
            // The query has no ORDER BY, so the order of the list is whatever the server returned
            // and shouldn't be relied on.
            return list;
        }

        /// <summary>
        /// Returns every row whose T1 equals input_T1 exactly, mapped the same way as the N3
        /// lookup. No match gives an empty list. A query error reaches the caller unlogged, and a
        /// read error is logged and then rethrown.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByT1(DateTime input_T1)
        {
            // The column list and the ?-for-@ replacement match the other three methods. Only the
            // WHERE column changes, and the filter is exact equality, not a range.
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
            // The value is bound as DateTime, so a T1 that differs from input_T1 in any stored
            // part of the time doesn't match.
            var IN_T1 = new MySqlParameter("T1", input_T1);
            IN_T1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(IN_T1);
            List<queuerecordhis> list = new List<queuerecordhis>();
            // As in the N3 method, a failure here is not caught or logged, and there is no reader
            // yet to close.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // The loop runs once per matching row, and zero rows leave the list empty.
                while (reader.Read())
                {
                    queuerecordhis instance = new queuerecordhis();

                    // Every column is read by name with a cast that must match the boxed type. A
                    // wrong type throws, and the exception goes to the catch below.
                    instance.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    instance.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    instance.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    instance.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    instance.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    instance.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    instance.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    instance.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    instance.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    instance.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    instance.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    instance.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
                    instance.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    instance.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    instance.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    instance.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    instance.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    instance.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    instance.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    instance.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
                    instance.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    instance.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    instance.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    instance.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    instance.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    instance.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    instance.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
                    instance.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    instance.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
                    instance.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    instance.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    instance.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    instance.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    instance.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    instance.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    instance.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    instance.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    instance.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    instance.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    instance.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    instance.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");
                    // The object is added only once all of its fields are set.
                    list.Add(instance);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and then passed on to the caller.
                LogHelper.Log.Error(ex);
                // The original exception and its stack trace go to the caller, and no partial list
                // is returned.
                throw;
            }
            finally
            {
                // The reader is closed whatever happens, so later commands on conn are not blocked
                // by it.
                reader.Close();
            }
            // Without an ORDER BY, the order of the list is not fixed.
            return list;
        }

        /// <summary>
        /// Same as the T1 lookup but filtered on T2. Exact equality, an empty list when nothing
        /// matches, and errors reach the caller, with only read errors logged first.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByT2(DateTime input_T2)
        {
            // The same 41 columns as in the other lookups. Only the WHERE clause names T2.
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
            // The name T2 must match ?T2 in the SQL after the replacement. The value is bound as
            // DateTime.
            var IN_T2 = new MySqlParameter("T2", input_T2);
            IN_T2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(IN_T2);
            List<queuerecordhis> list = new List<queuerecordhis>();
            // The reader is opened outside the try, so a failure here is thrown without being
            // logged.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuerecordhis instance = new queuerecordhis();

                    // The mapping is by column name and cast type, as in the other methods. Any
                    // cast mismatch throws into the catch below.
                    instance.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    instance.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    instance.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    instance.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    instance.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    instance.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    instance.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    instance.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    instance.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    instance.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    instance.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    instance.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
                    instance.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    instance.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    instance.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    instance.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    instance.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    instance.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    instance.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    instance.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
                    instance.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    instance.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    instance.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    instance.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    instance.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    instance.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    instance.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
                    instance.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    instance.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
                    instance.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    instance.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    instance.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    instance.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    instance.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    instance.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    instance.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    instance.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    instance.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    instance.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    instance.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    instance.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");
                    // A row is added only after its last field is read.
                    list.Add(instance);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and then passed on to the caller.
                LogHelper.Log.Error(ex);
                // The exception is rethrown unchanged after logging, so the caller never sees a
                // partial list.
                throw;
            }
            finally
            {
                // Closing here frees conn for the next command whether the loop finished or threw.
                reader.Close();
            }
            // The rows come back in server order, since the query has no ORDER BY.
            return list;
        }

        /// <summary>
        /// Same as the other DateTime lookups but filtered on T3. Exact equality, an empty list on
        /// no match, query errors unlogged and read errors logged, and all of them rethrown.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByT3(DateTime input_T3)
        {
            // Only the WHERE column differs from the three queries above, so a column added to the
            // table has to be added here and in the mapping below too.
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
            // The name T3 must stay in step with ?T3 in the SQL. The value is bound as DateTime,
            // so matching is exact.
            var IN_T3 = new MySqlParameter("T3", input_T3);
            IN_T3.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(IN_T3);
            List<queuerecordhis> list = new List<queuerecordhis>();
            // A failure while the command runs escapes here unlogged, before any reader exists.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuerecordhis instance = new queuerecordhis();

                    // Fields are read by name, and each cast must equal the boxed type returned. A
                    // mismatch throws into the catch below.
                    instance.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    instance.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    instance.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    instance.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    instance.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    instance.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    instance.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    instance.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    instance.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    instance.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    instance.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    instance.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
                    instance.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    instance.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    instance.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    instance.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    instance.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    instance.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    instance.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    instance.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
                    instance.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    instance.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    instance.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    instance.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    instance.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    instance.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    instance.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
                    instance.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    instance.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
                    instance.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    instance.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    instance.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    instance.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    instance.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    instance.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    instance.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    instance.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    instance.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    instance.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    instance.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    instance.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");
                    // The object joins the list only when every field has been assigned.
                    list.Add(instance);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and then passed on to the caller.
                LogHelper.Log.Error(ex);
                // Rethrowing after logging keeps the original exception, and the caller receives
                // no list.
                throw;
            }
            finally
            {
                // The reader is always closed, leaving conn free for the proxy's next command.
                reader.Close();
            }
            // The list order is the server's order, because no ORDER BY is given.
            return list;
        }
    }
}
