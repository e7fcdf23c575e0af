/*
 * Counts, deletes and loads rows of the MySQL table queueconfig, each operation overriding an
 * ObjectProxy member and filtering on one column by equality or on none. Every method builds a
 * MySqlCommand on the shared conn and trans fields, so all of them run on the same connection and
 * inside whatever transaction trans holds; none of them opens, commits or closes either one. The
 * SQL is written with @name placeholders and rewritten to ?name before it runs, and each value is
 * bound as a typed MySqlParameter rather than spliced into the text. Count methods return a
 * decimal, delete methods the affected row count, and load methods a list of queueconfig objects
 * filled column by column.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using LogHelper;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy :ObjectProxy
    {
        /// <summary>
        /// Counts the rows whose IsDisabled equals the given byte, using the shared connection and
        /// transaction, so rows inserted or deleted earlier in the same uncommitted transaction are
        /// reflected in the count.
        /// </summary>
        public override decimal CountqueueconfigsByIsDisabled(byte input_IsDisabled)
        {
            // The Replace turns @IsDisabled into ?IsDisabled, the placeholder form this command
            // text uses; the parameter below is named without a prefix and binds to that
            // placeholder by name. Any literal @ added to this SQL would be rewritten too.
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueconfig` WHERE `IsDisabled`=@IsDisabled".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_IsDisabled = new MySqlParameter("IsDisabled", input_IsDisabled);
            // Setting the type to Bit fixes how the byte is sent for the IsDisabled comparison
            // instead of leaving it to type inference from a byte value.
            p_input_IsDisabled.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(p_input_IsDisabled);

            // COUNT(*) without GROUP BY yields exactly one row even when nothing matches, so a
            // filter with no hits returns 0 from the server; the null and DBNull check only guards
            // the shape of the scalar.
            Object result = cmd.ExecuteScalar();
            if (result == null || result == DBNull.Value)
            {
                return 0;
            }
            // MySQL returns COUNT(*) as a 64-bit integer, which Convert.ToDecimal widens without
            // loss; for example, 42 becomes 42m.
            return Convert.ToDecimal(result);
        }
    
        /// <summary>
        /// Same count pattern, matching MoreInfo by SQL string equality; if the value reaches the
        /// server as NULL, the comparison is never true and the count is 0. Whether letter case
        /// matters depends on the column's collation.
        /// </summary>
        public override decimal CountqueueconfigsByMoreInfo(string input_MoreInfo)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueconfig` WHERE `MoreInfo`=@MoreInfo".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_MoreInfo = new MySqlParameter("MoreInfo", input_MoreInfo);
            p_input_MoreInfo.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_MoreInfo);

            Object result = cmd.ExecuteScalar();
            if (result == null || result == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }
    
        /// <summary>
        /// Counts rows whose C1 equals the string, by the same equality rules as MoreInfo.
        /// </summary>
        public override decimal CountqueueconfigsByC1(string input_C1)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueconfig` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_C1 = new MySqlParameter("C1", input_C1);
            p_input_C1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_C1);

            Object result = cmd.ExecuteScalar();
            if (result == null || result == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }
    
        /// <summary>
        /// Counts rows whose C2 equals the string; the flow is the same as for C1.
        /// </summary>
        public override decimal CountqueueconfigsByC2(string input_C2)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueconfig` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_C2 = new MySqlParameter("C2", input_C2);
            p_input_C2.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_C2);

            Object result = cmd.ExecuteScalar();
            if (result == null || result == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }
    
        /// <summary>
        /// Counts rows whose C3 equals the string; the flow is the same as for C1.
        /// </summary>
        public override decimal CountqueueconfigsByC3(string input_C3)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueconfig` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_C3 = new MySqlParameter("C3", input_C3);
            p_input_C3.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_C3);

            Object result = cmd.ExecuteScalar();
            if (result == null || result == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }
    
        /// <summary>
        /// Counts rows whose N1 equals the decimal; SQL compares numerically, so 1.5 and 1.50 match
        /// the same rows.
        /// </summary>
        public override decimal CountqueueconfigsByN1(decimal input_N1)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueconfig` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_N1 = new MySqlParameter("N1", input_N1);
            // Typed as Decimal so the value is compared as an exact number, not a floating-point
            // approximation.
            p_input_N1.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(p_input_N1);

            Object result = cmd.ExecuteScalar();
            if (result == null || result == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }
    
        /// <summary>
        /// Counts rows whose N2 equals the decimal, numerically as for N1.
        /// </summary>
        public override decimal CountqueueconfigsByN2(decimal input_N2)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueconfig` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_N2 = new MySqlParameter("N2", input_N2);
            p_input_N2.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(p_input_N2);

            Object result = cmd.ExecuteScalar();
            if (result == null || result == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }
    
        /// <summary>
        /// Counts rows whose N3 equals the decimal, numerically as for N1.
        /// </summary>
        public override decimal CountqueueconfigsByN3(decimal input_N3)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueconfig` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_N3 = new MySqlParameter("N3", input_N3);
            p_input_N3.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(p_input_N3);

            Object result = cmd.ExecuteScalar();
            if (result == null || result == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }
    
        /// <summary>
        /// Counts rows whose T1 equals the DateTime exactly, time part included, so passing
        /// midnight of a day counts only rows stored at exactly that midnight, not the whole day.
        /// </summary>
        public override decimal CountqueueconfigsByT1(DateTime input_T1)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueconfig` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_T1 = new MySqlParameter("T1", input_T1);
            p_input_T1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p_input_T1);

            Object result = cmd.ExecuteScalar();
            if (result == null || result == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }
    
        /// <summary>
        /// Counts rows whose T2 equals the DateTime exactly, with the same whole-timestamp matching
        /// as T1.
        /// </summary>
        public override decimal CountqueueconfigsByT2(DateTime input_T2)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueconfig` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_T2 = new MySqlParameter("T2", input_T2);
            p_input_T2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p_input_T2);

            Object result = cmd.ExecuteScalar();
            if (result == null || result == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }
    
        /// <summary>
        /// Counts rows whose T3 equals the DateTime exactly, with the same whole-timestamp matching
        /// as T1.
        /// </summary>
        public override decimal CountqueueconfigsByT3(DateTime input_T3)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueconfig` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_T3 = new MySqlParameter("T3", input_T3);
            p_input_T3.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p_input_T3);

            Object result = cmd.ExecuteScalar();
            if (result == null || result == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(result);
        }
        /// <summary>
        /// Deletes every row of queueconfig with no filter at all; the Replace changes nothing
        /// because the text holds no placeholder.
        /// </summary>
        public override int Deletequeueconfigs()
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueconfig`".Replace("@", "?"), conn, trans);
            // ExecuteNonQuery returns the number of rows removed, so an already empty table gives
            // 0.
            return cmd.ExecuteNonQuery();
        }
    
        /// <summary>
        /// Removes all rows whose Flag equals the input, not just the first one; the returned count
        /// tells how many were removed, 0 when none match.
        /// </summary>
        public override int DeletequeueconfigsByFlag(string input_Flag)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueconfig` WHERE `Flag`=@Flag".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_Flag = new MySqlParameter("Flag", input_Flag);
            p_input_Flag.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_Flag);

            // Runs inside trans, so whether the removal persists depends on how the caller ends
            // that transaction.
            return cmd.ExecuteNonQuery();
        }
    
        /// <summary>
        /// Removes all rows whose SysName equals the input and returns how many were removed.
        /// </summary>
        public override int DeletequeueconfigsBySysName(string input_SysName)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueconfig` WHERE `SysName`=@SysName".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_SysName = new MySqlParameter("SysName", input_SysName);
            p_input_SysName.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_SysName);

            return cmd.ExecuteNonQuery();
        }
    
        /// <summary>
        /// Removes all rows whose Remarks equals the input and returns how many were removed.
        /// </summary>
        public override int DeletequeueconfigsByRemarks(string input_Remarks)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueconfig` WHERE `Remarks`=@Remarks".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_Remarks = new MySqlParameter("Remarks", input_Remarks);
            p_input_Remarks.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_Remarks);

            return cmd.ExecuteNonQuery();
        }
    
        /// <summary>
        /// Removes rows by IsDisabled; the byte is bound as Bit, as in the matching count method,
        /// so both operations compare the same way.
        /// </summary>
        public override int DeletequeueconfigsByIsDisabled(byte input_IsDisabled)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueconfig` WHERE `IsDisabled`=@IsDisabled".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_IsDisabled = new MySqlParameter("IsDisabled", input_IsDisabled);
            p_input_IsDisabled.MySqlDbType = MySqlDbType.Bit;
            cmd.Parameters.Add(p_input_IsDisabled);

            return cmd.ExecuteNonQuery();
        }
    
        /// <summary>
        /// Removes all rows whose MoreInfo equals the input and returns how many were removed.
        /// </summary>
        public override int DeletequeueconfigsByMoreInfo(string input_MoreInfo)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueconfig` WHERE `MoreInfo`=@MoreInfo".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_MoreInfo = new MySqlParameter("MoreInfo", input_MoreInfo);
            p_input_MoreInfo.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_MoreInfo);

            return cmd.ExecuteNonQuery();
        }
    
        /// <summary>
        /// Removes all rows whose C1 equals the input and returns how many were removed.
        /// </summary>
        public override int DeletequeueconfigsByC1(string input_C1)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueconfig` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_C1 = new MySqlParameter("C1", input_C1);
            p_input_C1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_C1);

            return cmd.ExecuteNonQuery();
        }
    
        /// <summary>
        /// Removes all rows whose C2 equals the input and returns how many were removed.
        /// </summary>
        public override int DeletequeueconfigsByC2(string input_C2)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueconfig` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_C2 = new MySqlParameter("C2", input_C2);
            p_input_C2.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_C2);

            return cmd.ExecuteNonQuery();
        }
    
        /// <summary>
        /// Removes all rows whose C3 equals the input and returns how many were removed.
        /// </summary>
        public override int DeletequeueconfigsByC3(string input_C3)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueconfig` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_C3 = new MySqlParameter("C3", input_C3);
            p_input_C3.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_C3);

            return cmd.ExecuteNonQuery();
        }
    
        /// <summary>
        /// Removes rows whose N1 equals the decimal numerically and returns how many were removed.
        /// </summary>
        public override int DeletequeueconfigsByN1(decimal input_N1)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueconfig` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_N1 = new MySqlParameter("N1", input_N1);
            p_input_N1.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(p_input_N1);

            return cmd.ExecuteNonQuery();
        }
    
        /// <summary>
        /// Removes rows whose N2 equals the decimal numerically and returns how many were removed.
        /// </summary>
        public override int DeletequeueconfigsByN2(decimal input_N2)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueconfig` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_N2 = new MySqlParameter("N2", input_N2);
            p_input_N2.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(p_input_N2);

            return cmd.ExecuteNonQuery();
        }
    
        /// <summary>
        /// Removes rows whose N3 equals the decimal numerically and returns how many were removed.
        /// </summary>
        public override int DeletequeueconfigsByN3(decimal input_N3)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueconfig` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_N3 = new MySqlParameter("N3", input_N3);
            p_input_N3.MySqlDbType = MySqlDbType.Decimal;
            cmd.Parameters.Add(p_input_N3);

            return cmd.ExecuteNonQuery();
        }
    
        /// <summary>
        /// Removes rows whose T1 equals the DateTime to the full timestamp; a date-only value
        /// removes only rows stored at that exact midnight.
        /// </summary>
        public override int DeletequeueconfigsByT1(DateTime input_T1)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueconfig` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_T1 = new MySqlParameter("T1", input_T1);
            p_input_T1.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p_input_T1);

            return cmd.ExecuteNonQuery();
        }
    
        /// <summary>
        /// Removes rows whose T2 equals the DateTime exactly and returns how many were removed.
        /// </summary>
        public override int DeletequeueconfigsByT2(DateTime input_T2)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueconfig` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_T2 = new MySqlParameter("T2", input_T2);
            p_input_T2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p_input_T2);

            return cmd.ExecuteNonQuery();
        }
    
        /// <summary>
        /// Removes rows whose T3 equals the DateTime exactly and returns how many were removed.
        /// </summary>
        public override int DeletequeueconfigsByT3(DateTime input_T3)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueconfig` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_T3 = new MySqlParameter("T3", input_T3);
            p_input_T3.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p_input_T3);

            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Reads every row of queueconfig into new queueconfig objects, in whatever order the
        /// server returns them, since the query has no ORDER BY.
        /// </summary>
        public override List<queueconfig> Loadqueueconfigs()
        {
            // The selected column names must match the names passed to GetValueByReaderFieldName
            // below; a column dropped here would make that lookup fail for every row.
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Flag`
				, `SysName`
				, `Remarks`
				, `IsDisabled`
				, `MoreInfo`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueconfig`".Replace("@", "?"), conn, trans);
            // The list is created up front, so a table with no rows yields an empty list, not
            // null.
            List<queueconfig> result = new List<queueconfig>();
            // ExecuteReader sits before the try, so an error here leaves the method without
            // passing through this catch, and no reader exists yet to close.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Read advances one row at a time and returns false after the last row, so each
                // loop pass builds exactly one item.
                while (reader.Read())
                {
                    queueconfig item = new queueconfig();
                    // GetValueByReaderFieldName takes the column name and a type name; the cast
                    // after it must match the object it returns, or the cast throws and control
                    // moves to the catch.
                    item.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");
                    item.Flag = (String)GetValueByReaderFieldName(reader, "Flag", "string");
                    item.SysName = (String)GetValueByReaderFieldName(reader, "SysName", "string");
                    item.Remarks = (String)GetValueByReaderFieldName(reader, "Remarks", "string");
                    // IsDisabled is read back as a byte, the same type the count and delete
                    // methods take for this column.
                    item.IsDisabled = (Byte)GetValueByReaderFieldName(reader, "IsDisabled", "byte");
                    item.MoreInfo = (String)GetValueByReaderFieldName(reader, "MoreInfo", "string");
                    item.C1 = (String)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (String)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (String)GetValueByReaderFieldName(reader, "C3", "string");
                    // The three N columns are cast to Decimal, matching the decimal parameters
                    // used by their count and delete methods.
                    item.N1 = (Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    // The three T columns are cast to DateTime, matching the DateTime parameters
                    // used elsewhere for these columns.
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // An item is added only after all fifteen fields are set, so the list never
                    // holds a half-filled row.
                    result.Add(item);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and rethrown, so a failure on any row reaches the caller
                // instead of a partial list.
                Log.Error(ex);
                throw;
            }
            finally
            {
                // Closing in finally releases the reader on success and on error alike;
                // Connector/NET allows one open reader per connection, so an open reader would
                // block the next command on conn.
                reader.Close();
            }
            // result holds every row, since a read failure is rethrown at the catch.
            return result;
        }
    
        /// <summary>
        /// Loads the rows whose Flag equals the input, with the same column mapping as
        /// Loadqueueconfigs; no match gives an empty list.
        /// </summary>
        public override List<queueconfig> LoadqueueconfigsByFlag(string input_Flag)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Flag`
				, `SysName`
				, `Remarks`
				, `IsDisabled`
				, `MoreInfo`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueconfig` WHERE `Flag`=@Flag".Replace("@", "?"), conn, trans);
            // The parameter name Flag binds to the ?Flag placeholder produced by the Replace on
            // the query text.
            MySqlParameter p_input_Flag = new MySqlParameter("Flag", input_Flag);
            p_input_Flag.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_Flag);

            List<queueconfig> result = new List<queueconfig>();
            // As in Loadqueueconfigs, this call is outside the try, so its failures are not logged
            // here.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueconfig item = new queueconfig();
                    item.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");
                    item.Flag = (String)GetValueByReaderFieldName(reader, "Flag", "string");
                    item.SysName = (String)GetValueByReaderFieldName(reader, "SysName", "string");
                    item.Remarks = (String)GetValueByReaderFieldName(reader, "Remarks", "string");
                    item.IsDisabled = (Byte)GetValueByReaderFieldName(reader, "IsDisabled", "byte");
                    item.MoreInfo = (String)GetValueByReaderFieldName(reader, "MoreInfo", "string");
                    item.C1 = (String)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (String)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (String)GetValueByReaderFieldName(reader, "C3", "string");
                    item.N1 = (Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    result.Add(item);
                }
            }
            catch (Exception ex)
            {
                // A read failure is logged and rethrown to the caller.
                Log.Error(ex);
                throw;
            }
            finally
            {
                // The reader is closed before the list is returned, freeing the connection for the
                // caller's next command.
                reader.Close();
            }
            // Each returned item is a new object filled from its own row; nothing is cached
            // between calls.
            return result;
        }
    
        /// <summary>
        /// Loads the rows whose SysName equals the input, with the same column mapping as
        /// Loadqueueconfigs; no match gives an empty list.
        /// </summary>
        public override List<queueconfig> LoadqueueconfigsBySysName(string input_SysName)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Flag`
				, `SysName`
				, `Remarks`
				, `IsDisabled`
				, `MoreInfo`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueconfig` WHERE `SysName`=@SysName".Replace("@", "?"), conn, trans);
            // Bound as String to match the SysName placeholder in the WHERE clause.
            MySqlParameter p_input_SysName = new MySqlParameter("SysName", input_SysName);
            p_input_SysName.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_SysName);

            List<queueconfig> result = new List<queueconfig>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueconfig item = new queueconfig();
                    item.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");
                    item.Flag = (String)GetValueByReaderFieldName(reader, "Flag", "string");
                    item.SysName = (String)GetValueByReaderFieldName(reader, "SysName", "string");
                    item.Remarks = (String)GetValueByReaderFieldName(reader, "Remarks", "string");
                    item.IsDisabled = (Byte)GetValueByReaderFieldName(reader, "IsDisabled", "byte");
                    item.MoreInfo = (String)GetValueByReaderFieldName(reader, "MoreInfo", "string");
                    item.C1 = (String)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (String)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (String)GetValueByReaderFieldName(reader, "C3", "string");
                    item.N1 = (Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    result.Add(item);
                }
            }
            catch (Exception ex)
            {
                // Logging happens before the rethrow, so the error is recorded once here and then
                // surfaces to the caller unchanged.
                Log.Error(ex);
                throw;
            }
            finally
            {
                // The reader is released whether the loop ends normally or by the rethrow.
                reader.Close();
            }
            return result;
        }
    
        /// <summary>
        /// Loads the rows whose Remarks equals the input, with the same column mapping as
        /// Loadqueueconfigs; no match gives an empty list.
        /// </summary>
        public override List<queueconfig> LoadqueueconfigsByRemarks(string input_Remarks)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT 
				  `ID`
				, `Flag`
				, `SysName`
				, `Remarks`
				, `IsDisabled`
				, `MoreInfo`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueconfig` WHERE `Remarks`=@Remarks".Replace("@", "?"), conn, trans);
            // Bound as String; matching follows the column's collation, as for the Remarks delete
            // method.
            MySqlParameter p_input_Remarks = new MySqlParameter("Remarks", input_Remarks);
            p_input_Remarks.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p_input_Remarks);

            List<queueconfig> result = new List<queueconfig>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueconfig item = new queueconfig();
                    item.ID = (String)GetValueByReaderFieldName(reader, "ID", "string");
                    item.Flag = (String)GetValueByReaderFieldName(reader, "Flag", "string");
                    item.SysName = (String)GetValueByReaderFieldName(reader, "SysName", "string");
                    item.Remarks = (String)GetValueByReaderFieldName(reader, "Remarks", "string");
                    item.IsDisabled = (Byte)GetValueByReaderFieldName(reader, "IsDisabled", "byte");
                    item.MoreInfo = (String)GetValueByReaderFieldName(reader, "MoreInfo", "string");
                    item.C1 = (String)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (String)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (String)GetValueByReaderFieldName(reader, "C3", "string");
                    item.N1 = (Decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (Decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (Decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    result.Add(item);
                }
            }
            catch (Exception ex)
            {
                // Logged and rethrown as in the other load methods, so callers never receive a
                // partial list.
                Log.Error(ex);
                throw;
            }
            finally
            {
                reader.Close();
            }
            // Reached only when every row was read and mapped without error.
            return result;
        }
    }
}
