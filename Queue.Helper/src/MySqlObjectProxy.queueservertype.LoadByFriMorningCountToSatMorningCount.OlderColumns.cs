/*
 * Loads rows of the queueservertype table whose FriMorningCount, FriAfternoonCount or
 * SatMorningCount column equals a given integer, and turns each row into a queueservertype object.
 * The three methods share one shape. Each builds a SELECT of the same 49 columns with a single
 * equality filter, binds the integer as an Int32 parameter, and runs the command on the class's
 * conn and trans. It then maps each row field by field through GetValueByReaderFieldName into a
 * new object added to a list. They differ only in the filter column and parameter name. Nothing
 * here opens conn, so it must already be open when a loader is called, and read errors are logged
 * through LogHelper and rethrown.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns every queueservertype row whose FriMorningCount equals input_FriMorningCount, in
        /// whatever order the server yields, since the query has no ORDER BY. For example, input 3
        /// yields one object per row holding 3 in that column. Rows holding 2 or NULL are left out,
        /// as NULL never equals a value in SQL. No match gives an empty list, not null.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByFriMorningCount(int input_FriMorningCount)
        {
            // The column list and the mapping in the loop must agree: each name read below must
            // appear in this SELECT, or the lookup by that name fails on the first row. Mapping
            // goes by name, so the order of columns here does not matter to it. Backticks quote
            // the identifiers for MySQL.
            string sqlStatement = @"SELECT 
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
				FROM `queueservertype` WHERE `FriMorningCount`=@FriMorningCount";
            // Replace turns every @ in the text into ?, a parameter prefix Connector/NET accepts,
            // so =@FriMorningCount becomes =?FriMorningCount. It rewrites every @, not just the
            // placeholder, so any other @ put into this statement would be changed too. Passing
            // conn and trans ties the command to the class's connection and runs it as part of
            // that transaction.
            MySql.Data.MySqlClient.MySqlCommand sqlCommand = new MySql.Data.MySqlClient.MySqlCommand(sqlStatement.Replace("@", "?"), conn, trans);
            // The value is bound as a parameter rather than written into the SQL text, so the
            // integer never becomes part of the statement itself. The name must match the
            // placeholder text after its prefix.
            var paramFriMorningCount = new MySql.Data.MySqlClient.MySqlParameter("FriMorningCount", input_FriMorningCount);
            // Setting the type explicitly sends the value as a 32-bit integer, matching the int
            // argument, instead of leaving the provider to infer it.
            paramFriMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            sqlCommand.Parameters.Add(paramFriMorningCount);

            // The list is created before the query runs. A failure part-way through is rethrown,
            // so what was collected is not returned.
            List<queueservertype> objItemList = new List<queueservertype>();
            // ExecuteReader sits outside the try, so a failure here skips both the log call and
            // the finally. There is then no reader to close.
            MySql.Data.MySqlClient.MySqlDataReader reader = sqlCommand.ExecuteReader();
            try
            {
                // Read advances one row at a time and returns false after the last, so an empty
                // result never enters the loop and the empty list is returned as is.
                while (reader.Read())
                {
                    // A fresh object per row keeps each list entry separate. Reusing one object
                    // would leave every entry pointing at the last row's values.
                    queueservertype objItem = new queueservertype();
                    // Fields are set in the same order as the SELECT lists them, which makes it
                    // easy to check the two against each other when a column is added or removed.
                    objItem.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    objItem.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    objItem.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    objItem.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    objItem.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    objItem.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    objItem.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    objItem.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    objItem.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                    objItem.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    objItem.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    objItem.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    objItem.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    // Each cast is an unboxing cast and must match the boxed type from
                    // GetValueByReaderFieldName exactly. A mismatch throws InvalidCastException,
                    // which the catch logs and rethrows. The type name passed as the
                    // last argument must stay in step with the cast.
                    objItem.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    objItem.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    objItem.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    objItem.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    // The fourteen counts from MonMorningCount to SunAfternoonCount are all read
                    // as int, two per day from Monday to Sunday.
                    objItem.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    objItem.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    objItem.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    objItem.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    objItem.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    objItem.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    objItem.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    objItem.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    // FriMorningCount is the filter column, so in every object returned it equals
                    // input_FriMorningCount, for example 3 when the method is called with 3.
                    objItem.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    objItem.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    objItem.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    objItem.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    objItem.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    objItem.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    // IsPassword through IsTerminated are read as byte, not bool, so the property
                    // types must stay byte for these unboxing casts to hold.
                    objItem.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    objItem.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    objItem.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    objItem.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    objItem.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    // AllowCallCount and RecallCount follow the same int pattern as the day
                    // counts.
                    objItem.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    objItem.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    objItem.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    objItem.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    objItem.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    objItem.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    objItem.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    // N1 to N3 use decimal. A cast to double or float here would fail at run time
                    // even if the number fits, because unboxing needs the exact type.
                    objItem.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    objItem.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    objItem.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    // T1 to T3 are cast to the non-nullable DateTime, so the boxed value must be a
                    // DateTime. What the helper returns for a missing value decides whether a row
                    // passes this cast.
                    objItem.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    objItem.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    objItem.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    objItemList.Add(objItem);
                }
            }
            catch (Exception ex)
            {
                // Only failures inside the read loop reach this catch, and the error is logged
                // and rethrown. The caller never gets the rows read before the failure as a
                // complete list. The row being mapped is lost because it is added to the list only
                // after every field is set. A failure in ExecuteReader happens before the try and
                // goes to the caller.
                LogHelper.Log.Error(ex);
                // A throw with no operand keeps the original exception and its stack trace, so the
                // log entry and the caller see the same failure point.
                throw;
            }
            finally
            {
                // Close runs whether the loop ends normally or by the rethrow. Connector/NET
                // allows only one open reader per connection, so a reader left open would make the
                // next command on conn throw.
                reader.Close();
            }
            // Reached only when every row mapped, with one object in the list for each row read.
            return objItemList;
        }

        /// <summary>
        /// Same as the Friday-morning loader, but the filter is FriAfternoonCount. An empty list
        /// means no match; a read error is rethrown.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesByFriAfternoonCount(int input_FriAfternoonCount)
        {
            // Same 49 columns as the Friday-morning query, with only the WHERE column differing. A
            // column added to the table has to be added to both the SELECT text and the mapping in
            // each loader.
            string sqlStatement = @"SELECT 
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
				FROM `queueservertype` WHERE `FriAfternoonCount`=@FriAfternoonCount";
            // The rewrite gives =?FriAfternoonCount, which matches the parameter name bound next.
            MySql.Data.MySqlClient.MySqlCommand sqlCommand = new MySql.Data.MySqlClient.MySqlCommand(sqlStatement.Replace("@", "?"), conn, trans);
            // With input 0, for instance, the query matches rows whose FriAfternoonCount is 0 and
            // never rows where it is NULL.
            var paramFriAfternoonCount = new MySql.Data.MySqlClient.MySqlParameter("FriAfternoonCount", input_FriAfternoonCount);
            paramFriAfternoonCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            sqlCommand.Parameters.Add(paramFriAfternoonCount);

            List<queueservertype> objItemList = new List<queueservertype>();
            // As in the Friday-morning loader, the reader opens outside the try, so a failed query
            // reaches the caller without a log entry from this method.
            MySql.Data.MySqlClient.MySqlDataReader reader = sqlCommand.ExecuteReader();
            try
            {
                // Each row read becomes one object, and a row that fails part-way through is never
                // added.
                while (reader.Read())
                {
                    queueservertype objItem = new queueservertype();
                    objItem.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    objItem.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    objItem.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    objItem.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    objItem.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    objItem.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    objItem.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    objItem.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    objItem.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                    objItem.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    objItem.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    objItem.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    objItem.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    objItem.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    objItem.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    objItem.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    objItem.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    objItem.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    objItem.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    objItem.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    objItem.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    objItem.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    objItem.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    objItem.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    objItem.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    objItem.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    // This is the filter column, so every returned object holds
                    // input_FriAfternoonCount here.
                    objItem.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    objItem.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    objItem.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    objItem.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    objItem.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    // Byte flags again, which must match the property types exactly for the casts
                    // to succeed.
                    objItem.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    objItem.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    objItem.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    objItem.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    objItem.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    objItem.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    objItem.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    objItem.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    objItem.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    objItem.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    objItem.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    objItem.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    // Decimal columns, cast with the same exact-type rule as the other loaders.
                    objItem.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    objItem.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    objItem.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    objItem.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    objItem.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    objItem.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    objItemList.Add(objItem);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so a truncated list never passes for a complete
                // one.
                LogHelper.Log.Error(ex);
                // Rethrown as is, keeping the original stack trace.
                throw;
            }
            finally
            {
                // The reader is closed in both the normal and the failing path, which frees conn
                // for the next command.
                reader.Close();
            }
            // Returns the collected objects, one per row whose FriAfternoonCount matched.
            return objItemList;
        }

        /// <summary>
        /// Loads the rows whose SatMorningCount equals input_SatMorningCount, built the same way as
        /// the two Friday loaders. For example, with input 5, a table whose rows hold 5, 5 and 7 in
        /// that column gives a list of two objects.
        /// </summary>
        public override List<queueservertype> LoadqueueservertypesBySatMorningCount(int input_SatMorningCount)
        {
            // Identical column list to the two Friday queries, with only the WHERE clause naming
            // SatMorningCount.
            string sqlStatement = @"SELECT 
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
				FROM `queueservertype` WHERE `SatMorningCount`=@SatMorningCount";
            // After Replace the filter reads =?SatMorningCount. The command again runs on conn
            // within trans.
            MySql.Data.MySqlClient.MySqlCommand sqlCommand = new MySql.Data.MySqlClient.MySqlCommand(sqlStatement.Replace("@", "?"), conn, trans);
            // The parameter name matches that placeholder without its prefix and is bound as Int32
            // on the next line.
            var paramSatMorningCount = new MySql.Data.MySqlClient.MySqlParameter("SatMorningCount", input_SatMorningCount);
            paramSatMorningCount.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            sqlCommand.Parameters.Add(paramSatMorningCount);

            List<queueservertype> objItemList = new List<queueservertype>();
            // Opened outside the try, so a failing query is not logged here and needs no close.
            MySql.Data.MySqlClient.MySqlDataReader reader = sqlCommand.ExecuteReader();
            try
            {
                // Loops until Read returns false, so no matching row means no iteration and an
                // empty list.
                while (reader.Read())
                {
                    // One new object per row, so list entries never share state.
                    queueservertype objItem = new queueservertype();
                    objItem.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    objItem.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    objItem.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    objItem.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    objItem.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    objItem.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    objItem.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    objItem.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    objItem.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                    objItem.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    objItem.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    objItem.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    objItem.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    objItem.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    objItem.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    objItem.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    objItem.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    objItem.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    objItem.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    objItem.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    objItem.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    objItem.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    objItem.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    objItem.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    objItem.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    objItem.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    objItem.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    // This is the filter column, so it equals input_SatMorningCount in each
                    // returned object.
                    objItem.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    objItem.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    objItem.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    objItem.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    // Byte flags, cast with the same exact-type rule as in the Friday loaders.
                    objItem.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    objItem.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    objItem.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    objItem.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    objItem.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    objItem.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    objItem.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    objItem.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    objItem.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    objItem.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    objItem.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    objItem.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    // N1 to N3 must come back boxed as decimal for these casts to succeed.
                    objItem.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    objItem.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    objItem.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    // T1 to T3 need a boxed DateTime, as in the other two loaders.
                    objItem.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    objItem.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    objItem.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    objItemList.Add(objItem);
                }
            }
            catch (Exception ex)
            {
                // Any mapping or read error ends the loop here and is rethrown. The caller never
                // receives only the rows that were fully mapped before it.
                LogHelper.Log.Error(ex);
                // The bare throw passes the original exception on unchanged after it is logged.
                throw;
            }
            finally
            {
                // The reader is closed on success and on error alike, so conn is left ready for
                // another command.
                reader.Close();
            }
            // Holds one object per matching row, or none when SatMorningCount matched nothing.
            return objItemList;
        }
    }
}
