/*
 * Loads rows of the queueservertype table through MySql.Data, filtered by exact equality on one of
 * three columns: GroupID, GroupName or CallPrev. Each of the three methods follows the same path.
 * It builds a SELECT naming the same 54 columns, binds the filter value as one string parameter
 * and runs the command on the conn and trans members this partial class holds. It then copies each
 * row into a new queueservertype through GetValueByReaderFieldName, passing a type hint for each
 * column. The reader is closed in a finally block, and a failure while mapping rows is logged and
 * rethrown rather than returned as a short list.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns every service type whose GroupID equals the argument. There is no ORDER BY, so
        /// rows come back in whatever order MySQL yields. An empty list means no row matched; a row
        /// that fails to map is logged and rethrown, and errors from ExecuteReader itself are not
        /// caught and reach the caller.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByGroupID(String input_GroupID)
        {
            // Every @ in the SQL text is turned into ? before the command is built, because
            // MySql.Data accepts ? as a parameter prefix. Replace works on the whole string, so a
            // literal @ later added anywhere in this query would be rewritten as well. The columns
            // are named one by one rather than with *, so a column added to the table is not read
            // until it is listed here and mapped in the loop below.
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
				FROM `queueservertype` WHERE `GroupID`=@GroupID".Replace("@", "?"), conn, trans);
            MySqlParameter param; // 中间变量, 代表每一个参数

            // 1) WHERE
            param = new MySqlParameter("GroupID", input_GroupID);
            // The parameter is added under its bare name, and MySql.Data matches it to the
            // ?GroupID marker in the text. The value is sent as data rather than spliced into the
            // SQL, so quotes in the argument cannot change the query. If the argument reaches
            // MySQL as NULL, GroupID = NULL is never true and the result is empty.
            param.MySqlDbType = MySqlDbType.String;
            // This is the only parameter the command carries, matching the single marker in the
            // WHERE clause.
            cmd.Parameters.Add(param);

            // 2) Execute
            List<queueservertype> list = new List<queueservertype>();
            // The reader is created before the try, so if ExecuteReader throws there is no reader
            // for the finally to close, and this method's catch does not log that error.
            MySqlDataReader rdr = cmd.ExecuteReader();
            // The try covers only reading and mapping, so the logged failures are row-level ones,
            // such as a failed cast, not a failure to start the query.
            try
            {
                // Each pass of the loop builds exactly one object, so the list length equals the
                // number of matching rows; for example, three service types in the group give
                // three entries.
                while (rdr.Read())
                {
                    // A new instance per row is needed because reusing one object would leave
                    // every list entry pointing at the same instance, holding the last row's
                    // values.
                    queueservertype temp = new queueservertype();
                    // Each value is requested by column name, with a type hint as the third
                    // argument, so a name used here must also appear in the SELECT list above. A
                    // (String) cast of a null reference yields null and does not throw, so the
                    // string fields accept a null from the helper.
                    temp.TypeID = (String)GetValueByReaderFieldName(rdr, "TypeID", "string");
                    temp.GroupID = (String)GetValueByReaderFieldName(rdr, "GroupID", "string");
                    temp.GroupName = (String)GetValueByReaderFieldName(rdr, "GroupName", "string");
                    temp.TypeCode = (String)GetValueByReaderFieldName(rdr, "TypeCode", "string");
                    temp.TypeName = (String)GetValueByReaderFieldName(rdr, "TypeName", "string");
                    temp.CallPrev = (String)GetValueByReaderFieldName(rdr, "CallPrev", "string");
                    temp.CallNumS = (String)GetValueByReaderFieldName(rdr, "CallNumS", "string");
                    temp.CallNumE = (String)GetValueByReaderFieldName(rdr, "CallNumE", "string");
                    temp.YYType = (String)GetValueByReaderFieldName(rdr, "YYType", "string");
                    temp.YYPrev = (String)GetValueByReaderFieldName(rdr, "YYPrev", "string");
                    temp.YYNumS = (String)GetValueByReaderFieldName(rdr, "YYNumS", "string");
                    temp.YYNumE = (String)GetValueByReaderFieldName(rdr, "YYNumE", "string");
                    temp.PlayerID = (String)GetValueByReaderFieldName(rdr, "PlayerID", "string");
                    // These unboxing casts need the helper to return exactly a boxed Int32. A null
                    // or a differently boxed number, such as a boxed Int64, throws here, and the
                    // catch then logs and rethrows it.
                    temp.ProcessTimeout = (Int32)GetValueByReaderFieldName(rdr, "ProcessTimeout", "int");
                    temp.NextTypeID = (String)GetValueByReaderFieldName(rdr, "NextTypeID", "string");
                    temp.TypeLevel = (Int32)GetValueByReaderFieldName(rdr, "TypeLevel", "int");
                    temp.TakeTicketTime = (String)GetValueByReaderFieldName(rdr, "TakeTicketTime", "string");
                    temp.MonMorningCount = (Int32)GetValueByReaderFieldName(rdr, "MonMorningCount", "int");
                    temp.MonAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "MonAfternoonCount", "int");
                    temp.TueMorningCount = (Int32)GetValueByReaderFieldName(rdr, "TueMorningCount", "int");
                    temp.TueAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "TueAfternoonCount", "int");
                    temp.WedMorningCount = (Int32)GetValueByReaderFieldName(rdr, "WedMorningCount", "int");
                    temp.WedAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "WedAfternoonCount", "int");
                    temp.ThuMorningCount = (Int32)GetValueByReaderFieldName(rdr, "ThuMorningCount", "int");
                    temp.ThuAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "ThuAfternoonCount", "int");
                    temp.FriMorningCount = (Int32)GetValueByReaderFieldName(rdr, "FriMorningCount", "int");
                    temp.FriAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "FriAfternoonCount", "int");
                    temp.SatMorningCount = (Int32)GetValueByReaderFieldName(rdr, "SatMorningCount", "int");
                    temp.SatAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "SatAfternoonCount", "int");
                    temp.SunMorningCount = (Int32)GetValueByReaderFieldName(rdr, "SunMorningCount", "int");
                    temp.SunAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "SunAfternoonCount", "int");
                    // Byte fields are unboxed just as strictly, so the helper must hand back a
                    // boxed Byte; a boxed Int32, SByte or Boolean would throw at this cast.
                    temp.IsPassword = (Byte)GetValueByReaderFieldName(rdr, "IsPassword", "byte");
                    temp.IsID = (Byte)GetValueByReaderFieldName(rdr, "IsID", "byte");
                    temp.IsIC = (Byte)GetValueByReaderFieldName(rdr, "IsIC", "byte");
                    temp.IsCard = (Byte)GetValueByReaderFieldName(rdr, "IsCard", "byte");
                    temp.IsTerminated = (Byte)GetValueByReaderFieldName(rdr, "IsTerminated", "byte");
                    temp.AllowCallCount = (Int32)GetValueByReaderFieldName(rdr, "AllowCallCount", "int");
                    temp.RecallCount = (Int32)GetValueByReaderFieldName(rdr, "RecallCount", "int");
                    temp.Remark = (String)GetValueByReaderFieldName(rdr, "Remark", "string");
                    temp.PrintConfigId = (String)GetValueByReaderFieldName(rdr, "PrintConfigId", "string");
                    temp.VoiceConfiguration = (String)GetValueByReaderFieldName(rdr, "VoiceConfiguration", "string");
                    temp.C1 = (String)GetValueByReaderFieldName(rdr, "C1", "string");
                    temp.C2 = (String)GetValueByReaderFieldName(rdr, "C2", "string");
                    temp.C3 = (String)GetValueByReaderFieldName(rdr, "C3", "string");
                    // Decimal unboxing likewise needs an exact boxed Decimal; a boxed Double, for
                    // example, throws InvalidCastException.
                    temp.N1 = (Decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
                    temp.N2 = (Decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
                    temp.N3 = (Decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
                    // DateTime is a value type, so a null from the helper throws at this unbox
                    // instead of producing a default date.
                    temp.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
                    temp.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
                    temp.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
                    temp.IsAutoYY = (Byte)GetValueByReaderFieldName(rdr, "IsAutoYY", "byte");
                    temp.YYDay = (Int32)GetValueByReaderFieldName(rdr, "YYDay", "int");
                    temp.IsbwUser = (Byte)GetValueByReaderFieldName(rdr, "IsbwUser", "byte");
                    temp.AutoYYCount = (Int32)GetValueByReaderFieldName(rdr, "AutoYYCount", "int");
                    // The object is added only after all 54 fields are set, so the list never
                    // holds a partly filled entry.
                    list.Add(temp);
                }
            }
            catch (Exception exp)
            {
                // The exception is logged and rethrown, so callers never get the rows added before
                // the failure as a partial list with no error signal.
                LogHelper.Log.Error(exp);
                // A bare throw keeps the original stack trace for the caller, whereas throw exp
                // would restart the trace at this line.
                throw;
            }
            finally
            {
                // 3) Close Reader
                rdr.Close();
            }

            // This line is reached only on success. By then the reader is closed, which MySql.Data
            // requires before this connection can run another command.
            return list;
        }
        /// <summary>
        /// Same column list and mapping as the GroupID lookup, filtered on GroupName instead. Every
        /// matching row is returned, so if several rows share a group name, all of them come back.
        /// Whether the match ignores case or trailing spaces depends on the column's collation in
        /// MySQL, not on this code.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByGroupName(String input_GroupName)
        {
            // Only the WHERE clause differs from the other two queries. A change to the column
            // list has to be made in all three queries and their mapping loops together, or a
            // field request will name a column the reader does not have.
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
				FROM `queueservertype` WHERE `GroupName`=@GroupName".Replace("@", "?"), conn, trans);
            MySqlParameter param; // 中间变量, 代表每一个参数

            // 1) WHERE
            param = new MySqlParameter("GroupName", input_GroupName);
            // Bound under the bare name GroupName to fill the ?GroupName marker, and given an
            // explicit String type rather than one inferred from the value.
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            // 2) Execute
            List<queueservertype> list = new List<queueservertype>();
            // If the query itself fails here, the exception leaves the method unlogged, because
            // the try that logs errors starts after this line.
            MySqlDataReader rdr = cmd.ExecuteReader();
            try
            {
                // Reading stops at the first row that fails to map, and the rows after it are
                // never read.
                while (rdr.Read())
                {
                    queueservertype temp = new queueservertype();
                    temp.TypeID = (String)GetValueByReaderFieldName(rdr, "TypeID", "string");
                    temp.GroupID = (String)GetValueByReaderFieldName(rdr, "GroupID", "string");
                    temp.GroupName = (String)GetValueByReaderFieldName(rdr, "GroupName", "string");
                    temp.TypeCode = (String)GetValueByReaderFieldName(rdr, "TypeCode", "string");
                    temp.TypeName = (String)GetValueByReaderFieldName(rdr, "TypeName", "string");
                    temp.CallPrev = (String)GetValueByReaderFieldName(rdr, "CallPrev", "string");
                    temp.CallNumS = (String)GetValueByReaderFieldName(rdr, "CallNumS", "string");
                    temp.CallNumE = (String)GetValueByReaderFieldName(rdr, "CallNumE", "string");
                    temp.YYType = (String)GetValueByReaderFieldName(rdr, "YYType", "string");
                    temp.YYPrev = (String)GetValueByReaderFieldName(rdr, "YYPrev", "string");
                    temp.YYNumS = (String)GetValueByReaderFieldName(rdr, "YYNumS", "string");
                    temp.YYNumE = (String)GetValueByReaderFieldName(rdr, "YYNumE", "string");
                    // One bad value in any row stops the loop at that row, and the error is
                    // rethrown.
                    temp.PlayerID = (String)GetValueByReaderFieldName(rdr, "PlayerID", "string");
                    temp.ProcessTimeout = (Int32)GetValueByReaderFieldName(rdr, "ProcessTimeout", "int");
                    temp.NextTypeID = (String)GetValueByReaderFieldName(rdr, "NextTypeID", "string");
                    temp.TypeLevel = (Int32)GetValueByReaderFieldName(rdr, "TypeLevel", "int");
                    temp.TakeTicketTime = (String)GetValueByReaderFieldName(rdr, "TakeTicketTime", "string");
                    temp.MonMorningCount = (Int32)GetValueByReaderFieldName(rdr, "MonMorningCount", "int");
                    temp.MonAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "MonAfternoonCount", "int");
                    temp.TueMorningCount = (Int32)GetValueByReaderFieldName(rdr, "TueMorningCount", "int");
                    temp.TueAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "TueAfternoonCount", "int");
                    temp.WedMorningCount = (Int32)GetValueByReaderFieldName(rdr, "WedMorningCount", "int");
                    temp.WedAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "WedAfternoonCount", "int");
                    temp.ThuMorningCount = (Int32)GetValueByReaderFieldName(rdr, "ThuMorningCount", "int");
                    temp.ThuAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "ThuAfternoonCount", "int");
                    temp.FriMorningCount = (Int32)GetValueByReaderFieldName(rdr, "FriMorningCount", "int");
                    temp.FriAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "FriAfternoonCount", "int");
                    temp.SatMorningCount = (Int32)GetValueByReaderFieldName(rdr, "SatMorningCount", "int");
                    temp.SatAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "SatAfternoonCount", "int");
                    temp.SunMorningCount = (Int32)GetValueByReaderFieldName(rdr, "SunMorningCount", "int");
                    temp.SunAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "SunAfternoonCount", "int");
                    temp.IsPassword = (Byte)GetValueByReaderFieldName(rdr, "IsPassword", "byte");
                    temp.IsID = (Byte)GetValueByReaderFieldName(rdr, "IsID", "byte");
                    temp.IsIC = (Byte)GetValueByReaderFieldName(rdr, "IsIC", "byte");
                    temp.IsCard = (Byte)GetValueByReaderFieldName(rdr, "IsCard", "byte");
                    temp.IsTerminated = (Byte)GetValueByReaderFieldName(rdr, "IsTerminated", "byte");
                    temp.AllowCallCount = (Int32)GetValueByReaderFieldName(rdr, "AllowCallCount", "int");
                    temp.RecallCount = (Int32)GetValueByReaderFieldName(rdr, "RecallCount", "int");
                    temp.Remark = (String)GetValueByReaderFieldName(rdr, "Remark", "string");
                    temp.PrintConfigId = (String)GetValueByReaderFieldName(rdr, "PrintConfigId", "string");
                    temp.VoiceConfiguration = (String)GetValueByReaderFieldName(rdr, "VoiceConfiguration", "string");
                    temp.C1 = (String)GetValueByReaderFieldName(rdr, "C1", "string");
                    temp.C2 = (String)GetValueByReaderFieldName(rdr, "C2", "string");
                    temp.C3 = (String)GetValueByReaderFieldName(rdr, "C3", "string");
                    temp.N1 = (Decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
                    temp.N2 = (Decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
                    temp.N3 = (Decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
                    // A NULL in any T column cannot become a DateTime here; the unbox throws and
                    // fails the whole call, not just this row.
                    temp.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
                    temp.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
                    temp.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
                    temp.IsAutoYY = (Byte)GetValueByReaderFieldName(rdr, "IsAutoYY", "byte");
                    temp.YYDay = (Int32)GetValueByReaderFieldName(rdr, "YYDay", "int");
                    temp.IsbwUser = (Byte)GetValueByReaderFieldName(rdr, "IsbwUser", "byte");
                    temp.AutoYYCount = (Int32)GetValueByReaderFieldName(rdr, "AutoYYCount", "int");
                    // Entries follow the order in which the reader returns rows, so two calls may
                    // list the same rows in a different order.
                    list.Add(temp);
                }
            }
            catch (Exception exp)
            {
                // Logs and rethrows, so the caller never receives whatever rows were read before
                // the error.
                LogHelper.Log.Error(exp);
                // After the rethrow the finally block still runs, so the reader is closed before
                // the exception reaches the caller.
                throw;
            }
            finally
            {
                // 3) Close Reader
                rdr.Close();
            }

            // The caller receives a new list that this class keeps no reference to.
            return list;
        }
        /// <summary>
        /// Third variant, filtering on CallPrev with the same columns and mapping. Several service
        /// types may share one CallPrev value, and all of them are returned, in no fixed order; an
        /// empty list means none has this value.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByCallPrev(String input_CallPrev)
        {
            // After Replace the marker reads ?CallPrev, which the parameter added below fills.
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
				FROM `queueservertype` WHERE `CallPrev`=@CallPrev".Replace("@", "?"), conn, trans);
            MySqlParameter param; // 中间变量, 代表每一个参数

            // 1) WHERE
            param = new MySqlParameter("CallPrev", input_CallPrev);
            // Typed as String like the other two filters; whether 'A' matches 'a' depends on the
            // CallPrev column's collation.
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            // 2) Execute
            List<queueservertype> list = new List<queueservertype>();
            // The list is created before the query runs, so if ExecuteReader throws it is simply
            // dropped.
            MySqlDataReader rdr = cmd.ExecuteReader();
            try
            {
                // Each call to Read moves to the next row and returns false after the last one,
                // which ends the loop normally.
                while (rdr.Read())
                {
                    queueservertype temp = new queueservertype();
                    temp.TypeID = (String)GetValueByReaderFieldName(rdr, "TypeID", "string");
                    temp.GroupID = (String)GetValueByReaderFieldName(rdr, "GroupID", "string");
                    temp.GroupName = (String)GetValueByReaderFieldName(rdr, "GroupName", "string");
                    temp.TypeCode = (String)GetValueByReaderFieldName(rdr, "TypeCode", "string");
                    temp.TypeName = (String)GetValueByReaderFieldName(rdr, "TypeName", "string");
                    temp.CallPrev = (String)GetValueByReaderFieldName(rdr, "CallPrev", "string");
                    temp.CallNumS = (String)GetValueByReaderFieldName(rdr, "CallNumS", "string");
                    temp.CallNumE = (String)GetValueByReaderFieldName(rdr, "CallNumE", "string");
                    temp.YYType = (String)GetValueByReaderFieldName(rdr, "YYType", "string");
                    temp.YYPrev = (String)GetValueByReaderFieldName(rdr, "YYPrev", "string");
                    temp.YYNumS = (String)GetValueByReaderFieldName(rdr, "YYNumS", "string");
                    temp.YYNumE = (String)GetValueByReaderFieldName(rdr, "YYNumE", "string");
                    temp.PlayerID = (String)GetValueByReaderFieldName(rdr, "PlayerID", "string");
                    temp.ProcessTimeout = (Int32)GetValueByReaderFieldName(rdr, "ProcessTimeout", "int");
                    temp.NextTypeID = (String)GetValueByReaderFieldName(rdr, "NextTypeID", "string");
                    temp.TypeLevel = (Int32)GetValueByReaderFieldName(rdr, "TypeLevel", "int");
                    temp.TakeTicketTime = (String)GetValueByReaderFieldName(rdr, "TakeTicketTime", "string");
                    temp.MonMorningCount = (Int32)GetValueByReaderFieldName(rdr, "MonMorningCount", "int");
                    temp.MonAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "MonAfternoonCount", "int");
                    temp.TueMorningCount = (Int32)GetValueByReaderFieldName(rdr, "TueMorningCount", "int");
                    temp.TueAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "TueAfternoonCount", "int");
                    temp.WedMorningCount = (Int32)GetValueByReaderFieldName(rdr, "WedMorningCount", "int");
                    temp.WedAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "WedAfternoonCount", "int");
                    temp.ThuMorningCount = (Int32)GetValueByReaderFieldName(rdr, "ThuMorningCount", "int");
                    temp.ThuAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "ThuAfternoonCount", "int");
                    temp.FriMorningCount = (Int32)GetValueByReaderFieldName(rdr, "FriMorningCount", "int");
                    temp.FriAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "FriAfternoonCount", "int");
                    temp.SatMorningCount = (Int32)GetValueByReaderFieldName(rdr, "SatMorningCount", "int");
                    temp.SatAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "SatAfternoonCount", "int");
                    temp.SunMorningCount = (Int32)GetValueByReaderFieldName(rdr, "SunMorningCount", "int");
                    temp.SunAfternoonCount = (Int32)GetValueByReaderFieldName(rdr, "SunAfternoonCount", "int");
                    temp.IsPassword = (Byte)GetValueByReaderFieldName(rdr, "IsPassword", "byte");
                    temp.IsID = (Byte)GetValueByReaderFieldName(rdr, "IsID", "byte");
                    temp.IsIC = (Byte)GetValueByReaderFieldName(rdr, "IsIC", "byte");
                    temp.IsCard = (Byte)GetValueByReaderFieldName(rdr, "IsCard", "byte");
                    temp.IsTerminated = (Byte)GetValueByReaderFieldName(rdr, "IsTerminated", "byte");
                    temp.AllowCallCount = (Int32)GetValueByReaderFieldName(rdr, "AllowCallCount", "int");
                    temp.RecallCount = (Int32)GetValueByReaderFieldName(rdr, "RecallCount", "int");
                    temp.Remark = (String)GetValueByReaderFieldName(rdr, "Remark", "string");
                    temp.PrintConfigId = (String)GetValueByReaderFieldName(rdr, "PrintConfigId", "string");
                    temp.VoiceConfiguration = (String)GetValueByReaderFieldName(rdr, "VoiceConfiguration", "string");
                    temp.C1 = (String)GetValueByReaderFieldName(rdr, "C1", "string");
                    temp.C2 = (String)GetValueByReaderFieldName(rdr, "C2", "string");
                    temp.C3 = (String)GetValueByReaderFieldName(rdr, "C3", "string");
                    // N1 to N3 are read as Decimal, so a NULL in any of them cannot be unboxed and
                    // fails the call.
                    temp.N1 = (Decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
                    temp.N2 = (Decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
                    temp.N3 = (Decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
                    temp.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
                    temp.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
                    temp.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
                    temp.IsAutoYY = (Byte)GetValueByReaderFieldName(rdr, "IsAutoYY", "byte");
                    temp.YYDay = (Int32)GetValueByReaderFieldName(rdr, "YYDay", "int");
                    temp.IsbwUser = (Byte)GetValueByReaderFieldName(rdr, "IsbwUser", "byte");
                    temp.AutoYYCount = (Int32)GetValueByReaderFieldName(rdr, "AutoYYCount", "int");
                    // Each entry is a separate object filled from exactly one row of the result.
                    list.Add(temp);
                }
            }
            catch (Exception exp)
            {
                // Logs and rethrows; rows read before the failure are not returned.
                LogHelper.Log.Error(exp);
                // The rethrow lets the finally close the reader first, so no open reader is left
                // on the connection when the error surfaces.
                throw;
            }
            finally
            {
                // 3) Close Reader
                rdr.Close();
            }

            // On success the list holds one entry per row whose CallPrev matched; for example, two
            // service types that share the value give two entries.
            return list;
        }
    }
}
