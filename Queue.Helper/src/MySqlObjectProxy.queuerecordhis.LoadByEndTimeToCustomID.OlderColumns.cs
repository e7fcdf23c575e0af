/*
 * Four lookups on the `queuerecordhis` table, each returning every row whose one chosen column
 * (EndTime, WaitTime, ProcessTime or CustomID) equals the given value. Each method runs the same
 * pipeline: it builds a SELECT of the same 40 columns, rewrites the `@` placeholder to `?`, and
 * binds one typed parameter. It then opens a reader on the shared `conn` and `trans`, maps each
 * row into a new `queuerecordhis` through `GetValueByReaderFieldName`, and closes the reader
 * before returning. An exception raised while rows are being mapped is passed to `Log.Error` and
 * swallowed, so the caller gets whatever rows were mapped before it.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using LogHelper;
using System.Data.SqlClient;

namespace Queue.Helper
{
    /// <summary>
    /// Mysql实现
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns all history rows whose EndTime equals `input_EndTime` exactly, as a list that is
        /// empty rather than null when nothing matches. Because the match is plain equality, a
        /// caller wanting a time range must use another query.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByEndTime(DateTime input_EndTime)
        {
            // The select list names each column the mapping loop below asks for. A column added to
            // the loop but not here, or renamed in only one place, leaves the loop without that
            // field for every row.
            string sql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `EndTime`=@EndTime";

            // `Replace` turns every `@` in the text into `?`, so `@EndTime` becomes `?EndTime`, a
            // placeholder prefix MySQL Connector/NET accepts. It matches the parameter named
            // `EndTime` below. Any literal `@` added to the SQL would be rewritten too. The
            // command runs on the shared `conn` and joins the shared `trans`, so it sees
            // uncommitted changes made earlier in that transaction.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            // The parameter name has no prefix, and the driver pairs it with `?EndTime` in the
            // rewritten text; renaming either side alone breaks the binding.
            MySqlParameter parameter = new MySqlParameter("EndTime", input_EndTime);
            // Setting the type explicitly sends the value as DATETIME instead of leaving the
            // driver to infer it from the CLR value.
            parameter.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(parameter);

            // The list is created before the query runs, so it is never null when returned, even
            // when the reader yields no rows or mapping fails on the first row.
            List<queuerecordhis> list_queuerecordhis = new List<queuerecordhis>();
            // `ExecuteReader` sits outside both try blocks, so a failure here (bad SQL, closed
            // connection) propagates to the caller unlogged; no reader exists yet that would need
            // closing.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                // The inner try only logs, and the outer try only guarantees the reader is closed.
                // An error inside the loop is therefore logged first, then the reader closes, then
                // the partial list returns.
                try
                {
                    // Each `Read` advances to the next matching row and returns false after the
                    // last. Zero matches skip the body entirely and yield an empty list.
                    while (dr.Read())
                    {
                        // A fresh entity per row keeps list entries independent; reusing one
                        // instance would make every entry reference the same last row.
                        queuerecordhis entity_queuerecordhis = new queuerecordhis();
                        // Each field is requested by column name with a type label as the third
                        // argument. The cast in front unboxes the returned object, so it must be
                        // exactly that boxed type: `(string)` for "string", `(DateTime)` for
                        // "DateTime", and so on.
                        entity_queuerecordhis.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                        entity_queuerecordhis.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                        entity_queuerecordhis.WinID = (string)GetValueByReaderFieldName(dr, "WinID", "string");
                        entity_queuerecordhis.WinName = (string)GetValueByReaderFieldName(dr, "WinName", "string");
                        entity_queuerecordhis.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
                        entity_queuerecordhis.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
                        entity_queuerecordhis.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                        entity_queuerecordhis.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                        // Time columns are unboxed to the non-nullable `DateTime`, so whatever
                        // `GetValueByReaderFieldName` returns for them has to be a boxed
                        // `DateTime`; a null result would make this cast throw and end the loop
                        // through the catch below.
                        entity_queuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                        entity_queuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                        entity_queuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                        // `(int)` unboxing demands a boxed `Int32` exactly; a boxed `long` or
                        // `short` would throw `InvalidCastException` even though the number would
                        // fit.
                        entity_queuerecordhis.WaitTime = (int)GetValueByReaderFieldName(dr, "WaitTime", "int");
                        entity_queuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(dr, "ProcessTime", "int");
                        entity_queuerecordhis.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                        entity_queuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                        entity_queuerecordhis.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                        entity_queuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                        // The flag columns are read as `byte` with the "byte" label, matching the
                        // `byte` cast; changing the entity property type requires changing both
                        // the label and the cast together.
                        entity_queuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(dr, "IsProcessed", "byte");
                        entity_queuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                        entity_queuerecordhis.IsCall = (byte)GetValueByReaderFieldName(dr, "IsCall", "byte");
                        entity_queuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(dr, "CallTime", "DateTime");
                        entity_queuerecordhis.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                        entity_queuerecordhis.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                        entity_queuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                        entity_queuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(dr, "IsFinish", "byte");
                        entity_queuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(dr, "FinishTime", "DateTime");
                        entity_queuerecordhis.Evaluation = (string)GetValueByReaderFieldName(dr, "Evaluation", "string");
                        entity_queuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(dr, "EvaluationTime", "DateTime");
                        entity_queuerecordhis.Sorce = (int)GetValueByReaderFieldName(dr, "Sorce", "int");
                        entity_queuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                        entity_queuerecordhis.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                        entity_queuerecordhis.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                        entity_queuerecordhis.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                        entity_queuerecordhis.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                        // N1 to N3 go through `decimal`, keeping whatever exact scale the returned
                        // decimal has rather than converting to a binary float.
                        entity_queuerecordhis.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                        entity_queuerecordhis.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                        entity_queuerecordhis.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                        entity_queuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                        entity_queuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                        entity_queuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                        // A row is added only after all 40 fields succeed; if any field throws,
                        // that row is dropped and the loop stops, so rows after it are never read.
                        list_queuerecordhis.Add(entity_queuerecordhis);
                    }
                }
                catch (Exception ex)
                {
                    // Logging here swallows the exception. The method still returns normally with
                    // the rows mapped so far, and callers cannot tell a partial result from a
                    // complete one.
                    Log.Error(ex);
                }
            }
            finally
            {
                // Closing in `finally` frees the shared connection for its next command.
                // Connector/NET allows only one open reader per connection, so a leaked reader
                // would make the next query on `conn` fail.
                dr.Close();
            }
            // The list holds matching rows in the order the server returned them; the query has no
            // ORDER BY, so no particular order is promised.
            return list_queuerecordhis;
        }
        /// <summary>
        /// Same pipeline as the EndTime lookup, but filtered on WaitTime equality. For example,
        /// `input_WaitTime` = 300 returns rows with WaitTime exactly 300, not 299 or 301.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByWaitTime(int input_WaitTime)
        {
            // Identical select list to the EndTime query; only the WHERE column differs, so a
            // column change must be made in all four queries and all four mapping loops.
            string sql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `WaitTime`=@WaitTime";

            // After the rewrite the filter reads `` `WaitTime`=?WaitTime ``, bound to the
            // parameter named `WaitTime`.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("WaitTime", input_WaitTime);
            // `Int32` matches the `int` argument, so the value is sent as a 32-bit integer;
            // negative values are passed through unchanged and simply match rows holding the same
            // value.
            parameter.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter);

            List<queuerecordhis> list_queuerecordhis = new List<queuerecordhis>();
            // As in the EndTime lookup, a failure to execute escapes to the caller, while failures
            // during mapping are logged and truncate the result.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                try
                {
                    // The loop ends when `Read` returns false or when a field throws; in the
                    // second case the catch below receives the exception.
                    while (dr.Read())
                    {
                        queuerecordhis entity_queuerecordhis = new queuerecordhis();
                        entity_queuerecordhis.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                        entity_queuerecordhis.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                        entity_queuerecordhis.WinID = (string)GetValueByReaderFieldName(dr, "WinID", "string");
                        entity_queuerecordhis.WinName = (string)GetValueByReaderFieldName(dr, "WinName", "string");
                        entity_queuerecordhis.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
                        entity_queuerecordhis.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
                        entity_queuerecordhis.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                        entity_queuerecordhis.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                        entity_queuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                        entity_queuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                        entity_queuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                        // The WaitTime read back here is the column itself, so for every returned
                        // row it equals `input_WaitTime`.
                        entity_queuerecordhis.WaitTime = (int)GetValueByReaderFieldName(dr, "WaitTime", "int");
                        entity_queuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(dr, "ProcessTime", "int");
                        entity_queuerecordhis.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                        entity_queuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                        entity_queuerecordhis.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                        entity_queuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                        entity_queuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(dr, "IsProcessed", "byte");
                        entity_queuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                        entity_queuerecordhis.IsCall = (byte)GetValueByReaderFieldName(dr, "IsCall", "byte");
                        entity_queuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(dr, "CallTime", "DateTime");
                        entity_queuerecordhis.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                        entity_queuerecordhis.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                        entity_queuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                        entity_queuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(dr, "IsFinish", "byte");
                        entity_queuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(dr, "FinishTime", "DateTime");
                        entity_queuerecordhis.Evaluation = (string)GetValueByReaderFieldName(dr, "Evaluation", "string");
                        entity_queuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(dr, "EvaluationTime", "DateTime");
                        entity_queuerecordhis.Sorce = (int)GetValueByReaderFieldName(dr, "Sorce", "int");
                        entity_queuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                        entity_queuerecordhis.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                        entity_queuerecordhis.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                        entity_queuerecordhis.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                        entity_queuerecordhis.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                        entity_queuerecordhis.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                        entity_queuerecordhis.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                        entity_queuerecordhis.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                        entity_queuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                        entity_queuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                        entity_queuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                        list_queuerecordhis.Add(entity_queuerecordhis);
                    }
                }
                catch (Exception ex)
                {
                    // The exception is recorded and not rethrown; the partially filled list
                    // returned below is the only result the caller sees.
                    Log.Error(ex);
                }
            }
            finally
            {
                dr.Close();
            }
            // Empty list when no row has this WaitTime or when the first row fails to map.
            return list_queuerecordhis;
        }
        /// <summary>
        /// Filters on ProcessTime equality and otherwise behaves exactly like the WaitTime lookup,
        /// including the int parameter and the 40-field mapping.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByProcessTime(int input_ProcessTime)
        {
            // The WHERE clause compares ProcessTime with the single bound parameter; all other
            // text matches the other three queries.
            string sql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `ProcessTime`=@ProcessTime";

            // The rewrite yields `?ProcessTime`, which pairs with the parameter name on the next
            // line.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter parameter = new MySqlParameter("ProcessTime", input_ProcessTime);
            // Sent as a 32-bit integer, matching the `int` input; for example, 45 matches only
            // rows whose ProcessTime is 45.
            parameter.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter);

            List<queuerecordhis> list_queuerecordhis = new List<queuerecordhis>();
            // The reader runs under the shared `trans`, so rows inserted or changed earlier in the
            // same open transaction are visible to this lookup.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                try
                {
                    while (dr.Read())
                    {
                        queuerecordhis entity_queuerecordhis = new queuerecordhis();
                        entity_queuerecordhis.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                        entity_queuerecordhis.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                        entity_queuerecordhis.WinID = (string)GetValueByReaderFieldName(dr, "WinID", "string");
                        entity_queuerecordhis.WinName = (string)GetValueByReaderFieldName(dr, "WinName", "string");
                        entity_queuerecordhis.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
                        entity_queuerecordhis.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
                        entity_queuerecordhis.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                        entity_queuerecordhis.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                        entity_queuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                        entity_queuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                        entity_queuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                        entity_queuerecordhis.WaitTime = (int)GetValueByReaderFieldName(dr, "WaitTime", "int");
                        // The value is unboxed from the reader column and, for every returned row,
                        // equals the `input_ProcessTime` filter value.
                        entity_queuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(dr, "ProcessTime", "int");
                        entity_queuerecordhis.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                        entity_queuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                        entity_queuerecordhis.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                        entity_queuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                        entity_queuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(dr, "IsProcessed", "byte");
                        entity_queuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                        entity_queuerecordhis.IsCall = (byte)GetValueByReaderFieldName(dr, "IsCall", "byte");
                        entity_queuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(dr, "CallTime", "DateTime");
                        entity_queuerecordhis.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                        entity_queuerecordhis.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                        entity_queuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                        entity_queuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(dr, "IsFinish", "byte");
                        entity_queuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(dr, "FinishTime", "DateTime");
                        entity_queuerecordhis.Evaluation = (string)GetValueByReaderFieldName(dr, "Evaluation", "string");
                        entity_queuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(dr, "EvaluationTime", "DateTime");
                        entity_queuerecordhis.Sorce = (int)GetValueByReaderFieldName(dr, "Sorce", "int");
                        entity_queuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                        entity_queuerecordhis.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                        entity_queuerecordhis.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                        entity_queuerecordhis.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                        entity_queuerecordhis.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                        entity_queuerecordhis.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                        entity_queuerecordhis.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                        entity_queuerecordhis.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                        entity_queuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                        entity_queuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                        entity_queuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                        list_queuerecordhis.Add(entity_queuerecordhis);
                    }
                }
                catch (Exception ex)
                {
                    // Any mapping error lands here; rows mapped before it stay in the list.
                    Log.Error(ex);
                }
            }
            finally
            {
                // This close must happen before any other command uses `conn`; keeping it in
                // `finally` covers both normal completion and a logged error.
                dr.Close();
            }
            // The returned list is newly created on each call, so callers may modify it without
            // affecting later calls.
            return list_queuerecordhis;
        }
        /// <summary>
        /// Returns the history rows for one CustomID value, using the same mapping and error
        /// handling as the other lookups; a customer with several history rows yields several
        /// entries.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByCustomID(string input_CustomID)
        {
            // CustomID is compared with `=`, so matching follows the column's collation in MySQL,
            // which can make the comparison case-insensitive.
            string sql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `CustomID`=@CustomID";

            // After the rewrite the filter is `` `CustomID`=?CustomID ``; the value travels as a
            // bound parameter, not as text spliced into the SQL.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            // The string is bound as-is, with no trimming, so leading or trailing spaces in
            // `input_CustomID` are part of the compared value.
            MySqlParameter parameter = new MySqlParameter("CustomID", input_CustomID);
            // `MySqlDbType.String` sends the value as a character parameter, consistent with the
            // string CustomID column read back below.
            parameter.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter);

            List<queuerecordhis> list_queuerecordhis = new List<queuerecordhis>();
            // Execution failures escape before the try blocks, so no logging happens for them
            // here.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                try
                {
                    // Rows are consumed one at a time and in a single pass; the reader cannot
                    // rewind, so each row is mapped as soon as it is read.
                    while (dr.Read())
                    {
                        queuerecordhis entity_queuerecordhis = new queuerecordhis();
                        entity_queuerecordhis.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                        entity_queuerecordhis.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                        entity_queuerecordhis.WinID = (string)GetValueByReaderFieldName(dr, "WinID", "string");
                        entity_queuerecordhis.WinName = (string)GetValueByReaderFieldName(dr, "WinName", "string");
                        entity_queuerecordhis.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
                        entity_queuerecordhis.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
                        entity_queuerecordhis.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                        entity_queuerecordhis.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                        entity_queuerecordhis.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                        entity_queuerecordhis.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                        entity_queuerecordhis.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                        entity_queuerecordhis.WaitTime = (int)GetValueByReaderFieldName(dr, "WaitTime", "int");
                        entity_queuerecordhis.ProcessTime = (int)GetValueByReaderFieldName(dr, "ProcessTime", "int");
                        // For every returned row this field holds the same value the query
                        // filtered on, as compared under the column's collation.
                        entity_queuerecordhis.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                        entity_queuerecordhis.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                        entity_queuerecordhis.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                        entity_queuerecordhis.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                        entity_queuerecordhis.IsProcessed = (byte)GetValueByReaderFieldName(dr, "IsProcessed", "byte");
                        entity_queuerecordhis.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                        entity_queuerecordhis.IsCall = (byte)GetValueByReaderFieldName(dr, "IsCall", "byte");
                        entity_queuerecordhis.CallTime = (DateTime)GetValueByReaderFieldName(dr, "CallTime", "DateTime");
                        entity_queuerecordhis.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                        entity_queuerecordhis.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                        entity_queuerecordhis.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                        entity_queuerecordhis.IsFinish = (byte)GetValueByReaderFieldName(dr, "IsFinish", "byte");
                        entity_queuerecordhis.FinishTime = (DateTime)GetValueByReaderFieldName(dr, "FinishTime", "DateTime");
                        entity_queuerecordhis.Evaluation = (string)GetValueByReaderFieldName(dr, "Evaluation", "string");
                        entity_queuerecordhis.EvaluationTime = (DateTime)GetValueByReaderFieldName(dr, "EvaluationTime", "DateTime");
                        entity_queuerecordhis.Sorce = (int)GetValueByReaderFieldName(dr, "Sorce", "int");
                        entity_queuerecordhis.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                        entity_queuerecordhis.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                        entity_queuerecordhis.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                        entity_queuerecordhis.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                        entity_queuerecordhis.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                        entity_queuerecordhis.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                        entity_queuerecordhis.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                        entity_queuerecordhis.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                        entity_queuerecordhis.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                        entity_queuerecordhis.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                        entity_queuerecordhis.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                        list_queuerecordhis.Add(entity_queuerecordhis);
                    }
                }
                catch (Exception ex)
                {
                    // Logged and swallowed, as in the other three lookups; the caller receives the
                    // rows mapped so far.
                    Log.Error(ex);
                }
            }
            finally
            {
                // Releases the connection's single reader slot so the next command on `conn` can
                // run.
                dr.Close();
            }
            // Empty when the customer has no history rows; otherwise one entity per matching row,
            // in server order.
            return list_queuerecordhis;
        }
    }
}
