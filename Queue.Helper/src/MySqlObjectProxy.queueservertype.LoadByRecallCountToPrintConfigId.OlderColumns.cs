/*
 * Reads rows of the queueservertype table into Model.queueservertype objects, with each method
 * filtering on one column: RecallCount, Remark or PrintConfigId. All three follow the same steps.
 * Each builds a SELECT of the same 49 columns with a single equality test, binds one typed
 * parameter, runs it on the shared conn and trans fields, and fills one model per row through
 * GetValueByReaderFieldName. The methods differ only in the WHERE column and the parameter's type,
 * so a column added to the table must be added to all three SELECT lists and all three mapping
 * blocks. Errors raised while reading rows are logged and rethrown, and once a reader is open it
 * is closed whether the loop ends normally or throws.
 */
using System;
using System.Collections.Generic;

using MySql.Data;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    #region MySqlObjectProxy Class
    /// <summary>
    /// Load methods for model [Model.queueservertype].
    /// </summary>
	public class MySqlObjectProxy : ObjectProxy
	{
        /// <summary>
        /// Connection shared by every command built here; none of these methods opens or closes it,
        /// so it must already be open before any load method is called.
        /// </summary>
        MySqlConnection conn;
        /// <summary>
        /// Transaction handed to every command along with conn, so these reads run inside the same
        /// transaction as other work done through this proxy.
        /// </summary>
        MySqlTransaction trans;
        #region Load Methods
        /// <summary>
        /// Returns every row whose RecallCount equals the argument. The SQL has no ORDER BY, so
        /// list order is whatever the server returns. For example, an argument of 3 that matches
        /// two rows gives a list of two models.
        /// </summary>
        public override List<Model.queueservertype> LoadqueueservertypesByRecallCount(Int32 input_RecallCount)
        {
            // Every column named here must also be passed by name to GetValueByReaderFieldName
            // below; a name dropped from this list but still read in the loop, or the reverse,
            // makes the two sides disagree.
            string strSQL = @"SELECT 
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
				FROM `queueservertype` WHERE `RecallCount`=@RecallCount";
            // Replace turns "@RecallCount" into "?RecallCount", the marker form the MySQL
            // connector binds. It changes every "@" in the text, so a literal "@" added anywhere
            // in this SQL would be rewritten too.
            MySqlCommand cmd = new MySqlCommand(strSQL.Replace("@", "?"), this.conn, this.trans);
            // The parameter name carries no marker character; the command pairs it with
            // ?RecallCount in the rewritten SQL.
            MySqlParameter Param_RecallCount = new MySqlParameter("RecallCount", input_RecallCount);
            // Setting the type explicitly fixes what is sent to the server instead of leaving it
            // to be inferred from the boxed argument.
            Param_RecallCount.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(Param_RecallCount);
            // Created before the query runs, so a query that matches nothing still returns this
            // empty list.
            List<Model.queueservertype> Result = new List<Model.queueservertype>();
            // ExecuteReader sits outside the try, so an error running the query reaches the caller
            // without the log call below, and there is no reader for the finally to close.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Read moves to the next row and returns false after the last one, so the loop
                // runs once per matching row and not at all for zero rows.
                while (reader.Read())
                {
                    // A fresh model per row, so entries in the list never share state.
                    Model.queueservertype m = new Model.queueservertype();
                    // A cast to String accepts null, so a string column comes through as null
                    // without error if the helper returns null.
                    m.TypeID = (String)GetValueByReaderFieldName(reader, "TypeID", "string");
                    m.GroupID = (String)GetValueByReaderFieldName(reader, "GroupID", "string");
                    m.GroupName = (String)GetValueByReaderFieldName(reader, "GroupName", "string");
                    m.TypeCode = (String)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    m.TypeName = (String)GetValueByReaderFieldName(reader, "TypeName", "string");
                    m.CallPrev = (String)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    m.CallNumS = (String)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    m.CallNumE = (String)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    m.YYType = (String)GetValueByReaderFieldName(reader, "YYType", "string");
                    m.YYPrev = (String)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    m.YYNumS = (String)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    m.YYNumE = (String)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    m.PlayerID = (String)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    // Casting object to Int32 is an unbox: it succeeds only if the helper returns
                    // a boxed Int32. Null throws NullReferenceException, and any other boxed type,
                    // such as a long, throws InvalidCastException, which sends control to the
                    // catch.
                    m.ProcessTimeout = (Int32)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    m.NextTypeID = (String)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    m.TypeLevel = (Int32)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    m.TakeTicketTime = (String)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    m.MonMorningCount = (Int32)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    m.MonAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    m.TueMorningCount = (Int32)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    m.TueAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    m.WedMorningCount = (Int32)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    m.WedAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    m.ThuMorningCount = (Int32)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    m.ThuAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    m.FriMorningCount = (Int32)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    m.FriAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    m.SatMorningCount = (Int32)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    m.SatAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    m.SunMorningCount = (Int32)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    m.SunAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    // Same unboxing rule for Byte: the value must be a boxed Byte exactly, so a
                    // boxed Int32 or a bool would throw InvalidCastException here.
                    m.IsPassword = (Byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    m.IsID = (Byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    m.IsIC = (Byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    m.IsCard = (Byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    m.IsTerminated = (Byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    m.AllowCallCount = (Int32)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    m.RecallCount = (Int32)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    m.Remark = (String)GetValueByReaderFieldName(reader, "Remark", "string");
                    m.PrintConfigId = (String)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    m.C1 = (String)GetValueByReaderFieldName(reader, "C1", "string");
                    m.C2 = (String)GetValueByReaderFieldName(reader, "C2", "string");
                    m.C3 = (String)GetValueByReaderFieldName(reader, "C3", "string");
                    // Decimal is also unboxed exactly, so the helper must return a boxed Decimal
                    // for the N columns and not a double.
                    m.N1 = (Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    m.N2 = (Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    m.N3 = (Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    // DateTime is a value type, so a null coming back for a T column cannot be
                    // stored and makes this cast throw.
                    m.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    m.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    m.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // The model is added only after all 49 fields are set. An exception partway
                    // through a row leaves that row out, and because the exception escapes, the
                    // whole partly built list is dropped.
                    Result.Add(m);
                }
            }
            catch (Exception err)
            {
                // The error is logged before it leaves the method.
                LogHelper.Log.Error(err);
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the real failing line.
                throw;
            }
            finally
            {
                // Runs on both success and failure. The connection allows only one open reader at
                // a time, so a reader left open would make the next command on conn fail.
                reader.Close();
            }
            // Never null: an empty table match gives an empty list.
            return Result;
        }
        /// <summary>
        /// Returns rows whose Remark exactly equals the argument. This is an = test, not LIKE, and
        /// how letter case and trailing spaces compare depends on the column's collation.
        /// </summary>
        public override List<Model.queueservertype> LoadqueueservertypesByRemark(String input_Remark)
        {
            // Same column list as the other two queries; only the WHERE column differs, so changes
            // to the list must be made in all three.
            string strSQL = @"SELECT 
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
				FROM `queueservertype` WHERE `Remark`=@Remark";
            // As in the RecallCount method, "@Remark" becomes "?Remark" for the connector.
            MySqlCommand cmd = new MySqlCommand(strSQL.Replace("@", "?"), this.conn, this.trans);
            // The name has no prefix and is matched to ?Remark.
            MySqlParameter Param_Remark = new MySqlParameter("Remark", input_Remark);
            // Declared as MySqlDbType.String, so the value is sent as text.
            Param_Remark.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(Param_Remark);
            List<Model.queueservertype> Result = new List<Model.queueservertype>();
            // Outside the try, as above, so a query failure skips the log call.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Zero matches skip the loop and leave Result empty.
                while (reader.Read())
                {
                    // One new model per row.
                    Model.queueservertype m = new Model.queueservertype();
                    m.TypeID = (String)GetValueByReaderFieldName(reader, "TypeID", "string");
                    m.GroupID = (String)GetValueByReaderFieldName(reader, "GroupID", "string");
                    m.GroupName = (String)GetValueByReaderFieldName(reader, "GroupName", "string");
                    m.TypeCode = (String)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    m.TypeName = (String)GetValueByReaderFieldName(reader, "TypeName", "string");
                    m.CallPrev = (String)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    m.CallNumS = (String)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    m.CallNumE = (String)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    m.YYType = (String)GetValueByReaderFieldName(reader, "YYType", "string");
                    m.YYPrev = (String)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    m.YYNumS = (String)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    m.YYNumE = (String)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    m.PlayerID = (String)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    m.ProcessTimeout = (Int32)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    m.NextTypeID = (String)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    m.TypeLevel = (Int32)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    m.TakeTicketTime = (String)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    m.MonMorningCount = (Int32)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    m.MonAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    m.TueMorningCount = (Int32)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    m.TueAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    m.WedMorningCount = (Int32)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    m.WedAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    m.ThuMorningCount = (Int32)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    m.ThuAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    m.FriMorningCount = (Int32)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    m.FriAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    m.SatMorningCount = (Int32)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    m.SatAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    m.SunMorningCount = (Int32)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    m.SunAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    m.IsPassword = (Byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    m.IsID = (Byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    m.IsIC = (Byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    m.IsCard = (Byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    m.IsTerminated = (Byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    m.AllowCallCount = (Int32)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    m.RecallCount = (Int32)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    m.Remark = (String)GetValueByReaderFieldName(reader, "Remark", "string");
                    m.PrintConfigId = (String)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    m.C1 = (String)GetValueByReaderFieldName(reader, "C1", "string");
                    m.C2 = (String)GetValueByReaderFieldName(reader, "C2", "string");
                    m.C3 = (String)GetValueByReaderFieldName(reader, "C3", "string");
                    m.N1 = (Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    m.N2 = (Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    m.N3 = (Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    m.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    m.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    m.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // Reached only if every cast for this row succeeded.
                    Result.Add(m);
                }
            }
            catch (Exception err)
            {
                // Logged here, then passed on unchanged by the next line.
                LogHelper.Log.Error(err);
                // Rethrowing keeps the original stack trace for the caller.
                throw;
            }
            finally
            {
                // Frees the connection's single reader slot for the next command.
                reader.Close();
            }
            // Never null; with no matches the list is simply empty.
            return Result;
        }
        /// <summary>
        /// Returns rows whose PrintConfigId equals the argument, compared as text with =, so the
        /// same collation rules as for Remark apply.
        /// </summary>
        public override List<Model.queueservertype> LoadqueueservertypesByPrintConfigId(String input_PrintConfigId)
        {
            // Same 49 columns; only the WHERE clause differs from the other two methods.
            string strSQL = @"SELECT 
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
				FROM `queueservertype` WHERE `PrintConfigId`=@PrintConfigId";
            // "@PrintConfigId" is rewritten to "?PrintConfigId", the form the connector binds.
            MySqlCommand cmd = new MySqlCommand(strSQL.Replace("@", "?"), this.conn, this.trans);
            // The unprefixed name pairs with ?PrintConfigId.
            MySqlParameter Param_PrintConfigId = new MySqlParameter("PrintConfigId", input_PrintConfigId);
            // Sent as a string to match the text comparison in the WHERE clause.
            Param_PrintConfigId.MySqlDbType = MySqlDbType.String;
            // This is the only parameter; the SQL has one marker for it to fill.
            cmd.Parameters.Add(Param_PrintConfigId);
            List<Model.queueservertype> Result = new List<Model.queueservertype>();
            // Runs the query before the try, so a failure here is neither logged nor followed by a
            // close call.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // One pass per matching row; no rows means the loop is skipped.
                while (reader.Read())
                {
                    // A separate model for each row read.
                    Model.queueservertype m = new Model.queueservertype();
                    m.TypeID = (String)GetValueByReaderFieldName(reader, "TypeID", "string");
                    m.GroupID = (String)GetValueByReaderFieldName(reader, "GroupID", "string");
                    m.GroupName = (String)GetValueByReaderFieldName(reader, "GroupName", "string");
                    m.TypeCode = (String)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    m.TypeName = (String)GetValueByReaderFieldName(reader, "TypeName", "string");
                    m.CallPrev = (String)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    m.CallNumS = (String)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    m.CallNumE = (String)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    m.YYType = (String)GetValueByReaderFieldName(reader, "YYType", "string");
                    m.YYPrev = (String)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    m.YYNumS = (String)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    m.YYNumE = (String)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    m.PlayerID = (String)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    m.ProcessTimeout = (Int32)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    m.NextTypeID = (String)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    m.TypeLevel = (Int32)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    m.TakeTicketTime = (String)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    m.MonMorningCount = (Int32)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    m.MonAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    m.TueMorningCount = (Int32)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    m.TueAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    m.WedMorningCount = (Int32)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    m.WedAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    m.ThuMorningCount = (Int32)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    m.ThuAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    m.FriMorningCount = (Int32)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    m.FriAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    m.SatMorningCount = (Int32)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    m.SatAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    m.SunMorningCount = (Int32)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    m.SunAfternoonCount = (Int32)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    m.IsPassword = (Byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    m.IsID = (Byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    m.IsIC = (Byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    m.IsCard = (Byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    m.IsTerminated = (Byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    m.AllowCallCount = (Int32)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    m.RecallCount = (Int32)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    m.Remark = (String)GetValueByReaderFieldName(reader, "Remark", "string");
                    m.PrintConfigId = (String)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    m.C1 = (String)GetValueByReaderFieldName(reader, "C1", "string");
                    m.C2 = (String)GetValueByReaderFieldName(reader, "C2", "string");
                    m.C3 = (String)GetValueByReaderFieldName(reader, "C3", "string");
                    m.N1 = (Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    m.N2 = (Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    m.N3 = (Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    m.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    m.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    m.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // Added only after the whole row has been mapped.
                    Result.Add(m);
                }
            }
            catch (Exception err)
            {
                // Logs whatever failed while rows were being read or mapped.
                LogHelper.Log.Error(err);
                // The same exception continues up to the caller.
                throw;
            }
            finally
            {
                // Closing here lets later commands use conn, whether the read succeeded or failed.
                reader.Close();
            }
            // Rows come back in server order, since the query sets none.
            return Result;
        }
        #endregion
    }
	#endregion
}
