/*
 * Reads rows of the `queueservertype` table from MySQL, keeps the rows where one of three text
 * columns equals the given value, and turns each row into a new queueservertype object. All three
 * methods follow the same steps. Each builds a SELECT over the same fixed column list, binds the
 * one filter value as a string parameter and runs it on the instance's conn and trans. It then
 * reads row by row, copying each column through GetValueByReaderFieldName and a cast to the
 * property's type. The reader is closed in a finally block on every path, and any read or mapping
 * error is logged and rethrown. Each method keeps its own copy of the column list and mapping, so
 * a column change has to be made in all three SQL texts and all three mapping blocks.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    /// <summary>
    /// For MySQL
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns every row whose `YYPrev` exactly equals input_YYPrev, or an empty list (never
        /// null) when no row matches. Several matching rows each become their own object, with no
        /// de-duplication. Because the SQL has no ORDER BY, the order of the list is whatever the
        /// server returns.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByYYPrev(String input_YYPrev)
        {
            // The command uses the instance's conn and trans, so conn must already be open when
            // this runs, and the query joins whatever transaction trans holds. Replace turns every
            // '@' in the text into '?', so "`YYPrev`=@YYPrev" is sent as "`YYPrev`=?YYPrev", the
            // '?' parameter prefix the MySQL connector accepts. Any '@' later added to this SQL
            // text would be rewritten the same way.
            MySqlCommand command = new MySqlCommand(@"SELECT 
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
				FROM `queueservertype` WHERE `YYPrev`=@YYPrev".Replace("@", "?"), conn, trans);
            // The parameter is named "YYPrev" without a prefix and is matched by name against
            // ?YYPrev in the text. The value is sent separately from the SQL text, so quotes or
            // other characters in input_YYPrev cannot change the statement.
            MySqlParameter para_YYPrev = new MySqlParameter("YYPrev", input_YYPrev);
            // Fixes the parameter type as a string instead of leaving the connector to infer it
            // from the value. This also matters when the value is null. If the value reaches the
            // server as NULL, `YYPrev`=NULL is never true in SQL, and the result is an empty list.
            para_YYPrev.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(para_YYPrev);
            // The list is created before the query runs, so a query that matches nothing still
            // returns an empty list.
            List<queueservertype> list = new List<queueservertype>();
            // ExecuteReader sits outside the try. If the command itself fails, for example on a
            // closed connection or bad SQL, the exception goes to the caller without being logged
            // here, and there is no reader to close.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                // Each call to Read moves to the next matching row and returns false after the
                // last one, so the loop body runs once per row.
                while (reader.Read())
                {
                    // A fresh object is made for each row, so objects already added to the list
                    // are never overwritten by later rows.
                    queueservertype pdo = new queueservertype();
                    // Each property is read by column name, not by position, so the order of the
                    // select list does not matter to the mapping. Every name read here must still
                    // appear in the select list above. The cast is a plain conversion. For string
                    // columns it needs GetValueByReaderFieldName to return a string or null;
                    // anything else throws InvalidCastException, which reaches the catch below.
                    pdo.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    pdo.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    pdo.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    pdo.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    pdo.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    pdo.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    pdo.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    pdo.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    pdo.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                    pdo.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    pdo.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    pdo.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    pdo.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    // Casts to int, byte, decimal and DateTime unbox the returned object. They
                    // succeed only if it is a boxed value of exactly that type. A boxed long cast
                    // to int, or a null cast to any value type, throws, and that aborts the whole
                    // load.
                    pdo.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    pdo.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    pdo.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    pdo.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    pdo.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    pdo.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    pdo.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    pdo.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    pdo.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    pdo.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    pdo.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    pdo.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    pdo.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    pdo.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    pdo.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    pdo.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    pdo.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    pdo.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    // The flag columns from IsPassword through IsTerminated are read as byte. So
                    // the helper must return a boxed byte for them, not a bool or an int, or the
                    // cast throws.
                    pdo.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    pdo.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    pdo.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    pdo.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    pdo.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    pdo.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    pdo.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    pdo.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    pdo.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    pdo.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
                    pdo.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    pdo.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    pdo.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    // N1 to N3 are unboxed as decimal, so whatever the helper returns for these
                    // columns has to be a boxed decimal.
                    pdo.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    pdo.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    pdo.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    // T1 to T3 are unboxed as DateTime. If the helper returned null for a NULL
                    // column, this cast would throw rather than produce a default date.
                    pdo.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    pdo.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    pdo.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    pdo.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
                    pdo.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
                    pdo.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
                    pdo.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");

                    // The row is added only after all of its properties are set, so the list never
                    // holds a half-filled object.
                    list.Add(pdo);
                }
            }
            catch (Exception e)
            {
                // Errors while reading rows are logged and rethrown. The caller never gets the rows
                // mapped so far in place of a shorter result.
                LogHelper.Log.Error<Exception>(e);
                // The bare throw keeps the original exception and its stack trace. The caller
                // therefore sees the real cause, such as the cast that failed, and not a new
                // exception from this method.
                throw;
            }
            finally
            {
                // Closing the reader frees the connection. The MySQL connector allows only one
                // open reader per connection, and another command on conn would fail while this
                // one stayed open. Because this runs in finally, it happens after a full read and
                // after a logged failure alike.
                reader.Close();
            }

            // Holds every fully mapped row.
            return list;
        }
        /// <summary>
        /// Works the same way as LoadqueueservertypesByYYPrev but matches `YYNumS` exactly against
        /// input_YYNumS, as a text comparison using the column's collation. Only the WHERE clause
        /// and the parameter differ; the select list and mapping are the same. It returns an empty
        /// list when no row matches and one object per matching row, in no guaranteed order.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByYYNumS(String input_YYNumS)
        {
            // Runs on the same conn and trans as the other loaders, so it needs an open connection
            // and joins the current transaction. The Replace call rewrites "@YYNumS" to "?YYNumS"
            // before the command is built.
            MySqlCommand command = new MySqlCommand(@"SELECT 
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
				FROM `queueservertype` WHERE `YYNumS`=@YYNumS".Replace("@", "?"), conn, trans);
            // The parameter name "YYNumS" must match the name after '?' in the SQL text, or the
            // connector cannot bind the value.
            MySqlParameter para_YYNumS = new MySqlParameter("YYNumS", input_YYNumS);
            // The filter is bound as a string, so even a value that looks numeric, such as "100",
            // is compared as text with `YYNumS`.
            para_YYNumS.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(para_YYNumS);
            List<queueservertype> list = new List<queueservertype>();
            // As in the first method, a failure inside ExecuteReader is not caught here and no
            // reader exists to close.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                // Reads one row per pass until Read returns false. Zero matching rows skip the
                // body and leave the list empty.
                while (reader.Read())
                {
                    // The mapping below copies the first method's block property for property. A
                    // change to one column's type or name must be made in each of the three
                    // blocks.
                    queueservertype pdo = new queueservertype();
                    pdo.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    pdo.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    pdo.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    pdo.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    pdo.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    pdo.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    pdo.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    pdo.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    pdo.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                    pdo.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    pdo.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    pdo.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    pdo.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    pdo.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    pdo.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    pdo.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    pdo.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    pdo.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    pdo.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    pdo.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    pdo.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    pdo.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    pdo.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    pdo.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    pdo.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    pdo.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    pdo.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    pdo.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    pdo.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    pdo.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    pdo.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    // These byte casts need the helper to return a boxed byte for these columns. A
                    // different boxed numeric type throws here.
                    pdo.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    pdo.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    pdo.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    pdo.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    pdo.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    pdo.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    pdo.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    pdo.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    pdo.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    pdo.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
                    pdo.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    pdo.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    pdo.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    pdo.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    pdo.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    pdo.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    pdo.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    pdo.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    pdo.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    pdo.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
                    pdo.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
                    pdo.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
                    pdo.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");

                    // Rows go into the list only after a full mapping, so the list holds complete
                    // objects only.
                    list.Add(pdo);
                }
            }
            catch (Exception e)
            {
                // Rethrown after logging; the partial list is not returned.
                LogHelper.Log.Error<Exception>(e);
                throw;
            }
            finally
            {
                // Closing here frees conn for the next command, which the single-open-reader rule
                // of the MySQL connector needs, whether the loop ended normally or threw.
                reader.Close();
            }

            // Holds every fully mapped row, or none when nothing matched.
            return list;
        }
        /// <summary>
        /// Returns the rows whose `YYNumE` exactly equals input_YYNumE. The select list, parameter
        /// handling, mapping and error handling are the same as in the other two loaders; only the
        /// filter column differs. No match gives an empty list, and several matches give one object
        /// each, in no guaranteed order.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByYYNumE(String input_YYNumE)
        {
            // The command joins the instance's conn and trans, so the connection must be open.
            // After Replace, "@YYNumE" in the text becomes "?YYNumE", the form the parameter below
            // binds to.
            MySqlCommand command = new MySqlCommand(@"SELECT 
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
				FROM `queueservertype` WHERE `YYNumE`=@YYNumE".Replace("@", "?"), conn, trans);
            // The value is bound as a named parameter "YYNumE", so the caller's text is never
            // pasted into the SQL.
            MySqlParameter para_YYNumE = new MySqlParameter("YYNumE", input_YYNumE);
            // Fixes the type as string, so the comparison with `YYNumE` is a text comparison
            // whatever the value looks like.
            para_YYNumE.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(para_YYNumE);
            List<queueservertype> list = new List<queueservertype>();
            // ExecuteReader is outside the try, so a failure to run the query goes to the caller
            // unlogged.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                // Each pass maps one row, and the loop ends when Read reports no more rows.
                while (reader.Read())
                {
                    // Each row gets its own new object. The property list must match the select
                    // list above, since the mapping reads columns by name.
                    queueservertype pdo = new queueservertype();
                    pdo.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    pdo.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    pdo.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    pdo.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    pdo.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    pdo.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    pdo.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    pdo.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    pdo.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                    pdo.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    pdo.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    pdo.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    pdo.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    pdo.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    pdo.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    pdo.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    pdo.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    pdo.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    pdo.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    pdo.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    pdo.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    pdo.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    pdo.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    pdo.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    pdo.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    pdo.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    pdo.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    pdo.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    pdo.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    pdo.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    pdo.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    // As in the other loaders, the flag columns are unboxed as byte and must come
                    // back from the helper as boxed bytes.
                    pdo.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    pdo.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    pdo.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    pdo.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    pdo.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    pdo.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    pdo.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    pdo.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    pdo.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    pdo.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
                    pdo.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    pdo.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    pdo.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    pdo.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    pdo.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    pdo.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    pdo.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    pdo.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    pdo.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    pdo.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
                    pdo.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
                    pdo.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
                    pdo.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");

                    // Only fully mapped rows reach the list. A cast failure partway through a row
                    // leaves that row out and sends control to the catch.
                    list.Add(pdo);
                }
            }
            catch (Exception e)
            {
                // Rethrown after logging; the partial list is not returned.
                LogHelper.Log.Error<Exception>(e);
                throw;
            }
            finally
            {
                // Closing the reader in finally frees conn on both the success and the error path,
                // so later commands on the same connection can run.
                reader.Close();
            }

            // Holds all mapped rows, or an empty list when no row matched.
            return list;
        }
    }
}
