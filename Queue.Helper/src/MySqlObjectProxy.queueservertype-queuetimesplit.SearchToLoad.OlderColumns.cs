/*
 * Implements MySQL data access for two tables on the partial proxy class: a filtered, paged search
 * over queueservertype, and insert, update, delete, count and load operations on queuetimesplit.
 * Every command uses the class's conn and trans, so it runs on the caller's connection and inside
 * whatever transaction trans holds. SQL is written with @name placeholders, and each @ is turned
 * into ? just before the command is built. Readers are closed in finally blocks, and errors during
 * row reading are logged and rethrown. Each result object is built by reading columns by name
 * through GetValueByReaderFieldName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.Common;
using MySql;
using MySql.Data;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using NLog;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        //queueservertype
        public override SearchModel<queueservertype> Searchqueueservertype(Search_queueservertype args)
        {
            // The result holds two things: Total, the number of rows that match the filters across
            // all pages, and Objs, the rows on the requested page.
            SearchModel<queueservertype> models = new SearchModel<queueservertype>();

            // WHERE 1=1 matches every row, so this is a valid WHERE clause that the filter calls
            // below can add conditions to, one after another.
            StringBuilder search = new StringBuilder(@"SELECT 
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
				FROM `queueservertype` WHERE 1=1");

            // The command's text is set only after every filter has run; until then it just
            // collects the parameters the filter helpers add. Each helper gets both the
            // StringBuilder and the command, so the condition text and its matching parameter are
            // built together, with the column name and an as_-prefixed parameter name passed
            // separately.
            MySqlCommand command = new MySqlCommand();
            SetParameters_Equals(search, command, "TypeID", "as_TypeID", args.TypeID);
            SetParameters_Equals(search, command, "GroupID", "as_GroupID", args.GroupID);
            SetParameters_Equals(search, command, "GroupName", "as_GroupName", args.GroupName);
            SetParameters_Equals(search, command, "TypeCode", "as_TypeCode", args.TypeCode);
            SetParameters_Equals(search, command, "TypeName", "as_TypeName", args.TypeName);
            SetParameters_Equals(search, command, "CallPrev", "as_CallPrev", args.CallPrev);
            SetParameters_Equals(search, command, "CallNumS", "as_CallNumS", args.CallNumS);
            SetParameters_Equals(search, command, "CallNumE", "as_CallNumE", args.CallNumE);
            SetParameters_Equals(search, command, "YYType", "as_YYType", args.YYType);
            SetParameters_Equals(search, command, "YYPrev", "as_YYPrev", args.YYPrev);
            SetParameters_Equals(search, command, "YYNumS", "as_YYNumS", args.YYNumS);
            SetParameters_Equals(search, command, "YYNumE", "as_YYNumE", args.YYNumE);
            SetParameters_Equals(search, command, "PlayerID", "as_PlayerID", args.PlayerID);
            // Range columns pass a From and a To value, so the helper can build the condition for
            // a range rather than a single value.
            SetParameters_Between(search, command, "ProcessTimeout", "as_ProcessTimeout", args.ProcessTimeoutFrom, args.ProcessTimeoutTo);
            SetParameters_Equals(search, command, "NextTypeID", "as_NextTypeID", args.NextTypeID);
            SetParameters_Between(search, command, "TypeLevel", "as_TypeLevel", args.TypeLevelFrom, args.TypeLevelTo);
            SetParameters_Equals(search, command, "TakeTicketTime", "as_TakeTicketTime", args.TakeTicketTime);
            SetParameters_Between(search, command, "MonMorningCount", "as_MonMorningCount", args.MonMorningCountFrom, args.MonMorningCountTo);
            SetParameters_Between(search, command, "MonAfternoonCount", "as_MonAfternoonCount", args.MonAfternoonCountFrom, args.MonAfternoonCountTo);
            SetParameters_Between(search, command, "TueMorningCount", "as_TueMorningCount", args.TueMorningCountFrom, args.TueMorningCountTo);
            SetParameters_Between(search, command, "TueAfternoonCount", "as_TueAfternoonCount", args.TueAfternoonCountFrom, args.TueAfternoonCountTo);
            SetParameters_Between(search, command, "WedMorningCount", "as_WedMorningCount", args.WedMorningCountFrom, args.WedMorningCountTo);
            SetParameters_Between(search, command, "WedAfternoonCount", "as_WedAfternoonCount", args.WedAfternoonCountFrom, args.WedAfternoonCountTo);
            SetParameters_Between(search, command, "ThuMorningCount", "as_ThuMorningCount", args.ThuMorningCountFrom, args.ThuMorningCountTo);
            SetParameters_Between(search, command, "ThuAfternoonCount", "as_ThuAfternoonCount", args.ThuAfternoonCountFrom, args.ThuAfternoonCountTo);
            SetParameters_Between(search, command, "FriMorningCount", "as_FriMorningCount", args.FriMorningCountFrom, args.FriMorningCountTo);
            SetParameters_Between(search, command, "FriAfternoonCount", "as_FriAfternoonCount", args.FriAfternoonCountFrom, args.FriAfternoonCountTo);
            SetParameters_Between(search, command, "SatMorningCount", "as_SatMorningCount", args.SatMorningCountFrom, args.SatMorningCountTo);
            SetParameters_Between(search, command, "SatAfternoonCount", "as_SatAfternoonCount", args.SatAfternoonCountFrom, args.SatAfternoonCountTo);
            SetParameters_Between(search, command, "SunMorningCount", "as_SunMorningCount", args.SunMorningCountFrom, args.SunMorningCountTo);
            SetParameters_Between(search, command, "SunAfternoonCount", "as_SunAfternoonCount", args.SunAfternoonCountFrom, args.SunAfternoonCountTo);
            // The flag columns are stored as byte on the model, but their range bounds are cast to
            // int? before they go to the range helper.
            SetParameters_Between(search, command, "IsPassword", "as_IsPassword", (int?)args.IsPasswordFrom, (int?)args.IsPasswordTo);
            SetParameters_Between(search, command, "IsID", "as_IsID", (int?)args.IsIDFrom, (int?)args.IsIDTo);
            SetParameters_Between(search, command, "IsIC", "as_IsIC", (int?)args.IsICFrom, (int?)args.IsICTo);
            SetParameters_Between(search, command, "IsCard", "as_IsCard", (int?)args.IsCardFrom, (int?)args.IsCardTo);
            SetParameters_Between(search, command, "IsTerminated", "as_IsTerminated", (int?)args.IsTerminatedFrom, (int?)args.IsTerminatedTo);
            SetParameters_Between(search, command, "AllowCallCount", "as_AllowCallCount", args.AllowCallCountFrom, args.AllowCallCountTo);
            SetParameters_Between(search, command, "RecallCount", "as_RecallCount", args.RecallCountFrom, args.RecallCountTo);
            SetParameters_Equals(search, command, "Remark", "as_Remark", args.Remark);
            SetParameters_Equals(search, command, "PrintConfigId", "as_PrintConfigId", args.PrintConfigId);
            SetParameters_Equals(search, command, "C1", "as_C1", args.C1);
            SetParameters_Equals(search, command, "C2", "as_C2", args.C2);
            SetParameters_Equals(search, command, "C3", "as_C3", args.C3);
            SetParameters_Between(search, command, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(search, command, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(search, command, "N3", "as_N3", args.N3From, args.N3To);
            SetParameters_Between(search, command, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(search, command, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(search, command, "T3", "as_T3", args.T3From, args.T3To);

            // The count query wraps the filtered query before ORDER BY and LIMIT are added, so
            // Total counts every match and not just one page. For example, with 230 matches, Start
            // 200 and PageSize 50, Total is 230 and the page holds 30 rows.
            string count = string.Format("SELECT COUNT(*) FROM ({0}) as T", search.ToString());
            // OrderBy is used only if the whole string is a comma-separated list of column names
            // made of word characters and dots, each optionally in backticks and optionally
            // followed by ASC or DESC, ignoring case. For example, "TypeLevel DESC, TypeCode" is
            // accepted, while text with semicolons, parentheses or quotes is left out entirely and
            // the page has no ORDER BY.
            if (!string.IsNullOrEmpty(args.Info.OrderBy)
                && Regex.IsMatch(args.Info.OrderBy, @"^\s*`?[\w\.]+`?(\s+(ASC|DESC))?(\s*,\s*`?[\w\.]+`?(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase))
                    search.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
                // LIMIT is added whether or not ORDER BY was added. LIMIT takes an offset and then
                // a row count, so Start 40 with PageSize 20 returns matching rows 41 to 60.
                search.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

            
            // Both statements go into one command, separated by ';', with the count first. The
            // result sets come back in that order, and the reading code below depends on it. The @
            // to ? replacement runs over the whole text, including the parameter names the filter
            // helpers wrote.
            command.CommandText = count.Replace("@","?") + ";" + search.ToString().Replace("@","?");

            command.Connection = conn;
            command.Transaction = trans;

            // The reader is opened before the try block, so an error from ExecuteReader itself is
            // not logged or handled here.
            MySqlDataReader reader = command.ExecuteReader();

            try
            {
                // The first result set is a single row holding the count, and Total is read from
                // its column 0.
                reader.Read();
                models.Total = reader.GetDecimal(0);
                // NextResult moves from the count row to the page rows. Without it, the loop below
                // would read from the count result.
                reader.NextResult();
                while (reader.Read())
                {
                    queueservertype obj = new queueservertype();
                    // Each column is read by name with a type tag, and the cast in front must
                    // match that tag. A column added to the SELECT list is only copied into the
                    // model if it also gets a line here.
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
                    // The flag columns are read with the "byte" tag and cast to byte, so the value
                    // returned for that tag must be a boxed byte.
                    obj.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
                    obj.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
                    obj.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
                    obj.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
                    obj.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
                    obj.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
                    obj.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    
                    // A row is added only after every column has been copied, so a failed read
                    // never leaves a half-filled object in Objs.
                    models.Objs.Add(obj);
                }
            }
            catch(Exception ex)
            {
               
                // Errors while reading rows are logged and rethrown, so the caller never gets a
                // partial page.
                LogHelper.Log.Error(ex);
                throw;
           
            }
            finally
            {
                // Closing in finally frees the connection for the next command on conn, even when
                // reading fails. A second reader cannot be opened on the connection while this one
                // is open.
                reader.Close();
            }
            return models;
        }

        //queuetimesplit
        public override int Insertqueuetimesplit(queuetimesplit obj)
        {
            // The placeholders are written as @ID and so on and rewritten to ?ID. The parameters
            // below are named without any prefix.
            string sql = @"INSERT INTO `queuetimesplit`(
				  `ID`
				, `StartTime`
				, `EndTime`
				) VALUES(
				  @ID
				, @StartTime
				, @EndTime
				)".Replace("@","?");

            // The command joins the class's connection and transaction, so the insert is committed
            // or rolled back together with the rest of that transaction.
            MySqlCommand SqlCmd = new MySqlCommand(sql, conn, trans);
            MySqlParameter P_ID = new MySqlParameter("ID", obj.ID);
            // The parameter type is set explicitly rather than inferred from the value: ID as a
            // string, and the two times as DateTime.
            P_ID.MySqlDbType = MySqlDbType.String;
            SqlCmd.Parameters.Add(P_ID);

            MySqlParameter P_StartTime = new MySqlParameter("StartTime", obj.StartTime);
            P_StartTime.MySqlDbType = MySqlDbType.DateTime;
            SqlCmd.Parameters.Add(P_StartTime);

            MySqlParameter P_EndTime = new MySqlParameter("EndTime", obj.EndTime);
            P_EndTime.MySqlDbType = MySqlDbType.DateTime;
            SqlCmd.Parameters.Add(P_EndTime);

            // Returns the number of rows affected, which is 1 when the insert succeeds.
            return SqlCmd.ExecuteNonQuery();
        }


        /// <summary>
        /// Replaces StartTime and EndTime of the row whose ID matches. It returns 0 if no row has
        /// that ID, and it does not create one.
        /// </summary>
        public override int UpdatequeuetimesplitByID(queuetimesplit obj)
        {
            string sql = @"UPDATE `queuetimesplit` SET 
				  `StartTime`=@StartTime
				, `EndTime`=@EndTime
 				WHERE `ID`=@ID".Replace("@","?");

            // Parameters are matched to the ?ID, ?StartTime and ?EndTime placeholders by name, so
            // the order in which they are added does not need to match the order in the SQL.
            MySqlCommand SqlCmd = new MySqlCommand(sql, conn, trans);
            MySqlParameter P_ID = new MySqlParameter("ID", obj.ID);
            P_ID.MySqlDbType = MySqlDbType.String;
            SqlCmd.Parameters.Add(P_ID);

            MySqlParameter P_StartTime = new MySqlParameter("StartTime", obj.StartTime);
            P_StartTime.MySqlDbType = MySqlDbType.DateTime;
            SqlCmd.Parameters.Add(P_StartTime);

            MySqlParameter P_EndTime = new MySqlParameter("EndTime", obj.EndTime);
            P_EndTime.MySqlDbType = MySqlDbType.DateTime;
            SqlCmd.Parameters.Add(P_EndTime);

            return SqlCmd.ExecuteNonQuery();
        }


        /// <summary>
        /// Removes the row with the given ID and returns the number of rows deleted: 0 if none
        /// matched.
        /// </summary>
        public override int DeletequeuetimesplitByID(string input_ID)
        {
            string sql = @"DELETE FROM `queuetimesplit` WHERE `ID`=@ID".Replace("@","?");

            MySqlCommand SqlCmd = new MySqlCommand(sql, conn, trans);
            MySqlParameter P_ID = new MySqlParameter("ID", input_ID);
            P_ID.MySqlDbType = MySqlDbType.String;
            SqlCmd.Parameters.Add(P_ID);
            return SqlCmd.ExecuteNonQuery();
        }


        /// <summary>
        /// Returns null when no row has the ID. The loop keeps overwriting obj, so if several rows
        /// shared an ID, the last one read would be returned.
        /// </summary>
        public override queuetimesplit TryLoadqueuetimesplitByID(string input_ID)
        {
            string sql = @"SELECT 
				  `ID`
				, `StartTime`
				, `EndTime`
 				FROM `queuetimesplit` WHERE `ID`=@ID".Replace("@","?");

            MySqlCommand SqlCmd = new MySqlCommand(sql, conn, trans);

            MySqlParameter P_ID = new MySqlParameter("ID", input_ID);
            P_ID.MySqlDbType =  MySqlDbType.String;
            SqlCmd.Parameters.Add(P_ID);
            // obj stays null unless at least one row is read. The caller relies on null to mean
            // the row does not exist.
            queuetimesplit obj = null;

            // As in the search, the reader is opened before the try block, so an ExecuteReader
            // failure skips the logging below.
            MySqlDataReader reader = SqlCmd.ExecuteReader();
  
            try
            {
                while (reader.Read())
                {
                    obj = new queuetimesplit();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                }
            }
            catch(Exception ex)
            {
               
                // A read error is logged and rethrown, so it is not mistaken for a missing row.
                LogHelper.Log.Error(ex);
                throw;
           
            }
            finally
            {
                // The reader is closed whether the read succeeds or fails, so the connection can
                // run the next command.
                reader.Close();
            }
            return obj;
        }


        /// <summary>
        /// This is the strict form of TryLoadqueuetimesplitByID: it throws ExSys with the ID in the
        /// message instead of returning null.
        /// </summary>
        public override queuetimesplit LoadqueuetimesplitByID(string input_ID)
        {
            queuetimesplit model = TryLoadqueuetimesplitByID(input_ID);
            if (model == null)
            {
                throw new ExSys("The queuetimesplit does not exist!\r\nID: "+input_ID.ToString());
            }
            return model;
        }


        /// <summary>
        /// Moves every row whose StartTime equals ooo_obj to new_obj, not just one row. For
        /// example, if three rows start at 08:00, a call with 08:00 and 08:30 returns 3.
        /// </summary>
        public override int Updatequeuetimesplit_StartTime(DateTime ooo_obj, DateTime new_obj)
        {
            // The old and new values are passed as separate named parameters, so the SET and WHERE
            // values can differ even though they refer to the same column.
            string sql = "UPDATE `queuetimesplit` SET `StartTime`=@new_obj WHERE `StartTime`=@ooo_obj".Replace("@","?");
            MySqlCommand SqlCmd = new MySqlCommand(sql, conn, trans);
            MySqlParameter P_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
            P_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
            SqlCmd.Parameters.Add(P_ooo_obj);

            MySqlParameter P_new_obj = new MySqlParameter("new_obj", new_obj);
            P_new_obj.MySqlDbType = MySqlDbType.DateTime;
            SqlCmd.Parameters.Add(P_new_obj);
            return SqlCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Moves every row whose EndTime equals ooo_obj to new_obj, and returns how many rows
        /// changed.
        /// </summary>
        public override int Updatequeuetimesplit_EndTime(DateTime ooo_obj, DateTime new_obj)
        {
            string sql = "UPDATE `queuetimesplit` SET `EndTime`=@new_obj WHERE `EndTime`=@ooo_obj".Replace("@","?");
            MySqlCommand SqlCmd = new MySqlCommand(sql, conn, trans);
            MySqlParameter P_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
            P_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
            SqlCmd.Parameters.Add(P_ooo_obj);

            MySqlParameter P_new_obj = new MySqlParameter("new_obj", new_obj);
            P_new_obj.MySqlDbType = MySqlDbType.DateTime;
            SqlCmd.Parameters.Add(P_new_obj);
            return SqlCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Counts all rows in queuetimesplit. It returns decimal, like the other count methods
        /// here.
        /// </summary>
        public override decimal Countqueuetimesplits()
        {
            string sql = @"SELECT COUNT(*) FROM `queuetimesplit`".Replace("@","?");
            MySqlCommand SqlCmd = new MySqlCommand(sql, conn, trans);
            // ExecuteScalar returns the first column of the first row. The null and DBNull checks
            // below turn a missing result into 0.
            object obj = SqlCmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            // Convert.ToDecimal turns the driver's integer count into decimal; for example, 12
            // rows becomes 12m.
            return Convert.ToDecimal(obj);
        }

        /// <summary>
        /// Counts the rows whose StartTime exactly equals the given DateTime; 0 if none match.
        /// </summary>
        public override decimal CountqueuetimesplitsByStartTime(DateTime input_StartTime)
        {
            string sql = @"SELECT COUNT(*) FROM `queuetimesplit` WHERE `StartTime`=@StartTime".Replace("@","?");
            MySqlCommand SqlCmd = new MySqlCommand(sql, conn, trans);
            MySqlParameter P_StartTime = new MySqlParameter("StartTime", input_StartTime);
            P_StartTime.MySqlDbType = MySqlDbType.DateTime;
            SqlCmd.Parameters.Add(P_StartTime);
            object obj = SqlCmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }

        /// <summary>
        /// Counts the rows whose EndTime exactly equals the given DateTime; 0 if none match.
        /// </summary>
        public override decimal CountqueuetimesplitsByEndTime(DateTime input_EndTime)
        {
            string sql = @"SELECT COUNT(*) FROM `queuetimesplit` WHERE `EndTime`=@EndTime".Replace("@","?");
            MySqlCommand SqlCmd = new MySqlCommand(sql, conn, trans);
            MySqlParameter P_EndTime = new MySqlParameter("EndTime", input_EndTime);
            P_EndTime.MySqlDbType = MySqlDbType.DateTime;
            SqlCmd.Parameters.Add(P_EndTime);
            object obj = SqlCmd.ExecuteScalar();
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }
            return Convert.ToDecimal(obj);
        }
        
        /// <summary>
        /// There is no WHERE clause, so every row in queuetimesplit is deleted. The return value is
        /// how many rows were removed, and the delete is undone only if trans is rolled back.
        /// </summary>
        public override int Deletequeuetimesplits()
        {
            string sql = @"DELETE FROM `queuetimesplit`".Replace("@","?");

            MySqlCommand SqlCmd = new MySqlCommand(sql, conn, trans);
            return SqlCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes every row whose StartTime equals the given value and returns how many were
        /// removed.
        /// </summary>
        public override int DeletequeuetimesplitsByStartTime(DateTime input_StartTime)
        {
            string sql = @"DELETE FROM `queuetimesplit` WHERE `StartTime`=@StartTime".Replace("@","?");

            MySqlCommand SqlCmd = new MySqlCommand(sql, conn, trans);
            MySqlParameter P_StartTime = new MySqlParameter("StartTime", input_StartTime);
            P_StartTime.MySqlDbType = MySqlDbType.DateTime;
            SqlCmd.Parameters.Add(P_StartTime);
            return SqlCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes every row whose EndTime equals the given value and returns how many were
        /// removed.
        /// </summary>
        public override int DeletequeuetimesplitsByEndTime(DateTime input_EndTime)
        {
            string sql = @"DELETE FROM `queuetimesplit` WHERE `EndTime`=@EndTime".Replace("@","?");

            MySqlCommand SqlCmd = new MySqlCommand(sql, conn, trans);
            MySqlParameter P_EndTime = new MySqlParameter("EndTime", input_EndTime);
            P_EndTime.MySqlDbType = MySqlDbType.DateTime;
            SqlCmd.Parameters.Add(P_EndTime);
            return SqlCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads every row with no filter and no ORDER BY, so the order of the list is whatever
        /// order the server returns.
        /// </summary>
        public override List<queuetimesplit> Loadqueuetimesplits()
        {
            string sql = @"SELECT 
				  `ID`
				, `StartTime`
				, `EndTime`
				FROM `queuetimesplit`".Replace("@","?");
            MySqlCommand SqlCmd = new MySqlCommand(sql, conn, trans);
            // The list is created before the query runs, so an empty table gives an empty list,
            // not null.
            List<queuetimesplit> objs = new List<queuetimesplit>();
            MySqlDataReader reader = SqlCmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuetimesplit obj = new queuetimesplit();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    objs.Add(obj);
                }
            }
            catch(Exception ex)
            {
               
                // A read error is logged and rethrown, so a partial list is never returned.
                LogHelper.Log.Error(ex);
                throw;
           
            }
            finally
            {
                // The reader is closed on both the success path and the error path, as in the
                // other reading methods.
                reader.Close();
            }
            return objs;
        }
    }
}
