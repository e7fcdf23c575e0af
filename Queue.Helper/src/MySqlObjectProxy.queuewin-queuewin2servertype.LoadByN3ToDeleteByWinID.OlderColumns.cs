/*
 * Gives the MySQL proxy its data access for two tables. For `queuewin` it offers exact-match
 * lookups on N3, T1, T2 and T3, plus a filtered, paged search. For `queuewin2servertype` it offers
 * insert, update, delete, load, key rename, count and bulk delete of link rows. Every method
 * writes SQL with @ markers, rewrites them to ?, binds typed parameters and runs on the shared
 * conn and trans fields, so each call joins whatever transaction the proxy holds. Read methods map
 * each row by column name through GetValueByReaderFieldName into a new object and close the reader
 * in a finally block. The Load method for links depends on its Try counterpart.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region Family: `queuewin`
        #region Select By N3
        /// <summary>
        /// Returns every window whose N3 equals the given value, or an empty list when none match.
        /// A read error is logged and rethrown.
        /// </summary>
        public override List<queuewin> LoadqueuewinsByN3(decimal input_N3)
        {
            string s;
            s = @"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `GroupID`
				, `Voice`
				, `Welcome`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuewin` WHERE `N3`=@N3";

            // The @ markers are turned into ? before the command is built, and the parameter below
            // is added under the bare name "N3". Any other @ in the SQL text would be rewritten
            // too, so the statement must use @ only as a marker. The command runs on the proxy's
            // conn and trans, so it sees changes made earlier in the same transaction.
            MySqlCommand cmd = new MySqlCommand(s.Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p = new MySqlParameter("N3", input_N3);
            // Typing the parameter as Decimal keeps the comparison numeric, and the match is exact
            // equality: 2.5 finds a row holding 2.50 but not one holding 2.49.
            p.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(p);

            List<queuewin> objs = new List<queuewin>();
            // The reader is opened outside the try, so a failure in ExecuteReader itself is not
            // logged here and needs no Close; it simply propagates to the caller.
            MySqlDataReader r = cmd.ExecuteReader();
            try
            {
                while (r.Read())
                {
                    // Each row gets its own new object, so nothing is shared between entries of
                    // the returned list.
                    queuewin obj = new queuewin();
                    // Values are fetched by column name, so the order of the SELECT list does not
                    // matter, but every name read here must appear in it. Each cast must match the
                    // type the helper returns for the given hint, or the unboxing throws
                    // InvalidCastException.
                    obj.WinID = (System.String)GetValueByReaderFieldName(r, "WinID", "string");
                    obj.WinNumber = (System.String)GetValueByReaderFieldName(r, "WinNumber", "string");
                    obj.WinName = (System.String)GetValueByReaderFieldName(r, "WinName", "string");
                    obj.CallID = (System.String)GetValueByReaderFieldName(r, "CallID", "string");
                    obj.LEDID = (System.String)GetValueByReaderFieldName(r, "LEDID", "string");
                    obj.ShowNumID = (System.String)GetValueByReaderFieldName(r, "ShowNumID", "string");
                    obj.EvaluatingID = (System.String)GetValueByReaderFieldName(r, "EvaluatingID", "string");
                    // GroupID is the only integer column; N1 to N3 are decimals and T1 to T3
                    // dates, matching the parameter types used by the lookups and the search
                    // filters.
                    obj.GroupID = (System.Int32)GetValueByReaderFieldName(r, "GroupID", "int");
                    obj.Voice = (System.String)GetValueByReaderFieldName(r, "Voice", "string");
                    obj.Welcome = (System.String)GetValueByReaderFieldName(r, "Welcome", "string");
                    obj.C1 = (System.String)GetValueByReaderFieldName(r, "C1", "string");
                    obj.C2 = (System.String)GetValueByReaderFieldName(r, "C2", "string");
                    obj.C3 = (System.String)GetValueByReaderFieldName(r, "C3", "string");
                    obj.N1 = (System.Decimal)GetValueByReaderFieldName(r, "N1", "decimal");
                    obj.N2 = (System.Decimal)GetValueByReaderFieldName(r, "N2", "decimal");
                    obj.N3 = (System.Decimal)GetValueByReaderFieldName(r, "N3", "decimal");
                    obj.T1 = (System.DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
                    obj.T2 = (System.DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
                    obj.T3 = (System.DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");

                    objs.Add(obj);
                }
            }
            catch (Exception e)
            {
                LogHelper.Log.Error<Exception>(e);
                // The bare throw rethrows the same exception with its stack intact, so the caller
                // still sees the failure after it is logged, and the partly filled list is
                // dropped.
                throw;
            }
            finally
            {
                // Closing in finally runs on success and failure alike. The connection cannot run
                // another command while this reader is open, so without it the next call on conn
                // would fail.
                r.Close();
            }

            // With no matching rows the loop never runs and an empty list, not null, is returned.
            return objs;
        }
        #endregion Select By N3
        #region Select By T1
        /// <summary>
        /// Same flow as the N3 lookup but filtered on T1 by exact DateTime equality: a row stored
        /// at 10:00:00 is found for 10:00:00 and missed for 10:00:01. For spans, the search passes
        /// T1From and T1To to its between filter instead.
        /// </summary>
        public override List<queuewin> LoadqueuewinsByT1(DateTime input_T1)
        {
            string s;
            s = @"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `GroupID`
				, `Voice`
				, `Welcome`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuewin` WHERE `T1`=@T1";

            MySqlCommand cmd = new MySqlCommand(s.Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p = new MySqlParameter("T1", input_T1);
            // Typing the parameter as DateTime sends it as a date-time value rather than text, so
            // the comparison does not depend on how the client formats dates.
            p.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p);

            List<queuewin> objs = new List<queuewin>();
            MySqlDataReader r = cmd.ExecuteReader();
            try
            {
                while (r.Read())
                {
                    queuewin obj = new queuewin();
                    obj.WinID = (System.String)GetValueByReaderFieldName(r, "WinID", "string");
                    obj.WinNumber = (System.String)GetValueByReaderFieldName(r, "WinNumber", "string");
                    obj.WinName = (System.String)GetValueByReaderFieldName(r, "WinName", "string");
                    obj.CallID = (System.String)GetValueByReaderFieldName(r, "CallID", "string");
                    obj.LEDID = (System.String)GetValueByReaderFieldName(r, "LEDID", "string");
                    obj.ShowNumID = (System.String)GetValueByReaderFieldName(r, "ShowNumID", "string");
                    obj.EvaluatingID = (System.String)GetValueByReaderFieldName(r, "EvaluatingID", "string");
                    obj.GroupID = (System.Int32)GetValueByReaderFieldName(r, "GroupID", "int");
                    obj.Voice = (System.String)GetValueByReaderFieldName(r, "Voice", "string");
                    obj.Welcome = (System.String)GetValueByReaderFieldName(r, "Welcome", "string");
                    obj.C1 = (System.String)GetValueByReaderFieldName(r, "C1", "string");
                    obj.C2 = (System.String)GetValueByReaderFieldName(r, "C2", "string");
                    obj.C3 = (System.String)GetValueByReaderFieldName(r, "C3", "string");
                    obj.N1 = (System.Decimal)GetValueByReaderFieldName(r, "N1", "decimal");
                    obj.N2 = (System.Decimal)GetValueByReaderFieldName(r, "N2", "decimal");
                    obj.N3 = (System.Decimal)GetValueByReaderFieldName(r, "N3", "decimal");
                    obj.T1 = (System.DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
                    obj.T2 = (System.DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
                    obj.T3 = (System.DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");

                    // Rows are added in the order the server returns them; with no ORDER BY that
                    // order is not fixed.
                    objs.Add(obj);
                }
            }
            catch (Exception e)
            {
                LogHelper.Log.Error<Exception>(e);
                throw;
            }
            finally
            {
                r.Close();
            }

            return objs;
        }
        #endregion Select By T1
        #region Select By T2
        /// <summary>
        /// Identical to the T1 lookup except for the filtered column and parameter. Each date
        /// lookup maps all nineteen columns itself, so a change to the column list must be made in
        /// every one of them.
        /// </summary>
        public override List<queuewin> LoadqueuewinsByT2(DateTime input_T2)
        {
            string s;
            s = @"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `GroupID`
				, `Voice`
				, `Welcome`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuewin` WHERE `T2`=@T2";

            MySqlCommand cmd = new MySqlCommand(s.Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p = new MySqlParameter("T2", input_T2);
            p.MySqlDbType = MySqlDbType.DateTime;
            // The parameter name "T2" must match the ?T2 marker left in the text after the
            // rewrite, or the command fails for lack of a value.
            cmd.Parameters.Add(p);

            List<queuewin> objs = new List<queuewin>();
            MySqlDataReader r = cmd.ExecuteReader();
            try
            {
                while (r.Read())
                {
                    queuewin obj = new queuewin();
                    obj.WinID = (System.String)GetValueByReaderFieldName(r, "WinID", "string");
                    obj.WinNumber = (System.String)GetValueByReaderFieldName(r, "WinNumber", "string");
                    obj.WinName = (System.String)GetValueByReaderFieldName(r, "WinName", "string");
                    obj.CallID = (System.String)GetValueByReaderFieldName(r, "CallID", "string");
                    obj.LEDID = (System.String)GetValueByReaderFieldName(r, "LEDID", "string");
                    obj.ShowNumID = (System.String)GetValueByReaderFieldName(r, "ShowNumID", "string");
                    obj.EvaluatingID = (System.String)GetValueByReaderFieldName(r, "EvaluatingID", "string");
                    obj.GroupID = (System.Int32)GetValueByReaderFieldName(r, "GroupID", "int");
                    obj.Voice = (System.String)GetValueByReaderFieldName(r, "Voice", "string");
                    obj.Welcome = (System.String)GetValueByReaderFieldName(r, "Welcome", "string");
                    obj.C1 = (System.String)GetValueByReaderFieldName(r, "C1", "string");
                    obj.C2 = (System.String)GetValueByReaderFieldName(r, "C2", "string");
                    obj.C3 = (System.String)GetValueByReaderFieldName(r, "C3", "string");
                    obj.N1 = (System.Decimal)GetValueByReaderFieldName(r, "N1", "decimal");
                    obj.N2 = (System.Decimal)GetValueByReaderFieldName(r, "N2", "decimal");
                    obj.N3 = (System.Decimal)GetValueByReaderFieldName(r, "N3", "decimal");
                    obj.T1 = (System.DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
                    obj.T2 = (System.DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
                    obj.T3 = (System.DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");

                    objs.Add(obj);
                }
            }
            catch (Exception e)
            {
                LogHelper.Log.Error<Exception>(e);
                throw;
            }
            finally
            {
                r.Close();
            }

            return objs;
        }
        #endregion Select By T2
        #region Select By T3
        /// <summary>
        /// The last of the exact-match lookups, filtering on T3. Like the others, it returns an
        /// empty list when nothing matches and rethrows read errors after logging them.
        /// </summary>
        public override List<queuewin> LoadqueuewinsByT3(DateTime input_T3)
        {
            string s;
            s = @"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `GroupID`
				, `Voice`
				, `Welcome`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuewin` WHERE `T3`=@T3";

            MySqlCommand cmd = new MySqlCommand(s.Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p = new MySqlParameter("T3", input_T3);
            p.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p);

            List<queuewin> objs = new List<queuewin>();
            MySqlDataReader r = cmd.ExecuteReader();
            try
            {
                while (r.Read())
                {
                    queuewin obj = new queuewin();
                    obj.WinID = (System.String)GetValueByReaderFieldName(r, "WinID", "string");
                    obj.WinNumber = (System.String)GetValueByReaderFieldName(r, "WinNumber", "string");
                    obj.WinName = (System.String)GetValueByReaderFieldName(r, "WinName", "string");
                    obj.CallID = (System.String)GetValueByReaderFieldName(r, "CallID", "string");
                    obj.LEDID = (System.String)GetValueByReaderFieldName(r, "LEDID", "string");
                    obj.ShowNumID = (System.String)GetValueByReaderFieldName(r, "ShowNumID", "string");
                    obj.EvaluatingID = (System.String)GetValueByReaderFieldName(r, "EvaluatingID", "string");
                    obj.GroupID = (System.Int32)GetValueByReaderFieldName(r, "GroupID", "int");
                    obj.Voice = (System.String)GetValueByReaderFieldName(r, "Voice", "string");
                    obj.Welcome = (System.String)GetValueByReaderFieldName(r, "Welcome", "string");
                    obj.C1 = (System.String)GetValueByReaderFieldName(r, "C1", "string");
                    obj.C2 = (System.String)GetValueByReaderFieldName(r, "C2", "string");
                    obj.C3 = (System.String)GetValueByReaderFieldName(r, "C3", "string");
                    obj.N1 = (System.Decimal)GetValueByReaderFieldName(r, "N1", "decimal");
                    obj.N2 = (System.Decimal)GetValueByReaderFieldName(r, "N2", "decimal");
                    obj.N3 = (System.Decimal)GetValueByReaderFieldName(r, "N3", "decimal");
                    obj.T1 = (System.DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
                    obj.T2 = (System.DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
                    // T3 is mapped last; a NULL in any date column reaches the DateTime cast, so
                    // the helper's result for such a value decides whether this line succeeds.
                    obj.T3 = (System.DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");

                    objs.Add(obj);
                }
            }
            catch (Exception e)
            {
                LogHelper.Log.Error<Exception>(e);
                throw;
            }
            finally
            {
                r.Close();
            }

            return objs;
        }
        #endregion Select By T3
        #region Search
        /// <summary>
        /// Builds one filtered query from args, then runs a count of all matches and one page of
        /// them in a single command. Both come back in a SearchModel: Total holds the match count
        /// and Objs the rows of the page.
        /// </summary>
        public override SearchModel<queuewin> Searchqueuewin(Search_queuewin args)
        {
            SearchModel<queuewin> m = new SearchModel<queuewin>();

            // The always-true 1=1 gives the query a WHERE clause to which conditions can be
            // attached with AND, so it stays valid when no filter adds anything.
            StringBuilder s = new StringBuilder(@"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `GroupID`
				, `Voice`
				, `Welcome`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuewin` WHERE 1=1");

            // The command starts with no text or connection. The filter helpers write conditions
            // into s and parameters onto cmd; text, connection and transaction are set only once
            // the SQL is complete.
            MySqlCommand cmd = new MySqlCommand();
            // Filter parameters carry an as_ prefix and a distinct name per column, so no two
            // filters share a parameter name.
            SetParameters_Equals(s, cmd, "WinID", "as_WinID", args.WinID);
            SetParameters_Equals(s, cmd, "WinNumber", "as_WinNumber", args.WinNumber);
            SetParameters_Equals(s, cmd, "WinName", "as_WinName", args.WinName);
            SetParameters_Equals(s, cmd, "CallID", "as_CallID", args.CallID);
            SetParameters_Equals(s, cmd, "LEDID", "as_LEDID", args.LEDID);
            SetParameters_Equals(s, cmd, "ShowNumID", "as_ShowNumID", args.ShowNumID);
            SetParameters_Equals(s, cmd, "EvaluatingID", "as_EvaluatingID", args.EvaluatingID);
            // Numeric and date columns are filtered through the between helper with a From/To
            // pair, while text columns go through the equality helper.
            SetParameters_Between(s, cmd, "GroupID", "as_GroupID", args.GroupIDFrom, args.GroupIDTo);
            SetParameters_Equals(s, cmd, "Voice", "as_Voice", args.Voice);
            SetParameters_Equals(s, cmd, "Welcome", "as_Welcome", args.Welcome);
            SetParameters_Equals(s, cmd, "C1", "as_C1", args.C1);
            SetParameters_Equals(s, cmd, "C2", "as_C2", args.C2);
            SetParameters_Equals(s, cmd, "C3", "as_C3", args.C3);
            SetParameters_Between(s, cmd, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(s, cmd, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(s, cmd, "N3", "as_N3", args.N3From, args.N3To);
            SetParameters_Between(s, cmd, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(s, cmd, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(s, cmd, "T3", "as_T3", args.T3From, args.T3To);

            // The count wraps the filtered query before ORDER BY and LIMIT are appended, so Total
            // covers every match, not just the page. For example, 57 matches with PageSize 10 give
            // Total 57 and at most 10 objects.
            string s_count = string.Format("SELECT COUNT(*) FROM ({0}) as T", s.ToString());

            // OrderBy is spliced into the SQL as text, so it is used only when it consists solely
            // of word characters, backticks, whitespace, commas and dots. "`WinName` DESC, N1"
            // passes; anything with a quote, semicolon or parenthesis is dropped, and the page
            // comes back in no set order.
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`\s,\.]+$"))
            {
                s.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            // LIMIT takes an offset, then a row count: Start 20 with PageSize 10 returns the 21st
            // to 30th matching rows.
            s.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

            // Both statements share one command, separated by a semicolon, and come back as two
            // result sets. The count copy carries the same markers, so the parameters already on
            // cmd serve both statements.
            cmd.CommandText = s_count.Replace("@", "?") + ";" + s.ToString().Replace("@", "?");
            cmd.Connection = conn;
            cmd.Transaction = trans;

            MySqlDataReader r = cmd.ExecuteReader();
            try
            {
                // COUNT(*) always yields exactly one row, so this Read lands on it without a
                // check.
                r.Read();
                m.Total = r.GetDecimal(0);
                // NextResult moves from the count result to the page rows, which the loop below
                // maps as the lookups do.
                r.NextResult();
                while (r.Read())
                {
                    queuewin obj = new queuewin();
                    obj.WinID = (System.String)GetValueByReaderFieldName(r, "WinID", "string");
                    obj.WinNumber = (System.String)GetValueByReaderFieldName(r, "WinNumber", "string");
                    obj.WinName = (System.String)GetValueByReaderFieldName(r, "WinName", "string");
                    obj.CallID = (System.String)GetValueByReaderFieldName(r, "CallID", "string");
                    obj.LEDID = (System.String)GetValueByReaderFieldName(r, "LEDID", "string");
                    obj.ShowNumID = (System.String)GetValueByReaderFieldName(r, "ShowNumID", "string");
                    obj.EvaluatingID = (System.String)GetValueByReaderFieldName(r, "EvaluatingID", "string");
                    obj.GroupID = (System.Int32)GetValueByReaderFieldName(r, "GroupID", "int");
                    obj.Voice = (System.String)GetValueByReaderFieldName(r, "Voice", "string");
                    obj.Welcome = (System.String)GetValueByReaderFieldName(r, "Welcome", "string");
                    obj.C1 = (System.String)GetValueByReaderFieldName(r, "C1", "string");
                    obj.C2 = (System.String)GetValueByReaderFieldName(r, "C2", "string");
                    obj.C3 = (System.String)GetValueByReaderFieldName(r, "C3", "string");
                    obj.N1 = (System.Decimal)GetValueByReaderFieldName(r, "N1", "decimal");
                    obj.N2 = (System.Decimal)GetValueByReaderFieldName(r, "N2", "decimal");
                    obj.N3 = (System.Decimal)GetValueByReaderFieldName(r, "N3", "decimal");
                    obj.T1 = (System.DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
                    obj.T2 = (System.DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
                    obj.T3 = (System.DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");

                    // Adding here requires Objs to be non-null once the SearchModel is
                    // constructed, since it is never assigned in this method.
                    m.Objs.Add(obj);
                }
            }
            catch (Exception e)
            {
                LogHelper.Log.Error<Exception>(e);
                throw;
            }
            finally
            {
                r.Close();
            }

            return m;
        }
        #endregion Search
        #endregion Family: `queuewin`

        #region Family: `queuewin2servertype`
        #region Insert
        /// <summary>
        /// Inserts one link row pairing a window with a type and returns the affected-row count
        /// from ExecuteNonQuery, 1 on success. Errors are neither caught nor logged here; they
        /// propagate to the caller.
        /// </summary>
        public override int Insertqueuewin2servertype(queuewin2servertype obj)
        {
            string s;
            s = @"INSERT INTO `queuewin2servertype`(
				  `WinID`
				, `TypeID`
				) VALUES(
				  @WinID
				, @TypeID
				)";

            MySqlCommand cmd = new MySqlCommand(s.Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p = new MySqlParameter("WinID", obj.WinID);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);
            p = new MySqlParameter("TypeID", obj.TypeID);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            return cmd.ExecuteNonQuery();
        }
        #endregion Insert
        #region Update
        public override int Updatequeuewin2servertypeByWinID_TypeID(queuewin2servertype obj)
        {
            string s;
            s = @"UPDATE `queuewin2servertype` SET `WinID`=@WinID
				   				WHERE `WinID`=@WinID AND `TypeID`=@TypeID";

            MySqlCommand cmd = new MySqlCommand(s.Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p = new MySqlParameter("WinID", obj.WinID);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);
            p = new MySqlParameter("TypeID", obj.TypeID);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            return cmd.ExecuteNonQuery();
        }
        #endregion Update
        #region Delete
        /// <summary>
        /// Deletes the link identified by both keys and returns 0 when no such pair exists, which
        /// lets callers tell a miss from a removal.
        /// </summary>
        public override int Deletequeuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
        {
            string s;
            s = @"DELETE FROM `queuewin2servertype` WHERE `WinID`=@WinID AND `TypeID`=@TypeID";

            MySqlCommand cmd = new MySqlCommand(s.Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p = new MySqlParameter("WinID", input_WinID);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);
            p = new MySqlParameter("TypeID", input_TypeID);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            return cmd.ExecuteNonQuery();
        }
        #endregion Delete
        #region Select By WinID_TypeID
        /// <summary>
        /// Returns the link for the pair, or null when none matches. An error while reading is
        /// logged but not rethrown, so the caller gets whatever obj holds at that point, and Load
        /// then treats a null as a missing pair.
        /// </summary>
        public override queuewin2servertype TryLoadqueuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
        {
            string s;
            s = @"SELECT 
				  `WinID`
				, `TypeID`
 				FROM `queuewin2servertype` WHERE `WinID`=@WinID AND `TypeID`=@TypeID";

            MySqlCommand cmd = new MySqlCommand(s.Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p = new MySqlParameter("WinID", input_WinID);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);
            p = new MySqlParameter("TypeID", input_TypeID);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            queuewin2servertype obj = null;
            MySqlDataReader r = cmd.ExecuteReader();
            try
            {
                // If several rows match, each pass replaces obj, so the last row read is the one
                // returned.
                while (r.Read())
                {
                    obj = new queuewin2servertype();
                    obj.WinID = (System.String)GetValueByReaderFieldName(r, "WinID", "string");
                    obj.TypeID = (System.String)GetValueByReaderFieldName(r, "TypeID", "string");
                }
            }
            catch (Exception e)
            {
                LogHelper.Log.Error<Exception>(e);
            }
            finally
            {
                r.Close();
            }

            return obj;
        }
        /// <summary>
        /// Wraps the Try method and turns a null result into an ExSys naming both keys on separate
        /// lines; WinID W1 and TypeID T2 give the lines "WinID: W1" and "TypeID: T2".
        /// </summary>
        public override queuewin2servertype Loadqueuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
        {
            queuewin2servertype obj = TryLoadqueuewin2servertypeByWinID_TypeID(input_WinID, input_TypeID);
            if (obj == null) throw new ExSys("The queuewin2servertype does not exist!" + "\r\n" + "WinID: " + input_WinID.ToString() + "\r\n" + "TypeID: " + input_TypeID.ToString());
            return obj;
        }
        #endregion Select By WinID_TypeID
        #region Update Primary Key
        /// <summary>
        /// Renames a window key across the whole link table. Every row whose WinID equals ooo_obj
        /// gets new_obj, so "W1" to "W2" moves all of W1's links, and the return value is the
        /// number of rows changed.
        /// </summary>
        public override int Updatequeuewin2servertype_WinID(string ooo_obj, string new_obj)
        {
            string s;
            s = @"UPDATE `queuewin2servertype` SET `WinID`=@new_obj WHERE `WinID`=@ooo_obj";

            MySqlCommand cmd = new MySqlCommand(s.Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p = new MySqlParameter("ooo_obj", ooo_obj);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);
            p = new MySqlParameter("new_obj", new_obj);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Works the same way for TypeID: every link holding the old type key is moved to the new
        /// one in a single statement.
        /// </summary>
        public override int Updatequeuewin2servertype_TypeID(string ooo_obj, string new_obj)
        {
            string s;
            s = @"UPDATE `queuewin2servertype` SET `TypeID`=@new_obj WHERE `TypeID`=@ooo_obj";

            MySqlCommand cmd = new MySqlCommand(s.Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p = new MySqlParameter("ooo_obj", ooo_obj);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);
            p = new MySqlParameter("new_obj", new_obj);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            return cmd.ExecuteNonQuery();
        }
        #endregion Update Primary Key
        #region Count
        /// <summary>
        /// ExecuteScalar returns the first column of the first row, and COUNT(*) always produces
        /// one, so the null/DBNull branch is only a guard. Convert.ToDecimal turns MySQL's integer
        /// count into the decimal callers receive.
        /// </summary>
        public override decimal Countqueuewin2servertypes()
        {
            string s;
            s = @"SELECT COUNT(*) FROM `queuewin2servertype`";

            MySqlCommand cmd = new MySqlCommand(s.Replace("@", "?"), conn, trans);

            object val = cmd.ExecuteScalar();
            if (val == null || Convert.IsDBNull(val))
                return 0M;
            else
                return Convert.ToDecimal(val);
        }
        /// <summary>
        /// Counts the links of one window; a window with no links yields 0, not an error.
        /// </summary>
        public override decimal Countqueuewin2servertypesByWinID(string input_WinID)
        {
            string s;
            s = @"SELECT COUNT(*) FROM `queuewin2servertype` WHERE `WinID`=@WinID";

            MySqlCommand cmd = new MySqlCommand(s.Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p = new MySqlParameter("WinID", input_WinID);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            object val = cmd.ExecuteScalar();
            if (val == null || Convert.IsDBNull(val))
                return 0M;
            else
                return Convert.ToDecimal(val);
        }
        /// <summary>
        /// Counts the links of one type, with the same zero result when none exist.
        /// </summary>
        public override decimal Countqueuewin2servertypesByTypeID(string input_TypeID)
        {
            string s;
            s = @"SELECT COUNT(*) FROM `queuewin2servertype` WHERE `TypeID`=@TypeID";

            MySqlCommand cmd = new MySqlCommand(s.Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p = new MySqlParameter("TypeID", input_TypeID);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            object val = cmd.ExecuteScalar();
            if (val == null || Convert.IsDBNull(val))
                return 0M;
            else
                return Convert.ToDecimal(val);
        }
        #endregion Count
        #region Delete By Func
        /// <summary>
        /// Having no WHERE clause, this removes every row of the table and returns how many were
        /// removed. Because it runs on trans, it is undone only if that transaction is rolled back.
        /// </summary>
        public override int Deletequeuewin2servertypes()
        {
            string s;
            s = @"DELETE FROM `queuewin2servertype`";

            MySqlCommand cmd = new MySqlCommand(s.Replace("@", "?"), conn, trans);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes every link of one window, whatever its types, and returns the number removed, 0
        /// when it had none.
        /// </summary>
        public override int Deletequeuewin2servertypesByWinID(string input_WinID)
        {
            string s;
            s = @"DELETE FROM `queuewin2servertype` WHERE `WinID`=@WinID";

            MySqlCommand cmd = new MySqlCommand(s.Replace("@", "?"), conn, trans);
            MySqlParameter p;
            p = new MySqlParameter("WinID", input_WinID);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            return cmd.ExecuteNonQuery();
        }
        #endregion Delete By Func
        #endregion Family: `queuewin2servertype`

    }
}
