/*
 * Implements a set of ObjectProxy overrides for the `queueevaluation` MySQL table: two bulk
 * updates that move one timestamp column from an old value to a new one, COUNT queries, DELETE
 * statements, and SELECT loaders that turn rows into queueevaluation objects. Every method writes
 * its SQL with @ markers, switches them to ?, and runs the command on the shared conn and trans
 * fields. So each call joins whatever connection and transaction the proxy holds at that moment,
 * and none of them opens, commits or closes either one. Filters are single equality tests on one
 * column, bound as typed parameters rather than pasted into the SQL text. Loaders read row by row
 * through the shared GetValueByReaderFieldName helper and close the reader before returning.
 */
#region Using
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
#endregion

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Rewrites T2 on every row whose T2 equals ooo_obj, in a single statement. For example, if
        /// four rows hold T2 = ooo_obj, all four take new_obj and rows with any other T2 stay
        /// untouched. The result is whatever ExecuteNonQuery reports for the UPDATE.
        /// </summary>
        public override int Updatequeueevaluation_T2(DateTime ooo_obj, DateTime new_obj)
        {
            string query = "UPDATE `queueevaluation` SET `T2`=@new_obj WHERE `T2`=@ooo_obj";
            // Turns each @ marker into ?, the parameter prefix this provider accepts, so ?new_obj
            // and ?ooo_obj line up with the parameters added below. The replace touches every @ in
            // the text, so any literal @ added to this SQL later would be rewritten too.
            query = query.Replace("@", "?");
            // Binding to this.conn and this.trans puts the statement inside the caller's current
            // transaction, so committing or rolling back is left to whoever owns that transaction.
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            // The parameter names carry no prefix; the provider matches them to the ?-marked
            // placeholders. Setting the type to DateTime makes the value go out as a date-time and
            // not as text.
            MySqlParameter scP7 = new MySqlParameter("ooo_obj", ooo_obj);
			scP7.MySqlDbType = MySqlDbType.DateTime;
			sc.Parameters.Add(scP7);
            MySqlParameter scP13 = new MySqlParameter("new_obj", new_obj);
			scP13.MySqlDbType = MySqlDbType.DateTime;
			sc.Parameters.Add(scP13);
            // Any database error comes out of ExecuteNonQuery unchanged, because this method has
            // no catch and no logging, unlike the loaders further down.
            return sc.ExecuteNonQuery();
        }

        /// <summary>
        /// Same pattern as the T2 update but on column T3: every row whose T3 equals ooo_obj gets
        /// new_obj, and the other columns stay as they were.
        /// </summary>
        public override int Updatequeueevaluation_T3(DateTime ooo_obj, DateTime new_obj)
        {
            string query = "UPDATE `queueevaluation` SET `T3`=@new_obj WHERE `T3`=@ooo_obj";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP7 = new MySqlParameter("ooo_obj", ooo_obj);
			scP7.MySqlDbType = MySqlDbType.DateTime;
			sc.Parameters.Add(scP7);
            MySqlParameter scP13 = new MySqlParameter("new_obj", new_obj);
			scP13.MySqlDbType = MySqlDbType.DateTime;
			sc.Parameters.Add(scP13);
            return sc.ExecuteNonQuery();
        }

        /// <summary>
        /// Counts all rows in the table, with no filter and no parameters. The Replace call finds
        /// no @ here and leaves the text as it is.
        /// </summary>
        public override decimal Countqueueevaluations()
        {
            string query = "SELECT COUNT(*) FROM `queueevaluation`";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            object o = sc.ExecuteScalar();
            // COUNT(*) without GROUP BY always yields one row, so this guard only matters if the
            // scalar comes back empty or as DBNull. In that case the method reports 0 rather than
            // throwing from Convert.
            if (o == null || Convert.IsDBNull(o)) return 0;
            // The server returns the count as an integer type, and Convert.ToDecimal widens it to
            // the decimal that the override signature requires.
            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Counts rows whose integer Score equals input_Score exactly. A table with Scores 3, 5 and
        /// 5 gives 2 for input 5 and 0 for input 4.
        /// </summary>
        public override decimal CountqueueevaluationsByScore(int input_Score)
        {
            string query = "SELECT COUNT(*) FROM `queueevaluation` WHERE `Score`=@Score";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("Score", input_Score);
			scP3.MySqlDbType = MySqlDbType.Int32;
			sc.Parameters.Add(scP3);
            object o = sc.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) return 0;
            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Counts rows whose C1 equals input_C1 under the column's collation. If the value reaches
        /// the server as NULL, `C1`=NULL is never true in SQL and the count is 0, even for rows
        /// where C1 is NULL.
        /// </summary>
        public override decimal CountqueueevaluationsByC1(string input_C1)
        {
            string query = "SELECT COUNT(*) FROM `queueevaluation` WHERE `C1`=@C1";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("C1", input_C1);
			scP3.MySqlDbType = MySqlDbType.String;
			sc.Parameters.Add(scP3);
            object o = sc.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) return 0;
            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Same count as the C1 version, applied to column C2.
        /// </summary>
        public override decimal CountqueueevaluationsByC2(string input_C2)
        {
            string query = "SELECT COUNT(*) FROM `queueevaluation` WHERE `C2`=@C2";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("C2", input_C2);
			scP3.MySqlDbType = MySqlDbType.String;
			sc.Parameters.Add(scP3);
            object o = sc.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) return 0;
            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Same count as the C1 version, applied to column C3.
        /// </summary>
        public override decimal CountqueueevaluationsByC3(string input_C3)
        {
            string query = "SELECT COUNT(*) FROM `queueevaluation` WHERE `C3`=@C3";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("C3", input_C3);
			scP3.MySqlDbType = MySqlDbType.String;
			sc.Parameters.Add(scP3);
            object o = sc.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) return 0;
            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Compares N1 as a decimal, so the server matches numerically. An input of 2.5m and a
        /// stored 2.50 are equal, while a stored 2.49 is not.
        /// </summary>
        public override decimal CountqueueevaluationsByN1(decimal input_N1)
        {
            string query = "SELECT COUNT(*) FROM `queueevaluation` WHERE `N1`=@N1";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("N1", input_N1);
			scP3.MySqlDbType = MySqlDbType.Decimal;
			sc.Parameters.Add(scP3);
            object o = sc.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) return 0;
            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Numeric equality count on N2, built the same way as the N1 version.
        /// </summary>
        public override decimal CountqueueevaluationsByN2(decimal input_N2)
        {
            string query = "SELECT COUNT(*) FROM `queueevaluation` WHERE `N2`=@N2";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("N2", input_N2);
			scP3.MySqlDbType = MySqlDbType.Decimal;
			sc.Parameters.Add(scP3);
            object o = sc.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) return 0;
            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Numeric equality count on N3, built the same way as the N1 version.
        /// </summary>
        public override decimal CountqueueevaluationsByN3(decimal input_N3)
        {
            string query = "SELECT COUNT(*) FROM `queueevaluation` WHERE `N3`=@N3";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("N3", input_N3);
			scP3.MySqlDbType = MySqlDbType.Decimal;
			sc.Parameters.Add(scP3);
            object o = sc.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) return 0;
            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Counts rows whose T1 equals the given DateTime. The test is exact equality, not a range,
        /// so a value that differs from the stored one by even a second is not counted.
        /// </summary>
        public override decimal CountqueueevaluationsByT1(DateTime input_T1)
        {
            string query = "SELECT COUNT(*) FROM `queueevaluation` WHERE `T1`=@T1";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("T1", input_T1);
			scP3.MySqlDbType = MySqlDbType.DateTime;
			sc.Parameters.Add(scP3);
            object o = sc.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) return 0;
            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Exact-equality count on T2, with the same rules as the T1 version.
        /// </summary>
        public override decimal CountqueueevaluationsByT2(DateTime input_T2)
        {
            string query = "SELECT COUNT(*) FROM `queueevaluation` WHERE `T2`=@T2";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("T2", input_T2);
			scP3.MySqlDbType = MySqlDbType.DateTime;
			sc.Parameters.Add(scP3);
            object o = sc.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) return 0;
            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// Exact-equality count on T3, with the same rules as the T1 version.
        /// </summary>
        public override decimal CountqueueevaluationsByT3(DateTime input_T3)
        {
            string query = "SELECT COUNT(*) FROM `queueevaluation` WHERE `T3`=@T3";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("T3", input_T3);
			scP3.MySqlDbType = MySqlDbType.DateTime;
			sc.Parameters.Add(scP3);
            object o = sc.ExecuteScalar();
            if (o == null || Convert.IsDBNull(o)) return 0;
            return Convert.ToDecimal(o);
        }

        /// <summary>
        /// The DELETE has no WHERE clause, so it removes every row in the table. It returns the
        /// number of rows ExecuteNonQuery reports, which is 0 for an already empty table.
        /// </summary>
        public override int Deletequeueevaluations()
        {
            string query = "DELETE FROM `queueevaluation`";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            return sc.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes only rows whose Score equals input_Score and returns how many were removed. A
        /// value that matches nothing deletes nothing and returns 0.
        /// </summary>
        public override int DeletequeueevaluationsByScore(int input_Score)
        {
            string query = "DELETE FROM `queueevaluation` WHERE `Score`=@Score";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("Score", input_Score);
			scP3.MySqlDbType = MySqlDbType.Int32;
			sc.Parameters.Add(scP3);
            return sc.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows whose C1 equals input_C1 under the column's collation. Because SQL equality
        /// with NULL is never true, a NULL value deletes no rows.
        /// </summary>
        public override int DeletequeueevaluationsByC1(string input_C1)
        {
            string query = "DELETE FROM `queueevaluation` WHERE `C1`=@C1";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("C1", input_C1);
			scP3.MySqlDbType = MySqlDbType.String;
			sc.Parameters.Add(scP3);
            return sc.ExecuteNonQuery();
        }

        /// <summary>
        /// Same delete as the C1 version, applied to column C2.
        /// </summary>
        public override int DeletequeueevaluationsByC2(string input_C2)
        {
            string query = "DELETE FROM `queueevaluation` WHERE `C2`=@C2";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("C2", input_C2);
			scP3.MySqlDbType = MySqlDbType.String;
			sc.Parameters.Add(scP3);
            return sc.ExecuteNonQuery();
        }

        /// <summary>
        /// Same delete as the C1 version, applied to column C3.
        /// </summary>
        public override int DeletequeueevaluationsByC3(string input_C3)
        {
            string query = "DELETE FROM `queueevaluation` WHERE `C3`=@C3";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("C3", input_C3);
			scP3.MySqlDbType = MySqlDbType.String;
			sc.Parameters.Add(scP3);
            return sc.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows whose N1 is numerically equal to input_N1. As with the count, 2.5m and a
        /// stored 2.50 count as equal.
        /// </summary>
        public override int DeletequeueevaluationsByN1(decimal input_N1)
        {
            string query = "DELETE FROM `queueevaluation` WHERE `N1`=@N1";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("N1", input_N1);
			scP3.MySqlDbType = MySqlDbType.Decimal;
			sc.Parameters.Add(scP3);
            return sc.ExecuteNonQuery();
        }

        /// <summary>
        /// Numeric equality delete on N2.
        /// </summary>
        public override int DeletequeueevaluationsByN2(decimal input_N2)
        {
            string query = "DELETE FROM `queueevaluation` WHERE `N2`=@N2";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("N2", input_N2);
			scP3.MySqlDbType = MySqlDbType.Decimal;
			sc.Parameters.Add(scP3);
            return sc.ExecuteNonQuery();
        }

        /// <summary>
        /// Numeric equality delete on N3.
        /// </summary>
        public override int DeletequeueevaluationsByN3(decimal input_N3)
        {
            string query = "DELETE FROM `queueevaluation` WHERE `N3`=@N3";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("N3", input_N3);
			scP3.MySqlDbType = MySqlDbType.Decimal;
			sc.Parameters.Add(scP3);
            return sc.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows whose T1 equals the given DateTime exactly; nearby timestamps are not
        /// included.
        /// </summary>
        public override int DeletequeueevaluationsByT1(DateTime input_T1)
        {
            string query = "DELETE FROM `queueevaluation` WHERE `T1`=@T1";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("T1", input_T1);
			scP3.MySqlDbType = MySqlDbType.DateTime;
			sc.Parameters.Add(scP3);
            return sc.ExecuteNonQuery();
        }

        /// <summary>
        /// Exact-equality delete on T2.
        /// </summary>
        public override int DeletequeueevaluationsByT2(DateTime input_T2)
        {
            string query = "DELETE FROM `queueevaluation` WHERE `T2`=@T2";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("T2", input_T2);
			scP3.MySqlDbType = MySqlDbType.DateTime;
			sc.Parameters.Add(scP3);
            return sc.ExecuteNonQuery();
        }

        /// <summary>
        /// Exact-equality delete on T3.
        /// </summary>
        public override int DeletequeueevaluationsByT3(DateTime input_T3)
        {
            string query = "DELETE FROM `queueevaluation` WHERE `T3`=@T3";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            MySqlParameter scP3 = new MySqlParameter("T3", input_T3);
			scP3.MySqlDbType = MySqlDbType.DateTime;
			sc.Parameters.Add(scP3);
            return sc.ExecuteNonQuery();
        }


        /// <summary>
        /// Loads every stored evaluation, with all twelve columns, inside the caller's connection
        /// and transaction. An exception thrown while reading rows is logged and rethrown, so
        /// the caller never receives a partial list. An empty table gives an empty list, never null.
        /// </summary>
        public override List<queueevaluation> Loadqueueevaluations()
        {
            // The \r\n and tab characters are only whitespace to the server. The twelve columns
            // are named one by one, and the mapping below reads them by name, not by position.
            // There is no ORDER BY, so the order of rows in the result list is whatever the server
            // returns.
            string query = "SELECT \r\n" +
				"\t\t\t\t  `ID`\r\n" +
				"\t\t\t\t, `Description`\r\n" +
				"\t\t\t\t, `Score`\r\n" +
				"\t\t\t\t, `C1`\r\n" +
				"\t\t\t\t, `C2`\r\n" +
				"\t\t\t\t, `C3`\r\n" +
				"\t\t\t\t, `N1`\r\n" +
				"\t\t\t\t, `N2`\r\n" +
				"\t\t\t\t, `N3`\r\n" +
				"\t\t\t\t, `T1`\r\n" +
				"\t\t\t\t, `T2`\r\n" +
				"\t\t\t\t, `T3`\r\n" +
				"\t\t\t\tFROM `queueevaluation`";
            // The SELECT text holds no @, so this replace changes nothing here. It keeps the same
            // shape as the filtered loaders, where it does matter.
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            // The list is created before the reader opens, so a table with no rows still reaches
            // the return with an empty list.
            List<queueevaluation> nl = new List<queueevaluation>();
            // ExecuteReader sits outside the try. If the query itself fails, the exception goes
            // straight to the caller without passing through the logging catch, and there is no
            // reader for the finally to close.
            MySqlDataReader sdr = sc.ExecuteReader();
            try
            {
                // Each Read call moves to the next row and builds one new object per row. Objects
                // are never reused, so every list entry is distinct.
                while (sdr.Read())
                {
                    queueevaluation ne = new queueevaluation();
                    // GetValueByReaderFieldName returns object, and the cast in front of it must
                    // match what it really returns. For the string fields a reference cast is
                    // used, which lets null through and fails only on a non-string value.
                    ne.ID = (string)this.GetValueByReaderFieldName(sdr, "ID", "string");
                    ne.Description = (string)this.GetValueByReaderFieldName(sdr, "Description", "string");
                    // Score, N1 to N3 and T1 to T3 are unboxed. A boxed value of another type,
                    // such as a long for Score, or a null, would throw here, and the catch below
                    // logs that error and rethrows it.
                    ne.Score = (int)this.GetValueByReaderFieldName(sdr, "Score", "int");
                    ne.C1 = (string)this.GetValueByReaderFieldName(sdr, "C1", "string");
                    ne.C2 = (string)this.GetValueByReaderFieldName(sdr, "C2", "string");
                    ne.C3 = (string)this.GetValueByReaderFieldName(sdr, "C3", "string");
                    ne.N1 = (decimal)this.GetValueByReaderFieldName(sdr, "N1", "decimal");
                    ne.N2 = (decimal)this.GetValueByReaderFieldName(sdr, "N2", "decimal");
                    ne.N3 = (decimal)this.GetValueByReaderFieldName(sdr, "N3", "decimal");
                    ne.T1 = (DateTime)this.GetValueByReaderFieldName(sdr, "T1", "DateTime");
                    ne.T2 = (DateTime)this.GetValueByReaderFieldName(sdr, "T2", "DateTime");
                    ne.T3 = (DateTime)this.GetValueByReaderFieldName(sdr, "T3", "DateTime");
                    // A row is added only after all twelve fields are set, so if any cast throws,
                    // the half-built object never reaches the list.
                    nl.Add(ne);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and then rethrown with throw;, which keeps the original
                // stack trace. The caller still sees the failure and gets no list at all.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closing in finally frees the connection on both paths, success and failure. This
                // matters because a MySQL connection can serve only one open reader at a time, so
                // a reader left open would make the next command on conn fail.
                sdr.Close();
            }
            // The reader is already closed when this line runs, so the returned list holds only
            // copied values and no live link to the database.
            return nl;
        }

        /// <summary>
        /// Same mapping as Loadqueueevaluations, limited to rows whose Score
        /// equals the given value. No match gives an empty list.
        /// </summary>
        public override List<queueevaluation> LoadqueueevaluationsByScore(int input_Score)
        {
            // Same column list as the unfiltered loader, with a WHERE clause on Score. Here the
            // replace below turns @Score into ?Score.
            string query = "SELECT \r\n" +
				"\t\t\t\t  `ID`\r\n" +
				"\t\t\t\t, `Description`\r\n" +
				"\t\t\t\t, `Score`\r\n" +
				"\t\t\t\t, `C1`\r\n" +
				"\t\t\t\t, `C2`\r\n" +
				"\t\t\t\t, `C3`\r\n" +
				"\t\t\t\t, `N1`\r\n" +
				"\t\t\t\t, `N2`\r\n" +
				"\t\t\t\t, `N3`\r\n" +
				"\t\t\t\t, `T1`\r\n" +
				"\t\t\t\t, `T2`\r\n" +
				"\t\t\t\t, `T3`\r\n" +
				"\t\t\t\tFROM `queueevaluation` WHERE `Score`=@Score";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            // The parameter is named Score without a prefix and typed Int32, matching the int
            // argument and the (int) cast used when the column is read back.
            MySqlParameter sc_Score = new MySqlParameter("Score", input_Score);
			sc_Score.MySqlDbType = MySqlDbType.Int32;
			sc.Parameters.Add(sc_Score);
            List<queueevaluation> nl = new List<queueevaluation>();
            // As in the unfiltered loader, a failure inside ExecuteReader skips the logging catch
            // and the finally.
            MySqlDataReader sdr = sc.ExecuteReader();
            try
            {
                while (sdr.Read())
                {
                    queueevaluation ne = new queueevaluation();
                    ne.ID = (string)this.GetValueByReaderFieldName(sdr, "ID", "string");
                    ne.Description = (string)this.GetValueByReaderFieldName(sdr, "Description", "string");
                    ne.Score = (int)this.GetValueByReaderFieldName(sdr, "Score", "int");
                    ne.C1 = (string)this.GetValueByReaderFieldName(sdr, "C1", "string");
                    ne.C2 = (string)this.GetValueByReaderFieldName(sdr, "C2", "string");
                    ne.C3 = (string)this.GetValueByReaderFieldName(sdr, "C3", "string");
                    ne.N1 = (decimal)this.GetValueByReaderFieldName(sdr, "N1", "decimal");
                    ne.N2 = (decimal)this.GetValueByReaderFieldName(sdr, "N2", "decimal");
                    ne.N3 = (decimal)this.GetValueByReaderFieldName(sdr, "N3", "decimal");
                    ne.T1 = (DateTime)this.GetValueByReaderFieldName(sdr, "T1", "DateTime");
                    ne.T2 = (DateTime)this.GetValueByReaderFieldName(sdr, "T2", "DateTime");
                    ne.T3 = (DateTime)this.GetValueByReaderFieldName(sdr, "T3", "DateTime");
                    nl.Add(ne);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // The reader is closed before returning on both success and failure, so the same
                // conn can run the next command straight away.
                sdr.Close();
            }
            return nl;
        }

        /// <summary>
        /// Same mapping as Loadqueueevaluations, limited to rows whose C1 equals
        /// the given text. The match follows the column's collation in MySQL, so case and trailing
        /// spaces may be ignored.
        /// </summary>
        public override List<queueevaluation> LoadqueueevaluationsByC1(string input_C1)
        {
            // Same column list, filtered by C1. The @C1 marker becomes ?C1 and is bound to the
            // String parameter below.
            string query = "SELECT \r\n" +
				"\t\t\t\t  `ID`\r\n" +
				"\t\t\t\t, `Description`\r\n" +
				"\t\t\t\t, `Score`\r\n" +
				"\t\t\t\t, `C1`\r\n" +
				"\t\t\t\t, `C2`\r\n" +
				"\t\t\t\t, `C3`\r\n" +
				"\t\t\t\t, `N1`\r\n" +
				"\t\t\t\t, `N2`\r\n" +
				"\t\t\t\t, `N3`\r\n" +
				"\t\t\t\t, `T1`\r\n" +
				"\t\t\t\t, `T2`\r\n" +
				"\t\t\t\t, `T3`\r\n" +
				"\t\t\t\tFROM `queueevaluation` WHERE `C1`=@C1";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            // The value is sent as a typed String parameter, so quotes or other SQL characters in
            // input_C1 are compared as plain text and not read as SQL.
            MySqlParameter sc_C1 = new MySqlParameter("C1", input_C1);
			sc_C1.MySqlDbType = MySqlDbType.String;
			sc.Parameters.Add(sc_C1);
            List<queueevaluation> nl = new List<queueevaluation>();
            MySqlDataReader sdr = sc.ExecuteReader();
            try
            {
                while (sdr.Read())
                {
                    queueevaluation ne = new queueevaluation();
                    // Mapping is the same as in the unfiltered loader, with the same cast rules,
                    // so any change to the queueevaluation columns must be made in all four
                    // loaders.
                    ne.ID = (string)this.GetValueByReaderFieldName(sdr, "ID", "string");
                    ne.Description = (string)this.GetValueByReaderFieldName(sdr, "Description", "string");
                    ne.Score = (int)this.GetValueByReaderFieldName(sdr, "Score", "int");
                    ne.C1 = (string)this.GetValueByReaderFieldName(sdr, "C1", "string");
                    ne.C2 = (string)this.GetValueByReaderFieldName(sdr, "C2", "string");
                    ne.C3 = (string)this.GetValueByReaderFieldName(sdr, "C3", "string");
                    ne.N1 = (decimal)this.GetValueByReaderFieldName(sdr, "N1", "decimal");
                    ne.N2 = (decimal)this.GetValueByReaderFieldName(sdr, "N2", "decimal");
                    ne.N3 = (decimal)this.GetValueByReaderFieldName(sdr, "N3", "decimal");
                    ne.T1 = (DateTime)this.GetValueByReaderFieldName(sdr, "T1", "DateTime");
                    ne.T2 = (DateTime)this.GetValueByReaderFieldName(sdr, "T2", "DateTime");
                    ne.T3 = (DateTime)this.GetValueByReaderFieldName(sdr, "T3", "DateTime");
                    nl.Add(ne);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                sdr.Close();
            }
            return nl;
        }

        /// <summary>
        /// Loads rows whose C2 matches input_C2, using the same column list, mapping, logging and
        /// reader handling as the C1 loader. No match gives an empty list.
        /// </summary>
        public override List<queueevaluation> LoadqueueevaluationsByC2(string input_C2)
        {
            string query = "SELECT \r\n" +
				"\t\t\t\t  `ID`\r\n" +
				"\t\t\t\t, `Description`\r\n" +
				"\t\t\t\t, `Score`\r\n" +
				"\t\t\t\t, `C1`\r\n" +
				"\t\t\t\t, `C2`\r\n" +
				"\t\t\t\t, `C3`\r\n" +
				"\t\t\t\t, `N1`\r\n" +
				"\t\t\t\t, `N2`\r\n" +
				"\t\t\t\t, `N3`\r\n" +
				"\t\t\t\t, `T1`\r\n" +
				"\t\t\t\t, `T2`\r\n" +
				"\t\t\t\t, `T3`\r\n" +
				"\t\t\t\tFROM `queueevaluation` WHERE `C2`=@C2";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            // Binds input_C2 as a String parameter under the name C2, matching the ?C2 placeholder
            // produced by the replace.
            MySqlParameter sc_C2 = new MySqlParameter("C2", input_C2);
			sc_C2.MySqlDbType = MySqlDbType.String;
			sc.Parameters.Add(sc_C2);
            List<queueevaluation> nl = new List<queueevaluation>();
            MySqlDataReader sdr = sc.ExecuteReader();
            try
            {
                while (sdr.Read())
                {
                    queueevaluation ne = new queueevaluation();
                    ne.ID = (string)this.GetValueByReaderFieldName(sdr, "ID", "string");
                    ne.Description = (string)this.GetValueByReaderFieldName(sdr, "Description", "string");
                    ne.Score = (int)this.GetValueByReaderFieldName(sdr, "Score", "int");
                    ne.C1 = (string)this.GetValueByReaderFieldName(sdr, "C1", "string");
                    ne.C2 = (string)this.GetValueByReaderFieldName(sdr, "C2", "string");
                    ne.C3 = (string)this.GetValueByReaderFieldName(sdr, "C3", "string");
                    ne.N1 = (decimal)this.GetValueByReaderFieldName(sdr, "N1", "decimal");
                    ne.N2 = (decimal)this.GetValueByReaderFieldName(sdr, "N2", "decimal");
                    ne.N3 = (decimal)this.GetValueByReaderFieldName(sdr, "N3", "decimal");
                    ne.T1 = (DateTime)this.GetValueByReaderFieldName(sdr, "T1", "DateTime");
                    ne.T2 = (DateTime)this.GetValueByReaderFieldName(sdr, "T2", "DateTime");
                    ne.T3 = (DateTime)this.GetValueByReaderFieldName(sdr, "T3", "DateTime");
                    nl.Add(ne);
                }
            }
            catch (Exception ex)
            {
                // Logs the failure and rethrows it, so a partly read result is never returned.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closes the reader whether the loop ended normally or threw, which frees conn for
                // later commands.
                sdr.Close();
            }
            return nl;
        }

        /// <summary>
        /// Loads rows whose C3 matches input_C3, built in the same way as the C1 and C2 loaders,
        /// with the same cast rules and the same empty-list result when nothing matches.
        /// </summary>
        public override List<queueevaluation> LoadqueueevaluationsByC3(string input_C3)
        {
            string query = "SELECT \r\n" +
				"\t\t\t\t  `ID`\r\n" +
				"\t\t\t\t, `Description`\r\n" +
				"\t\t\t\t, `Score`\r\n" +
				"\t\t\t\t, `C1`\r\n" +
				"\t\t\t\t, `C2`\r\n" +
				"\t\t\t\t, `C3`\r\n" +
				"\t\t\t\t, `N1`\r\n" +
				"\t\t\t\t, `N2`\r\n" +
				"\t\t\t\t, `N3`\r\n" +
				"\t\t\t\t, `T1`\r\n" +
				"\t\t\t\t, `T2`\r\n" +
				"\t\t\t\t, `T3`\r\n" +
				"\t\t\t\tFROM `queueevaluation` WHERE `C3`=@C3";
            query = query.Replace("@", "?");
            MySqlCommand sc = new MySqlCommand(query, this.conn, this.trans);
            // Typed String binding under the name C3, matching the ?C3 placeholder in the
            // rewritten query.
            MySqlParameter sc_C3 = new MySqlParameter("C3", input_C3);
			sc_C3.MySqlDbType = MySqlDbType.String;
			sc.Parameters.Add(sc_C3);
            List<queueevaluation> nl = new List<queueevaluation>();
            MySqlDataReader sdr = sc.ExecuteReader();
            try
            {
                while (sdr.Read())
                {
                    queueevaluation ne = new queueevaluation();
                    ne.ID = (string)this.GetValueByReaderFieldName(sdr, "ID", "string");
                    ne.Description = (string)this.GetValueByReaderFieldName(sdr, "Description", "string");
                    ne.Score = (int)this.GetValueByReaderFieldName(sdr, "Score", "int");
                    ne.C1 = (string)this.GetValueByReaderFieldName(sdr, "C1", "string");
                    ne.C2 = (string)this.GetValueByReaderFieldName(sdr, "C2", "string");
                    ne.C3 = (string)this.GetValueByReaderFieldName(sdr, "C3", "string");
                    ne.N1 = (decimal)this.GetValueByReaderFieldName(sdr, "N1", "decimal");
                    ne.N2 = (decimal)this.GetValueByReaderFieldName(sdr, "N2", "decimal");
                    ne.N3 = (decimal)this.GetValueByReaderFieldName(sdr, "N3", "decimal");
                    ne.T1 = (DateTime)this.GetValueByReaderFieldName(sdr, "T1", "DateTime");
                    ne.T2 = (DateTime)this.GetValueByReaderFieldName(sdr, "T2", "DateTime");
                    ne.T3 = (DateTime)this.GetValueByReaderFieldName(sdr, "T3", "DateTime");
                    nl.Add(ne);
                }
            }
            catch (Exception ex)
            {
                // Logging happens only for errors raised while reading and mapping rows, not for
                // errors from ExecuteReader itself.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closing here comes before the return below, so the connection is free again
                // before the caller gets the list.
                sdr.Close();
            }
            // The returned list belongs to the caller, and it may be empty but is never null.
            return nl;
        }
    }
}
