/*
 * Runs count, delete and load statements against the `queueyy` table through the MySQL connector,
 * each filtering on at most one column by equality. Every method writes its SQL with @ markers and
 * rewrites them to ? before creating a MySqlCommand on the shared conn and trans fields. It then
 * binds the one argument as a typed parameter and executes. Counts use ExecuteScalar and return
 * decimal, deletes use ExecuteNonQuery and return the affected row count, and loads walk a reader
 * and map each row into a new queueyy through the base class's GetValueByReaderFieldName.
 */
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data.Common;
namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region 统计排队叫号数量

        /// <summary>
        /// Counts rows whose C3 equals the argument. The string comparison follows the column's
        /// collation on the server, so case and trailing-space handling are decided there, not in
        /// this code.
        /// </summary>
        public override decimal CountqueueyysByC3(string input_C3)
        {
            // The @C3 marker is rewritten to ?C3 on the next line. Replace changes every @ in the
            // text, so a literal @ added to this SQL would be rewritten too.
            string sql = @"SELECT COUNT(*) FROM `queueyy` WHERE `C3`=@C3";
            // Binding to conn and trans means the count sees changes made earlier in the same
            // transaction, and the connection must already be open when the command executes.
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            // The name carries no prefix; the connector matches it to the ?C3 marker in the
            // rewritten text.
            MySqlParameter P_C3 = new MySqlParameter("C3", input_C3);
            // Setting the type explicitly stops the connector from inferring it from the runtime
            // value.
            P_C3.MySqlDbType = MySqlDbType.String;

            cmd.Parameters.Add(P_C3);
            // COUNT(*) yields a single integer value, for example 3 when three rows match.
            object result = cmd.ExecuteScalar();
            // The guard turns a missing or DBNull scalar into 0 instead of passing it to
            // Convert.ToDecimal. When no rows match, COUNT(*) already returns 0 on its own.
            if (result == null || System.Convert.IsDBNull(result))
            {
                return 0;
            }
            // Convert.ToDecimal widens the boxed integer without loss, so a count of 3 becomes 3m.
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// The pattern is the same as the C3 count, but the argument is bound as Decimal, so the
        /// match is numeric: 5 and 5.00 compare equal in SQL.
        /// </summary>
        public override decimal CountqueueyysByN1(decimal input_N1)
        {
            string sql = @"SELECT COUNT(*) FROM `queueyy` WHERE `N1`=@N1";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_N1 = new MySqlParameter("N1", input_N1);
            // Decimal binding keeps the argument's exact scale rather than passing through a
            // floating-point type.
            P_N1.MySqlDbType = MySqlDbType.Decimal;

            cmd.Parameters.Add(P_N1);
            object result = cmd.ExecuteScalar();
            if (result == null || System.Convert.IsDBNull(result))
            {
                return 0;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// This is the numeric count on N2, with the same 0 fallback when the scalar is missing.
        /// </summary>
        public override decimal CountqueueyysByN2(decimal input_N2)
        {
            string sql = @"SELECT COUNT(*) FROM `queueyy` WHERE `N2`=@N2";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_N2 = new MySqlParameter("N2", input_N2);
            P_N2.MySqlDbType = MySqlDbType.Decimal;

            cmd.Parameters.Add(P_N2);
            object result = cmd.ExecuteScalar();
            if (result == null || System.Convert.IsDBNull(result))
            {
                return 0;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// This is the numeric count on N3, with the same binding and conversion as N1 and N2.
        /// </summary>
        public override decimal CountqueueyysByN3(decimal input_N3)
        {
            string sql = @"SELECT COUNT(*) FROM `queueyy` WHERE `N3`=@N3";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_N3 = new MySqlParameter("N3", input_N3);
            P_N3.MySqlDbType = MySqlDbType.Decimal;

            cmd.Parameters.Add(P_N3);
            object result = cmd.ExecuteScalar();
            if (result == null || System.Convert.IsDBNull(result))
            {
                return 0;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// DateTime equality is exact to the precision the column stores. A stored 10:00:00 is not
        /// counted when the argument is 10:00:01.
        /// </summary>
        public override decimal CountqueueyysByT1(System.DateTime input_T1)
        {
            string sql = @"SELECT COUNT(*) FROM `queueyy` WHERE `T1`=@T1";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_T1 = new MySqlParameter("T1", input_T1);
            // Binding as DateTime sends the value as a date-time rather than leaving its type to
            // be inferred.
            P_T1.MySqlDbType = MySqlDbType.DateTime;

            cmd.Parameters.Add(P_T1);
            object result = cmd.ExecuteScalar();
            if (result == null || System.Convert.IsDBNull(result))
            {
                return 0;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// This is the exact-timestamp count on T2. A date with no time part only matches rows
        /// stored at midnight.
        /// </summary>
        public override decimal CountqueueyysByT2(System.DateTime input_T2)
        {
            string sql = @"SELECT COUNT(*) FROM `queueyy` WHERE `T2`=@T2";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_T2 = new MySqlParameter("T2", input_T2);
            P_T2.MySqlDbType = MySqlDbType.DateTime;

            cmd.Parameters.Add(P_T2);
            object result = cmd.ExecuteScalar();
            if (result == null || System.Convert.IsDBNull(result))
            {
                return 0;
            }
            return System.Convert.ToDecimal(result);
        }

        /// <summary>
        /// This is the exact-timestamp count on T3, with the same precision rule as T1 and T2.
        /// </summary>
        public override decimal CountqueueyysByT3(System.DateTime input_T3)
        {
            string sql = @"SELECT COUNT(*) FROM `queueyy` WHERE `T3`=@T3";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_T3 = new MySqlParameter("T3", input_T3);
            P_T3.MySqlDbType = MySqlDbType.DateTime;

            cmd.Parameters.Add(P_T3);
            object result = cmd.ExecuteScalar();
            if (result == null || System.Convert.IsDBNull(result))
            {
                return 0;
            }
            return System.Convert.ToDecimal(result);
        }
        #endregion

        #region 删除排队叫号记录

        /// <summary>
        /// Removes every row in the table, because the statement has no WHERE clause. It returns
        /// the number of rows deleted, which is 0 on an empty table. If trans holds an active
        /// transaction, rolling it back restores the rows.
        /// </summary>
        public override int Deletequeueyys()
        {
            // With no @ in this text, the Replace below leaves it unchanged.
            string sql = @"DELETE FROM `queueyy`";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);

            // ExecuteNonQuery reports how many rows the DELETE removed.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows whose CreateTime matches the argument to the stored precision and returns
        /// how many were removed. A timestamp that matches nothing returns 0 and leaves the table
        /// as it was.
        /// </summary>
        public override int DeletequeueyysByCreateTime(System.DateTime input_CreateTime)
        {
            string sql = @"DELETE FROM `queueyy` WHERE `CreateTime`=@CreateTime";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_CreateTime = new MySqlParameter("CreateTime", input_CreateTime);
            // The DateTime binding keeps the comparison a date-time equality rather than a string
            // match.
            P_CreateTime.MySqlDbType = MySqlDbType.DateTime;

            cmd.Parameters.Add(P_CreateTime);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes by string equality on TypeID. Several rows can share a value, so the return can
        /// exceed 1.
        /// </summary>
        public override int DeletequeueyysByTypeID(string input_TypeID)
        {
            string sql = @"DELETE FROM `queueyy` WHERE `TypeID`=@TypeID";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_TypeID = new MySqlParameter("TypeID", input_TypeID);
            P_TypeID.MySqlDbType = MySqlDbType.String;

            cmd.Parameters.Add(P_TypeID);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes by string equality on TimeID. It behaves like the TypeID delete, including a
        /// return of 0 when nothing matches.
        /// </summary>
        public override int DeletequeueyysByTimeID(string input_TimeID)
        {
            string sql = @"DELETE FROM `queueyy` WHERE `TimeID`=@TimeID";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_TimeID = new MySqlParameter("TimeID", input_TimeID);
            P_TimeID.MySqlDbType = MySqlDbType.String;

            cmd.Parameters.Add(P_TimeID);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Integer columns are bound as Int32 to match the int argument. Passing 0, for example,
        /// deletes every row whose AllMax is 0.
        /// </summary>
        public override int DeletequeueyysByAllMax(int input_AllMax)
        {
            string sql = @"DELETE FROM `queueyy` WHERE `AllMax`=@AllMax";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_AllMax = new MySqlParameter("AllMax", input_AllMax);
            P_AllMax.MySqlDbType = MySqlDbType.Int32;

            cmd.Parameters.Add(P_AllMax);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// This is an exact integer match on HasCount; the returned count tells the caller how many
        /// rows were affected.
        /// </summary>
        public override int DeletequeueyysByHasCount(int input_HasCount)
        {
            string sql = @"DELETE FROM `queueyy` WHERE `HasCount`=@HasCount";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_HasCount = new MySqlParameter("HasCount", input_HasCount);
            P_HasCount.MySqlDbType = MySqlDbType.Int32;

            cmd.Parameters.Add(P_HasCount);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// This is an exact integer match on YYTimeout, with the same Int32 binding as the other
        /// integer deletes.
        /// </summary>
        public override int DeletequeueyysByYYTimeout(int input_YYTimeout)
        {
            string sql = @"DELETE FROM `queueyy` WHERE `YYTimeout`=@YYTimeout";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_YYTimeout = new MySqlParameter("YYTimeout", input_YYTimeout);
            P_YYTimeout.MySqlDbType = MySqlDbType.Int32;

            cmd.Parameters.Add(P_YYTimeout);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// This is a string-equality delete on C1. The collation decides whether case differences
        /// still match.
        /// </summary>
        public override int DeletequeueyysByC1(string input_C1)
        {
            string sql = @"DELETE FROM `queueyy` WHERE `C1`=@C1";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_C1 = new MySqlParameter("C1", input_C1);
            P_C1.MySqlDbType = MySqlDbType.String;

            cmd.Parameters.Add(P_C1);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// This is a string-equality delete on C2, following the same pattern as C1.
        /// </summary>
        public override int DeletequeueyysByC2(string input_C2)
        {
            string sql = @"DELETE FROM `queueyy` WHERE `C2`=@C2";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_C2 = new MySqlParameter("C2", input_C2);
            P_C2.MySqlDbType = MySqlDbType.String;

            cmd.Parameters.Add(P_C2);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// This is the delete counterpart of the C3 count above. Counting first with the same
        /// argument predicts this method's return value within the same transaction.
        /// </summary>
        public override int DeletequeueyysByC3(string input_C3)
        {
            string sql = @"DELETE FROM `queueyy` WHERE `C3`=@C3";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_C3 = new MySqlParameter("C3", input_C3);
            P_C3.MySqlDbType = MySqlDbType.String;

            cmd.Parameters.Add(P_C3);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Decimal equality on N1 is numeric, so an argument of 2 also removes rows stored as 2.00.
        /// </summary>
        public override int DeletequeueyysByN1(decimal input_N1)
        {
            string sql = @"DELETE FROM `queueyy` WHERE `N1`=@N1";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_N1 = new MySqlParameter("N1", input_N1);
            P_N1.MySqlDbType = MySqlDbType.Decimal;

            cmd.Parameters.Add(P_N1);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// This is the numeric delete on N2, bound as Decimal like N1.
        /// </summary>
        public override int DeletequeueyysByN2(decimal input_N2)
        {
            string sql = @"DELETE FROM `queueyy` WHERE `N2`=@N2";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_N2 = new MySqlParameter("N2", input_N2);
            P_N2.MySqlDbType = MySqlDbType.Decimal;

            cmd.Parameters.Add(P_N2);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// This is the numeric delete on N3, bound as Decimal like N1 and N2.
        /// </summary>
        public override int DeletequeueyysByN3(decimal input_N3)
        {
            string sql = @"DELETE FROM `queueyy` WHERE `N3`=@N3";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_N3 = new MySqlParameter("N3", input_N3);
            P_N3.MySqlDbType = MySqlDbType.Decimal;

            cmd.Parameters.Add(P_N3);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// This is an exact-timestamp delete on T1. Rows that differ by any stored fraction
        /// survive.
        /// </summary>
        public override int DeletequeueyysByT1(System.DateTime input_T1)
        {
            string sql = @"DELETE FROM `queueyy` WHERE `T1`=@T1";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_T1 = new MySqlParameter("T1", input_T1);
            P_T1.MySqlDbType = MySqlDbType.DateTime;

            cmd.Parameters.Add(P_T1);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// This is an exact-timestamp delete on T2, with the same precision rule as T1.
        /// </summary>
        public override int DeletequeueyysByT2(System.DateTime input_T2)
        {
            string sql = @"DELETE FROM `queueyy` WHERE `T2`=@T2";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_T2 = new MySqlParameter("T2", input_T2);
            P_T2.MySqlDbType = MySqlDbType.DateTime;

            cmd.Parameters.Add(P_T2);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// This is an exact-timestamp delete on T3. It is the last of the single-column deletes,
        /// each returning the affected row count.
        /// </summary>
        public override int DeletequeueyysByT3(System.DateTime input_T3)
        {
            string sql = @"DELETE FROM `queueyy` WHERE `T3`=@T3";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_T3 = new MySqlParameter("T3", input_T3);
            P_T3.MySqlDbType = MySqlDbType.DateTime;

            cmd.Parameters.Add(P_T3);
            return cmd.ExecuteNonQuery();
        }
        #endregion

        #region 查询排队叫号记录

        /// <summary>
        /// Reads every row of the table into a new list. An empty table yields an empty list, never
        /// null.
        /// </summary>
        public override List<queueyy> Loadqueueyys()
        {
            // Columns are read back by name, so their order here does not matter. Each mapped name
            // must still appear in this list for the lookup below to find it.
            string sql = @"SELECT 
				  `YYID`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `AllMax`
				, `HasCount`
				, `YYTimeout`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueyy`";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            // The list exists before execution, so the method can return whatever rows were mapped
            // even if reading stops part way.
            List<queueyy> result_list = new List<queueyy>();
            // ExecuteReader sits outside the try, so a failure to run the query propagates to the
            // caller instead of being logged.
            DbDataReader reader = cmd.ExecuteReader();
            try
            {
                // Read advances one row at a time and returns false after the last row, which ends
                // the loop.
                while (reader.Read())
                {
                    queueyy result_item = new queueyy();
                    // Each value comes from base.GetValueByReaderFieldName with a column name and
                    // a type tag. The unboxing cast needs the boxed result to be exactly that
                    // type, or it throws InvalidCastException, which the catch below handles.
                    result_item.YYID = (string)base.GetValueByReaderFieldName(reader, "YYID", "string");
                    result_item.CreateTime = (System.DateTime)base.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    result_item.TypeID = (string)base.GetValueByReaderFieldName(reader, "TypeID", "string");
                    result_item.TimeID = (string)base.GetValueByReaderFieldName(reader, "TimeID", "string");
                    // An (int) unbox fails if the helper returns a boxed long or decimal, so the
                    // "int" tag must yield a boxed int.
                    result_item.AllMax = (int)base.GetValueByReaderFieldName(reader, "AllMax", "int");
                    result_item.HasCount = (int)base.GetValueByReaderFieldName(reader, "HasCount", "int");
                    result_item.YYTimeout = (int)base.GetValueByReaderFieldName(reader, "YYTimeout", "int");
                    result_item.C1 = (string)base.GetValueByReaderFieldName(reader, "C1", "string");
                    result_item.C2 = (string)base.GetValueByReaderFieldName(reader, "C2", "string");
                    result_item.C3 = (string)base.GetValueByReaderFieldName(reader, "C3", "string");
                    // The decimal columns are unboxed the same way and need a boxed decimal back
                    // from the helper.
                    result_item.N1 = (decimal)base.GetValueByReaderFieldName(reader, "N1", "decimal");
                    result_item.N2 = (decimal)base.GetValueByReaderFieldName(reader, "N2", "decimal");
                    result_item.N3 = (decimal)base.GetValueByReaderFieldName(reader, "N3", "decimal");
                    result_item.T1 = (System.DateTime)base.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    result_item.T2 = (System.DateTime)base.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    result_item.T3 = (System.DateTime)base.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // The item is added only after all sixteen fields are set, so a failure
                    // mid-row never leaves a half-filled item in the list.
                    result_list.Add(result_item);

                }
            }
            catch (System.Exception exception)
            {
                // Any exception during reading or mapping is logged and swallowed, and the loop
                // stops there. A failure on the fourth row, for example, returns the first three
                // items.
                LogHelper.Log.Error(exception);
            }
            finally
            {
                // Closing the reader in finally frees the connection, because MySQL allows only
                // one open reader per connection; otherwise the next command on conn would fail.
                reader.Close();
            }
            // The caller cannot tell a partial list from a complete one; only the log records the
            // failure.
            return result_list;
        }

        /// <summary>
        /// Uses the same mapping as the unfiltered load, restricted to rows whose CreateTime equals
        /// the argument exactly.
        /// </summary>
        public override List<queueyy> LoadqueueyysByCreateTime(System.DateTime input_CreateTime)
        {
            string sql = @"SELECT 
				  `YYID`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `AllMax`
				, `HasCount`
				, `YYTimeout`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueyy` WHERE `CreateTime`=@CreateTime";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            // The single parameter is bound before ExecuteReader, which is the order the command
            // needs.
            MySqlParameter P_CreateTime = new MySqlParameter("CreateTime", input_CreateTime);
            P_CreateTime.MySqlDbType = MySqlDbType.DateTime;

            cmd.Parameters.Add(P_CreateTime);
            List<queueyy> result_list = new List<queueyy>();
            // A query error here is thrown to the caller, while mapping errors inside the loop are
            // only logged.
            DbDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueyy result_item = new queueyy();
                    result_item.YYID = (string)base.GetValueByReaderFieldName(reader, "YYID", "string");
                    result_item.CreateTime = (System.DateTime)base.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    result_item.TypeID = (string)base.GetValueByReaderFieldName(reader, "TypeID", "string");
                    result_item.TimeID = (string)base.GetValueByReaderFieldName(reader, "TimeID", "string");
                    result_item.AllMax = (int)base.GetValueByReaderFieldName(reader, "AllMax", "int");
                    result_item.HasCount = (int)base.GetValueByReaderFieldName(reader, "HasCount", "int");
                    result_item.YYTimeout = (int)base.GetValueByReaderFieldName(reader, "YYTimeout", "int");
                    result_item.C1 = (string)base.GetValueByReaderFieldName(reader, "C1", "string");
                    result_item.C2 = (string)base.GetValueByReaderFieldName(reader, "C2", "string");
                    result_item.C3 = (string)base.GetValueByReaderFieldName(reader, "C3", "string");
                    result_item.N1 = (decimal)base.GetValueByReaderFieldName(reader, "N1", "decimal");
                    result_item.N2 = (decimal)base.GetValueByReaderFieldName(reader, "N2", "decimal");
                    result_item.N3 = (decimal)base.GetValueByReaderFieldName(reader, "N3", "decimal");
                    result_item.T1 = (System.DateTime)base.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    result_item.T2 = (System.DateTime)base.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    result_item.T3 = (System.DateTime)base.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    result_list.Add(result_item);

                }
            }
            catch (System.Exception exception)
            {
                // Logging here keeps the rows already collected and returns them.
                LogHelper.Log.Error(exception);
            }
            finally
            {
                // The reader closes whether the loop finishes or throws, leaving conn usable for
                // the next call.
                reader.Close();
            }
            return result_list;
        }

        /// <summary>
        /// Loads rows whose TypeID equals the argument. No match returns an empty list.
        /// </summary>
        public override List<queueyy> LoadqueueyysByTypeID(string input_TypeID)
        {
            string sql = @"SELECT 
				  `YYID`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `AllMax`
				, `HasCount`
				, `YYTimeout`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueyy` WHERE `TypeID`=@TypeID";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_TypeID = new MySqlParameter("TypeID", input_TypeID);
            // String binding means the server's collation decides which TypeID values count as
            // equal.
            P_TypeID.MySqlDbType = MySqlDbType.String;

            cmd.Parameters.Add(P_TypeID);
            // The list is returned even if empty, so callers can iterate it without a null check.
            List<queueyy> result_list = new List<queueyy>();
            DbDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueyy result_item = new queueyy();
                    result_item.YYID = (string)base.GetValueByReaderFieldName(reader, "YYID", "string");
                    result_item.CreateTime = (System.DateTime)base.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    result_item.TypeID = (string)base.GetValueByReaderFieldName(reader, "TypeID", "string");
                    result_item.TimeID = (string)base.GetValueByReaderFieldName(reader, "TimeID", "string");
                    result_item.AllMax = (int)base.GetValueByReaderFieldName(reader, "AllMax", "int");
                    result_item.HasCount = (int)base.GetValueByReaderFieldName(reader, "HasCount", "int");
                    result_item.YYTimeout = (int)base.GetValueByReaderFieldName(reader, "YYTimeout", "int");
                    result_item.C1 = (string)base.GetValueByReaderFieldName(reader, "C1", "string");
                    result_item.C2 = (string)base.GetValueByReaderFieldName(reader, "C2", "string");
                    result_item.C3 = (string)base.GetValueByReaderFieldName(reader, "C3", "string");
                    result_item.N1 = (decimal)base.GetValueByReaderFieldName(reader, "N1", "decimal");
                    result_item.N2 = (decimal)base.GetValueByReaderFieldName(reader, "N2", "decimal");
                    result_item.N3 = (decimal)base.GetValueByReaderFieldName(reader, "N3", "decimal");
                    result_item.T1 = (System.DateTime)base.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    result_item.T2 = (System.DateTime)base.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    result_item.T3 = (System.DateTime)base.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    result_list.Add(result_item);

                }
            }
            catch (System.Exception exception)
            {
                LogHelper.Log.Error(exception);
            }
            finally
            {
                // The reader must be closed before conn runs another command, as in the other
                // loads.
                reader.Close();
            }
            return result_list;
        }

        /// <summary>
        /// Loads rows whose TimeID equals the argument, using the same mapping, error handling and
        /// reader cleanup as the other loads.
        /// </summary>
        public override List<queueyy> LoadqueueyysByTimeID(string input_TimeID)
        {
            string sql = @"SELECT 
				  `YYID`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `AllMax`
				, `HasCount`
				, `YYTimeout`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueyy` WHERE `TimeID`=@TimeID";
            MySqlCommand cmd = new MySqlCommand(
                sql.Replace("@", "?"),
                conn, trans);
            MySqlParameter P_TimeID = new MySqlParameter("TimeID", input_TimeID);
            // The value is bound as a string, the same type used for TimeID in its delete above.
            P_TimeID.MySqlDbType = MySqlDbType.String;

            cmd.Parameters.Add(P_TimeID);
            List<queueyy> result_list = new List<queueyy>();
            DbDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueyy result_item = new queueyy();
                    result_item.YYID = (string)base.GetValueByReaderFieldName(reader, "YYID", "string");
                    result_item.CreateTime = (System.DateTime)base.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    result_item.TypeID = (string)base.GetValueByReaderFieldName(reader, "TypeID", "string");
                    result_item.TimeID = (string)base.GetValueByReaderFieldName(reader, "TimeID", "string");
                    result_item.AllMax = (int)base.GetValueByReaderFieldName(reader, "AllMax", "int");
                    result_item.HasCount = (int)base.GetValueByReaderFieldName(reader, "HasCount", "int");
                    result_item.YYTimeout = (int)base.GetValueByReaderFieldName(reader, "YYTimeout", "int");
                    result_item.C1 = (string)base.GetValueByReaderFieldName(reader, "C1", "string");
                    result_item.C2 = (string)base.GetValueByReaderFieldName(reader, "C2", "string");
                    result_item.C3 = (string)base.GetValueByReaderFieldName(reader, "C3", "string");
                    result_item.N1 = (decimal)base.GetValueByReaderFieldName(reader, "N1", "decimal");
                    result_item.N2 = (decimal)base.GetValueByReaderFieldName(reader, "N2", "decimal");
                    result_item.N3 = (decimal)base.GetValueByReaderFieldName(reader, "N3", "decimal");
                    result_item.T1 = (System.DateTime)base.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    result_item.T2 = (System.DateTime)base.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    result_item.T3 = (System.DateTime)base.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    result_list.Add(result_item);

                }
            }
            catch (System.Exception exception)
            {
                // Exceptions thrown by a field lookup or cast are logged, and the rows read before
                // that point are kept.
                LogHelper.Log.Error(exception);
            }
            finally
            {
                // Closing here releases the single open reader that MySQL permits on the shared
                // connection.
                reader.Close();
            }
            // The list holds one new queueyy per row read, in the order the server returned them,
            // since the query has no ORDER BY.
            return result_list;
        }
        #endregion
    }
}
