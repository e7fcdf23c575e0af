/*
 * Reads rows of the MySQL table queuerecordhis into queuerecordhis objects, as part of the
 * MySqlObjectProxy partial class that overrides ObjectProxy. One method returns every row whose
 * OpenId equals a given value. The other builds a filtered, optionally ordered and paged query
 * from a Search_queuerecordhis argument and returns a total count plus one page of rows in a
 * SearchModel. Both run on the class's conn and trans and copy the same 41 columns field by field
 * through GetValueByReaderFieldName. Both log any exception raised while reading through Log.Error
 * and close the reader in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data;
using LogHelper;

namespace Queue.Helper {
    public partial class MySqlObjectProxy : ObjectProxy {
        /// <summary>
        /// Runs one parameterised SELECT filtered on OpenId and maps each result row to a new
        /// queuerecordhis, in the order the server returns them.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByOpenId(string input_OpenId) {
            // The Replace turns every '@' in the SQL text into '?', so @OpenId becomes ?OpenId,
            // the marker form that the parameter below is matched against; the text holds no other
            // '@', so nothing else changes.
            MySqlCommand cmd = new MySqlCommand(
 @"SELECT 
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
				FROM `queuerecordhis` WHERE `OpenId`=@OpenId".Replace("@", "?"), conn, trans);
            // The parameter name carries no prefix; it pairs with the ?OpenId marker in the
            // rewritten text.
            MySqlParameter param_OpenId = new MySqlParameter("OpenId", input_OpenId);
            param_OpenId.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_OpenId); 

            List<queuerecordhis> list = new List<queuerecordhis>();
            // ExecuteReader sits outside the try, so a failure while executing the query reaches
            // the caller instead of being logged here.
            MySqlDataReader reader = cmd.ExecuteReader();
            try {
                // Each Read moves to the next row; no matching rows means the loop never runs and
                // an empty list is returned.
                while (reader.Read()) {
                    queuerecordhis obj = new queuerecordhis();
                    // Each call names the column and the expected type, and the cast must agree
                    // with the property type. A cast to a value type such as (int), (byte) or
                    // (decimal) unboxes, so it works only when the helper returns that exact boxed
                    // type. A mismatch throws InvalidCastException, which the catch below logs.
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    obj.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    obj.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.StartTime = (System.DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    obj.EndTime = (System.DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    obj.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
                    obj.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    obj.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    obj.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    obj.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    obj.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    // The flag columns are read as byte, not bool, so the objects carry the stored
                    // numeric value unchanged.
                    obj.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    obj.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    obj.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
                    obj.CallTime = (System.DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    obj.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    obj.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    obj.CheckTime = (System.DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    obj.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    obj.FinishTime = (System.DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    obj.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
                    obj.EvaluationTime = (System.DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    obj.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
                    obj.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    // N1 to N3 are unboxed as decimal, so the helper must return a boxed decimal
                    // for these columns.
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    obj.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");
                    // The object is added only after all 41 fields are set, so a failure partway
                    // through a row leaves that row out of the list.
                    list.Add(obj);
                }
            }
            catch (Exception ex) {
                // The exception is logged and not rethrown, so the caller receives whatever rows
                // were added before the failure, with no signal that reading stopped early.
                Log.Error(ex);
            }
            finally {
                // Closing in finally releases the reader on both the normal and the failing path,
                // which frees the connection for the next command.
                reader.Close();
            }
            // The list is never null; it may be empty or hold only the rows read before an error.
            return list;
        }
        /// <summary>
        /// Builds a filtered SELECT and a COUNT over it, sends both as one batch, and returns the
        /// count in Total and the requested page of rows in Objs.
        /// </summary>
        public override SearchModel<queuerecordhis> Searchqueuerecordhis(Search_queuerecordhis args) {
            SearchModel<queuerecordhis> sm = new SearchModel<queuerecordhis>();
            // The always-true 1=1 keeps the WHERE clause valid when no filter text is appended,
            // and gives any appended condition an existing clause to follow.
            StringBuilder sql = new StringBuilder(
 @"SELECT 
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
				FROM `queuerecordhis` WHERE 1=1");
            // The command starts empty because its text is not final until every filter, ORDER BY
            // and LIMIT has been appended; text, connection and transaction are set further down.
            MySqlCommand cmd = new MySqlCommand();
            // Each call gets the shared builder and command, the column, a parameter name with the
            // as_ prefix and the search value, so SQL text and parameters are built together.
            SetParameters_Equals(sql, cmd, "ID", "as_ID", args.ID);
            SetParameters_Equals(sql, cmd, "Queue", "as_Queue", args.Queue);
            SetParameters_Equals(sql, cmd, "WinID", "as_WinID", args.WinID);
            SetParameters_Equals(sql, cmd, "WinName", "as_WinName", args.WinName);
            SetParameters_Equals(sql, cmd, "UserID", "as_UserID", args.UserID);
            SetParameters_Equals(sql, cmd, "UserName", "as_UserName", args.UserName);
            SetParameters_Equals(sql, cmd, "TypeID", "as_TypeID", args.TypeID);
            SetParameters_Equals(sql, cmd, "TypeName", "as_TypeName", args.TypeName);
            // Range filters pass a From and a To value for one column, using the same pattern as
            // the equality filters above.
            SetParameters_Between(sql, cmd, "CreateTime", "as_CreateTime", args.CreateTimeFrom, args.CreateTimeTo);
            SetParameters_Between(sql, cmd, "StartTime", "as_StartTime", args.StartTimeFrom, args.StartTimeTo);
            SetParameters_Between(sql, cmd, "EndTime", "as_EndTime", args.EndTimeFrom, args.EndTimeTo);
            SetParameters_Between(sql, cmd, "WaitTime", "as_WaitTime", args.WaitTimeFrom, args.WaitTimeTo);
            SetParameters_Between(sql, cmd, "ProcessTime", "as_ProcessTime", args.ProcessTimeFrom, args.ProcessTimeTo);
            SetParameters_Equals(sql, cmd, "CustomID", "as_CustomID", args.CustomID);
            SetParameters_Equals(sql, cmd, "CustomIDCard", "as_CustomIDCard", args.CustomIDCard);
            SetParameters_Equals(sql, cmd, "CustomName", "as_CustomName", args.CustomName);
            SetParameters_Equals(sql, cmd, "CustomPhone", "as_CustomPhone", args.CustomPhone);
            // A null bound stays a null int?, and any other bound is cast to int. For example,
            // IsProcessedFrom = 1 with IsProcessedTo null passes (1, null).
            SetParameters_Between(sql, cmd, "IsProcessed", "as_IsProcessed", (args.IsProcessedFrom == null) ? null as int? : (int)args.IsProcessedFrom, (args.IsProcessedTo == null) ? null as int? : (int)args.IsProcessedTo);
            SetParameters_Between(sql, cmd, "IsAdd", "as_IsAdd", (args.IsAddFrom == null) ? null as int? : (int)args.IsAddFrom, (args.IsAddTo == null) ? null as int? : (int)args.IsAddTo);
            SetParameters_Between(sql, cmd, "IsCall", "as_IsCall", (args.IsCallFrom == null) ? null as int? : (int)args.IsCallFrom, (args.IsCallTo == null) ? null as int? : (int)args.IsCallTo);
            SetParameters_Between(sql, cmd, "CallTime", "as_CallTime", args.CallTimeFrom, args.CallTimeTo);
            SetParameters_Between(sql, cmd, "IsYY", "as_IsYY", (args.IsYYFrom == null) ? null as int? : (int)args.IsYYFrom, (args.IsYYTo == null) ? null as int? : (int)args.IsYYTo);
            SetParameters_Equals(sql, cmd, "YYNumber", "as_YYNumber", args.YYNumber);
            SetParameters_Between(sql, cmd, "CheckTime", "as_CheckTime", args.CheckTimeFrom, args.CheckTimeTo);
            SetParameters_Between(sql, cmd, "IsFinish", "as_IsFinish", (args.IsFinishFrom == null) ? null as int? : (int)args.IsFinishFrom, (args.IsFinishTo == null) ? null as int? : (int)args.IsFinishTo);
            SetParameters_Between(sql, cmd, "FinishTime", "as_FinishTime", args.FinishTimeFrom, args.FinishTimeTo);
            SetParameters_Equals(sql, cmd, "Evaluation", "as_Evaluation", args.Evaluation);
            SetParameters_Between(sql, cmd, "EvaluationTime", "as_EvaluationTime", args.EvaluationTimeFrom, args.EvaluationTimeTo);
            SetParameters_Between(sql, cmd, "Sorce", "as_Sorce", args.SorceFrom, args.SorceTo);
            SetParameters_Between(sql, cmd, "QueueLevel", "as_QueueLevel", args.QueueLevelFrom, args.QueueLevelTo);
            SetParameters_Equals(sql, cmd, "Remark", "as_Remark", args.Remark);
            SetParameters_Equals(sql, cmd, "C1", "as_C1", args.C1);
            SetParameters_Equals(sql, cmd, "C2", "as_C2", args.C2);
            SetParameters_Equals(sql, cmd, "C3", "as_C3", args.C3);
            SetParameters_Between(sql, cmd, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(sql, cmd, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(sql, cmd, "N3", "as_N3", args.N3From, args.N3To);
            SetParameters_Between(sql, cmd, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(sql, cmd, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(sql, cmd, "T3", "as_T3", args.T3From, args.T3To);
            SetParameters_Equals(sql, cmd, "OpenId", "as_OpenId", args.OpenId);
            // The count query wraps the filtered SELECT before ORDER BY and LIMIT are appended, so
            // Total counts every match, not just one page. Moving this line below the appends
            // would make Total at most PageSize.
            string sql_total = string.Format("SELECT COUNT(*) FROM ({0}) as T", sql.ToString());
            // The ORDER BY text is appended only when every character is a word character,
            // backtick, dot, comma or whitespace. For example, "`CreateTime` DESC, ID" is
            // appended, while "CreateTime-1" contains '-' and is dropped, leaving the server's
            // default row order.
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && System.Text.RegularExpressions.Regex.IsMatch(args.Info.OrderBy, @"^[\w`.,\s]+$")) {
                sql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            // MySQL reads LIMIT a,b as skip a rows and return at most b. With Start = 20 and
            // PageSize = 10, rows 21 to 30 of the ordered result come back.
            sql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
            // The count and the page query go in one command separated by ';', with '@' rewritten
            // to '?' in both. The reader therefore sees two result sets in that order.
            cmd.CommandText = sql_total.Replace("@", "?") + ";" + sql.ToString().Replace("@", "?");
            cmd.Connection = conn;
            cmd.Transaction = trans;
            List<queuerecordhis> list = new List<queuerecordhis>();
            // As in the OpenId lookup, an error while executing the batch is raised here, outside
            // the try, and is not logged by this method.
            MySqlDataReader reader = cmd.ExecuteReader();
            try {
                // The first result set is the single COUNT row, so one Read positions on it.
                reader.Read();
                // The count is read from column 0 as a decimal and stored in Total.
                sm.Total = reader.GetDecimal(0);
                // NextResult moves on to the second statement's rows; without it the loop below
                // would read the count set again.
                reader.NextResult();
                // At most PageSize rows arrive here, while Total can be larger. For example, 45
                // matches with Start = 40 and PageSize = 10 yield Total 45 and five rows.
                while (reader.Read()) {
                    queuerecordhis obj = new queuerecordhis();
                    // The field mapping is the same as in the OpenId lookup, including the rule
                    // that each value-type cast must match the type the helper returns.
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    obj.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    obj.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.StartTime = (System.DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    obj.EndTime = (System.DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    obj.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
                    obj.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    obj.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    obj.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    obj.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    obj.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    obj.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    obj.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    obj.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
                    obj.CallTime = (System.DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    obj.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    obj.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    obj.CheckTime = (System.DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    obj.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    obj.FinishTime = (System.DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    obj.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
                    obj.EvaluationTime = (System.DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    obj.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
                    obj.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    obj.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");
                    // Rows are collected straight into sm.Objs, so Objs keeps any rows added
                    // before a failure.
                    sm.Objs.Add(obj);
                }
            }
            catch (Exception ex) {
                // A failure while reading is logged and swallowed. Total may already be set while
                // Objs is incomplete, so the two can disagree.
                Log.Error(ex);
            }
            finally {
                // The reader is closed on both paths before sm is returned.
                reader.Close();
            }
            return sm;
        }
    }
}
