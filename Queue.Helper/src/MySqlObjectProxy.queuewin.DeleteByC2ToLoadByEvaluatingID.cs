/*
 * Deletes and loads rows of the `queuewin` table through MySQL commands that all run on the shared
 * `conn` and `trans` fields of the proxy. The delete methods each remove every row whose single
 * column C2, C3, N1, N2, N3, T1, T2 or T3 equals the given value, and return the affected-row
 * count. The load methods build one `queuewin` object per returned row and return them in a list.
 * `Loadqueuewins` reads the whole table; the others filter on one string column. No call order
 * between methods is needed, but each relies on `conn` being open and usable when it runs.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    /// <summary>
    /// Data Access Object for table queuewin (MySql implementation)
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Removes every row whose C2 equals the argument, not just the first one, and returns the
        /// count `ExecuteNonQuery` reports: two matching rows give 2, and no match gives 0 rather
        /// than an error.
        /// </summary>
        public override int DeletequeuewinsByC2(string input_C2)
        {
            // Replace turns the marker `@C2` into `?C2`, which is what the parameter named "C2"
            // binds to; it rewrites every @ in the text, so any literal @ added to this SQL would
            // change too.
            string cmdText = "DELETE FROM `queuewin` WHERE `C2`=@C2".Replace("@", "?");
            // Passing `this.trans` puts the delete inside whatever transaction that field holds,
            // so committing or rolling it back is left to the code that owns the transaction.
            MySqlCommand cmd = new MySqlCommand(cmdText, this.conn, this.trans);
            MySqlParameter p;

            p = new MySqlParameter("C2", input_C2);
            // Sent as a string parameter; since SQL `=` never matches NULL, rows whose C2 is NULL
            // cannot be removed through this method.
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            // The returned count is the only sign of what happened; callers that expect exactly
            // one row must check it themselves.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same pattern as `DeletequeuewinsByC2`, filtering on C3; every matching row is removed
        /// and the count is returned.
        /// </summary>
        public override int DeletequeuewinsByC3(string input_C3)
        {
            string cmdText = "DELETE FROM `queuewin` WHERE `C3`=@C3".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(cmdText, this.conn, this.trans);
            MySqlParameter p;

            p = new MySqlParameter("C3", input_C3);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes all rows whose N1 equals the decimal argument and returns how many were removed.
        /// </summary>
        public override int DeletequeuewinsByN1(decimal input_N1)
        {
            string cmdText = "DELETE FROM `queuewin` WHERE `N1`=@N1".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(cmdText, this.conn, this.trans);
            MySqlParameter p;

            p = new MySqlParameter("N1", input_N1);
            // Typed as Decimal so the value is sent as a number, not as text, and the comparison
            // is made numerically.
            p.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(p);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same decimal delete as `DeletequeuewinsByN1`, filtering on N2.
        /// </summary>
        public override int DeletequeuewinsByN2(decimal input_N2)
        {
            string cmdText = "DELETE FROM `queuewin` WHERE `N2`=@N2".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(cmdText, this.conn, this.trans);
            MySqlParameter p;

            p = new MySqlParameter("N2", input_N2);
            p.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(p);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same decimal delete as `DeletequeuewinsByN1`, filtering on N3.
        /// </summary>
        public override int DeletequeuewinsByN3(decimal input_N3)
        {
            string cmdText = "DELETE FROM `queuewin` WHERE `N3`=@N3".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(cmdText, this.conn, this.trans);
            MySqlParameter p;

            p = new MySqlParameter("N3", input_N3);
            p.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(p);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows whose T1 equals the given DateTime exactly; a value that differs from the
        /// stored one, even by a second, matches nothing and the method returns 0.
        /// </summary>
        public override int DeletequeuewinsByT1(DateTime input_T1)
        {
            string cmdText = "DELETE FROM `queuewin` WHERE `T1`=@T1".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(cmdText, this.conn, this.trans);
            MySqlParameter p;

            p = new MySqlParameter("T1", input_T1);
            // Typed as DateTime so the server compares it as a date-time value.
            p.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same exact-match date-time delete as `DeletequeuewinsByT1`, filtering on T2.
        /// </summary>
        public override int DeletequeuewinsByT2(DateTime input_T2)
        {
            string cmdText = "DELETE FROM `queuewin` WHERE `T2`=@T2".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(cmdText, this.conn, this.trans);
            MySqlParameter p;

            p = new MySqlParameter("T2", input_T2);
            p.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Same exact-match date-time delete as `DeletequeuewinsByT1`, filtering on T3.
        /// </summary>
        public override int DeletequeuewinsByT3(DateTime input_T3)
        {
            string cmdText = "DELETE FROM `queuewin` WHERE `T3`=@T3".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(cmdText, this.conn, this.trans);
            MySqlParameter p;

            p = new MySqlParameter("T3", input_T3);
            p.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads the whole table with no WHERE and no ORDER BY, so the list order is whatever order
        /// the server returns rows in; each of the twenty selected columns is copied into the
        /// property of the same name.
        /// </summary>
        public override List<queuewin> Loadqueuewins()
        {
            // The text contains no @, so the Replace leaves the query unchanged; keep the column
            // list in step with the assignments in the loop below.
            string cmdText = @"SELECT 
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
				FROM `queuewin`".Replace("@", "?");
            // Uses the same connection and transaction fields as the deletes, so inside an open
            // transaction it sees that transaction's uncommitted changes.
            MySqlCommand cmd = new MySqlCommand(cmdText, this.conn, this.trans);
            // Created before reading, so an empty table yields an empty list, never null.
            List<queuewin> lstItems = new List<queuewin>();

            // `ExecuteReader` sits outside the try, so a failure in running the query itself
            // propagates without being logged here; only errors met while reading rows reach the
            // catch.
            using (MySqlDataReader sqldr = cmd.ExecuteReader())
            {
                try
                {
                    // Read returns false once rows run out; an empty result skips the loop and
                    // returns the empty list.
                    while (sqldr.Read())
                    {
                        // A fresh object per row, so entries in the list never share state.
                        queuewin m_queuewin = new queuewin();
                        // Each value is looked up by column name together with a type tag, and the
                        // cast unboxes the returned object, so the helper must hand back exactly
                        // that type or an `InvalidCastException` reaches the catch.
                        m_queuewin.WinID = (string)GetValueByReaderFieldName(sqldr, "WinID", "string");
                        m_queuewin.WinNumber = (string)GetValueByReaderFieldName(sqldr, "WinNumber", "string");
                        m_queuewin.WinName = (string)GetValueByReaderFieldName(sqldr, "WinName", "string");
                        m_queuewin.CallID = (string)GetValueByReaderFieldName(sqldr, "CallID", "string");
                        m_queuewin.LEDID = (string)GetValueByReaderFieldName(sqldr, "LEDID", "string");
                        m_queuewin.ShowNumID = (string)GetValueByReaderFieldName(sqldr, "ShowNumID", "string");
                        m_queuewin.EvaluatingID = (string)GetValueByReaderFieldName(sqldr, "EvaluatingID", "string");
                        m_queuewin.TackTicketID = (string)GetValueByReaderFieldName(sqldr, "TackTicketID", "string");
                        // GroupID is the only int column; the unboxing cast needs a boxed int, and
                        // a boxed long or decimal from the helper would throw.
                        m_queuewin.GroupID = (int)GetValueByReaderFieldName(sqldr, "GroupID", "int");
                        m_queuewin.Voice = (string)GetValueByReaderFieldName(sqldr, "Voice", "string");
                        m_queuewin.Welcome = (string)GetValueByReaderFieldName(sqldr, "Welcome", "string");
                        m_queuewin.C1 = (string)GetValueByReaderFieldName(sqldr, "C1", "string");
                        m_queuewin.C2 = (string)GetValueByReaderFieldName(sqldr, "C2", "string");
                        m_queuewin.C3 = (string)GetValueByReaderFieldName(sqldr, "C3", "string");
                        // The three N columns are unboxed as decimal, matching the Decimal type
                        // the N deletes send.
                        m_queuewin.N1 = (decimal)GetValueByReaderFieldName(sqldr, "N1", "decimal");
                        m_queuewin.N2 = (decimal)GetValueByReaderFieldName(sqldr, "N2", "decimal");
                        m_queuewin.N3 = (decimal)GetValueByReaderFieldName(sqldr, "N3", "decimal");
                        // The three T columns are unboxed as DateTime, matching the DateTime type
                        // the T deletes send.
                        m_queuewin.T1 = (DateTime)GetValueByReaderFieldName(sqldr, "T1", "DateTime");
                        m_queuewin.T2 = (DateTime)GetValueByReaderFieldName(sqldr, "T2", "DateTime");
                        m_queuewin.T3 = (DateTime)GetValueByReaderFieldName(sqldr, "T3", "DateTime");
                    
                        // Added only after all twenty fields are set, so no half-filled object
                        // ever enters the list.
                        lstItems.Add(m_queuewin);
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged and rethrown, so the caller never receives a partial
                    // list.
                    LogHelper.Log.Error(ex);
                    // A bare throw rethrows the original exception with its stack trace intact;
                    // `throw ex` would reset the trace to this line.
                    throw;
                }
                finally
                {
                    //Always call Close when done reading.
                    sqldr.Close();
                }
            }

            // Reached only when every row was read.
            return lstItems;
        }

        /// <summary>
        /// Returns every row whose WinName equals the argument; several rows can share a name, and
        /// an empty list means no match.
        /// </summary>
        public override List<queuewin> LoadqueuewinsByWinName(string input_WinName)
        {
            // Same column list as `Loadqueuewins`; the Replace turns `@WinName` into `?WinName`
            // for the parameter below.
            string cmdText = @"SELECT 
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
				FROM `queuewin` WHERE `WinName`=@WinName".Replace("@", "?");
            // Runs on the shared connection and transaction like every other method here.
            MySqlCommand cmd = new MySqlCommand(cmdText, this.conn, this.trans);
            MySqlParameter p;

            // The parameter name has no prefix; it binds to the `?WinName` marker in the rewritten
            // text.
            p = new MySqlParameter("WinName", input_WinName);
            // Sent as a string; rows whose WinName is NULL never match `=`.
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            // Created before the reader opens, so a query with no matches returns an empty list,
            // not null.
            List<queuewin> lstItems = new List<queuewin>();

            // Errors while reading behave as in Loadqueuewins: logged, then rethrown.
            using (MySqlDataReader sqldr = cmd.ExecuteReader())
            {
                try
                {
                    // Loops until Read returns false; each pass maps exactly one row.
                    while (sqldr.Read())
                    {
                        queuewin m_queuewin = new queuewin();
                        // The mapping repeats the one in `Loadqueuewins` field for field; adding a
                        // column means changing the SELECT and the assignments in every load
                        // method in step.
                        m_queuewin.WinID = (string)GetValueByReaderFieldName(sqldr, "WinID", "string");
                        m_queuewin.WinNumber = (string)GetValueByReaderFieldName(sqldr, "WinNumber", "string");
                        m_queuewin.WinName = (string)GetValueByReaderFieldName(sqldr, "WinName", "string");
                        m_queuewin.CallID = (string)GetValueByReaderFieldName(sqldr, "CallID", "string");
                        m_queuewin.LEDID = (string)GetValueByReaderFieldName(sqldr, "LEDID", "string");
                        m_queuewin.ShowNumID = (string)GetValueByReaderFieldName(sqldr, "ShowNumID", "string");
                        m_queuewin.EvaluatingID = (string)GetValueByReaderFieldName(sqldr, "EvaluatingID", "string");
                        m_queuewin.TackTicketID = (string)GetValueByReaderFieldName(sqldr, "TackTicketID", "string");
                        // The int unboxing rule for GroupID applies here as in `Loadqueuewins`.
                        m_queuewin.GroupID = (int)GetValueByReaderFieldName(sqldr, "GroupID", "int");
                        m_queuewin.Voice = (string)GetValueByReaderFieldName(sqldr, "Voice", "string");
                        m_queuewin.Welcome = (string)GetValueByReaderFieldName(sqldr, "Welcome", "string");
                        m_queuewin.C1 = (string)GetValueByReaderFieldName(sqldr, "C1", "string");
                        m_queuewin.C2 = (string)GetValueByReaderFieldName(sqldr, "C2", "string");
                        m_queuewin.C3 = (string)GetValueByReaderFieldName(sqldr, "C3", "string");
                        m_queuewin.N1 = (decimal)GetValueByReaderFieldName(sqldr, "N1", "decimal");
                        m_queuewin.N2 = (decimal)GetValueByReaderFieldName(sqldr, "N2", "decimal");
                        m_queuewin.N3 = (decimal)GetValueByReaderFieldName(sqldr, "N3", "decimal");
                        m_queuewin.T1 = (DateTime)GetValueByReaderFieldName(sqldr, "T1", "DateTime");
                        m_queuewin.T2 = (DateTime)GetValueByReaderFieldName(sqldr, "T2", "DateTime");
                        m_queuewin.T3 = (DateTime)GetValueByReaderFieldName(sqldr, "T3", "DateTime");
                    
                        // Added only after all twenty fields are set.
                        lstItems.Add(m_queuewin);
                    }
                }
                catch (Exception ex)
                {
                    // Logs before rethrowing, so each read failure appears in the log once at this
                    // level before propagating.
                    LogHelper.Log.Error(ex);
                    // Rethrows the same exception, so the caller sees the failure and never gets
                    // the list.
                    throw;
                }
                finally
                {
                    //Always call Close when done reading.
                    sqldr.Close();
                }
            }

            // Reached only when the loop ends normally.
            return lstItems;
        }

        /// <summary>
        /// Returns every row whose CallID equals the argument, in server order, or an empty list
        /// when none match.
        /// </summary>
        public override List<queuewin> LoadqueuewinsByCallID(string input_CallID)
        {
            // The Replace turns `@CallID` into `?CallID`; the rest of the text is the shared
            // column list.
            string cmdText = @"SELECT 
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
				FROM `queuewin` WHERE `CallID`=@CallID".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(cmdText, this.conn, this.trans);
            MySqlParameter p;

            // Binds to the `?CallID` marker; a NULL CallID in the table is never matched.
            p = new MySqlParameter("CallID", input_CallID);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            // Empty, not null, when the filter matches nothing.
            List<queuewin> lstItems = new List<queuewin>();

            // As in the other loads, a failure in running the query escapes before the try and is
            // not logged here.
            using (MySqlDataReader sqldr = cmd.ExecuteReader())
            {
                try
                {
                    while (sqldr.Read())
                    {
                        // One new object per row; the assignments below mirror those in
                        // `Loadqueuewins`.
                        queuewin m_queuewin = new queuewin();
                        m_queuewin.WinID = (string)GetValueByReaderFieldName(sqldr, "WinID", "string");
                        m_queuewin.WinNumber = (string)GetValueByReaderFieldName(sqldr, "WinNumber", "string");
                        m_queuewin.WinName = (string)GetValueByReaderFieldName(sqldr, "WinName", "string");
                        m_queuewin.CallID = (string)GetValueByReaderFieldName(sqldr, "CallID", "string");
                        m_queuewin.LEDID = (string)GetValueByReaderFieldName(sqldr, "LEDID", "string");
                        m_queuewin.ShowNumID = (string)GetValueByReaderFieldName(sqldr, "ShowNumID", "string");
                        m_queuewin.EvaluatingID = (string)GetValueByReaderFieldName(sqldr, "EvaluatingID", "string");
                        m_queuewin.TackTicketID = (string)GetValueByReaderFieldName(sqldr, "TackTicketID", "string");
                        // GroupID needs a boxed int from the helper; any other boxed type throws
                        // in the cast.
                        m_queuewin.GroupID = (int)GetValueByReaderFieldName(sqldr, "GroupID", "int");
                        m_queuewin.Voice = (string)GetValueByReaderFieldName(sqldr, "Voice", "string");
                        m_queuewin.Welcome = (string)GetValueByReaderFieldName(sqldr, "Welcome", "string");
                        m_queuewin.C1 = (string)GetValueByReaderFieldName(sqldr, "C1", "string");
                        m_queuewin.C2 = (string)GetValueByReaderFieldName(sqldr, "C2", "string");
                        m_queuewin.C3 = (string)GetValueByReaderFieldName(sqldr, "C3", "string");
                        m_queuewin.N1 = (decimal)GetValueByReaderFieldName(sqldr, "N1", "decimal");
                        m_queuewin.N2 = (decimal)GetValueByReaderFieldName(sqldr, "N2", "decimal");
                        m_queuewin.N3 = (decimal)GetValueByReaderFieldName(sqldr, "N3", "decimal");
                        m_queuewin.T1 = (DateTime)GetValueByReaderFieldName(sqldr, "T1", "DateTime");
                        m_queuewin.T2 = (DateTime)GetValueByReaderFieldName(sqldr, "T2", "DateTime");
                        m_queuewin.T3 = (DateTime)GetValueByReaderFieldName(sqldr, "T3", "DateTime");
                    
                        // Added only after all twenty fields are set.
                        lstItems.Add(m_queuewin);
                    }
                }
                catch (Exception ex)
                {
                    // Logs the read error, then the bare throw below passes it on unchanged.
                    LogHelper.Log.Error(ex);
                    // Rethrows so the caller never gets a partial list.
                    throw;
                }
                finally
                {
                    //Always call Close when done reading.
                    sqldr.Close();
                }
            }

            // Returns all matching rows once Read reports no more.
            return lstItems;
        }

        /// <summary>
        /// Returns every row whose LEDID equals the argument; an empty list means no match.
        /// </summary>
        public override List<queuewin> LoadqueuewinsByLEDID(string input_LEDID)
        {
            // The Replace turns `@LEDID` into `?LEDID`; the column list must stay identical to the
            // assignments below.
            string cmdText = @"SELECT 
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
				FROM `queuewin` WHERE `LEDID`=@LEDID".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(cmdText, this.conn, this.trans);
            MySqlParameter p;

            // Binds to `?LEDID` as a string; NULL values in the column never compare equal.
            p = new MySqlParameter("LEDID", input_LEDID);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            // Empty, not null, when nothing matches.
            List<queuewin> lstItems = new List<queuewin>();

            // Query failures raised by `ExecuteReader` bypass the catch and go straight to the
            // caller.
            using (MySqlDataReader sqldr = cmd.ExecuteReader())
            {
                try
                {
                    while (sqldr.Read())
                    {
                        // Fresh object per row, filled by the same twenty lookups as in
                        // `Loadqueuewins`.
                        queuewin m_queuewin = new queuewin();
                        m_queuewin.WinID = (string)GetValueByReaderFieldName(sqldr, "WinID", "string");
                        m_queuewin.WinNumber = (string)GetValueByReaderFieldName(sqldr, "WinNumber", "string");
                        m_queuewin.WinName = (string)GetValueByReaderFieldName(sqldr, "WinName", "string");
                        m_queuewin.CallID = (string)GetValueByReaderFieldName(sqldr, "CallID", "string");
                        m_queuewin.LEDID = (string)GetValueByReaderFieldName(sqldr, "LEDID", "string");
                        m_queuewin.ShowNumID = (string)GetValueByReaderFieldName(sqldr, "ShowNumID", "string");
                        m_queuewin.EvaluatingID = (string)GetValueByReaderFieldName(sqldr, "EvaluatingID", "string");
                        m_queuewin.TackTicketID = (string)GetValueByReaderFieldName(sqldr, "TackTicketID", "string");
                        // The int unboxing rule for GroupID applies here too.
                        m_queuewin.GroupID = (int)GetValueByReaderFieldName(sqldr, "GroupID", "int");
                        m_queuewin.Voice = (string)GetValueByReaderFieldName(sqldr, "Voice", "string");
                        m_queuewin.Welcome = (string)GetValueByReaderFieldName(sqldr, "Welcome", "string");
                        m_queuewin.C1 = (string)GetValueByReaderFieldName(sqldr, "C1", "string");
                        m_queuewin.C2 = (string)GetValueByReaderFieldName(sqldr, "C2", "string");
                        m_queuewin.C3 = (string)GetValueByReaderFieldName(sqldr, "C3", "string");
                        m_queuewin.N1 = (decimal)GetValueByReaderFieldName(sqldr, "N1", "decimal");
                        m_queuewin.N2 = (decimal)GetValueByReaderFieldName(sqldr, "N2", "decimal");
                        m_queuewin.N3 = (decimal)GetValueByReaderFieldName(sqldr, "N3", "decimal");
                        m_queuewin.T1 = (DateTime)GetValueByReaderFieldName(sqldr, "T1", "DateTime");
                        m_queuewin.T2 = (DateTime)GetValueByReaderFieldName(sqldr, "T2", "DateTime");
                        m_queuewin.T3 = (DateTime)GetValueByReaderFieldName(sqldr, "T3", "DateTime");
                    
                        // Only fully mapped rows are added.
                        lstItems.Add(m_queuewin);
                    }
                }
                catch (Exception ex)
                {
                    // Logs the read error; the bare throw then rethrows it unchanged.
                    LogHelper.Log.Error(ex);
                    // Rethrows so the caller never gets a partial list.
                    throw;
                }
                finally
                {
                    //Always call Close when done reading.
                    sqldr.Close();
                }
            }

            // Reached only after every matching row was read.
            return lstItems;
        }

        /// <summary>
        /// Returns every row whose ShowNumID equals the argument; an empty list means no match.
        /// </summary>
        public override List<queuewin> LoadqueuewinsByShowNumID(string input_ShowNumID)
        {
            // The Replace turns `@ShowNumID` into `?ShowNumID`; the rest is the shared column
            // list.
            string cmdText = @"SELECT 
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
				FROM `queuewin` WHERE `ShowNumID`=@ShowNumID".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(cmdText, this.conn, this.trans);
            MySqlParameter p;

            // Sent as a string; rows whose ShowNumID is NULL are never returned by this filter.
            p = new MySqlParameter("ShowNumID", input_ShowNumID);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            // Empty, not null, when nothing matches.
            List<queuewin> lstItems = new List<queuewin>();

            // Errors from running the query itself are not caught or logged in this method.
            using (MySqlDataReader sqldr = cmd.ExecuteReader())
            {
                try
                {
                    while (sqldr.Read())
                    {
                        // One new object per row; the mapping matches the other loads field for
                        // field.
                        queuewin m_queuewin = new queuewin();
                        m_queuewin.WinID = (string)GetValueByReaderFieldName(sqldr, "WinID", "string");
                        m_queuewin.WinNumber = (string)GetValueByReaderFieldName(sqldr, "WinNumber", "string");
                        m_queuewin.WinName = (string)GetValueByReaderFieldName(sqldr, "WinName", "string");
                        m_queuewin.CallID = (string)GetValueByReaderFieldName(sqldr, "CallID", "string");
                        m_queuewin.LEDID = (string)GetValueByReaderFieldName(sqldr, "LEDID", "string");
                        m_queuewin.ShowNumID = (string)GetValueByReaderFieldName(sqldr, "ShowNumID", "string");
                        m_queuewin.EvaluatingID = (string)GetValueByReaderFieldName(sqldr, "EvaluatingID", "string");
                        m_queuewin.TackTicketID = (string)GetValueByReaderFieldName(sqldr, "TackTicketID", "string");
                        // GroupID unboxes as int, so the helper must return a boxed int.
                        m_queuewin.GroupID = (int)GetValueByReaderFieldName(sqldr, "GroupID", "int");
                        m_queuewin.Voice = (string)GetValueByReaderFieldName(sqldr, "Voice", "string");
                        m_queuewin.Welcome = (string)GetValueByReaderFieldName(sqldr, "Welcome", "string");
                        m_queuewin.C1 = (string)GetValueByReaderFieldName(sqldr, "C1", "string");
                        m_queuewin.C2 = (string)GetValueByReaderFieldName(sqldr, "C2", "string");
                        m_queuewin.C3 = (string)GetValueByReaderFieldName(sqldr, "C3", "string");
                        m_queuewin.N1 = (decimal)GetValueByReaderFieldName(sqldr, "N1", "decimal");
                        m_queuewin.N2 = (decimal)GetValueByReaderFieldName(sqldr, "N2", "decimal");
                        m_queuewin.N3 = (decimal)GetValueByReaderFieldName(sqldr, "N3", "decimal");
                        m_queuewin.T1 = (DateTime)GetValueByReaderFieldName(sqldr, "T1", "DateTime");
                        m_queuewin.T2 = (DateTime)GetValueByReaderFieldName(sqldr, "T2", "DateTime");
                        m_queuewin.T3 = (DateTime)GetValueByReaderFieldName(sqldr, "T3", "DateTime");
                    
                        // Only fully mapped rows are added.
                        lstItems.Add(m_queuewin);
                    }
                }
                catch (Exception ex)
                {
                    // Logs the read error before the bare throw rethrows it.
                    LogHelper.Log.Error(ex);
                    // Rethrows so the caller never gets a partial list.
                    throw;
                }
                finally
                {
                    //Always call Close when done reading.
                    sqldr.Close();
                }
            }

            // Returns all matching rows in server order.
            return lstItems;
        }

        /// <summary>
        /// Returns every row whose EvaluatingID equals the argument; an empty list means no match.
        /// </summary>
        public override List<queuewin> LoadqueuewinsByEvaluatingID(string input_EvaluatingID)
        {
            // The Replace turns `@EvaluatingID` into `?EvaluatingID` for the parameter below.
            string cmdText = @"SELECT 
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
				FROM `queuewin` WHERE `EvaluatingID`=@EvaluatingID".Replace("@", "?");
            MySqlCommand cmd = new MySqlCommand(cmdText, this.conn, this.trans);
            MySqlParameter p;

            // Binds to `?EvaluatingID` as a string; NULL column values never match.
            p = new MySqlParameter("EvaluatingID", input_EvaluatingID);
            p.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p);

            // Empty, not null, when nothing matches.
            List<queuewin> lstItems = new List<queuewin>();

            // As in the other loads, only errors raised while reading reach the catch below.
            using (MySqlDataReader sqldr = cmd.ExecuteReader())
            {
                try
                {
                    while (sqldr.Read())
                    {
                        // Fresh object per row, filled by the same twenty lookups as in
                        // `Loadqueuewins`.
                        queuewin m_queuewin = new queuewin();
                        m_queuewin.WinID = (string)GetValueByReaderFieldName(sqldr, "WinID", "string");
                        m_queuewin.WinNumber = (string)GetValueByReaderFieldName(sqldr, "WinNumber", "string");
                        m_queuewin.WinName = (string)GetValueByReaderFieldName(sqldr, "WinName", "string");
                        m_queuewin.CallID = (string)GetValueByReaderFieldName(sqldr, "CallID", "string");
                        m_queuewin.LEDID = (string)GetValueByReaderFieldName(sqldr, "LEDID", "string");
                        m_queuewin.ShowNumID = (string)GetValueByReaderFieldName(sqldr, "ShowNumID", "string");
                        m_queuewin.EvaluatingID = (string)GetValueByReaderFieldName(sqldr, "EvaluatingID", "string");
                        m_queuewin.TackTicketID = (string)GetValueByReaderFieldName(sqldr, "TackTicketID", "string");
                        // The int unboxing rule for GroupID holds here as well.
                        m_queuewin.GroupID = (int)GetValueByReaderFieldName(sqldr, "GroupID", "int");
                        m_queuewin.Voice = (string)GetValueByReaderFieldName(sqldr, "Voice", "string");
                        m_queuewin.Welcome = (string)GetValueByReaderFieldName(sqldr, "Welcome", "string");
                        m_queuewin.C1 = (string)GetValueByReaderFieldName(sqldr, "C1", "string");
                        m_queuewin.C2 = (string)GetValueByReaderFieldName(sqldr, "C2", "string");
                        m_queuewin.C3 = (string)GetValueByReaderFieldName(sqldr, "C3", "string");
                        m_queuewin.N1 = (decimal)GetValueByReaderFieldName(sqldr, "N1", "decimal");
                        m_queuewin.N2 = (decimal)GetValueByReaderFieldName(sqldr, "N2", "decimal");
                        m_queuewin.N3 = (decimal)GetValueByReaderFieldName(sqldr, "N3", "decimal");
                        m_queuewin.T1 = (DateTime)GetValueByReaderFieldName(sqldr, "T1", "DateTime");
                        m_queuewin.T2 = (DateTime)GetValueByReaderFieldName(sqldr, "T2", "DateTime");
                        m_queuewin.T3 = (DateTime)GetValueByReaderFieldName(sqldr, "T3", "DateTime");
                    
                        // Only fully mapped rows are added.
                        lstItems.Add(m_queuewin);
                    }
                }
                catch (Exception ex)
                {
                    // Logs the read error before the bare throw rethrows it.
                    LogHelper.Log.Error(ex);
                    // Rethrows so the caller never gets a partial list.
                    throw;
                }
                finally
                {
                    //Always call Close when done reading.
                    sqldr.Close();
                }
            }

            // Reached only after every matching row was read.
            return lstItems;
        }
    }
}
