/*
 * Reads rows of the `queueyy` table into `queueyy` objects and writes single rows into
 * `queueyyinfo`. Reads come either by exact match on one of N2, N3, T1, T2 or T3, or through a
 * filtered, sorted and paged search. Every command runs on the class's `conn` and `trans`, so each
 * call joins whatever transaction is current and needs the connection open first. The load methods
 * build a parameterized SELECT and map each row through GetValueByReaderFieldName. They close the
 * reader in `finally`, because a MySQL connection can have only one open reader before it runs its
 * next command.
 */
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Queue.Helper;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.Common;
using System;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Whitelist for the caller-supplied ORDER BY text, which is pasted into SQL verbatim and
        /// so cannot be bound as a parameter. It accepts one or more comma-separated word-character
        /// column names, each optionally in backticks and optionally followed by ASC or DESC, in
        /// any letter case. For example, "CreateTime DESC, `YYID`" matches. "CreateTime; DROP TABLE
        /// x" and "CreateTime DESC LIMIT 1" do not match, so they are ignored.
        /// </summary>
        private static readonly Regex SafeOrderByPattern = new Regex(
            @"^\s*`?\w+`?(\s+(ASC|DESC))?(\s*,\s*`?\w+`?(\s+(ASC|DESC))?)*\s*$",
            RegexOptions.IgnoreCase);

        #region 获取入队列表

        /// <summary>
        /// Returns every `queueyy` row whose N2 equals the argument, or an empty list, never null,
        /// when none match. The comparison is an exact decimal equality done by MySQL.
        /// </summary>
        public override List<queueyy> LoadqueueyysByN2(decimal input_N2)
        {
            // The column list must stay in step with the field names read below, because each
            // value is fetched by name. Replacing "@" with "?" turns @N2 into the ?N2 marker style
            // used with MySqlCommand. Any literal "@" added to this SQL later would be rewritten
            // too.
            var cmd = new MySqlCommand(@"SELECT 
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
				FROM `queueyy` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);

            // The name "N2" carries no prefix and is what the ?N2 marker refers to. The parameter
            // name and the marker must be renamed together.
            var param = new MySqlParameter("N2", input_N2);
            // Pinning the type to Decimal sends the value as a MySQL decimal instead of leaving
            // the connector to infer a type from the CLR value.
            param.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param);
            // The list is created before execution, so a query with no matching rows returns it
            // empty.
            var objs = new List<queueyy>();

            // ExecuteReader sits outside the try, so connection or SQL errors reach the caller.
            // Failures while reading rows are logged and then rethrown.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Read advances one row at a time and returns false after the last row. With zero
                // rows, the loop body never runs.
                while (reader.Read())
                {
                    var obj = new queueyy();
                    // Each cast unboxes the object returned by the helper, so it must be exactly
                    // the named type. If it returns, say, DBNull or a long where an int is
                    // expected, the cast throws InvalidCastException, which the catch below logs
                    // and rethrows.
                    obj.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
                    obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    obj.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
                    obj.AllMax = (int)GetValueByReaderFieldName(reader, "AllMax", "int");
                    obj.HasCount = (int)GetValueByReaderFieldName(reader, "HasCount", "int");
                    obj.YYTimeout = (int)GetValueByReaderFieldName(reader, "YYTimeout", "int");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    // Rows are appended in the order the server returns them. No ORDER BY is
                    // given, so that order is not defined by the SQL.
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // A failure partway through is logged and rethrown, so the caller never gets a
                // partial list.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {

                // Closing in `finally` frees the connection for the next command even when a row
                // fails to map. Without it, a later ExecuteReader on the same connection would
                // fail while this reader is still open.
                reader.Close();

            }

            // Reached only when every row mapped without an exception.
            return objs;
        }

        /// <summary>
        /// Same flow as LoadqueueyysByN2, with the filter on N3. Only the column in the WHERE
        /// clause and the parameter name differ, and both must change together.
        /// </summary>
        public override List<queueyy> LoadqueueyysByN3(decimal input_N3)
        {
            var cmd = new MySqlCommand(@"SELECT 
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
				FROM `queueyy` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);

            // The parameter name "N3" must match the ?N3 marker produced by the Replace above.
            var param = new MySqlParameter("N3", input_N3);
            // Typed as Decimal, as with N2, so the comparison happens against a decimal value.
            param.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param);
            var objs = new List<queueyy>();

            // Opening the reader executes the query. From here until Close, the connection serves
            // only this reader.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var obj = new queueyy();
                    obj.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
                    obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    obj.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
                    obj.AllMax = (int)GetValueByReaderFieldName(reader, "AllMax", "int");
                    obj.HasCount = (int)GetValueByReaderFieldName(reader, "HasCount", "int");
                    obj.YYTimeout = (int)GetValueByReaderFieldName(reader, "YYTimeout", "int");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    // The returned list holds one entry per matching row, including rows that
                    // share every column value.
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {

                // Runs on both the normal and the rethrow path, so the reader never stays open
                // after this method exits.
                reader.Close();

            }

            return objs;
        }

        /// <summary>
        /// Returns `queueyy` rows whose T1 equals the given DateTime exactly. A value that differs
        /// from the stored one only in seconds or fractional seconds does not match, so the
        /// argument must carry the same precision as the column.
        /// </summary>
        public override List<queueyy> LoadqueueyysByT1(DateTime input_T1)
        {
            var cmd = new MySqlCommand(@"SELECT 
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
				FROM `queueyy` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);

            var param = new MySqlParameter("T1", input_T1);
            // Typed as DateTime, so the value is sent as a date and time rather than as text. The
            // Kind of the DateTime is not converted by this code.
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);
            var objs = new List<queueyy>();

            // Any failure to run the SELECT surfaces here, before the try, and reaches the caller
            // without being logged by this method.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var obj = new queueyy();
                    obj.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
                    obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    obj.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
                    obj.AllMax = (int)GetValueByReaderFieldName(reader, "AllMax", "int");
                    obj.HasCount = (int)GetValueByReaderFieldName(reader, "HasCount", "int");
                    obj.YYTimeout = (int)GetValueByReaderFieldName(reader, "YYTimeout", "int");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    // An empty result leaves the list empty, and an empty list is what gets
                    // returned.
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {

                // Releasing the reader here is what lets the caller issue another command on the
                // shared connection.
                reader.Close();

            }

            return objs;
        }

        /// <summary>
        /// Exact-match lookup on T2, with the same precision caveat as the T1 lookup. Only the
        /// WHERE column and the parameter name differ from the other loaders.
        /// </summary>
        public override List<queueyy> LoadqueueyysByT2(DateTime input_T2)
        {
            var cmd = new MySqlCommand(@"SELECT 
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
				FROM `queueyy` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);

            // "T2" must match the ?T2 marker created by the Replace.
            var param = new MySqlParameter("T2", input_T2);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);
            var objs = new List<queueyy>();

            // Executes immediately against `conn` inside `trans`, so the read sees uncommitted
            // changes made earlier in the same transaction.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var obj = new queueyy();
                    obj.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
                    obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    obj.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
                    obj.AllMax = (int)GetValueByReaderFieldName(reader, "AllMax", "int");
                    obj.HasCount = (int)GetValueByReaderFieldName(reader, "HasCount", "int");
                    obj.YYTimeout = (int)GetValueByReaderFieldName(reader, "YYTimeout", "int");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {

                // Closed in `finally`, so a mapping exception does not leave the connection
                // holding an open reader.
                reader.Close();

            }

            return objs;
        }

        /// <summary>
        /// Exact-match lookup on T3, following the same pattern as the T1 and T2 loaders.
        /// </summary>
        public override List<queueyy> LoadqueueyysByT3(DateTime input_T3)
        {
            var cmd = new MySqlCommand(@"SELECT 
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
				FROM `queueyy` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);

            // "T3" must match the ?T3 marker created by the Replace.
            var param = new MySqlParameter("T3", input_T3);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);
            var objs = new List<queueyy>();

            // The SELECT runs here. Rows are pulled one at a time in the loop below, not loaded up
            // front.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var obj = new queueyy();
                    obj.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
                    obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    obj.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
                    obj.AllMax = (int)GetValueByReaderFieldName(reader, "AllMax", "int");
                    obj.HasCount = (int)GetValueByReaderFieldName(reader, "HasCount", "int");
                    obj.YYTimeout = (int)GetValueByReaderFieldName(reader, "YYTimeout", "int");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {

                // Closed whether the loop completes or throws.
                reader.Close();

            }

            return objs;
        }
        /// <summary>
        /// Returns one page of `queueyy` rows matching the filters in `args`, plus the total number
        /// of matching rows across all pages. The count and the page are fetched in a single round
        /// trip as two result sets. `args.Info` must not be null, because OrderBy, Start and
        /// PageSize are read from it without a check.
        /// </summary>
        public override SearchModel<queueyy> Searchqueueyy(Search_queueyy args)
        {

            // Total and Objs are filled from the reader below. Objs is used as an existing
            // collection, so the model must create it.
            var model = new SearchModel<queueyy>();

            // "WHERE 1=1" keeps the statement valid when no filter is appended, and gives the
            // filter helpers a WHERE clause to extend.
            var sql = new StringBuilder(@"SELECT 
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
				FROM `queueyy` WHERE 1=1");
            // Created without a connection or text. The filter helpers add their parameters to
            // this command, and the SQL is attached only after every clause is built.
            var cmd = new MySqlCommand();
            // The helper receives the column name, a parameter name prefixed with "as_", and the
            // filter value. Its SQL text and its parameters go into the same `sql` and `cmd`, so
            // both statements built below can use those parameters.
            SetParameters_Equals(sql, cmd, "YYID", "as_YYID", args.YYID);
            // Range filters take a From and a To value for the same column, and both are handed to
            // SetParameters_Between under one base parameter name.
            SetParameters_Between(sql, cmd, "CreateTime", "as_CreateTime", args.CreateTimeFrom, args.CreateTimeTo);
            SetParameters_Equals(sql, cmd, "TypeID", "as_TypeID", args.TypeID);
            SetParameters_Equals(sql, cmd, "TimeID", "as_TimeID", args.TimeID);
            SetParameters_Between(sql, cmd, "AllMax", "as_AllMax", args.AllMaxFrom, args.AllMaxTo);
            SetParameters_Between(sql, cmd, "HasCount", "as_HasCount", args.HasCountFrom, args.HasCountTo);
            SetParameters_Between(sql, cmd, "YYTimeout", "as_YYTimeout", args.YYTimeoutFrom, args.YYTimeoutTo);
            SetParameters_Equals(sql, cmd, "C1", "as_C1", args.C1);
            SetParameters_Equals(sql, cmd, "C2", "as_C2", args.C2);
            SetParameters_Equals(sql, cmd, "C3", "as_C3", args.C3);
            SetParameters_Between(sql, cmd, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(sql, cmd, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(sql, cmd, "N3", "as_N3", args.N3From, args.N3To);
            SetParameters_Between(sql, cmd, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(sql, cmd, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(sql, cmd, "T3", "as_T3", args.T3From, args.T3To);

            // The count is taken from the filtered SQL before ORDER BY and LIMIT are added, so
            // Total covers every matching row, not just the page. MySQL requires an alias on a
            // derived table, which is why "as T" is present.
            string CountSql = string.Format("SELECT COUNT(*) FROM ({0}) as T", sql.ToString());
            // An OrderBy value that fails the whitelist is silently dropped, not rejected. The
            // page then comes back in an unspecified order, and paging across calls may repeat or
            // skip rows.
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && SafeOrderByPattern.IsMatch(args.Info.OrderBy))
            {
                sql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            // MySQL reads LIMIT a,b as offset a, count b. For example, Start 20 and PageSize 10
            // return the 21st through 30th matching rows.
            sql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

            // The two statements are joined with ";" and sent as one batch, so they share the one
            // parameter collection. The "@" to "?" replacement applies to both halves, and the
            // count comes back as the first result set.
            cmd.CommandText = CountSql.Replace("@", "?") + ";" + sql.ToString().Replace("@", "?");
            // The connection and transaction are attached only now, after the text is final, so
            // both statements run inside `trans`.
            cmd.Connection = conn;
            cmd.Transaction = trans;

            // Runs both statements. The reader starts on the first result set, which is the
            // single-row count.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {


                // The count query always yields exactly one row, so this first Read positions the
                // reader on it.
                reader.Read();
                // If anything here or in the row loop throws, the catch below logs it and rethrows,
                // so the caller never gets a partially filled model.
                model.Total = reader.GetDecimal(0);
                // Moves from the count result to the page result. The loop below then reads only
                // page rows.
                reader.NextResult();

                // With a Start beyond the last match, this loop reads nothing, and the model holds
                // the full Total with no Objs.
                while (reader.Read())
                {
                    var obj = new queueyy();
                    obj.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
                    obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    obj.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
                    obj.AllMax = (int)GetValueByReaderFieldName(reader, "AllMax", "int");
                    obj.HasCount = (int)GetValueByReaderFieldName(reader, "HasCount", "int");
                    obj.YYTimeout = (int)GetValueByReaderFieldName(reader, "YYTimeout", "int");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    // Rows are added in server order, which follows ORDER BY only when the
                    // whitelist accepted it.
                    model.Objs.Add(obj);
                }

            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {

                // Closing the reader ends both result sets and frees the connection.
                reader.Close();

            }

            // Total counts all filter matches, while Objs holds at most PageSize rows.
            return model;
        }

        /// <summary>
        /// Inserts one `queueyyinfo` row from `obj` and returns the affected-row count from
        /// ExecuteNonQuery, which is 1 for this single-row insert. Nothing here catches or logs
        /// exceptions, so a failure such as a duplicate key reaches the caller directly.
        /// </summary>
        public override int Insertqueueyyinfo(queueyyinfo obj)
        {
            // The column list and the VALUES list must stay in the same order, with 24 entries
            // each. A value placed in the wrong position would be stored in the wrong column
            // without any error.
            var cmd = new MySqlCommand(@"INSERT INTO `queueyyinfo`(
				  `YYID`
				, `YYNumber`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `YYStartTime`
				, `YYEndTime`
				, `IdCardNo`
				, `Phone`
				, `Name`
				, `OpenID`
				, `UserId`
				, `PushState`
				, `Record`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `TypeName`
				) VALUES(
				  @YYID
				, @YYNumber
				, @CreateTime
				, @TypeID
				, @TimeID
				, @YYStartTime
				, @YYEndTime
				, @IdCardNo
				, @Phone
				, @Name
				, @OpenID
				, @UserId
				, @PushState
				, @Record
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				, @TypeName
				)".Replace("@", "?"), conn, trans);

            // Every placeholder gets a parameter of the same name, without the prefix. A missing
            // parameter for any marker would make the command fail at execution.
            var param_YYID = new MySqlParameter("YYID", obj.YYID);
            param_YYID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_YYID);
            var param_YYNumber = new MySqlParameter("YYNumber", obj.YYNumber);
            param_YYNumber.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_YYNumber);
            var param_CreateTime = new MySqlParameter("CreateTime", obj.CreateTime);
            param_CreateTime.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param_CreateTime);
            var param_TypeID = new MySqlParameter("TypeID", obj.TypeID);
            param_TypeID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_TypeID);
            var param_TimeID = new MySqlParameter("TimeID", obj.TimeID);
            param_TimeID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_TimeID);
            var param_YYStartTime = new MySqlParameter("YYStartTime", obj.YYStartTime);
            param_YYStartTime.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param_YYStartTime);
            var param_YYEndTime = new MySqlParameter("YYEndTime", obj.YYEndTime);
            param_YYEndTime.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param_YYEndTime);
            var param_IdCardNo = new MySqlParameter("IdCardNo", obj.IdCardNo);
            param_IdCardNo.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_IdCardNo);
            var param_Phone = new MySqlParameter("Phone", obj.Phone);
            param_Phone.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_Phone);
            var param_Name = new MySqlParameter("Name", obj.Name);
            param_Name.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_Name);
            var param_OpenID = new MySqlParameter("OpenID", obj.OpenID);
            param_OpenID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_OpenID);
            var param_UserId = new MySqlParameter("UserId", obj.UserId);
            param_UserId.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_UserId);
            var param_PushState = new MySqlParameter("PushState", obj.PushState);
            // PushState and Record are sent as MySQL BIT, unlike the text, decimal and date
            // columns around them.
            param_PushState.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(param_PushState);
            var param_Record = new MySqlParameter("Record", obj.Record);
            param_Record.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(param_Record);
            var param_C1 = new MySqlParameter("C1", obj.C1);
            param_C1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_C1);
            var param_C2 = new MySqlParameter("C2", obj.C2);
            param_C2.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_C2);
            var param_C3 = new MySqlParameter("C3", obj.C3);
            param_C3.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_C3);
            var param_N1 = new MySqlParameter("N1", obj.N1);
            param_N1.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param_N1);
            var param_N2 = new MySqlParameter("N2", obj.N2);
            param_N2.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param_N2);
            var param_N3 = new MySqlParameter("N3", obj.N3);
            param_N3.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param_N3);
            var param_T1 = new MySqlParameter("T1", obj.T1);
            param_T1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param_T1);
            var param_T2 = new MySqlParameter("T2", obj.T2);
            param_T2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param_T2);
            var param_T3 = new MySqlParameter("T3", obj.T3);
            param_T3.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param_T3);
            // TypeName is last in both the column and VALUES lists, so its parameter is added last
            // to match, though binding is by name.
            var param_TypeName = new MySqlParameter("TypeName", obj.TypeName);
            param_TypeName.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param_TypeName);

            // The row is written within `trans`, so it becomes permanent only when the caller
            // commits that transaction, if one is set.
            return cmd.ExecuteNonQuery();
        }
        #endregion
    }
}
