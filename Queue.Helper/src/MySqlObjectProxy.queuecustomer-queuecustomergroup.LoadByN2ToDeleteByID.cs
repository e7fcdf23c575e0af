/*
 * Reads, searches and writes rows of the MySQL tables queuecustomer and queuecustomergroup, with
 * every command running on the shared connection conn and under the shared transaction trans. The
 * five Load methods each run one SELECT filtered by equality on a single column and map every row
 * into a queuecustomer. The search builds a filtered, ordered, paged query plus a count of all
 * matches, and returns both from one round trip. The group methods insert a row, or update or
 * delete a row by ID. Every SQL text is written with @ placeholders that are turned into ? before
 * use, and readers are closed in finally blocks so the connection is free for the next command
 * even after a failed read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    /// <summary>
    /// 对象操作代理类,mysql版
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region Loadqueuecustomer

        /// <summary>
        /// 根据N2属性取得List<queuecustomer>数据
        /// </summary>
        /// <returns></returns>
        public override List<queuecustomer> LoadqueuecustomersByN2(decimal input_N2)
        {
            // The SQL is written with @N2, and then every @ is replaced by ?, a placeholder prefix
            // the MySQL connector also accepts. Because the replace touches every @ in the text,
            // any literal @ added to this query would become ? as well.
            MySqlCommand cmd = new MySqlCommand(
            @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `N2`=@N2"
            .Replace("@", "?"), conn, trans);

            // The parameter name has no prefix and matches the ?N2 placeholder by name. Its type
            // is fixed to Decimal, so the value is sent as a decimal rather than having its type
            // inferred.
            MySqlParameter param1 = new MySqlParameter("N2", input_N2);
            param1.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param1);

            // The list starts empty, so a query with no matching rows returns an empty list rather
            // than null.
            List<queuecustomer> objs = new List<queuecustomer>();
            // ExecuteReader sits outside the try, so an error while running the query itself
            // reaches the caller without the logging below, and there is no reader to close.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                // Each Read moves to the next row and returns false once the rows run out, which
                // ends the loop.
                while (dr.Read())
                {
                    queuecustomer obj = new queuecustomer();
                    // Each column is fetched by name through GetValueByReaderFieldName and then
                    // cast. Unboxing to byte, int, decimal or DateTime needs a non-null boxed
                    // value of exactly that type. Otherwise the cast throws inside the try and is
                    // logged.
                    obj.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    obj.Name = (string)GetValueByReaderFieldName(dr, "Name", "string");
                    obj.CardId = (string)GetValueByReaderFieldName(dr, "CardId", "string");
                    obj.CardInfo = (string)GetValueByReaderFieldName(dr, "CardInfo", "string");
                    obj.Phone = (string)GetValueByReaderFieldName(dr, "Phone", "string");
                    obj.IsBlack = (byte)GetValueByReaderFieldName(dr, "IsBlack", "byte");
                    obj.WXID = (string)GetValueByReaderFieldName(dr, "WXID", "string");
                    obj.GroupId = (string)GetValueByReaderFieldName(dr, "GroupId", "string");
                    obj.Grade = (int)GetValueByReaderFieldName(dr, "Grade", "int");
                    obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown.
                LogHelper.Log.Error(ex);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
            finally
            {
                // A connection allows only one open reader at a time. Closing the reader in
                // finally frees conn for later commands, whether the loop finished or threw.
                dr.Close();
            }
            // Objects come back in the order the server sent them. The query has no ORDER BY, so
            // that order is not fixed.
            return objs;
        }
        /// <summary>
        /// 根据N3属性取得List<queuecustomer>数据
        /// </summary>
        /// <returns></returns>
        public override List<queuecustomer> LoadqueuecustomersByN3(decimal input_N3)
        {
            // Same column list and mapping as the N2 lookup, but the rows are filtered by equality
            // on N3.
            MySqlCommand cmd = new MySqlCommand(
            @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `N3`=@N3"
            .Replace("@", "?"), conn, trans);

            // Bound as a Decimal under the name N3 to match the ?N3 placeholder.
            MySqlParameter param1 = new MySqlParameter("N3", input_N3);
            param1.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(param1);

            List<queuecustomer> objs = new List<queuecustomer>();
            // As above, a failure while executing the query is thrown here, outside the try, and
            // is not logged.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queuecustomer obj = new queuecustomer();
                    // Each cast has the same rule as in the N2 lookup: the boxed value must be
                    // non-null and of exactly the target type.
                    obj.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    obj.Name = (string)GetValueByReaderFieldName(dr, "Name", "string");
                    obj.CardId = (string)GetValueByReaderFieldName(dr, "CardId", "string");
                    obj.CardInfo = (string)GetValueByReaderFieldName(dr, "CardInfo", "string");
                    obj.Phone = (string)GetValueByReaderFieldName(dr, "Phone", "string");
                    obj.IsBlack = (byte)GetValueByReaderFieldName(dr, "IsBlack", "byte");
                    obj.WXID = (string)GetValueByReaderFieldName(dr, "WXID", "string");
                    obj.GroupId = (string)GetValueByReaderFieldName(dr, "GroupId", "string");
                    obj.Grade = (int)GetValueByReaderFieldName(dr, "Grade", "int");
                    obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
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
                // Closes the reader on both success and failure, so conn can run the next command.
                dr.Close();
            }
            return objs;
        }
        /// <summary>
        /// 根据T1属性取得List<queuecustomer>数据
        /// </summary>
        /// <returns></returns>
        public override List<queuecustomer> LoadqueuecustomersByT1(DateTime input_T1)
        {
            // Matches only rows whose T1 equals the given DateTime exactly. A value with a time of
            // day finds only rows stored with that same time, not every row on that date.
            MySqlCommand cmd = new MySqlCommand(
            @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `T1`=@T1"
            .Replace("@", "?"), conn, trans);

            // Bound with type DateTime, so the value is sent as a date-time and not as text.
            MySqlParameter param1 = new MySqlParameter("T1", input_T1);
            param1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param1);

            List<queuecustomer> objs = new List<queuecustomer>();
            // Runs the query on conn inside trans; an empty match gives an empty list.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queuecustomer obj = new queuecustomer();
                    obj.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    obj.Name = (string)GetValueByReaderFieldName(dr, "Name", "string");
                    obj.CardId = (string)GetValueByReaderFieldName(dr, "CardId", "string");
                    obj.CardInfo = (string)GetValueByReaderFieldName(dr, "CardInfo", "string");
                    obj.Phone = (string)GetValueByReaderFieldName(dr, "Phone", "string");
                    obj.IsBlack = (byte)GetValueByReaderFieldName(dr, "IsBlack", "byte");
                    obj.WXID = (string)GetValueByReaderFieldName(dr, "WXID", "string");
                    obj.GroupId = (string)GetValueByReaderFieldName(dr, "GroupId", "string");
                    obj.Grade = (int)GetValueByReaderFieldName(dr, "Grade", "int");
                    obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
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
                // Closing here releases conn whether or not the mapping threw.
                dr.Close();
            }
            return objs;
        }
        /// <summary>
        /// 根据T2属性取得List<queuecustomer>数据
        /// </summary>
        /// <returns></returns>
        public override List<queuecustomer> LoadqueuecustomersByT2(DateTime input_T2)
        {
            // Exact-equality lookup on T2, built the same way as the T1 lookup.
            MySqlCommand cmd = new MySqlCommand(
            @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `T2`=@T2"
            .Replace("@", "?"), conn, trans);

            // Bound with type DateTime to match the ?T2 placeholder.
            MySqlParameter param1 = new MySqlParameter("T2", input_T2);
            param1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param1);

            List<queuecustomer> objs = new List<queuecustomer>();
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queuecustomer obj = new queuecustomer();
                    obj.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    obj.Name = (string)GetValueByReaderFieldName(dr, "Name", "string");
                    obj.CardId = (string)GetValueByReaderFieldName(dr, "CardId", "string");
                    obj.CardInfo = (string)GetValueByReaderFieldName(dr, "CardInfo", "string");
                    obj.Phone = (string)GetValueByReaderFieldName(dr, "Phone", "string");
                    obj.IsBlack = (byte)GetValueByReaderFieldName(dr, "IsBlack", "byte");
                    obj.WXID = (string)GetValueByReaderFieldName(dr, "WXID", "string");
                    obj.GroupId = (string)GetValueByReaderFieldName(dr, "GroupId", "string");
                    obj.Grade = (int)GetValueByReaderFieldName(dr, "Grade", "int");
                    obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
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
                // The reader is closed before the list is returned, so the returned objects hold
                // no link to the open result.
                dr.Close();
            }
            return objs;
        }
        /// <summary>
        /// 根据T3属性取得List<queuecustomer>数据
        /// </summary>
        /// <returns></returns>
        public override List<queuecustomer> LoadqueuecustomersByT3(DateTime input_T3)
        {
            // Exact-equality lookup on T3, built the same way as the T1 lookup.
            MySqlCommand cmd = new MySqlCommand(
            @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE `T3`=@T3"
            .Replace("@", "?"), conn, trans);

            // Bound with type DateTime to match the ?T3 placeholder.
            MySqlParameter param1 = new MySqlParameter("T3", input_T3);
            param1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param1);

            List<queuecustomer> objs = new List<queuecustomer>();
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queuecustomer obj = new queuecustomer();
                    obj.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    obj.Name = (string)GetValueByReaderFieldName(dr, "Name", "string");
                    obj.CardId = (string)GetValueByReaderFieldName(dr, "CardId", "string");
                    obj.CardInfo = (string)GetValueByReaderFieldName(dr, "CardInfo", "string");
                    obj.Phone = (string)GetValueByReaderFieldName(dr, "Phone", "string");
                    obj.IsBlack = (byte)GetValueByReaderFieldName(dr, "IsBlack", "byte");
                    obj.WXID = (string)GetValueByReaderFieldName(dr, "WXID", "string");
                    obj.GroupId = (string)GetValueByReaderFieldName(dr, "GroupId", "string");
                    obj.Grade = (int)GetValueByReaderFieldName(dr, "Grade", "int");
                    obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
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
                // Closing the reader frees the connection for the caller's next command.
                dr.Close();
            }
            return objs;
        }
        #endregion

        #region Searchqueuecustomer

        /// <summary>
        /// 根据搜索条件搜索符合条件的queuecustomer List以及总行数
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public override SearchModel<queuecustomer> Searchqueuecustomer(Search_queuecustomer args)
        {
            // The model carries Total, the count of all matches, and Objs, the rows of the
            // requested page.
            SearchModel<queuecustomer> model = new SearchModel<queuecustomer>();
            // WHERE 1=1 is always true, so the statement stays valid when no filter is given, and
            // every condition can follow it in the same form.
            StringBuilder sb = new StringBuilder(
            @"SELECT 
				  `ID`
				, `Name`
				, `CardId`
				, `CardInfo`
				, `Phone`
				, `IsBlack`
				, `WXID`
				, `GroupId`
				, `Grade`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuecustomer` WHERE 1=1");
            // The command starts with no text or connection. The SetParameters helpers receive
            // both sb and cmd, so each condition's SQL and its parameter value are added together.
            // Text, connection and transaction are set only after the whole statement is built.
            MySqlCommand cmd = new MySqlCommand();

            // Parameter names take an as_ prefix, so they differ from the column names they filter
            // on.
            SetParameters_Equals(sb, cmd, "ID", "as_ID", args.ID);
            SetParameters_Equals(sb, cmd, "Name", "as_Name", args.Name);
            SetParameters_Equals(sb, cmd, "CardId", "as_CardId", args.CardId);
            SetParameters_Equals(sb, cmd, "CardInfo", "as_CardInfo", args.CardInfo);
            SetParameters_Equals(sb, cmd, "Phone", "as_Phone", args.Phone);
            // The IsBlack bounds are converted to int? for the helper, and null stays null. For
            // example, IsBlackFrom = 1 and IsBlackTo = null become 1 and null.
            SetParameters_Between(sb, cmd, "IsBlack", "as_IsBlack", args.IsBlackFrom == null ? (int?)null : (int)args.IsBlackFrom, args.IsBlackTo == null ? (int?)null : (int)args.IsBlackTo);
            SetParameters_Equals(sb, cmd, "WXID", "as_WXID", args.WXID);
            SetParameters_Equals(sb, cmd, "GroupId", "as_GroupId", args.GroupId);
            SetParameters_Between(sb, cmd, "Grade", "as_Grade", args.GradeFrom, args.GradeTo);
            SetParameters_Equals(sb, cmd, "C1", "as_C1", args.C1);
            SetParameters_Equals(sb, cmd, "C2", "as_C2", args.C2);
            SetParameters_Equals(sb, cmd, "C3", "as_C3", args.C3);
            SetParameters_Between(sb, cmd, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(sb, cmd, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(sb, cmd, "N3", "as_N3", args.N3From, args.N3To);
            SetParameters_Between(sb, cmd, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(sb, cmd, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(sb, cmd, "T3", "as_T3", args.T3From, args.T3To);

            // The count wraps the filtered SELECT before ORDER BY and LIMIT are added, so Total
            // counts every match and not just the page. With 53 matches, Start 20 and PageSize 10,
            // Total is 53 while Objs holds 10 rows.
            string countSql = string.Format("SELECT COUNT(*) FROM ({0}) as T", sb.ToString());
            // OrderBy is pasted into the SQL text, so it is used only when it is a comma-separated
            // list of names made of word characters and dots. Each name may be wrapped in
            // backticks and followed by ASC or DESC, in any case. "`Grade` DESC, Name" passes.
            // Text with a semicolon, quote or parenthesis fails, and the ORDER BY is then left out
            // without any error.
            if (!string.IsNullOrEmpty(args.Info.OrderBy)
                && Regex.IsMatch(args.Info.OrderBy, @"^\s*`?[\w.]+`?(\s+(ASC|DESC))?\s*(,\s*`?[\w.]+`?(\s+(ASC|DESC))?\s*)*$", RegexOptions.IgnoreCase))
            {
                sb.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            // MySQL reads LIMIT a,b as skip a rows and then return b rows, so Start 20 and
            // PageSize 10 give the 21st to 30th matches. Both values are formatted into the text
            // rather than bound as parameters.
            sb.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

            // The two statements share one command, separated by a semicolon, which yields two
            // result sets. The same WHERE text, and so the same placeholders, appears in both, so
            // one parameter collection serves the count and the page.
            cmd.CommandText = countSql.Replace("@", "?") + ";" + sb.ToString().Replace("@", "?");
            // Connection and transaction are attached last, after the text is complete, matching
            // the shared conn and trans used by the other methods.
            cmd.Connection = conn;
            cmd.Transaction = trans;

            // As in the Load methods, an error while executing the query is thrown outside the try
            // and is not logged.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                // The first result set is a single row holding the count. It is read from column 0
                // as a decimal into Total.
                dr.Read();
                model.Total=dr.GetDecimal(0);

                // NextResult moves to the second result set, the page rows, which are mapped the
                // same way as in the Load methods.
                dr.NextResult();
                while (dr.Read())
                {
                    queuecustomer obj = new queuecustomer();
                    obj.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    obj.Name = (string)GetValueByReaderFieldName(dr, "Name", "string");
                    obj.CardId = (string)GetValueByReaderFieldName(dr, "CardId", "string");
                    obj.CardInfo = (string)GetValueByReaderFieldName(dr, "CardInfo", "string");
                    obj.Phone = (string)GetValueByReaderFieldName(dr, "Phone", "string");
                    obj.IsBlack = (byte)GetValueByReaderFieldName(dr, "IsBlack", "byte");
                    obj.WXID = (string)GetValueByReaderFieldName(dr, "WXID", "string");
                    obj.GroupId = (string)GetValueByReaderFieldName(dr, "GroupId", "string");
                    obj.Grade = (int)GetValueByReaderFieldName(dr, "Grade", "int");
                    obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                    // Rows are added to the list the model already holds, in the order given by
                    // the ORDER BY if one was accepted.
                    model.Objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                dr.Close();
            }
            // If Start is past the last match, Objs comes back empty while Total still reports the
            // full count.
            return model;
        }
        #endregion
        #region Insertqueuecustomergroup

        /// <summary>
        /// 使用MySqlCommand方式插入数据, type:MySql
        /// </summary>
        /// <param name="obj">数据对象</param>
        /// <returns></returns>
        public override int Insertqueuecustomergroup(queuecustomergroup obj)
        {
            // All eight columns are written, including ID, both timestamps and both user ids.
            // Nothing here generates them, so the caller must set them on obj first.
            string sql = 
			@"INSERT INTO `queuecustomergroup`(
				  `ID`
				, `Name`
				, `ParentId`
				, `Remark`
				, `CreateTime`
				, `CreateUserId`
				, `ModifyTime`
				, `ModifyUserId`
				) VALUES(
				  @ID
				, @Name
				, @ParentId
				, @Remark
				, @CreateTime
				, @CreateUserId
				, @ModifyTime
				, @ModifyUserId
				)".Replace("@", "?");
            // The command runs on conn and under trans, so the insert is committed or rolled back
            // together with the caller's other work on that transaction.
            MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
            
            // Parameters bind by name, so the order in which they are added need not follow the
            // column order. Text fields are sent as String and the two times as DateTime.
            MySqlParameter param1 = new MySqlParameter("ID", obj.ID);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param1);

			MySqlParameter param2 = new MySqlParameter("Name", obj.Name);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param2);

			MySqlParameter param3 = new MySqlParameter("ParentId", obj.ParentId);
			param3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param3);

			MySqlParameter param4 = new MySqlParameter("Remark", obj.Remark);
			param4.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param4);

			MySqlParameter param5 = new MySqlParameter("CreateTime", obj.CreateTime);
			param5.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param5);

			MySqlParameter param6 = new MySqlParameter("CreateUserId", obj.CreateUserId);
			param6.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param6);

			MySqlParameter param7 = new MySqlParameter("ModifyTime", obj.ModifyTime);
			param7.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param7);

			MySqlParameter param8 = new MySqlParameter("ModifyUserId", obj.ModifyUserId);
			param8.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param8);
            // Returns the affected row count, 1 for a successful single-row insert. A failing
            // insert throws from here without being logged.
            return cmd.ExecuteNonQuery();
        }
        #endregion
        #region Updatequeuecustomergroup

        /// <summary>
        /// 使用MySqlCommand方式按主键更新数据, type:MySql
        /// </summary>
        /// <param name="obj">数据对象</param>
        /// <returns></returns>
        public override int UpdatequeuecustomergroupByID(queuecustomergroup obj)
        {
            // Every non-key column is overwritten, CreateTime and CreateUserId included. The
            // caller must pass the stored creation values back in obj, or they are replaced.
            string sql = 
			@"UPDATE `queuecustomergroup` SET 
				  `Name`=@Name
				, `ParentId`=@ParentId
				, `Remark`=@Remark
				, `CreateTime`=@CreateTime
				, `CreateUserId`=@CreateUserId
				, `ModifyTime`=@ModifyTime
				, `ModifyUserId`=@ModifyUserId
 				WHERE `ID`=@ID".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
            // ID is used only in the WHERE clause to pick the row; it is never changed.
            MySqlParameter param1 = new MySqlParameter("ID", obj.ID);
			param1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param1);

			MySqlParameter param2 = new MySqlParameter("Name", obj.Name);
			param2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param2);

			MySqlParameter param3 = new MySqlParameter("ParentId", obj.ParentId);
			param3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param3);

			MySqlParameter param4 = new MySqlParameter("Remark", obj.Remark);
			param4.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param4);

			MySqlParameter param5 = new MySqlParameter("CreateTime", obj.CreateTime);
			param5.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param5);

			MySqlParameter param6 = new MySqlParameter("CreateUserId", obj.CreateUserId);
			param6.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param6);

			MySqlParameter param7 = new MySqlParameter("ModifyTime", obj.ModifyTime);
			param7.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param7);

			MySqlParameter param8 = new MySqlParameter("ModifyUserId", obj.ModifyUserId);
			param8.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param8);
            // Returns 0 when no row has the given ID, so callers can tell that nothing was
            // updated.
            return cmd.ExecuteNonQuery();
        }
        #endregion
        #region Deletequeuecustomergroup

        /// <summary>
        /// 使用MySqlCommand方式按主键删除数据, type:MySql
        /// </summary>
        /// <param name="input_ID">主键</param>
        /// <returns></returns>
        public override int DeletequeuecustomergroupByID(string input_ID)
        {
            // Removes every row whose ID equals input_ID, with the @ placeholder turned into ? as
            // in the other queries.
            string sql = "DELETE FROM `queuecustomergroup` WHERE `ID`=@ID"
                .Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(sql, conn, trans);

            MySqlParameter param1 = new MySqlParameter("ID", input_ID);
            param1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param1);
            // Returns the number of rows removed, which is 0 when no row has that ID.
            return cmd.ExecuteNonQuery();
        }
        #endregion
    }
}
