/*
 * Loads rows of the MySQL table `queueservertype` as queueservertype objects, filtered by equality
 * on one column per method: TypeLevel, TakeTicketTime or MonMorningCount. Each method builds the
 * same SELECT list and binds one typed parameter. It runs the command on the class's shared conn
 * and trans fields, then copies every row field by field through GetValueByReaderFieldName into a
 * new entity. The reader is closed in a finally block whether mapping succeeds or throws, and
 * reading errors are logged before they propagate. The methods override ObjectProxy members, so
 * callers can reach this MySQL-specific code through the base type.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns every queueservertype row whose TypeLevel equals the argument. For example,
        /// input_TypeLevel = 2 runs WHERE `TypeLevel`=?TypeLevel with the value 2 and yields one
        /// entity per matching row. Each of those entities has TypeLevel 2.
        /// </summary>
        public override System.Collections.Generic.List<queueservertype> LoadqueueservertypesByTypeLevel(int input_TypeLevel)
        {
            // The command runs on the class's conn and trans fields, so it sees that transaction's
            // uncommitted changes and needs both set before the call. Replace rewrites every '@'
            // in the text, turning @TypeLevel into ?TypeLevel, the marker the MySQL connector
            // binds. No other '@' appears in this text, so nothing else changes.
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queueservertype` WHERE `TypeLevel`=@TypeLevel".Replace("@", "?"), conn, trans);
            // The parameter name carries no prefix and is matched to the ?TypeLevel marker. The
            // value is passed as a bound parameter and is not spliced into the SQL text.
            MySqlParameter parm1 = new MySqlParameter("TypeLevel", input_TypeLevel);
            // Setting Int32 explicitly fixes how the connector sends the value, instead of leaving
            // the type to be inferred from the boxed int.
            parm1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parm1);
            // The list is created before the query runs, so a query that matches nothing still
            // returns this empty list.
            List<queueservertype> items = new List<queueservertype>();
            // ExecuteReader sits outside the try, so a failure here (for example a closed
            // connection or bad SQL) skips the logging below and leaves no reader to close. The
            // connection must already be open, and with this connector it can hold only one open
            // reader at a time.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Rows are added in the order the server returns them. The query has no ORDER BY,
                // so that order is not fixed by this code.
                while (reader.Read())
                {
                    // Each row gets a new entity, so no two list items share state even when rows
                    // hold equal values.
                    queueservertype entity = new queueservertype();
                    // Each cast unboxes the object the helper returns, and unboxing needs the
                    // exact boxed type: a boxed long cast with (int) throws InvalidCastException.
                    // Each read names a column that appears in the SELECT list above, so a new
                    // column has to be added to both the list and these reads.
                    entity.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    entity.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    entity.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    entity.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    entity.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    entity.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    entity.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    entity.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    entity.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                    entity.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    entity.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    entity.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    entity.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    // For the value-type fields, the helper has to return a non-null boxed value.
                    // Unboxing null into int, byte, decimal or DateTime throws, and that stops the
                    // whole load.
                    entity.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    entity.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    // Every row that comes back satisfied the WHERE clause, so this value always
                    // equals input_TypeLevel.
                    entity.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    entity.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    entity.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    entity.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    entity.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    entity.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    entity.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    entity.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    entity.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    entity.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    entity.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    entity.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    entity.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    entity.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    entity.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    entity.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    // These flag fields are read as byte. A column whose reader value is a wider
                    // integer type, or a boolean, would fail this unbox even when the stored
                    // number is 0 or 1.
                    entity.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    entity.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    entity.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    entity.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    entity.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    entity.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    entity.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    entity.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    entity.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    entity.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
                    entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    // N1 to N3 unbox to decimal, so the helper must hand back a boxed decimal here
                    // and not a double.
                    entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    // T1 to T3 are non-nullable DateTime fields, so a row reaches the list only if
                    // the helper supplies an actual DateTime for each of them.
                    entity.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    entity.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    entity.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    entity.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
                    entity.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
                    entity.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
                    entity.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
                    // The entity is added only after all its fields are set, so a row that fails
                    // partway is never added to the list.
                    items.Add(entity);
                }
            }
            catch (Exception ex)
            {
                // An error while reading rows, such as a failed cast above, is logged and
                // rethrown, so the caller never receives an incomplete list.
                LogHelper.Log.Error(ex);
                // A bare throw keeps the original exception and its stack trace. Any entities
                // already collected are discarded with the list.
                throw;
            }
            finally
            {
                // Closing here runs after a full read and also while an exception is leaving the
                // method. This frees the connection for the next command on conn, which would
                // otherwise be blocked by the open reader.
                reader.Close();
            }
            // The result is never null: no matching rows give an empty list.
            return items;
        }
        /// <summary>
        /// Returns every queueservertype row whose TakeTicketTime equals the given string. It
        /// shares the column list, mapping, error handling and reader cleanup with the TypeLevel
        /// query.
        /// </summary>
        public override System.Collections.Generic.List<queueservertype> LoadqueueservertypesByTakeTicketTime(string input_TakeTicketTime)
        {
            // The same Replace step turns @TakeTicketTime into ?TakeTicketTime. The query again
            // runs on the shared conn and trans.
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queueservertype` WHERE `TakeTicketTime`=@TakeTicketTime".Replace("@", "?"), conn, trans);
            // The string is bound as a parameter, so quotes or other SQL characters in it are sent
            // as data, not as SQL text.
            MySqlParameter parm1 = new MySqlParameter("TakeTicketTime", input_TakeTicketTime);
            // MySQL compares strings under the column's collation, so whether case or trailing
            // spaces affect a match is set by the schema and not by this code.
            parm1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parm1);
            List<queueservertype> items = new List<queueservertype>();
            // As in the TypeLevel query, a failure to execute is raised before the try and is not
            // logged here.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // One entity is produced per returned row. With no ORDER BY in the query, their
                // order is left to the server.
                while (reader.Read())
                {
                    queueservertype entity = new queueservertype();
                    // Each cast must agree with its type-name argument. A mismatch stops the read
                    // at this row and the error reaches the caller.
                    entity.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    entity.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    entity.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    entity.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    entity.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    entity.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    entity.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    entity.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    entity.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                    entity.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    entity.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    entity.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    entity.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    // The same unboxing rule holds for each int field: a null or differently typed
                    // value throws and ends the load.
                    entity.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    entity.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    entity.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    // Each returned row matched the WHERE clause, so this field holds a value the
                    // column's collation treats as equal to input_TakeTicketTime. Under a
                    // case-insensitive collation, it may differ in case.
                    entity.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    entity.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    entity.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    entity.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    entity.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    entity.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    entity.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    entity.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    entity.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    entity.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    entity.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    entity.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    entity.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    entity.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    entity.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    entity.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    entity.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    entity.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    entity.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    entity.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    entity.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    entity.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    entity.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    entity.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    entity.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
                    entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    entity.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    entity.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    entity.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    entity.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
                    entity.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
                    entity.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
                    entity.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
                    // Adding only complete entities means a failure on any field leaves nothing
                    // half-filled in the list.
                    items.Add(entity);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so the caller never gets a shortened list.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // The reader is released on every path, so later commands on the shared connection
                // are not blocked by it.
                reader.Close();
            }
            // No matching rows gives an empty list, not null.
            return items;
        }
        /// <summary>
        /// Returns every queueservertype row whose MonMorningCount equals the argument. For
        /// example, input_MonMorningCount = 0 returns each type whose stored Monday-morning count
        /// is 0.
        /// </summary>
        public override System.Collections.Generic.List<queueservertype> LoadqueueservertypesByMonMorningCount(int input_MonMorningCount)
        {
            // Apart from the WHERE clause, the SQL text is the same as in the two methods above. A
            // column added to the entity has to be added to all three queries and all three
            // mapping blocks.
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queueservertype` WHERE `MonMorningCount`=@MonMorningCount".Replace("@", "?"), conn, trans);
            // The bound name MonMorningCount matches the ?MonMorningCount marker produced by the
            // Replace step.
            MySqlParameter parm1 = new MySqlParameter("MonMorningCount", input_MonMorningCount);
            // The value is sent as a 32-bit integer, matching the C# int argument.
            parm1.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parm1);
            List<queueservertype> items = new List<queueservertype>();
            // If execution fails here, the exception goes to the caller without passing through
            // the logging catch below.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // The loop stops when Read returns false, which can be on its first call when
                // nothing matches.
                while (reader.Read())
                {
                    queueservertype entity = new queueservertype();
                    // Each cast must agree with its type-name argument. A mismatch stops the read
                    // at this row and the error reaches the caller.
                    entity.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    entity.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    entity.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    entity.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    entity.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    entity.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    entity.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    entity.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    entity.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                    entity.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    entity.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    entity.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    entity.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    entity.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    entity.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    entity.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    entity.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    // Every returned row satisfied the WHERE clause, so this field always equals
                    // input_MonMorningCount.
                    entity.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    entity.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    entity.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    entity.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    entity.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    entity.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    entity.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    entity.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    entity.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    entity.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    entity.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    entity.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    entity.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    entity.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    // The byte unbox needs the helper to return a boxed byte. A value boxed as
                    // sbyte, int or bool makes this assignment throw.
                    entity.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    entity.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    entity.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    entity.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    entity.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    entity.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    entity.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    entity.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    entity.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    entity.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
                    entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    entity.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    entity.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    entity.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    entity.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
                    entity.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
                    entity.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
                    entity.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
                    // The entity is added only once all its fields are read without error.
                    items.Add(entity);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so the caller never gets a shortened list.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closing in finally frees the shared connection whether the loop finished or
                // threw.
                reader.Close();
            }
            // The caller receives the full list of matching rows, or an empty list when there were
            // none.
            return items;
        }
    }
}
