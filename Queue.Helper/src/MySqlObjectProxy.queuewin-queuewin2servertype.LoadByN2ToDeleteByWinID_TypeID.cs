/*
 * Reads and writes two MySQL tables through the class's shared conn and trans, so every command
 * here joins whatever transaction trans holds. Five loaders return the queuewin rows whose N2, N3,
 * T1, T2 or T3 equals one given value. A search returns one filtered, ordered page of queuewin
 * plus a total. Three writers insert, update and delete queuewin2servertype rows keyed by the pair
 * WinID and TypeID. Each method writes SQL with @name placeholders, rewrites @ to ? for the
 * command and binds typed parameters by name, and readers map rows field by field, log and rethrow
 * failures and close the reader in finally.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Sql;
using Queue.Helper;
using Newtonsoft.Json;
using System.Web;
using System.Text.RegularExpressions;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region methods
        #region loadqueuewins
        /// <summary>
        /// Returns every window whose N2 equals the given value exactly, or an empty list when none
        /// match. Errors from running the query reach the caller, because ExecuteReader is outside
        /// the try. Errors while reading rows are logged and rethrown, so no partial list is
        /// returned.
        /// </summary>
        public override List<queuewin> LoadqueuewinsByN2(decimal input_N2)
        {
            // The column list decides which fields each queuewin can receive: a property not
            // listed here is not filled by this method, and a column listed here must also be read
            // below or it is fetched for nothing.
            string sql = @"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `TackTicketID`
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
				FROM `queuewin` WHERE `N2`=@N2";
            // Every @ in the text becomes ?, so @N2 is sent as ?N2 and the parameter added below
            // is matched to it by name. The same rewrite runs in every method here, so any literal
            // @ placed in this SQL would be rewritten too.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter parameter;
            parameter = new MySqlParameter("N2", input_N2);
            // The type is set explicitly so the value goes out as a DECIMAL and is compared
            // exactly. For example, 1.50 matches a stored 1.5, but 1.49 does not, since no
            // rounding or range is applied.
            parameter.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(parameter);
            // The list is created before the reader opens, so a query with no matching row returns
            // an empty list rather than null.
            List<queuewin> queuewins = new List<queuewin>();
            // The reader opens on conn, which allows one open reader at a time, so the finally
            // below must close it before any other command on this connection can run.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Read returns false once no row is left, so with no match the loop body never
                // runs and the list stays empty.
                while (reader.Read())
                {
                    // A new object per row keeps the items independent; reusing one object would
                    // add the same reference again and again.
                    queuewin item = new queuewin();
                    // Each call passes the column name and a type name, and the cast in front must
                    // agree with that type name, as the unboxing note below explains.
                    item.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    item.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    item.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    item.CallID = (string)GetValueByReaderFieldName(reader, "CallID", "string");
                    item.LEDID = (string)GetValueByReaderFieldName(reader, "LEDID", "string");
                    item.ShowNumID = (string)GetValueByReaderFieldName(reader, "ShowNumID", "string");
                    item.EvaluatingID = (string)GetValueByReaderFieldName(reader, "EvaluatingID", "string");
                    item.TackTicketID = (string)GetValueByReaderFieldName(reader, "TackTicketID", "string");
                    // These are unboxing casts, so the object returned must be exactly the named
                    // type. Otherwise an InvalidCastException is raised, logged below and
                    // rethrown.
                    item.GroupID = (int)GetValueByReaderFieldName(reader, "GroupID", "int");
                    item.Voice = (string)GetValueByReaderFieldName(reader, "Voice", "string");
                    item.Welcome = (string)GetValueByReaderFieldName(reader, "Welcome", "string");
                    item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    // If the helper yields null for a NULL column, unboxing into decimal, int or
                    // DateTime throws NullReferenceException, which the catch logs and rethrows;
                    // the string casts accept null instead.
                    item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    // The item is added only after all twenty fields are read, so a row that
                    // throws midway never enters the list.
                    queuewins.Add(item);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown, so a caller never takes a partial or
                // empty list for a genuine short result.
                LogHelper.Log.Error(ex);
                // A bare throw keeps the original stack trace, unlike throw ex, so the logged
                // error and the caller's error point to the same place.
                throw;
            }
            finally { reader.Close(); }

            // Reached only when every row was read. The rows come in whatever order the server
            // returns them, since the query has no ORDER BY.
            return queuewins;
        }

		/// <summary>
		/// Same shape as LoadqueuewinsByN2 but filtering on N3: an exact DECIMAL match, an empty
		/// list when nothing matches, errors from ExecuteReader passing straight out, and row
		/// errors logged and rethrown.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByN3(decimal input_N3)
        {
            string sql = @"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `TackTicketID`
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
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter parameter;
            // The name N3 carries no prefix; it binds to ?N3 after the @ to ? rewrite above.
            parameter = new MySqlParameter("N3", input_N3);
            parameter.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(parameter);
            List<queuewin> queuewins = new List<queuewin>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuewin item = new queuewin();
                    item.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    item.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    item.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    item.CallID = (string)GetValueByReaderFieldName(reader, "CallID", "string");
                    item.LEDID = (string)GetValueByReaderFieldName(reader, "LEDID", "string");
                    item.ShowNumID = (string)GetValueByReaderFieldName(reader, "ShowNumID", "string");
                    item.EvaluatingID = (string)GetValueByReaderFieldName(reader, "EvaluatingID", "string");
                    item.TackTicketID = (string)GetValueByReaderFieldName(reader, "TackTicketID", "string");
                    item.GroupID = (int)GetValueByReaderFieldName(reader, "GroupID", "int");
                    item.Voice = (string)GetValueByReaderFieldName(reader, "Voice", "string");
                    item.Welcome = (string)GetValueByReaderFieldName(reader, "Welcome", "string");
                    item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    queuewins.Add(item);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally { reader.Close(); }

            return queuewins;
        }

		/// <summary>
		/// Filters on exact equality with T1, so a row stored at 09:00:01 is not found by 09:00:00.
		/// For a day or a time span, the T1 From and To bounds of the search method are needed
		/// instead.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByT1(DateTime input_T1)
        {
            string sql = @"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `TackTicketID`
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
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter parameter;
            parameter = new MySqlParameter("T1", input_T1);
            // Sent as DATETIME, so the comparison uses the full date and time, not the date alone.
            parameter.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(parameter);
            List<queuewin> queuewins = new List<queuewin>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuewin item = new queuewin();
                    item.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    item.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    item.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    item.CallID = (string)GetValueByReaderFieldName(reader, "CallID", "string");
                    item.LEDID = (string)GetValueByReaderFieldName(reader, "LEDID", "string");
                    item.ShowNumID = (string)GetValueByReaderFieldName(reader, "ShowNumID", "string");
                    item.EvaluatingID = (string)GetValueByReaderFieldName(reader, "EvaluatingID", "string");
                    item.TackTicketID = (string)GetValueByReaderFieldName(reader, "TackTicketID", "string");
                    item.GroupID = (int)GetValueByReaderFieldName(reader, "GroupID", "int");
                    item.Voice = (string)GetValueByReaderFieldName(reader, "Voice", "string");
                    item.Welcome = (string)GetValueByReaderFieldName(reader, "Welcome", "string");
                    item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    queuewins.Add(item);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally { reader.Close(); }

            return queuewins;
        }

		/// <summary>
		/// Same as the T1 loader but on T2: an exact timestamp match, and an empty list when
		/// nothing equals it.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByT2(DateTime input_T2)
        {
            string sql = @"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `TackTicketID`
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
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter parameter;
            parameter = new MySqlParameter("T2", input_T2);
            parameter.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(parameter);
            List<queuewin> queuewins = new List<queuewin>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuewin item = new queuewin();
                    item.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    item.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    item.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    item.CallID = (string)GetValueByReaderFieldName(reader, "CallID", "string");
                    item.LEDID = (string)GetValueByReaderFieldName(reader, "LEDID", "string");
                    item.ShowNumID = (string)GetValueByReaderFieldName(reader, "ShowNumID", "string");
                    item.EvaluatingID = (string)GetValueByReaderFieldName(reader, "EvaluatingID", "string");
                    item.TackTicketID = (string)GetValueByReaderFieldName(reader, "TackTicketID", "string");
                    item.GroupID = (int)GetValueByReaderFieldName(reader, "GroupID", "int");
                    item.Voice = (string)GetValueByReaderFieldName(reader, "Voice", "string");
                    item.Welcome = (string)GetValueByReaderFieldName(reader, "Welcome", "string");
                    item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    queuewins.Add(item);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally { reader.Close(); }

            return queuewins;
        }

		/// <summary>
		/// Same as the T1 loader but on T3. Like the other single-column loaders, it shares the row
		/// mapping and closes its reader in finally.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByT3(DateTime input_T3)
        {
            string sql = @"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `TackTicketID`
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
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter parameter;
            parameter = new MySqlParameter("T3", input_T3);
            parameter.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(parameter);
            List<queuewin> queuewins = new List<queuewin>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuewin item = new queuewin();
                    item.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    item.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    item.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    item.CallID = (string)GetValueByReaderFieldName(reader, "CallID", "string");
                    item.LEDID = (string)GetValueByReaderFieldName(reader, "LEDID", "string");
                    item.ShowNumID = (string)GetValueByReaderFieldName(reader, "ShowNumID", "string");
                    item.EvaluatingID = (string)GetValueByReaderFieldName(reader, "EvaluatingID", "string");
                    item.TackTicketID = (string)GetValueByReaderFieldName(reader, "TackTicketID", "string");
                    item.GroupID = (int)GetValueByReaderFieldName(reader, "GroupID", "int");
                    item.Voice = (string)GetValueByReaderFieldName(reader, "Voice", "string");
                    item.Welcome = (string)GetValueByReaderFieldName(reader, "Welcome", "string");
                    item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    queuewins.Add(item);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally { reader.Close(); }

            return queuewins;
        }
        #region Searchqueuewin
        /// <summary>
        /// Builds one command that holds two statements, a COUNT over all matching rows and the
        /// page itself. Both come from the same filters and are read through a single ExecuteReader
        /// into models.Total and models.Objs.
        /// </summary>
        public override SearchModel<queuewin> Searchqueuewin(Search_queuewin args)
        {
            SearchModel<queuewin> models = new SearchModel<queuewin>();
            // WHERE 1=1 keeps the statement valid when no filter below adds a condition, so this
            // text can run as it stands.
            StringBuilder baseSql = new StringBuilder(@"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `TackTicketID`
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
            // The command has no text yet. The filter calls below receive both baseSql and cmd,
            // and the text, connection and transaction are set only after the SQL is complete.
            MySqlCommand cmd = new MySqlCommand();
            // Each string column goes through SetParameters_Equals with its own as_ prefixed name,
            // so no two filters share a parameter name.
            SetParameters_Equals(baseSql, cmd, "WinID", "as_WinID", args.WinID);
            SetParameters_Equals(baseSql, cmd, "WinNumber", "as_WinNumber", args.WinNumber);
            SetParameters_Equals(baseSql, cmd, "WinName", "as_WinName", args.WinName);
            SetParameters_Equals(baseSql, cmd, "CallID", "as_CallID", args.CallID);
            SetParameters_Equals(baseSql, cmd, "LEDID", "as_LEDID", args.LEDID);
            SetParameters_Equals(baseSql, cmd, "ShowNumID", "as_ShowNumID", args.ShowNumID);
            SetParameters_Equals(baseSql, cmd, "EvaluatingID", "as_EvaluatingID", args.EvaluatingID);
            SetParameters_Equals(baseSql, cmd, "TackTicketID", "as_TackTicketID", args.TackTicketID);
            // GroupID and the N and T columns take a From and To pair through
            // SetParameters_Between rather than one value, so these fields are searched as ranges.
            SetParameters_Between(baseSql, cmd, "GroupID", "as_GroupID", args.GroupIDFrom, args.GroupIDTo);
            SetParameters_Equals(baseSql, cmd, "Voice", "as_Voice", args.Voice);
            SetParameters_Equals(baseSql, cmd, "Welcome", "as_Welcome", args.Welcome);
            SetParameters_Equals(baseSql, cmd, "C1", "as_C1", args.C1);
            SetParameters_Equals(baseSql, cmd, "C2", "as_C2", args.C2);
            SetParameters_Equals(baseSql, cmd, "C3", "as_C3", args.C3);
            SetParameters_Between(baseSql, cmd, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(baseSql, cmd, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(baseSql, cmd, "N3", "as_N3", args.N3From, args.N3To);
            SetParameters_Between(baseSql, cmd, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(baseSql, cmd, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(baseSql, cmd, "T3", "as_T3", args.T3From, args.T3To);

            // The count wraps the filtered text before ORDER BY and LIMIT are added, so Total
            // counts every match, not one page. For example, with 57 matches and PageSize 10,
            // Total is 57 while at most 10 rows come back. MySQL requires the alias T on the
            // derived table.
            string countCmdText = string.Format("SELECT COUNT(*) FROM ({0}) as T", baseSql.ToString());
            // OrderBy goes into the SQL as raw text, so it is appended only when it is a comma
            // separated list of names made of word characters and dots, optionally in backticks,
            // each with an optional ASC or DESC in any case. "N1 desc, `WinName`" passes. "N1 DESC
            // LIMIT 5" fails, and then the page comes back with no ORDER BY at all.
            if (!string.IsNullOrEmpty(args.Info.OrderBy)
                && Regex.IsMatch(args.Info.OrderBy, @"^\s*`?[\w.]+`?(\s+(ASC|DESC))?(\s*,\s*`?[\w.]+`?(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase))
                baseSql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            // LIMIT takes offset then count, so Start 20 with PageSize 10 returns matches 21 to
            // 30. It goes last because MySQL needs LIMIT after ORDER BY, and without an ORDER BY
            // which rows fall on a page is not fixed.
            baseSql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

            // The count and page statements are joined by a semicolon and both get the @ to ?
            // rewrite. Because the count embeds the same filters, each parameter added once serves
            // both statements.
            cmd.CommandText = countCmdText.Replace("@", "?") + ";" + baseSql.ToString().Replace("@", "?");
            // Connection and transaction are attached only now, so the search runs inside the same
            // trans as the other methods here.
            cmd.Connection = conn;
            cmd.Transaction = trans;
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // The first result set is the single COUNT row, so one Read positions on it, and
                // the total must be taken before moving on.
                reader.Read();
                // Column 0 holds the count, stored as a decimal. Zero matches give 0 here and an
                // empty page below.
                models.Total = reader.GetDecimal(0);
                // NextResult moves to the second statement's rows; without it the loop below would
                // still be on the count's result set.
                reader.NextResult();
                // Maps page rows exactly as the loaders do. At most PageSize rows arrive, in the
                // ORDER BY order when one was accepted.
                while (reader.Read())
                {
                    queuewin item = new queuewin();
                    item.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    item.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
                    item.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    item.CallID = (string)GetValueByReaderFieldName(reader, "CallID", "string");
                    item.LEDID = (string)GetValueByReaderFieldName(reader, "LEDID", "string");
                    item.ShowNumID = (string)GetValueByReaderFieldName(reader, "ShowNumID", "string");
                    item.EvaluatingID = (string)GetValueByReaderFieldName(reader, "EvaluatingID", "string");
                    item.TackTicketID = (string)GetValueByReaderFieldName(reader, "TackTicketID", "string");
                    item.GroupID = (int)GetValueByReaderFieldName(reader, "GroupID", "int");
                    item.Voice = (string)GetValueByReaderFieldName(reader, "Voice", "string");
                    item.Welcome = (string)GetValueByReaderFieldName(reader, "Welcome", "string");
                    item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    models.Objs.Add(item);
                }
            }
            catch (Exception ex)
            {
                // A failure while reading is logged and rethrown, so no partly filled model is
                // returned.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally { reader.Close(); }

            // Total covers all matches while Objs holds this page only, so a caller pages by
            // raising Start by PageSize until Start reaches Total.
            return models;
        }
        #endregion

        #endregion
        #region insertqueuewin2servertype
        /// <summary>
        /// Adds one link between a window and a type along with its Priority. WinID and TypeID are
        /// sent as strings and Priority as a 32-bit integer.
        /// </summary>
        public override int Insertqueuewin2servertype(queuewin2servertype obj)
        {
            string sql = @"INSERT INTO `queuewin2servertype`(
				  `WinID`
				, `TypeID`
				, `Priority`
				) VALUES(
				  @WinID
				, @TypeID
				, @Priority
				)";
            // Same @ to ? rewrite as the loaders, turning @WinID, @TypeID and @Priority into ?
            // placeholders that bind to the parameters below by name.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter parameter;
            parameter = new MySqlParameter("WinID", obj.WinID);
            parameter.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter);
            parameter = new MySqlParameter("TypeID", obj.TypeID);
            parameter.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter);
            parameter = new MySqlParameter("Priority", obj.Priority);
            parameter.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter);

            // Returns the affected row count, 1 when the insert succeeds. There is no catch here,
            // so database errors, a rejected key for example, reach the caller, as from the load
            // methods.
            return cmd.ExecuteNonQuery();
        }
        #endregion
        #region Updatequeuewin2servertypeByWinID_TypeID
        /// <summary>
        /// Only Priority is changed. WinID and TypeID select the row and cannot be altered through
        /// this method, so moving a link to another window or type means deleting it and inserting
        /// it again.
        /// </summary>
        public override int Updatequeuewin2servertypeByWinID_TypeID(queuewin2servertype obj)
        {
            string sql = @"UPDATE `queuewin2servertype` SET 
				  `Priority`=@Priority
 				WHERE `WinID`=@WinID AND `TypeID`=@TypeID";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter parameter;
            // Parameters bind by name, so adding WinID and TypeID before Priority need not follow
            // the order in which the placeholders appear in the SQL.
            parameter = new MySqlParameter("WinID", obj.WinID);
            parameter.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter);
            parameter = new MySqlParameter("TypeID", obj.TypeID);
            parameter.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter);
            parameter = new MySqlParameter("Priority", obj.Priority);
            parameter.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(parameter);

            // Returns the row count the driver reports, which is 0 when no row has this WinID and
            // TypeID pair. A caller can therefore tell a missed key, which returns 0, from a
            // failure, which throws.
            return cmd.ExecuteNonQuery();
        }
        #endregion
        #region Deletequeuewin2servertypeByWinID_TypeID
        /// <summary>
        /// Removes links for one WinID and TypeID pair. Both columns must match, so rows that share
        /// only the WinID or only the TypeID are left alone.
        /// </summary>
        public override int Deletequeuewin2servertypeByWinID_TypeID(string input_WinID, string input_TypeID)
        {
            string sql = @"DELETE FROM `queuewin2servertype` WHERE `WinID`=@WinID AND `TypeID`=@TypeID";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter parameter;
            parameter = new MySqlParameter("WinID", input_WinID);
            parameter.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter);
            parameter = new MySqlParameter("TypeID", input_TypeID);
            parameter.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(parameter);

            // Returns the number of rows deleted. A missing pair gives 0 and raises no exception,
            // so a caller that needs the row to have existed must check the result.
            return cmd.ExecuteNonQuery();
        }
        #endregion
        #endregion
    }
}
