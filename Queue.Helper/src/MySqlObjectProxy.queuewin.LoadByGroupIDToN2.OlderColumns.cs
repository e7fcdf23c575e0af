/*
 * Reads rows of the `queuewin` table, with each lookup filtering on one column: GroupID, Voice,
 * Welcome, C1, C2, C3, N1 or N2. Every lookup takes the same path. It builds a SELECT of the same
 * nineteen columns with one equality filter, turns the "@" marker into the "?" prefix that
 * MySql.Data accepts, binds one typed parameter, and runs the command on the class's shared conn
 * and trans. Each row is then mapped into a new queuewin through GetValueByReaderFieldName.
 * Because the command is built on conn and trans, conn must be open before any lookup, and only
 * one lookup can read from it at a time.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// 根据GroupID取queuewins
        /// </summary>
        /// <param name="input_GroupID">GroupID</param>
        /// <returns>List</returns>
        public override List<queuewin> LoadqueuewinsByGroupID(Int32 input_GroupID)
        {
            // The list is created before the query runs, so a filter that matches nothing returns
            // this empty list rather than null.
            List<queuewin> results = new List<queuewin>();
            // The column list must name every field read back below, because each value is fetched
            // by name; adding a property to the mapping means adding its column here too. There is
            // no ORDER BY, so rows come back in whatever order the server returns them.
            string sql = @"SELECT 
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
				FROM `queuewin` WHERE `GroupID`=@GroupID";

            // Replace swaps every "@" in the text, not only the parameter marker, giving
            // `GroupID`=?GroupID; any literal "@" later added to this SQL would be turned into "?"
            // as well.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            // The parameter name carries no prefix and matches the ?GroupID marker. It is typed as
            // Int32, so for input_GroupID = 3 the query returns every row whose GroupID is 3.
            MySqlParameter p_GroupID = new MySqlParameter("GroupID", input_GroupID); p_GroupID.MySqlDbType = MySqlDbType.Int32; cmd.Parameters.Add(p_GroupID);
          
            // ExecuteReader sits outside the try, so a failure while running the query is not
            // logged by the catch below, and there is no reader yet for the finally to close.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Each Read moves to the next matching row; with two matching rows the body runs
                // twice and the list ends with two items.
                while (reader.Read())
                {
                    queuewin item = new queuewin();
                    // Each cast unboxes the object returned by GetValueByReaderFieldName, so for
                    // each type tag the helper must return a boxed value of exactly that type, or
                    // the cast throws InvalidCastException.
                    item.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
					item.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
					item.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
					item.CallID = (string)GetValueByReaderFieldName(reader, "CallID", "string");
					item.LEDID = (string)GetValueByReaderFieldName(reader, "LEDID", "string");
					item.ShowNumID = (string)GetValueByReaderFieldName(reader, "ShowNumID", "string");
					item.EvaluatingID = (string)GetValueByReaderFieldName(reader, "EvaluatingID", "string");
					// GroupID, N1 to N3 and T1 to T3 are value types: if the helper returned null
					// for any of them, the unboxing cast would throw NullReferenceException and
					// end the whole load.
					item.GroupID = (Int32)GetValueByReaderFieldName(reader, "GroupID", "int");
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

                    // The item is added only after all nineteen fields are set, so a row that
                    // fails part way never reaches the list.
                    results.Add(item);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and rethrown, so the caller never takes the rows read
                // before the failure for a complete result.
                Queue.Helper.LogHelper.Log.Error(ex);
                // The bare throw keeps the original exception and its stack trace for the caller.
                throw;
            }
            finally
            {
                // Closing in finally releases conn for the next command whether the loop ended
                // normally or threw, since MySql.Data allows only one open reader per connection.
                reader.Close();
            }
            // Reached only when every matching row mapped without error.
            return results;
        }

		/// <summary>
        /// 根据Voice取queuewins
        /// </summary>
        /// <param name="input_Voice">Voice</param>
        /// <returns>List</returns>
        public override List<queuewin> LoadqueuewinsByVoice(String input_Voice)
        {
            // As in the GroupID lookup, no match yields an empty list, not null.
            List<queuewin> results = new List<queuewin>();
            // Same nineteen-column SELECT as the GroupID lookup, filtered on `Voice` instead; the
            // mapping below depends on every one of these names.
            string sql = @"SELECT 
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
				FROM `queuewin` WHERE `Voice`=@Voice";

            // After the Replace the filter reads `Voice`=?Voice, which the parameter added next
            // must match by name.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            // Bound as MySqlDbType.String, so equality is decided by the server under the `Voice`
            // column's collation, not by .NET string comparison.
            MySqlParameter p_Voice = new MySqlParameter("Voice", input_Voice); p_Voice.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(p_Voice);
          
            // As above, an error raised while executing the query is thrown before the try and
            // bypasses the logging catch.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // A fresh queuewin per row keeps later rows from overwriting items already in
                    // the list.
                    queuewin item = new queuewin();
                    item.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
					item.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
					item.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
					item.CallID = (string)GetValueByReaderFieldName(reader, "CallID", "string");
					item.LEDID = (string)GetValueByReaderFieldName(reader, "LEDID", "string");
					item.ShowNumID = (string)GetValueByReaderFieldName(reader, "ShowNumID", "string");
					item.EvaluatingID = (string)GetValueByReaderFieldName(reader, "EvaluatingID", "string");
					// GroupID is read with the "int" tag and unboxed to Int32, the same mapping
					// the GroupID lookup uses.
					item.GroupID = (Int32)GetValueByReaderFieldName(reader, "GroupID", "int");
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

                    // Items keep the reader's order, which is unspecified without an ORDER BY.
                    results.Add(item);
                }
            }
            catch (Exception ex)
            {
                // A row that fails part way ends the loop, and the error is rethrown.
                Queue.Helper.LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Runs on both the normal and the rethrow path, so conn is free for the next
                // lookup either way.
                reader.Close();
            }
            return results;
        }

		/// <summary>
        /// 根据Welcome取queuewins
        /// </summary>
        /// <param name="input_Welcome">Welcome</param>
        /// <returns>List</returns>
        public override List<queuewin> LoadqueuewinsByWelcome(String input_Welcome)
        {
            // No matching Welcome value yields an empty list.
            List<queuewin> results = new List<queuewin>();
            // Identical column list to the other lookups; only the WHERE clause differs, here on
            // `Welcome`.
            string sql = @"SELECT 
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
				FROM `queuewin` WHERE `Welcome`=@Welcome";

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            // The String-typed parameter fills ?Welcome, so the welcome text is sent as a value
            // and never spliced into the SQL text.
            MySqlParameter p_Welcome = new MySqlParameter("Welcome", input_Welcome); p_Welcome.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(p_Welcome);
          
            // The reader stays open until the finally below closes it, and conn cannot run another
            // command until then.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Rows are read one at a time; the loop ends when Read returns false after the
                // last matching row.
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
					item.GroupID = (Int32)GetValueByReaderFieldName(reader, "GroupID", "int");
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

                    // Only fully mapped rows are added; a failing row stops the loop before its
                    // item is added.
                    results.Add(item);
                }
            }
            catch (Exception ex)
            {
                // The failure is logged and rethrown, as in the other lookups.
                Queue.Helper.LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // The close happens after the catch has logged and rethrown, so the reader is
                // released even on failure.
                reader.Close();
            }
            return results;
        }

		/// <summary>
        /// 根据C1取queuewins
        /// </summary>
        /// <param name="input_C1">C1</param>
        /// <returns>List</returns>
        public override List<queuewin> LoadqueuewinsByC1(String input_C1)
        {
            // An empty list is returned when no row has this C1 value.
            List<queuewin> results = new List<queuewin>();
            // Same SELECT as above, filtered on `C1`.
            string sql = @"SELECT 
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
				FROM `queuewin` WHERE `C1`=@C1";

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            // The String-typed parameter is matched by name to ?C1 after the "@" replacement.
            MySqlParameter p_C1 = new MySqlParameter("C1", input_C1); p_C1.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(p_C1);
          
            // The command runs inside trans, so rows written earlier in the same open transaction
            // are visible to this read.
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
					item.GroupID = (Int32)GetValueByReaderFieldName(reader, "GroupID", "int");
					item.Voice = (string)GetValueByReaderFieldName(reader, "Voice", "string");
					item.Welcome = (string)GetValueByReaderFieldName(reader, "Welcome", "string");
					// C1, C2 and C3 are read with the "string" tag and cast to string.
					item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    results.Add(item);
                }
            }
            catch (Exception ex)
            {
                Queue.Helper.LogHelper.Log.Error(ex);
                // The bare throw keeps the original stack trace of the read or mapping failure,
                // after it has been logged.
                throw;
            }
            finally
            {
                // Closing here frees conn for the next lookup.
                reader.Close();
            }
            return results;
        }

		/// <summary>
        /// 根据C2取queuewins
        /// </summary>
        /// <param name="input_C2">C2</param>
        /// <returns>List</returns>
        public override List<queuewin> LoadqueuewinsByC2(String input_C2)
        {
            // No rows with this C2 value gives an empty list.
            List<queuewin> results = new List<queuewin>();
            // Same nineteen-column SELECT, filtered on `C2`.
            string sql = @"SELECT 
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
				FROM `queuewin` WHERE `C2`=@C2";

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            // Bound as MySqlDbType.String and filling ?C2 after the "@" replacement.
            MySqlParameter p_C2 = new MySqlParameter("C2", input_C2); p_C2.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(p_C2);
          
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // One new queuewin per matching row.
                    queuewin item = new queuewin();
                    item.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
					item.WinNumber = (string)GetValueByReaderFieldName(reader, "WinNumber", "string");
					item.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
					item.CallID = (string)GetValueByReaderFieldName(reader, "CallID", "string");
					item.LEDID = (string)GetValueByReaderFieldName(reader, "LEDID", "string");
					item.ShowNumID = (string)GetValueByReaderFieldName(reader, "ShowNumID", "string");
					item.EvaluatingID = (string)GetValueByReaderFieldName(reader, "EvaluatingID", "string");
					item.GroupID = (Int32)GetValueByReaderFieldName(reader, "GroupID", "int");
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

                    results.Add(item);
                }
            }
            catch (Exception ex)
            {
                Queue.Helper.LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // The reader is closed on every path out of the loop.
                reader.Close();
            }
            return results;
        }

		/// <summary>
        /// 根据C3取queuewins
        /// </summary>
        /// <param name="input_C3">C3</param>
        /// <returns>List</returns>
        public override List<queuewin> LoadqueuewinsByC3(String input_C3)
        {
            // No rows with this C3 value gives an empty list.
            List<queuewin> results = new List<queuewin>();
            // Same nineteen-column SELECT, filtered on `C3`.
            string sql = @"SELECT 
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
				FROM `queuewin` WHERE `C3`=@C3";

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            // Bound as MySqlDbType.String and filling ?C3 after the "@" replacement.
            MySqlParameter p_C3 = new MySqlParameter("C3", input_C3); p_C3.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(p_C3);
          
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
					item.GroupID = (Int32)GetValueByReaderFieldName(reader, "GroupID", "int");
					item.Voice = (string)GetValueByReaderFieldName(reader, "Voice", "string");
					item.Welcome = (string)GetValueByReaderFieldName(reader, "Welcome", "string");
					item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					// C3 is read like C1 and C2, with the "string" tag.
					item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    results.Add(item);
                }
            }
            catch (Exception ex)
            {
                Queue.Helper.LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // The reader is closed on every path out of the loop.
                reader.Close();
            }
            return results;
        }

		/// <summary>
        /// 根据N1取queuewins
        /// </summary>
        /// <param name="input_N1">N1</param>
        /// <returns>List</returns>
        public override List<queuewin> LoadqueuewinsByN1(decimal input_N1)
        {
            // An empty list is returned when no row has this N1 value.
            List<queuewin> results = new List<queuewin>();
            // Same SELECT, filtered on `N1`, one of the three decimal columns.
            string sql = @"SELECT 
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
				FROM `queuewin` WHERE `N1`=@N1";

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            // Bound as Decimal, so the server compares numbers rather than text: input_N1 = 2.5
            // matches a stored 2.50.
            MySqlParameter p_N1 = new MySqlParameter("N1", input_N1); p_N1.MySqlDbType = MySqlDbType.Decimal; cmd.Parameters.Add(p_N1);
          
            // A failure from ExecuteReader escapes without passing through the logging catch.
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
					item.GroupID = (Int32)GetValueByReaderFieldName(reader, "GroupID", "int");
					item.Voice = (string)GetValueByReaderFieldName(reader, "Voice", "string");
					item.Welcome = (string)GetValueByReaderFieldName(reader, "Welcome", "string");
					item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					// N1 to N3 are read with the "decimal" tag and must come back as boxed decimal
					// for the cast to succeed.
					item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    results.Add(item);
                }
            }
            catch (Exception ex)
            {
                Queue.Helper.LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                reader.Close();
            }
            // Reached only when every matching row mapped without error.
            return results;
        }

		/// <summary>
        /// 根据N2取queuewins
        /// </summary>
        /// <param name="input_N2">N2</param>
        /// <returns>List</returns>
        public override List<queuewin> LoadqueuewinsByN2(decimal input_N2)
        {
            // An empty list is returned when no row has this N2 value.
            List<queuewin> results = new List<queuewin>();
            // Same SELECT, filtered on `N2`.
            string sql = @"SELECT 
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
				FROM `queuewin` WHERE `N2`=@N2";

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            // As with N1, a Decimal parameter makes this an exact numeric match, so 10 and 10.00
            // compare equal.
            MySqlParameter p_N2 = new MySqlParameter("N2", input_N2); p_N2.MySqlDbType = MySqlDbType.Decimal; cmd.Parameters.Add(p_N2);
          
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
					item.GroupID = (Int32)GetValueByReaderFieldName(reader, "GroupID", "int");
					item.Voice = (string)GetValueByReaderFieldName(reader, "Voice", "string");
					item.Welcome = (string)GetValueByReaderFieldName(reader, "Welcome", "string");
					item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					// N2 is unboxed to decimal like N1 and N3.
					item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");

                    results.Add(item);
                }
            }
            catch (Exception ex)
            {
                Queue.Helper.LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                reader.Close();
            }
            // Reached only when every matching row mapped without error, so the list holds every
            // match in reader order.
            return results;
        }
    }
}
