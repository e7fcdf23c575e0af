/*
 * Reads rows of the `queueservertype` table that match one column by equality, with one method
 * each for YYNumS, YYNumE and PlayerID. Each method builds the same 49-column SELECT and turns
 * every @ in that text into ?, so the placeholder reads as ?Name. It then binds one string
 * parameter and runs the command on the proxy's shared conn inside trans. Rows are read one at a
 * time, and each is mapped field by field through GetValueByReaderFieldName into a new
 * queueservertype that is collected into a list. Once a reader is open, it is closed on every path
 * out of the method, whether the method returns or rethrows.
 */
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using NLog;
using Queue.LogHelper;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Queue.Helper
{
    /// <summary>
    /// MySQL数据代理类
    /// 表名:`queueservertype`
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// 按字段读取queueservertypes多项 Condition:YYNumS
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByYYNumS(string  input_YYNumS )
        {
            //声明sql语句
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
				FROM `queueservertype` WHERE `YYNumS`=@YYNumS";
            //参数化
            MySqlCommand command = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            // The parameter is named without a prefix; after the replacement above the SQL refers
            // to it as ?YYNumS, and the two must keep matching.
            MySqlParameter prm_YYNumS = new MySqlParameter("YYNumS", input_YYNumS);
            // Define prm_YYNumS
            prm_YYNumS.MySqlDbType = MySqlDbType.String;
            // The command runs on the shared connection and inside the current transaction, so it
            // sees rows written earlier in that transaction.
            command.Parameters.Add(prm_YYNumS);
            // The filter is a SQL = comparison, so rows whose YYNumS is NULL never match. Several
            // rows that share the same value all come back, in the order the server sends them,
            // because the query has no ORDER BY.
            var records = new List<queueservertype>();
            // ExecuteReader runs outside the try block, so a failure to run the query is neither
            // logged nor swallowed here and reaches the caller, while failures while reading rows
            // are caught below.
            var reader = command.ExecuteReader();
            // The try block begins only after the reader exists, so the finally below only ever
            // closes a reader that was actually opened.
            try
            {
                // No matching rows gives an empty list, never null.
                while (reader.Read())
                {
                    // A new instance is made for every row, so entries in the list are
                    // independent. Reusing one instance would leave every entry holding the last
                    // row's values.
                    var record = new queueservertype();
                    
                        // Each value is unboxed with a direct cast, so GetValueByReaderFieldName
                        // must hand back exactly the boxed type named in its third argument; any
                        // other type throws InvalidCastException and ends the read through the
                        // catch below. The column list in the SELECT and this mapping must be
                        // changed together.
                        record.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                        // The string fields accept a null reference, so a NULL column passes
                        // through them if the helper returns null for it. The value-type fields
                        // further down cannot do this.
                        record.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                        record.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                        record.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                        record.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                        record.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                        record.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                        record.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                        record.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                        record.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                        record.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                        record.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                        // PlayerID, YYNumS and YYNumE are all mapped as strings, which matches the
                        // string parameters the three lookups bind for those columns.
                        record.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                        // ProcessTimeout, TypeLevel and the count fields are value types. If the
                        // helper returns null for them, unboxing throws NullReferenceException
                        // instead of giving 0, and that exception also ends the read through the
                        // catch.
                        record.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                        record.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                        record.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                        record.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                        // The fourteen count columns run from Monday to Sunday, with a morning and
                        // an afternoon value for each day. Each value is requested by its column
                        // name, so the order of these lines need not follow the SELECT.
                        record.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                        record.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                        record.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                        record.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                        record.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                        record.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                        record.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                        record.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                        record.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                        record.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                        record.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                        record.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                        record.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                        record.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                        // Unboxing with (byte) needs exactly a boxed byte. If the helper returned
                        // a boxed int 1 for this column, the cast would throw InvalidCastException
                        // even though 1 fits in a byte.
                        record.IsPassword =(byte) GetValueByReaderFieldName(reader, "IsPassword", "byte");
                        record.IsID =(byte) GetValueByReaderFieldName(reader, "IsID", "byte");
                        record.IsIC =(byte) GetValueByReaderFieldName(reader, "IsIC", "byte");
                        record.IsCard =(byte) GetValueByReaderFieldName(reader, "IsCard", "byte");
                        record.IsTerminated =(byte) GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                        // AllowCallCount and RecallCount use the same int unboxing as the counts
                        // above, so they follow the same rule: an exact boxed int, and never null.
                        record.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                        record.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                        record.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                        record.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                        record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                        record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                        record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                        // N1 to N3 unbox to decimal, so the helper must return a boxed decimal. A
                        // boxed double 2.5 here would throw InvalidCastException rather than
                        // convert.
                        record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                        record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                        record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                        // T1 to T3 are non-nullable DateTime values, so a NULL column works here
                        // only if the helper substitutes a DateTime for it.
                        record.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                        record.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                        // This is the last of the 49 assignments. A column added to the SELECT is
                        // not read into the record until a matching line is added here, because
                        // nothing maps columns automatically.
                        record.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    

                    // A record is added only after every field has been assigned, so a row that
                    // fails part way is never put into the list.
                    records.Add(record);

                }
            }
            catch (Exception e)
            {
                // Any exception while reading is logged and rethrown, and the rows read before it
                // are not returned, so a caller never gets a shorter list with no sign that the
                // read stopped early.
                LogHelper.Log.Error(e);
                // Using throw; rather than throw e; keeps the original stack trace, so the logged
                // error and the rethrown one point to the same failing line.
                throw;
            }
            finally
            {
                // Closing in finally frees the connection for the next command even after a read
                // error, because only one open reader per connection is allowed.
                reader.Close();
            }
            // By the time this line runs, the finally block has already closed the reader. The
            // caller gets a fully built list, and the connection is ready for its next command.
            return records;
        }

		/// <summary>
        /// 按字段读取queueservertypes多项 Condition:YYNumE
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByYYNumE(string  input_YYNumE )
        {
            //声明sql语句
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
				FROM `queueservertype` WHERE `YYNumE`=@YYNumE";
            //参数化
            MySqlCommand command = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            // Same query and mapping as the YYNumS lookup except for the WHERE column; keep all
            // three methods in step when a column is added or removed.
            MySqlParameter prm_YYNumE = new MySqlParameter("YYNumE", input_YYNumE);
            // Define prm_YYNumE
            prm_YYNumE.MySqlDbType = MySqlDbType.String;
            // The command carries only this one parameter, so the SQL text must hold no other
            // ?Name placeholder. Any other placeholder would be left unbound.
            command.Parameters.Add(prm_YYNumE);
            // The list stays empty when nothing matches. Rows with a NULL YYNumE never equal the
            // argument under SQL =, so they are not returned.
            var records = new List<queueservertype>();
            // Outside the try on purpose or not, a failure here reaches the caller unlogged; only
            // errors while reading rows are caught.
            var reader = command.ExecuteReader();
            // Only the row loop is guarded. The catch and finally below cover reading, not
            // building or running the command.
            try
            {
                // Each call to Read moves to the next row and returns false after the last one.
                // The loop therefore runs once per matching row, and not at all when there are
                // none.
                while (reader.Read())
                {
                    // A fresh instance per row keeps earlier entries in records from being
                    // overwritten by later rows.
                    var record = new queueservertype();
                    
                        // The casts must match the exact boxed types GetValueByReaderFieldName
                        // returns for each type name, or the read stops in the catch below.
                        record.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                        record.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                        record.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                        record.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                        record.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                        record.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                        record.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                        record.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                        record.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                        record.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                        record.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                        record.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                        // Rows are selected by YYNumE here, but PlayerID, YYNumS and every other
                        // column are still read in full. Callers get complete records whichever
                        // lookup they use.
                        record.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                        // This is an int unbox. A null from the helper throws
                        // NullReferenceException, and a boxed long throws InvalidCastException;
                        // both end in the catch below.
                        record.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                        record.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                        record.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                        record.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                        record.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                        record.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                        record.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                        record.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                        record.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                        record.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                        record.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                        record.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                        record.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                        record.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                        record.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                        record.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                        record.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                        record.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                        // The five flag columns unbox to byte. A boxed bool or sbyte from the
                        // helper would throw, even for values such as 0 or 1.
                        record.IsPassword =(byte) GetValueByReaderFieldName(reader, "IsPassword", "byte");
                        record.IsID =(byte) GetValueByReaderFieldName(reader, "IsID", "byte");
                        record.IsIC =(byte) GetValueByReaderFieldName(reader, "IsIC", "byte");
                        record.IsCard =(byte) GetValueByReaderFieldName(reader, "IsCard", "byte");
                        record.IsTerminated =(byte) GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                        record.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                        record.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                        record.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                        record.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                        record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                        record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                        record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                        // A boxed decimal is required here too. A value returned as double or
                        // float would not convert through this cast.
                        record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                        record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                        record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                        // DateTime is a value type, so these three lines fail on a null from the
                        // helper instead of storing an empty value.
                        record.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                        record.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                        record.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    

                    // Records are appended in reader order, which is the server's order because
                    // the query sets none.
                    records.Add(record);

                }
            }
            catch (Exception e)
            {
                // Errors are logged and rethrown; the caller never receives whatever rows were read
                // before the error.
                LogHelper.Log.Error(e);
                // throw; keeps the original exception type and stack trace for the caller after
                // the error has been logged.
                throw;
            }
            finally
            {
                // Closed in finally so the connection can run another command after this one.
                reader.Close();
            }
            // The list is returned only when every row was read and mapped. Otherwise the method
            // exits through the rethrow and returns no list.
            return records;
        }

		/// <summary>
        /// 按字段读取queueservertypes多项 Condition:PlayerID
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByPlayerID(string  input_PlayerID )
        {
            //声明sql语句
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
				FROM `queueservertype` WHERE `PlayerID`=@PlayerID";
            //参数化
            MySqlCommand command = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            // Matches ?PlayerID in the SQL after the @ to ? replacement; rename both together.
            MySqlParameter prm_PlayerID = new MySqlParameter("PlayerID", input_PlayerID);
            // Define prm_PlayerID
            prm_PlayerID.MySqlDbType = MySqlDbType.String;
            // Replace changed every @ in the SQL text. An @ added anywhere else in this query,
            // even inside a string literal, would also become ? and change what the server
            // receives.
            command.Parameters.Add(prm_PlayerID);
            // Several rows can share one PlayerID value, and this list then holds all of them. A
            // value that matches nothing leaves the list empty.
            var records = new List<queueservertype>();
            // A query failure here is not caught and reaches the caller.
            var reader = command.ExecuteReader();
            // The guarded region starts here, so the catch below sees cast failures from the
            // mapping and reader errors raised during Read.
            try
            {
                // With no match, Read returns false on its first call. The loop body never runs,
                // and the empty list is returned.
                while (reader.Read())
                {
                    // Each row gets its own record, so the entries added to records never share
                    // field values.
                    var record = new queueservertype();
                    
                        // Column list, casts and type names must stay aligned with the SELECT
                        // above; a mismatched type ends the read through the catch.
                        record.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                        record.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                        record.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                        record.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                        record.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                        record.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                        record.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                        record.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                        record.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                        record.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                        record.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                        record.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                        // Under a case-insensitive collation, the stored PlayerID can differ in
                        // letter case from input_PlayerID. Callers should read this field rather
                        // than assume it equals the argument.
                        record.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                        record.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                        record.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                        record.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                        record.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                        record.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                        record.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                        record.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                        record.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                        record.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                        record.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                        record.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                        record.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                        record.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                        record.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                        record.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                        record.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                        record.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                        record.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                        // These flags need exactly a boxed byte, the same rule as in the other two
                        // lookups. Changing a flag column's type in the helper's output breaks all
                        // three methods.
                        record.IsPassword =(byte) GetValueByReaderFieldName(reader, "IsPassword", "byte");
                        record.IsID =(byte) GetValueByReaderFieldName(reader, "IsID", "byte");
                        record.IsIC =(byte) GetValueByReaderFieldName(reader, "IsIC", "byte");
                        record.IsCard =(byte) GetValueByReaderFieldName(reader, "IsCard", "byte");
                        record.IsTerminated =(byte) GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                        record.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                        record.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                        record.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                        record.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                        record.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                        record.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                        record.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                        // These are decimal unboxes. Values must arrive boxed as decimal, or the
                        // read stops with InvalidCastException.
                        record.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                        record.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                        record.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                        // These DateTime fields cannot hold null, so the helper must return a
                        // DateTime for each of these three columns on every row.
                        record.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                        record.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                        record.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    

                    // The list holds only fully mapped records, so all 49 fields of each entry
                    // come from the same row.
                    records.Add(record);

                }
            }
            catch (Exception e)
            {
                // Logged and rethrown; no partial list is returned with no error signal.
                LogHelper.Log.Error(e);
                // The finally block still runs after this rethrow, so the reader is closed before
                // the exception leaves the method.
                throw;
            }
            finally
            {
                // Closed in finally so the shared connection is free for the next command.
                reader.Close();
            }
            // The reader is already closed when this line is reached, and the list holds one
            // record per matching row.
            return records;
        }

	}
}
