/*
 * Maps two MySQL tables onto objects for the shared proxy: a paged, filtered search over
 * queueservertype, and insert, update, delete, load and count operations on queuetimesplit, either
 * keyed by ID or matched on StartTime or EndTime. Every method writes its SQL with @ markers,
 * rewrites them to ? before running, and binds values through MySqlParameter objects whose names
 * match the markers. All commands run on the conn and trans the proxy holds, so both must be set
 * before any call, and writes join whatever transaction trans carries. The readers are closed in
 * finally blocks, and their read failures are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Accepts only a comma-separated list of column names made of word characters and dots,
        /// each optionally wrapped in backticks and optionally followed by ASC or DESC, ignoring
        /// case. For example "StartTime DESC, `TypeID`" matches, while "TypeID + 1" fails on the
        /// plus sign, so the search then runs with no ORDER BY instead of raising an error.
        /// </summary>
        private static readonly Regex SafeOrderBy = new Regex(@"^\s*`?[\w\.]+`?(\s+(ASC|DESC))?(\s*,\s*`?[\w\.]+`?(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Returns one page of queueservertype rows that match the filters in args, together with
        /// the total number of matching rows, using two statements sent in one command. Both args
        /// and args.Info are dereferenced, so neither may be null.
        /// </summary>
        public override SearchModel<queueservertype> Searchqueueservertype(Search_queueservertype args)
        {
            SearchModel<queueservertype> model = new SearchModel<queueservertype>();

            // The column list here must match the columns read back by name in the loop below. The
            // trailing WHERE 1=1 means the text already has a WHERE clause when the filter helpers
            // receive the builder.
            StringBuilder stringBuilder = new StringBuilder(
            #region
@"SELECT 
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
				FROM `queueservertype` WHERE 1=1"
            #endregion
            );

            // One command carries the parameters for both the count and the page statement,
            // because both statements contain the same filter markers.
            MySqlCommand cmd = new MySqlCommand();

            // Each filter passes the builder, the command, a column name, a parameter name and a
            // value from args. Exact-match fields go through SetParameters_Equals, and numeric or
            // date fields go through SetParameters_Between with From and To bounds.
            SetParameters_Equals(stringBuilder, cmd, "TypeID", "as_TypeID", args.TypeID);
            SetParameters_Equals(stringBuilder, cmd, "GroupID", "as_GroupID", args.GroupID);
            SetParameters_Equals(stringBuilder, cmd, "GroupName", "as_GroupName", args.GroupName);
            SetParameters_Equals(stringBuilder, cmd, "TypeCode", "as_TypeCode", args.TypeCode);
            SetParameters_Equals(stringBuilder, cmd, "TypeName", "as_TypeName", args.TypeName);
            SetParameters_Equals(stringBuilder, cmd, "CallPrev", "as_CallPrev", args.CallPrev);
            SetParameters_Equals(stringBuilder, cmd, "CallNumS", "as_CallNumS", args.CallNumS);
            SetParameters_Equals(stringBuilder, cmd, "CallNumE", "as_CallNumE", args.CallNumE);
            SetParameters_Equals(stringBuilder, cmd, "YYType", "as_YYType", args.YYType);
            SetParameters_Equals(stringBuilder, cmd, "YYPrev", "as_YYPrev", args.YYPrev);
            SetParameters_Equals(stringBuilder, cmd, "YYNumS", "as_YYNumS", args.YYNumS);
            SetParameters_Equals(stringBuilder, cmd, "YYNumE", "as_YYNumE", args.YYNumE);
            SetParameters_Equals(stringBuilder, cmd, "PlayerID", "as_PlayerID", args.PlayerID);
            SetParameters_Between(stringBuilder, cmd, "ProcessTimeout", "as_ProcessTimeout", args.ProcessTimeoutFrom, args.ProcessTimeoutTo);
            SetParameters_Equals(stringBuilder, cmd, "NextTypeID", "as_NextTypeID", args.NextTypeID);
            SetParameters_Between(stringBuilder, cmd, "TypeLevel", "as_TypeLevel", args.TypeLevelFrom, args.TypeLevelTo);
            SetParameters_Equals(stringBuilder, cmd, "TakeTicketTime", "as_TakeTicketTime", args.TakeTicketTime);
            SetParameters_Between(stringBuilder, cmd, "MonMorningCount", "as_MonMorningCount", args.MonMorningCountFrom, args.MonMorningCountTo);
            SetParameters_Between(stringBuilder, cmd, "MonAfternoonCount", "as_MonAfternoonCount", args.MonAfternoonCountFrom, args.MonAfternoonCountTo);
            SetParameters_Between(stringBuilder, cmd, "TueMorningCount", "as_TueMorningCount", args.TueMorningCountFrom, args.TueMorningCountTo);
            SetParameters_Between(stringBuilder, cmd, "TueAfternoonCount", "as_TueAfternoonCount", args.TueAfternoonCountFrom, args.TueAfternoonCountTo);
            SetParameters_Between(stringBuilder, cmd, "WedMorningCount", "as_WedMorningCount", args.WedMorningCountFrom, args.WedMorningCountTo);
            SetParameters_Between(stringBuilder, cmd, "WedAfternoonCount", "as_WedAfternoonCount", args.WedAfternoonCountFrom, args.WedAfternoonCountTo);
            SetParameters_Between(stringBuilder, cmd, "ThuMorningCount", "as_ThuMorningCount", args.ThuMorningCountFrom, args.ThuMorningCountTo);
            SetParameters_Between(stringBuilder, cmd, "ThuAfternoonCount", "as_ThuAfternoonCount", args.ThuAfternoonCountFrom, args.ThuAfternoonCountTo);
            SetParameters_Between(stringBuilder, cmd, "FriMorningCount", "as_FriMorningCount", args.FriMorningCountFrom, args.FriMorningCountTo);
            SetParameters_Between(stringBuilder, cmd, "FriAfternoonCount", "as_FriAfternoonCount", args.FriAfternoonCountFrom, args.FriAfternoonCountTo);
            SetParameters_Between(stringBuilder, cmd, "SatMorningCount", "as_SatMorningCount", args.SatMorningCountFrom, args.SatMorningCountTo);
            SetParameters_Between(stringBuilder, cmd, "SatAfternoonCount", "as_SatAfternoonCount", args.SatAfternoonCountFrom, args.SatAfternoonCountTo);
            SetParameters_Between(stringBuilder, cmd, "SunMorningCount", "as_SunMorningCount", args.SunMorningCountFrom, args.SunMorningCountTo);
            SetParameters_Between(stringBuilder, cmd, "SunAfternoonCount", "as_SunAfternoonCount", args.SunAfternoonCountFrom, args.SunAfternoonCountTo);
            // These ternaries widen the byte flags to int?, keeping null as null and turning a
            // value such as 1 into (int?)1, so the flag bounds reach SetParameters_Between as int?
            // values.
            SetParameters_Between(stringBuilder, cmd, "IsPassword", "as_IsPassword", args.IsPasswordFrom == null ? (int?)null : (int?)(args.IsPasswordFrom), args.IsPasswordTo == null ? (int?)null : (int?)(args.IsPasswordTo));
            SetParameters_Between(stringBuilder, cmd, "IsID", "as_IsID", args.IsIDFrom == null ? (int?)null : (int?)(args.IsIDFrom), args.IsIDTo == null ? (int?)null : (int?)(args.IsIDTo));
            SetParameters_Between(stringBuilder, cmd, "IsIC", "as_IsIC", args.IsICFrom == null ? (int?)null : (int?)(args.IsICFrom), args.IsICTo == null ? (int?)null : (int?)(args.IsICTo));
            SetParameters_Between(stringBuilder, cmd, "IsCard", "as_IsCard", args.IsCardFrom == null ? (int?)null : (int?)(args.IsCardFrom), args.IsCardTo == null ? (int?)null : (int?)(args.IsCardTo));
            SetParameters_Between(stringBuilder, cmd, "IsTerminated", "as_IsTerminated", args.IsTerminatedFrom == null ? (int?)null : (int?)(args.IsTerminatedFrom), args.IsTerminatedTo == null ? (int?)null : (int?)(args.IsTerminatedTo));
            SetParameters_Between(stringBuilder, cmd, "AllowCallCount", "as_AllowCallCount", args.AllowCallCountFrom, args.AllowCallCountTo);
            SetParameters_Between(stringBuilder, cmd, "RecallCount", "as_RecallCount", args.RecallCountFrom, args.RecallCountTo);
            SetParameters_Equals(stringBuilder, cmd, "Remark", "as_Remark", args.Remark);
            SetParameters_Equals(stringBuilder, cmd, "PrintConfigId", "as_PrintConfigId", args.PrintConfigId);
            SetParameters_Equals(stringBuilder, cmd, "VoiceConfiguration", "as_VoiceConfiguration", args.VoiceConfiguration);
            SetParameters_Equals(stringBuilder, cmd, "C1", "as_C1", args.C1);
            SetParameters_Equals(stringBuilder, cmd, "C2", "as_C2", args.C2);
            SetParameters_Equals(stringBuilder, cmd, "C3", "as_C3", args.C3);
            SetParameters_Between(stringBuilder, cmd, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(stringBuilder, cmd, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(stringBuilder, cmd, "N3", "as_N3", args.N3From, args.N3To);
            SetParameters_Between(stringBuilder, cmd, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(stringBuilder, cmd, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(stringBuilder, cmd, "T3", "as_T3", args.T3From, args.T3To);
            SetParameters_Between(stringBuilder, cmd, "IsAutoYY", "as_IsAutoYY", args.IsAutoYYFrom == null ? (int?)null : (int?)(args.IsAutoYYFrom), args.IsAutoYYTo == null ? (int?)null : (int?)(args.IsAutoYYTo));
            SetParameters_Between(stringBuilder, cmd, "YYDay", "as_YYDay", args.YYDayFrom, args.YYDayTo);
            SetParameters_Between(stringBuilder, cmd, "IsbwUser", "as_IsbwUser", args.IsbwUserFrom == null ? (int?)null : (int?)(args.IsbwUserFrom), args.IsbwUserTo == null ? (int?)null : (int?)(args.IsbwUserTo));
            SetParameters_Between(stringBuilder, cmd, "AutoYYCount", "as_AutoYYCount", args.AutoYYCountFrom, args.AutoYYCountTo);

            // The count wraps the filtered query as a derived table before ORDER BY and LIMIT are
            // appended, so Total counts every matching row and not just the page. For example, 250
            // matches with PageSize 20 give a Total of 250 and at most 20 objects.
            string totalSql = string.Format("SELECT COUNT(*) FROM ({0}) as T", stringBuilder.ToString());

            // A sort string that fails the pattern is dropped without notice, and the rows then
            // come back in whatever order MySQL returns them.
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && SafeOrderBy.IsMatch(args.Info.OrderBy))
            {
                stringBuilder.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }

            // MySQL reads LIMIT as offset,count, so Start is a zero-based offset. Start 40 with
            // PageSize 20 returns matching rows 41 to 60 in sort order.
            stringBuilder.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

            // Both statements go into one command text, separated by a semicolon, with every @
            // marker turned into ?. The reader therefore yields two result sets in this order, and
            // the reads below depend on that order.
            cmd.CommandText = totalSql.Replace("@", "?") + ";" + stringBuilder.ToString().Replace("@", "?");
            cmd.Connection = conn;
            cmd.Transaction = trans;
            // ExecuteReader runs before the try block, so an SQL error thrown here propagates
            // without passing through the logging catch below.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // The first result set holds a single row containing the count.
                reader.Read();
                model.Total = reader.GetDecimal(0);
                // Moves to the second result set, which holds the page rows. Without this step the
                // loop would keep reading the count result instead of the rows.
                reader.NextResult();
                while (reader.Read())
                {
                    queueservertype obj = new queueservertype();
                    // Each column is read by name and unboxed to the property type. The type
                    // string passed to GetValueByReaderFieldName names the same type as the cast,
                    // for example "int" for (int).
                    obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    obj.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
                    obj.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    obj.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
                    obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    obj.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
                    obj.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
                    obj.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
                    obj.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
                    obj.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
                    obj.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
                    obj.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
                    obj.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
                    obj.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
                    obj.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
                    obj.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
                    obj.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
                    obj.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
                    obj.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
                    obj.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
                    obj.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
                    obj.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
                    obj.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
                    obj.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
                    obj.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
                    obj.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
                    obj.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
                    obj.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
                    obj.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
                    obj.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
                    obj.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
                    // The flag columns are read as byte, the same type the filter ternaries above
                    // widen to int?.
                    obj.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    obj.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    obj.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    obj.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    obj.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    obj.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    obj.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    obj.VoiceConfiguration = (string)GetValueByReaderFieldName(reader, "VoiceConfiguration", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    obj.IsAutoYY = (byte)GetValueByReaderFieldName(reader, "IsAutoYY", "byte");
                    obj.YYDay = (int)GetValueByReaderFieldName(reader, "YYDay", "int");
                    obj.IsbwUser = (byte)GetValueByReaderFieldName(reader, "IsbwUser", "byte");
                    obj.AutoYYCount = (int)GetValueByReaderFieldName(reader, "AutoYYCount", "int");
                    model.Objs.Add(obj);
                }
            }
            catch (Exception exc)
            {
                // The plain throw rethrows the same exception with its original stack trace, after
                // it has been logged.
                LogHelper.Log.Error(exc);
                throw;
            }
            finally
            {
                // Closing the reader in finally releases the connection for the next command even
                // when mapping fails, since a MySQL connection allows only one open reader at a
                // time.
                reader.Close();
            }
            return model;
        }

        /// <summary>
        /// Inserts one queuetimesplit row built from the ID, StartTime and EndTime of obj, and
        /// returns the affected-row count from ExecuteNonQuery.
        /// </summary>
        public override int Insertqueuetimesplit(queuetimesplit obj)
        {
            MySqlCommand cmd = new MySqlCommand(
            #region
@"INSERT INTO `queuetimesplit`(
				  `ID`
				, `StartTime`
				, `EndTime`
				) VALUES(
				  @ID
				, @StartTime
				, @EndTime
				)"
            #endregion
            .Replace("@", "?"), conn, trans);
            // The parameter names carry no prefix and bind by name to the ?ID, ?StartTime and
            // ?EndTime markers left by the Replace above.
            MySqlParameter p_ID = new MySqlParameter("ID", obj.ID);
            p_ID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_ID);
            MySqlParameter p_StartTime = new MySqlParameter("StartTime", obj.StartTime);
            p_StartTime.MySqlDbType = MySqlDbType.Datetime;
            cmd.Parameters.Add(p_StartTime);
            MySqlParameter p_EndTime = new MySqlParameter("EndTime", obj.EndTime);
            p_EndTime.MySqlDbType = MySqlDbType.Datetime;
            cmd.Parameters.Add(p_EndTime);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites StartTime and EndTime on the row whose ID equals obj.ID. It returns 0 when no
        /// row has that ID, so a caller can detect a missing row from the result.
        /// </summary>
        public override int UpdatequeuetimesplitByID(queuetimesplit obj)
        {
            MySqlCommand cmd = new MySqlCommand(
            #region
@"UPDATE `queuetimesplit` SET 
				  `StartTime`=@StartTime
				, `EndTime`=@EndTime
 				WHERE `ID`=@ID"
            #endregion
            .Replace("@", "?"), conn, trans);
            // Parameters bind by name, so adding ID first causes no problem even though ID appears
            // last in the SQL.
            MySqlParameter p_ID = new MySqlParameter("ID", obj.ID);
            p_ID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_ID);
            MySqlParameter p_StartTime = new MySqlParameter("StartTime", obj.StartTime);
            p_StartTime.MySqlDbType = MySqlDbType.Datetime;
            cmd.Parameters.Add(p_StartTime);
            MySqlParameter p_EndTime = new MySqlParameter("EndTime", obj.EndTime);
            p_EndTime.MySqlDbType = MySqlDbType.Datetime;
            cmd.Parameters.Add(p_EndTime);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes the row with the given ID and returns the number of rows deleted, which is 0 if
        /// none matched.
        /// </summary>
        public override int DeletequeuetimesplitByID(string input_ID)
        {
            MySqlCommand cmd = new MySqlCommand(
            #region
@"DELETE FROM `queuetimesplit` WHERE `ID`=@ID"
            #endregion
            .Replace("@", "?"), conn, trans);
            MySqlParameter p_ID = new MySqlParameter("ID", input_ID);
            p_ID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_ID);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the row for input_ID, or null when no row matches.
        /// </summary>
        public override queuetimesplit TryLoadqueuetimesplitByID(string input_ID)
        {
            MySqlCommand cmd = new MySqlCommand(
            #region
@"SELECT 
				  `ID`
				, `StartTime`
				, `EndTime`
 				FROM `queuetimesplit` WHERE `ID`=@ID"
            #endregion
            .Replace("@", "?"), conn, trans);
            MySqlParameter p_ID = new MySqlParameter("ID", input_ID);
            p_ID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_ID);
            // obj stays null unless a row is read, and that null is how callers learn the ID was
            // not found.
            queuetimesplit obj = null;
            // An error from ExecuteReader is raised before the try block, so it is not logged
            // here.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // A read failure is logged and rethrown.
                while (reader.Read())
                {
                    // If several rows shared the ID, each one would replace obj, and the method
                    // would return the last row read.
                    obj = new queuetimesplit();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                }
            }
            catch (Exception exc)
            {
                LogHelper.Log.Error(exc);
                throw;
            }
            finally
            {
                reader.Close();
            }
            return obj;
        }

        /// <summary>
        /// Same as TryLoadqueuetimesplitByID, but throws ExSys instead of returning null.
        /// </summary>
        public override queuetimesplit LoadqueuetimesplitByID(string input_ID)
        {
            queuetimesplit obj = TryLoadqueuetimesplitByID(input_ID);
            if (obj == null)
            {
                throw new ExSys("The queuetimesplit does not exist!\r\nID: " + input_ID.ToString());
            }
            return obj;
        }

        /// <summary>
        /// Sets StartTime to new_obj on every row whose StartTime equals ooo_obj and returns the
        /// number of rows changed. This is a bulk change matched by value, not by ID.
        /// </summary>
        public override int Updatequeuetimesplit_StartTime(DateTime ooo_obj, DateTime new_obj)
        {
            MySqlCommand cmd = new MySqlCommand(
            #region
@"UPDATE `queuetimesplit` SET `StartTime`=@new_obj WHERE `StartTime`=@ooo_obj"
            #endregion
            .Replace("@", "?"), conn, trans);
            // ooo_obj binds to the WHERE match and new_obj to the SET value.
            MySqlParameter p_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySqlDbType.Datetime;
            cmd.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj = new MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySqlDbType.Datetime;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Makes the same bulk change by value as the StartTime variant, applied to EndTime.
        /// </summary>
        public override int Updatequeuetimesplit_EndTime(DateTime ooo_obj, DateTime new_obj)
        {
            MySqlCommand cmd = new MySqlCommand(
            #region
@"UPDATE `queuetimesplit` SET `EndTime`=@new_obj WHERE `EndTime`=@ooo_obj"
            #endregion
            .Replace("@", "?"), conn, trans);
            MySqlParameter p_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySqlDbType.Datetime;
            cmd.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj = new MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySqlDbType.Datetime;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Counts every queuetimesplit row, with no filter.
        /// </summary>
        public override decimal Countqueuetimesplits()
        {
            MySqlCommand cmd = new MySqlCommand(
            #region
@"SELECT COUNT(*) FROM `queuetimesplit`"
            #endregion
            .Replace("@", "?"), conn, trans);
            // ExecuteScalar gives null when there is no result row and DBNull when the value is
            // NULL, and both cases return zero.
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return decimal.Zero;
            }
            // Convert.ToDecimal turns the count the driver returns, for example 12, into 12m.
            return Convert.ToDecimal(count);
        }

        /// <summary>
        /// Counts rows whose StartTime equals input_StartTime as bound by the Datetime parameter,
        /// with the same null and DBNull handling as the unfiltered count.
        /// </summary>
        public override decimal CountqueuetimesplitsByStartTime(DateTime input_StartTime)
        {
            MySqlCommand cmd = new MySqlCommand(
            #region
@"SELECT COUNT(*) FROM `queuetimesplit` WHERE `StartTime`=@StartTime"
            #endregion
            .Replace("@", "?"), conn, trans);
            MySqlParameter p_StartTime = new MySqlParameter("StartTime", input_StartTime);
            p_StartTime.MySqlDbType = MySqlDbType.Datetime;
            cmd.Parameters.Add(p_StartTime);
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return decimal.Zero;
            }
            return Convert.ToDecimal(count);
        }

        /// <summary>
        /// Counts rows whose EndTime equals input_EndTime, with the same null and DBNull handling
        /// as the unfiltered count.
        /// </summary>
        public override decimal CountqueuetimesplitsByEndTime(DateTime input_EndTime)
        {
            MySqlCommand cmd = new MySqlCommand(
            #region
@"SELECT COUNT(*) FROM `queuetimesplit` WHERE `EndTime`=@EndTime"
            #endregion
            .Replace("@", "?"), conn, trans);
            MySqlParameter p_EndTime = new MySqlParameter("EndTime", input_EndTime);
            p_EndTime.MySqlDbType = MySqlDbType.Datetime;
            cmd.Parameters.Add(p_EndTime);
            object count = cmd.ExecuteScalar();
            if (count == null || Convert.IsDBNull(count))
            {
                return decimal.Zero;
            }
            return Convert.ToDecimal(count);
        }

        /// <summary>
        /// Deletes every queuetimesplit row and returns how many rows were removed. When trans
        /// holds an open transaction, the caller can still roll the deletion back.
        /// </summary>
        public override int Deletequeuetimesplits()
        {
            MySqlCommand cmd = new MySqlCommand(
            #region
@"DELETE FROM `queuetimesplit`"
            #endregion
            .Replace("@", "?"), conn, trans);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes all rows whose StartTime equals input_StartTime, which may be several, and
        /// returns how many went.
        /// </summary>
        public override int DeletequeuetimesplitsByStartTime(DateTime input_StartTime)
        {
            MySqlCommand cmd = new MySqlCommand(
            #region
@"DELETE FROM `queuetimesplit` WHERE `StartTime`=@StartTime"
            #endregion
            .Replace("@", "?"), conn, trans);
            MySqlParameter p_StartTime = new MySqlParameter("StartTime", input_StartTime);
            p_StartTime.MySqlDbType = MySqlDbType.Datetime;
            cmd.Parameters.Add(p_StartTime);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes all rows whose EndTime equals input_EndTime, which may be several, and returns
        /// how many went.
        /// </summary>
        public override int DeletequeuetimesplitsByEndTime(DateTime input_EndTime)
        {
            MySqlCommand cmd = new MySqlCommand(
            #region
@"DELETE FROM `queuetimesplit` WHERE `EndTime`=@EndTime"
            #endregion
            .Replace("@", "?"), conn, trans);
            MySqlParameter p_EndTime = new MySqlParameter("EndTime", input_EndTime);
            p_EndTime.MySqlDbType = MySqlDbType.Datetime;
            cmd.Parameters.Add(p_EndTime);
            return cmd.ExecuteNonQuery();
        }
    }
}
