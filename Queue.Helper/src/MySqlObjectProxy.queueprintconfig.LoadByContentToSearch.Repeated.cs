/*
 * Loads queueprintconfig rows from MySQL in two ways: all rows where one column equals a given
 * value, or one filtered page of rows together with a count of every match. Each single-column
 * lookup builds a fixed SELECT of the eleven columns and binds one typed parameter. It runs the
 * query on the instance's conn and trans, and maps each row through GetValueByReaderFieldName into
 * a new object. The search method instead lets helper calls grow both the SQL text and the
 * command's parameters. It then sends a count query and a page query in one command and reads
 * their two result sets in order. In every method the reader is closed in finally, and errors
 * raised while reading are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
        /// <summary>
        /// Loads every row whose Content equals the given value, mapping all columns. If nothing
        /// matches, the list is empty. A read or conversion error is logged and then passed on to
        /// the caller.
        /// </summary>
        public override List<queueprintconfig> LoadqueueprintconfigsByContent(string input_Content)
        {
            // The row mapping below reads each column by the name listed here, so renaming a
            // column in this text means renaming it in the mapping too.
            string cmdText = @"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `Content`=@Content";
            // The @Content marker is rewritten to ?Content before the command is built. The
            // Replace touches only the SQL text; the searched value travels separately as a
            // parameter and is not altered. The command uses the instance's conn and trans, so it
            // runs inside whatever transaction this object holds.
            MySqlCommand cmd = new MySqlCommand(cmdText.Replace("@", "?"), conn, trans);
            // The parameter is named Content without a prefix, and the connector binds it to the
            // ?Content marker; if the marker is renamed, this name must change with it.
            var p_input_Content = new MySqlParameter("Content", input_Content);
            // Typed String, so the value is sent as text to compare against the Content column.
            p_input_Content.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_Content);

            List<queueprintconfig> objs = new List<queueprintconfig>();
            // ExecuteReader sits outside the try, so a failure while sending the query reaches the
            // caller without being logged here, and there is no reader yet to close.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Each Read advances one row; with no ORDER BY, the list follows whatever order
                // the server returns.
                while (reader.Read())
                {
                    var obj = new queueprintconfig();
                    // Each value is cast from the object returned for the named column. If the
                    // column type does not match the cast, the cast throws. The error is then
                    // logged and passed on, and reading stops at that row.
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.Content = (string)GetValueByReaderFieldName(reader, "Content", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // The object is added only after all eleven fields are set, so a row that
                    // fails partway is never added.
                    objs.Add(obj);
                }
            }
            catch (Exception err)
            {
                // The error is logged and then passed on, so callers can tell a failed read from a
                // short result.
                LogHelper.Log.Error(err);
                throw;
            }
            finally
            {
                // Closing in finally frees the connection whether the loop finished or threw; a
                // MySQL connection cannot run another command while a reader on it is still open.
                reader.Close();
            }
            return objs;
        }
        
        /// <summary>
        /// Same flow as the Content lookup, filtering on C1. The comparison follows the C1 column's
        /// collation, so whether letter case matters is decided by the table, not by this code.
        /// </summary>
        public override List<queueprintconfig> LoadqueueprintconfigsByC1(string input_C1)
        {
            string cmdText = @"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `C1`=@C1";
            // The marker becomes ?C1 and is paired with the parameter named C1 that is added next.
            MySqlCommand cmd = new MySqlCommand(cmdText.Replace("@", "?"), conn, trans);
            var p_input_C1 = new MySqlParameter("C1", input_C1);
            p_input_C1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_C1);

            List<queueprintconfig> objs = new List<queueprintconfig>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var obj = new queueprintconfig();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.Content = (string)GetValueByReaderFieldName(reader, "Content", "string");
                    // C1 is read back from the row rather than copied from the input, so it keeps
                    // the stored spelling even when the collation matched it to a differently
                    // cased input.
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
            catch (Exception err)
            {
                LogHelper.Log.Error(err);
                throw;
            }
            finally
            {
                reader.Close();
            }
            return objs;
        }
        
        /// <summary>
        /// Filters on C2 with the same steps. An empty string input matches only rows whose C2 is
        /// an empty string, not rows where C2 is NULL.
        /// </summary>
        public override List<queueprintconfig> LoadqueueprintconfigsByC2(string input_C2)
        {
            string cmdText = @"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `C2`=@C2";
            // Because the command joins trans, rows written earlier in the same open transaction
            // are visible to this query.
            MySqlCommand cmd = new MySqlCommand(cmdText.Replace("@", "?"), conn, trans);
            var p_input_C2 = new MySqlParameter("C2", input_C2);
            p_input_C2.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_C2);

            List<queueprintconfig> objs = new List<queueprintconfig>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var obj = new queueprintconfig();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.Content = (string)GetValueByReaderFieldName(reader, "Content", "string");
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
            catch (Exception err)
            {
                // The log call comes before throw, so the error is recorded even if the caller
                // catches it; throw without an operand keeps the original stack trace.
                LogHelper.Log.Error(err);
                throw;
            }
            finally
            {
                reader.Close();
            }
            return objs;
        }
        
        /// <summary>
        /// Filters on C3 and otherwise repeats the Content lookup step for step. A change to the
        /// column list has to be made in each of these copies and in the search query.
        /// </summary>
        public override List<queueprintconfig> LoadqueueprintconfigsByC3(string input_C3)
        {
            string cmdText = @"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `C3`=@C3";
            // The marker becomes ?C3 and binds to the parameter named C3 added next.
            MySqlCommand cmd = new MySqlCommand(cmdText.Replace("@", "?"), conn, trans);
            var p_input_C3 = new MySqlParameter("C3", input_C3);
            p_input_C3.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_C3);

            List<queueprintconfig> objs = new List<queueprintconfig>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var obj = new queueprintconfig();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.Content = (string)GetValueByReaderFieldName(reader, "Content", "string");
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
            catch (Exception err)
            {
                LogHelper.Log.Error(err);
                throw;
            }
            finally
            {
                // The reader is closed here after the catch has logged the error, so the log entry
                // is written while the reader is still open.
                reader.Close();
            }
            return objs;
        }
        
        /// <summary>
        /// Filters on N1 by numeric equality. For example, a stored 2.50 matches an input of 2.5,
        /// but 2.499 does not.
        /// </summary>
        public override List<queueprintconfig> LoadqueueprintconfigsByN1(decimal input_N1)
        {
            string cmdText = @"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `N1`=@N1";
            MySqlCommand cmd = new MySqlCommand(cmdText.Replace("@", "?"), conn, trans);
            var p_input_N1 = new MySqlParameter("N1", input_N1);
            // Typed Decimal, so the value is compared as a number rather than as text.
            p_input_N1.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(p_input_N1);

            List<queueprintconfig> objs = new List<queueprintconfig>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var obj = new queueprintconfig();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.Content = (string)GetValueByReaderFieldName(reader, "Content", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    // The third argument names the type that the cast expects. An unboxing cast
                    // needs the exact boxed type, so the object returned for N1 must be a decimal
                    // for this line to succeed.
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    objs.Add(obj);
                }
            }
            catch (Exception err)
            {
                LogHelper.Log.Error(err);
                throw;
            }
            finally
            {
                reader.Close();
            }
            return objs;
        }
        
        /// <summary>
        /// Filters on N2. Nothing here caps the number of rows, so a value shared by many rows
        /// builds the whole list in memory before the method returns.
        /// </summary>
        public override List<queueprintconfig> LoadqueueprintconfigsByN2(decimal input_N2)
        {
            string cmdText = @"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `N2`=@N2";
            // The marker becomes ?N2 and is bound to the decimal parameter named N2.
            MySqlCommand cmd = new MySqlCommand(cmdText.Replace("@", "?"), conn, trans);
            var p_input_N2 = new MySqlParameter("N2", input_N2);
            p_input_N2.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(p_input_N2);

            List<queueprintconfig> objs = new List<queueprintconfig>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var obj = new queueprintconfig();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.Content = (string)GetValueByReaderFieldName(reader, "Content", "string");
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
            catch (Exception err)
            {
                LogHelper.Log.Error(err);
                throw;
            }
            finally
            {
                reader.Close();
            }
            return objs;
        }
        
        /// <summary>
        /// Filters on N3 with the same steps as the N1 lookup.
        /// </summary>
        public override List<queueprintconfig> LoadqueueprintconfigsByN3(decimal input_N3)
        {
            string cmdText = @"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `N3`=@N3";
            MySqlCommand cmd = new MySqlCommand(cmdText.Replace("@", "?"), conn, trans);
            var p_input_N3 = new MySqlParameter("N3", input_N3);
            // Typed Decimal like the other numeric lookups, so the match is numeric rather than
            // textual.
            p_input_N3.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(p_input_N3);

            List<queueprintconfig> objs = new List<queueprintconfig>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var obj = new queueprintconfig();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.Content = (string)GetValueByReaderFieldName(reader, "Content", "string");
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
            catch (Exception err)
            {
                LogHelper.Log.Error(err);
                throw;
            }
            finally
            {
                // Closed in finally, as in every lookup, so this connection can take its next
                // command even after a mapping error.
                reader.Close();
            }
            return objs;
        }
        
        /// <summary>
        /// Filters on T1 by equality of both date and time. An input that carries a time of day
        /// matches only rows stored at that same instant, not other rows from the same day.
        /// </summary>
        public override List<queueprintconfig> LoadqueueprintconfigsByT1(DateTime input_T1)
        {
            string cmdText = @"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `T1`=@T1";
            MySqlCommand cmd = new MySqlCommand(cmdText.Replace("@", "?"), conn, trans);
            var p_input_T1 = new MySqlParameter("T1", input_T1);
            // Typed DateTime, so the server compares the value as a date-time rather than as a
            // string.
            p_input_T1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p_input_T1);

            List<queueprintconfig> objs = new List<queueprintconfig>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var obj = new queueprintconfig();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.Content = (string)GetValueByReaderFieldName(reader, "Content", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    // The unboxing cast needs a DateTime object; whatever
                    // GetValueByReaderFieldName returns for T1 must be of exactly that type.
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    objs.Add(obj);
                }
            }
            catch (Exception err)
            {
                LogHelper.Log.Error(err);
                throw;
            }
            finally
            {
                reader.Close();
            }
            return objs;
        }
        
        /// <summary>
        /// Filters on T2 with the same steps as the T1 lookup. DateTime is a value type, so this
        /// method cannot be asked to match a NULL T2.
        /// </summary>
        public override List<queueprintconfig> LoadqueueprintconfigsByT2(DateTime input_T2)
        {
            string cmdText = @"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `T2`=@T2";
            // The marker becomes ?T2 and binds to the parameter named T2.
            MySqlCommand cmd = new MySqlCommand(cmdText.Replace("@", "?"), conn, trans);
            var p_input_T2 = new MySqlParameter("T2", input_T2);
            p_input_T2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p_input_T2);

            List<queueprintconfig> objs = new List<queueprintconfig>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var obj = new queueprintconfig();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.Content = (string)GetValueByReaderFieldName(reader, "Content", "string");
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
            catch (Exception err)
            {
                LogHelper.Log.Error(err);
                throw;
            }
            finally
            {
                reader.Close();
            }
            return objs;
        }
        
        /// <summary>
        /// Filters on T3, the last of the ten single-column lookups, with the same steps as the
        /// other two time lookups.
        /// </summary>
        public override List<queueprintconfig> LoadqueueprintconfigsByT3(DateTime input_T3)
        {
            string cmdText = @"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE `T3`=@T3";
            MySqlCommand cmd = new MySqlCommand(cmdText.Replace("@", "?"), conn, trans);
            var p_input_T3 = new MySqlParameter("T3", input_T3);
            p_input_T3.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p_input_T3);

            List<queueprintconfig> objs = new List<queueprintconfig>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    var obj = new queueprintconfig();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.Content = (string)GetValueByReaderFieldName(reader, "Content", "string");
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
            catch (Exception err)
            {
                LogHelper.Log.Error(err);
                throw;
            }
            finally
            {
                // Closing here ends this lookup's use of the connection, whether the rows were
                // read in full or the read failed.
                reader.Close();
            }
            return objs;
        }

        /// <summary>
        /// Runs a filtered, paged search and returns the total number of matching rows together
        /// with one page of them. Read errors are logged and then passed on to the caller.
        /// </summary>
        public override SearchModel<queueprintconfig> Searchqueueprintconfig(Search_queueprintconfig args)
        {
            // sm carries the total count and the page; the rows are appended to its Objs list
            // below.
            var sm = new SearchModel<queueprintconfig>();
            // WHERE 1=1 keeps the base query valid when no filter is added, and gives the helper
            // calls below a clause to extend.
            StringBuilder sqlBuilder = new StringBuilder(@"SELECT 
				  `ID`
				, `Content`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueprintconfig` WHERE 1=1");
            // The command starts empty. The helpers add parameters to it while the SQL text is
            // still being built, and its text, connection and transaction are set only after both
            // statements are complete.
            MySqlCommand cmd = new MySqlCommand();
            // Each helper receives the builder and the command together, so a condition in the
            // text and its parameter are added in the same call. The parameter names carry an as_
            // prefix, so they differ from the column names.
            SetParameters_Equals(sqlBuilder, cmd, "ID", "as_ID", args.ID);
            SetParameters_Equals(sqlBuilder, cmd, "Content", "as_Content", args.Content);
            SetParameters_Equals(sqlBuilder, cmd, "C1", "as_C1", args.C1);
            SetParameters_Equals(sqlBuilder, cmd, "C2", "as_C2", args.C2);
            SetParameters_Equals(sqlBuilder, cmd, "C3", "as_C3", args.C3);
            // Numeric and time columns go through the Between helper with a From and a To value
            // each, while the five string columns above use the Equals helper.
            SetParameters_Between(sqlBuilder, cmd, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(sqlBuilder, cmd, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(sqlBuilder, cmd, "N3", "as_N3", args.N3From, args.N3To);
            SetParameters_Between(sqlBuilder, cmd, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(sqlBuilder, cmd, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(sqlBuilder, cmd, "T3", "as_T3", args.T3From, args.T3To);
            // The count query wraps the filtered query before ORDER BY and LIMIT are appended, so
            // Total counts every match, not just the page. For example, with 53 matching rows,
            // Start 20 and PageSize 10, Total is 53 and the page holds rows 21 to 30.
            string sqlCountText = "SELECT COUNT(*) FROM (" + sqlBuilder.ToString() + ") as T";

            // ORDER BY is added only when the text is not empty and consists only of word
            // characters, backticks, whitespace, commas and dots, as in `N1` DESC, T1. Any other
            // text, such as one containing a semicolon or a parenthesis, is dropped, and the page
            // comes back without an order.
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`\s,\.]+$"))
            {
                sqlBuilder.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            // LIMIT takes the offset first and then the row count, so LIMIT 20,10 skips 20 rows
            // and returns the next 10. Without an ORDER BY, which rows land on a page is not
            // fixed.
            sqlBuilder.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

            // Both statements go into one command text separated by a semicolon and share one
            // parameter collection, so the markers in the count query and in the page query bind
            // to the same values. The @ to ? rewrite is applied to each part.
            cmd.CommandText = sqlCountText.Replace("@", "?") + ";" + sqlBuilder.ToString().Replace("@", "?");
            cmd.Connection = this.conn;
            cmd.Transaction = this.trans;

            // The reader yields the count result set first and the page rows second, matching the
            // order of the two statements.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // COUNT(*) without GROUP BY returns exactly one row, so the result of this Read is
                // not checked.
                reader.Read();
                // Total is read as a decimal from the first column of the count result.
                sm.Total = reader.GetDecimal(0);
                // NextResult moves from the count to the page rows; without it the loop below
                // would still be reading the count result set.
                reader.NextResult();
                // An empty page, for example one whose Start lies past the last match, adds
                // nothing to Objs while Total still holds the full count.
                while (reader.Read())
                {
                    var obj = new queueprintconfig();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.Content = (string)GetValueByReaderFieldName(reader, "Content", "string");
                    obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    sm.Objs.Add(obj);
                }
            }
            catch (Exception err)
            {
                // If a failure happens partway through, the error is logged and then passed on to
                // the caller instead of returning a partial page.
                LogHelper.Log.Error(err);
                throw;
            }
            finally
            {
                // Closing in finally releases the connection whether both result sets were read or
                // the read failed partway.
                reader.Close();
            }
            return sm;
        }
    }
}
