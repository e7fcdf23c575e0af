/*
 * Counts and deletes rows of the MySQL table `queuerecordhis`, one column at a time, as overrides
 * of the ObjectProxy contract. Each count method builds a `SELECT COUNT(*) ... WHERE column =
 * value` statement, binds the argument as one typed parameter, runs it with ExecuteScalar and
 * converts the scalar to a decimal, falling back to 0 when no usable value comes back. Each delete
 * method builds the matching `DELETE` statement and returns the affected-row figure from
 * ExecuteNonQuery. All commands run on the shared conn and trans fields, so they act within
 * whatever connection and transaction the proxy holds at call time. Driver errors are not caught
 * here and reach the caller.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Collections;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns how many rows have a CallTime exactly equal to the argument. The comparison is
        /// plain equality, so a time one second off matches nothing, and there is no range form
        /// here.
        /// </summary>
        public override decimal CountqueuerecordhissByCallTime(DateTime input_CallTime)
        {
            // The statement uses @-style placeholders and puts table and column names in backticks
            // so MySQL reads them literally. The placeholder is rewritten on the next line before
            // the command is built.
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `CallTime`=@CallTime";
            // Replacing every '@' with '?' turns @CallTime into ?CallTime, a prefix MySQL
            // Connector/NET accepts. The parameter below is named CallTime without a prefix, and
            // the connector pairs the two. Because the replace covers the whole string, any
            // literal '@' later added to this SQL would also be rewritten.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("CallTime", input_CallTime);
            // The type is set to DateTime instead of being inferred from the CLR value, so the
            // argument is sent and compared on the server as a date-time.
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);
            // ExecuteScalar reads the first column of the first row. COUNT(*) without GROUP BY
            // always yields exactly one row, so when nothing matches the value is 0 rather than an
            // empty result.
            object result = cmd.ExecuteScalar();
            // A DBNull scalar would make Convert.ToDecimal throw. This guard turns a null or
            // DBNull result into a report of zero matches instead.
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            // MySQL returns COUNT(*) as a 64-bit integer, and Convert.ToDecimal widens it without
            // loss, so a count of 42 comes back as 42m.
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose IsYY bit equals the byte given. Passing 1 counts rows with the bit set
        /// and 0 those with it cleared. Rows where IsYY is NULL fall into neither count.
        /// </summary>
        public override decimal CountqueuerecordhissByIsYY(byte input_IsYY)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `IsYY`=@IsYY";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("IsYY", input_IsYY);
            // The byte is sent as a Bit parameter to match the column. The other flag columns
            // IsFinish, IsProcessed, IsAdd and IsCall are bound the same way.
            param.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose YYNumber string equals the argument. Passing null binds SQL NULL, and
        /// `= NULL` is never true, so the result is then 0 even if rows with a NULL YYNumber exist.
        /// </summary>
        public override decimal CountqueuerecordhissByYYNumber(string input_YYNumber)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `YYNumber`=@YYNumber";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("YYNumber", input_YYNumber);
            // Whether 'abc' matches 'ABC', or whether trailing spaces are ignored, depends on the
            // column's collation on the server, not on this code.
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Exact-equality count on CheckTime. If a row stores 10:00:00, an argument of 10:00:00
        /// counts it and 10:00:01 does not. The DateTime's Kind is not examined, so callers must
        /// pass values on the same time basis the rows were written with.
        /// </summary>
        public override decimal CountqueuerecordhissByCheckTime(DateTime input_CheckTime)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `CheckTime`=@CheckTime";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("CheckTime", input_CheckTime);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows by the IsFinish flag, with the same bit binding as IsYY. The counts for 0
        /// and 1 together can fall short of the table total when some rows hold NULL.
        /// </summary>
        public override decimal CountqueuerecordhissByIsFinish(byte input_IsFinish)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `IsFinish`=@IsFinish";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("IsFinish", input_IsFinish);
            param.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows with a FinishTime equal to the argument. DateTime is a value type, so this
        /// method cannot count rows whose FinishTime is NULL; such rows are never matched.
        /// </summary>
        public override decimal CountqueuerecordhissByFinishTime(DateTime input_FinishTime)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `FinishTime`=@FinishTime";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("FinishTime", input_FinishTime);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose Evaluation text equals the whole argument, bound as a String parameter
        /// like the other text columns.
        /// </summary>
        public override decimal CountqueuerecordhissByEvaluation(string input_Evaluation)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `Evaluation`=@Evaluation";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("Evaluation", input_Evaluation);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Exact-match count on EvaluationTime. Only one value is bound, so counting a span of
        /// times needs a different query.
        /// </summary>
        public override decimal CountqueuerecordhissByEvaluationTime(DateTime input_EvaluationTime)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `EvaluationTime`=@EvaluationTime";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("EvaluationTime", input_EvaluationTime);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose Sorce integer equals the argument. The column name is used exactly as
        /// spelled in the table.
        /// </summary>
        public override decimal CountqueuerecordhissBySorce(int input_Sorce)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `Sorce`=@Sorce";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("Sorce", input_Sorce);
            // The Int32 binding matches the C# int argument, so any int value is passed without
            // conversion.
            param.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows at one QueueLevel. For example, an argument of 2 counts only rows whose
        /// QueueLevel is exactly 2, not those at 1 or 3.
        /// </summary>
        public override decimal CountqueuerecordhissByQueueLevel(int input_QueueLevel)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `QueueLevel`=@QueueLevel";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("QueueLevel", input_QueueLevel);
            param.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose Remark equals the argument. This is whole-value equality, so a row
        /// whose Remark merely contains the text is not counted.
        /// </summary>
        public override decimal CountqueuerecordhissByRemark(string input_Remark)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `Remark`=@Remark";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("Remark", input_Remark);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// C1, C2 and C3 are counted like the other string columns. Each binds a single String
        /// parameter named after its column.
        /// </summary>
        public override decimal CountqueuerecordhissByC1(string input_C1)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `C1`=@C1";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("C1", input_C1);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        public override decimal CountqueuerecordhissByC2(string input_C2)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `C2`=@C2";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("C2", input_C2);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        public override decimal CountqueuerecordhissByC3(string input_C3)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `C3`=@C3";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("C3", input_C3);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Counts rows whose N1 decimal equals the argument. The comparison is numeric on the
        /// server, so 2.5m and 2.50m select the same rows.
        /// </summary>
        public override decimal CountqueuerecordhissByN1(decimal input_N1)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `N1`=@N1";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("N1", input_N1);
            // Binding as Decimal keeps the value exact instead of passing it through a
            // floating-point type.
            param.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// N2 and N3 follow N1: whole-value numeric equality on one decimal column, with the count
        /// returned as a decimal.
        /// </summary>
        public override decimal CountqueuerecordhissByN2(decimal input_N2)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `N2`=@N2";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("N2", input_N2);
            param.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        public override decimal CountqueuerecordhissByN3(decimal input_N3)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `N3`=@N3";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("N3", input_N3);
            param.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// T1, T2 and T3 are matched by exact DateTime equality, as CallTime is. Each count sees
        /// only rows whose stored value equals the argument.
        /// </summary>
        public override decimal CountqueuerecordhissByT1(DateTime input_T1)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `T1`=@T1";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("T1", input_T1);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        public override decimal CountqueuerecordhissByT2(DateTime input_T2)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `T2`=@T2";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("T2", input_T2);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        public override decimal CountqueuerecordhissByT3(DateTime input_T3)
        {
            string sql = "SELECT COUNT(*) FROM `queuerecordhis` WHERE `T3`=@T3";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("T3", input_T3);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);
            object result = cmd.ExecuteScalar();
            if (result == null || Convert.IsDBNull(result))
            {
                return 0m;
            }
            return Convert.ToDecimal(result);
        }

        /// <summary>
        /// Deletes every row of `queuerecordhis`, because the statement has no WHERE clause. The
        /// return value is the number of rows removed, so an already empty table yields 0.
        /// </summary>
        public override int Deletequeuerecordhiss()
        {
            // The SQL contains no '@', so the Replace on the next line leaves it unchanged, and no
            // parameters are bound.
            string sql = "DELETE FROM `queuerecordhis`";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            // ExecuteNonQuery reports the affected-row count. With 120 rows present it returns
            // 120, and a second call right after returns 0.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes every row whose Queue equals the argument and returns how many were removed. If
        /// three rows have Queue 'A', passing 'A' returns 3.
        /// </summary>
        public override int DeletequeuerecordhissByQueue(string input_Queue)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `Queue`=@Queue";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("Queue", input_Queue);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            // A null argument binds SQL NULL, matches no row, and makes this call return 0.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes by WinID. The string is matched whole, so 'W1' does not remove rows holding
        /// 'W10'.
        /// </summary>
        public override int DeletequeuerecordhissByWinID(string input_WinID)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `WinID`=@WinID";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("WinID", input_WinID);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes by WinName with the same whole-value text match. Case sensitivity follows the
        /// column's collation.
        /// </summary>
        public override int DeletequeuerecordhissByWinName(string input_WinName)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `WinName`=@WinName";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("WinName", input_WinName);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        public override int DeletequeuerecordhissByUserID(string input_UserID)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `UserID`=@UserID";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("UserID", input_UserID);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        public override int DeletequeuerecordhissByUserName(string input_UserName)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `UserName`=@UserName";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("UserName", input_UserName);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        public override int DeletequeuerecordhissByTypeID(string input_TypeID)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `TypeID`=@TypeID";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("TypeID", input_TypeID);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        public override int DeletequeuerecordhissByTypeName(string input_TypeName)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `TypeName`=@TypeName";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("TypeName", input_TypeName);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows whose CreateTime equals the argument exactly. Rows created a second earlier
        /// or later stay in place.
        /// </summary>
        public override int DeletequeuerecordhissByCreateTime(DateTime input_CreateTime)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `CreateTime`=@CreateTime";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("CreateTime", input_CreateTime);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        public override int DeletequeuerecordhissByStartTime(DateTime input_StartTime)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `StartTime`=@StartTime";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("StartTime", input_StartTime);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        public override int DeletequeuerecordhissByEndTime(DateTime input_EndTime)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `EndTime`=@EndTime";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("EndTime", input_EndTime);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows whose WaitTime integer equals the argument. For example, 0 removes only
        /// rows stored with a WaitTime of exactly 0.
        /// </summary>
        public override int DeletequeuerecordhissByWaitTime(int input_WaitTime)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `WaitTime`=@WaitTime";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("WaitTime", input_WaitTime);
            param.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        public override int DeletequeuerecordhissByProcessTime(int input_ProcessTime)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `ProcessTime`=@ProcessTime";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("ProcessTime", input_ProcessTime);
            param.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes by CustomID. When several rows share one value, one statement removes all of
        /// them, and the return value counts each one.
        /// </summary>
        public override int DeletequeuerecordhissByCustomID(string input_CustomID)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `CustomID`=@CustomID";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("CustomID", input_CustomID);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        public override int DeletequeuerecordhissByCustomIDCard(string input_CustomIDCard)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `CustomIDCard`=@CustomIDCard";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("CustomIDCard", input_CustomIDCard);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        public override int DeletequeuerecordhissByCustomName(string input_CustomName)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `CustomName`=@CustomName";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("CustomName", input_CustomName);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        public override int DeletequeuerecordhissByCustomPhone(string input_CustomPhone)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `CustomPhone`=@CustomPhone";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("CustomPhone", input_CustomPhone);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by the IsProcessed flag. Passing 1 removes rows with the bit set; rows
        /// holding 0 or NULL remain.
        /// </summary>
        public override int DeletequeuerecordhissByIsProcessed(byte input_IsProcessed)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `IsProcessed`=@IsProcessed";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("IsProcessed", input_IsProcessed);
            param.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        public override int DeletequeuerecordhissByIsAdd(byte input_IsAdd)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `IsAdd`=@IsAdd";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("IsAdd", input_IsAdd);
            param.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        public override int DeletequeuerecordhissByIsCall(byte input_IsCall)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `IsCall`=@IsCall";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("IsCall", input_IsCall);
            param.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows whose CallTime equals the argument. For the same value,
        /// CountqueuerecordhissByCallTime returns the number this call would remove, as long as no
        /// other writer changes the table between the two calls.
        /// </summary>
        public override int DeletequeuerecordhissByCallTime(DateTime input_CallTime)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `CallTime`=@CallTime";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("CallTime", input_CallTime);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows by the IsYY flag. Given the same byte, CountqueuerecordhissByIsYY reports
        /// how many rows this statement targets, which lets a caller check the size of the delete
        /// first.
        /// </summary>
        public override int DeletequeuerecordhissByIsYY(byte input_IsYY)
        {
            string sql = "DELETE FROM `queuerecordhis` WHERE `IsYY`=@IsYY";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param = new MySqlParameter("IsYY", input_IsYY);
            param.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(param);
            return cmd.ExecuteNonQuery();
        }
    }
}
