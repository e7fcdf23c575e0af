/*
 * Loads rows of the queueconfig table that match one column by SQL equality. Each method builds
 * the same sixteen-column SELECT with a single WHERE test, binds one typed parameter, runs the
 * command on the proxy's shared conn and trans fields, and copies every returned row into a new
 * queueconfig through GetValueByReaderFieldName. Because conn and trans are shared instance state,
 * a caller must have them ready before calling, and the query runs inside whatever transaction
 * trans holds. Each method closes its own reader before returning or throwing, so calls can follow
 * one another on the same connection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.Common;
    
namespace Queue.Helper {
	public partial class MySqlObjectProxy : ObjectProxy {
        /// <summary>
        /// Returns every queueconfig row whose IsDisabled equals input_IsDisabled. It reads on the
        /// proxy's conn and trans. A query error is thrown to the caller, while a row-reading error
        /// is logged and rethrown.
        /// </summary>
        public override System.Collections.Generic.List<queueconfig> LoadqueueconfigsByIsDisabled(Byte input_IsDisabled)
		{
			// Method calls bind tighter than +, so Replace("@","?") runs only on the final
			// literal, not on the joined query; for example "`IsDisabled`=@IsDisabled" becomes
			// "`IsDisabled`=?IsDisabled". An @ placed in any earlier piece would stay unchanged.
			MySql.Data.MySqlClient.MySqlCommand a_cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n" +
				"\t\t\t\t  `ID`\r\n" +
				"\t\t\t\t, `Flag`\r\n" +
				"\t\t\t\t, `SysName`\r\n" +
				"\t\t\t\t, `Remarks`\r\n" +
				"\t\t\t\t, `IsDisabled`\r\n" +
				"\t\t\t\t, `MoreInfo`\r\n" +
				"\t\t\t\t, `C1`\r\n" +
				"\t\t\t\t, `C2`\r\n" +
				"\t\t\t\t, `C3`\r\n" +
				"\t\t\t\t, `N1`\r\n" +
				"\t\t\t\t, `N2`\r\n" +
				"\t\t\t\t, `N3`\r\n" +
				"\t\t\t\t, `T1`\r\n" +
				"\t\t\t\t, `T2`\r\n" +
				"\t\t\t\t, `T3`\r\n" +
				"\t\t\t\tFROM `queueconfig` WHERE `IsDisabled`=@IsDisabled".Replace("@","?"), conn, trans);
            // The parameter is added under the bare name "IsDisabled", which must stay the same as
            // the text after the ? marker in the query, or the marker has no value bound to it.
            MySqlParameter p_IsDisabled = new MySqlParameter("IsDisabled", input_IsDisabled);
            // Setting MySqlDbType after construction replaces the type the constructor inferred
            // from the Byte value, so the value is sent as a bit; 1 then matches rows whose bit is
            // set and 0 matches rows whose bit is clear.
            p_IsDisabled.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            a_cmd.Parameters.Add(p_IsDisabled);
			// The list exists before any row is read, so a query with no matches still returns a
			// list with no items.
			System.Collections.Generic.List<queueconfig> a_ret = new System.Collections.Generic.List<queueconfig>();
			// ExecuteReader sits outside the try, so a failure here skips the logging and the
			// finally, because no reader exists yet to close.
			MySql.Data.MySqlClient.MySqlDataReader a_reader = a_cmd.ExecuteReader();
			try {
                // Each Read moves to the next row and returns false once the rows run out, which
                // ends the loop with every matching row handled once.
                while (a_reader.Read()) {
					queueconfig temp = new queueconfig();
					// Every cast here is an unboxing cast, so the helper must hand back each field
					// boxed as exactly the named type, such as a string for ID; any other boxed
					// type raises InvalidCastException inside the try.
					temp.ID = (string)GetValueByReaderFieldName(a_reader, "ID", "string");
					temp.Flag = (string)GetValueByReaderFieldName(a_reader, "Flag", "string");
					temp.SysName = (string)GetValueByReaderFieldName(a_reader, "SysName", "string");
					temp.Remarks = (string)GetValueByReaderFieldName(a_reader, "Remarks", "string");
					// IsDisabled is read as a byte even though the filter was sent as a bit, so
					// the helper's "byte" conversion is what turns the column value into the
					// field's type.
					temp.IsDisabled = (byte)GetValueByReaderFieldName(a_reader, "IsDisabled", "byte");
					temp.MoreInfo = (string)GetValueByReaderFieldName(a_reader, "MoreInfo", "string");
					temp.C1 = (string)GetValueByReaderFieldName(a_reader, "C1", "string");
					temp.C2 = (string)GetValueByReaderFieldName(a_reader, "C2", "string");
					temp.C3 = (string)GetValueByReaderFieldName(a_reader, "C3", "string");
					temp.N1 = (decimal)GetValueByReaderFieldName(a_reader, "N1", "decimal");
					temp.N2 = (decimal)GetValueByReaderFieldName(a_reader, "N2", "decimal");
					temp.N3 = (decimal)GetValueByReaderFieldName(a_reader, "N3", "decimal");
					temp.T1 = (DateTime)GetValueByReaderFieldName(a_reader, "T1", "DateTime");
					temp.T2 = (DateTime)GetValueByReaderFieldName(a_reader, "T2", "DateTime");
					temp.T3 = (DateTime)GetValueByReaderFieldName(a_reader, "T3", "DateTime");
					// The object is added only after all fifteen fields are set, so a failure
					// partway through a row never puts a half-filled object into the list.
					a_ret.Add(temp);
				}
			} catch (Exception ex) { 
				// The exception is logged and rethrown, so the caller never gets the rows added
				// before the failure as a complete list.
				LogHelper.Log.Error<Exception>(ex);
				throw;
			}
			finally {
				// An open reader holds the connection, and other commands on conn cannot run until
				// it is closed; closing it in finally frees the connection on success and on
				// failure alike.
				a_reader.Close();
			}
			// An empty list means that no row matched. The result is never null.
			return a_ret;
		}
        /// <summary>
        /// Returns every queueconfig row whose MoreInfo equals input_MoreInfo, using the same
        /// column list, parameter handling and row mapping as the IsDisabled lookup above; only the
        /// WHERE column and parameter type differ.
        /// </summary>
        public override System.Collections.Generic.List<queueconfig> LoadqueueconfigsByMoreInfo(String input_MoreInfo)
		{
			MySql.Data.MySqlClient.MySqlCommand a_cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n" +
				"\t\t\t\t  `ID`\r\n" +
				"\t\t\t\t, `Flag`\r\n" +
				"\t\t\t\t, `SysName`\r\n" +
				"\t\t\t\t, `Remarks`\r\n" +
				"\t\t\t\t, `IsDisabled`\r\n" +
				"\t\t\t\t, `MoreInfo`\r\n" +
				"\t\t\t\t, `C1`\r\n" +
				"\t\t\t\t, `C2`\r\n" +
				"\t\t\t\t, `C3`\r\n" +
				"\t\t\t\t, `N1`\r\n" +
				"\t\t\t\t, `N2`\r\n" +
				"\t\t\t\t, `N3`\r\n" +
				"\t\t\t\t, `T1`\r\n" +
				"\t\t\t\t, `T2`\r\n" +
				"\t\t\t\t, `T3`\r\n" +
				"\t\t\t\tFROM `queueconfig` WHERE `MoreInfo`=@MoreInfo".Replace("@","?"), conn, trans);
            MySqlParameter p_MoreInfo = new MySqlParameter("MoreInfo", input_MoreInfo);
            // Sent as a string, the match follows the column's collation, so whether "abc" matches
            // a stored "ABC" depends on how the column is defined, not on this code.
            p_MoreInfo.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            a_cmd.Parameters.Add(p_MoreInfo);
			System.Collections.Generic.List<queueconfig> a_ret = new System.Collections.Generic.List<queueconfig>();
			// A failure while the query runs leaves this method before the try, so it reaches the
			// caller without being logged here.
			MySql.Data.MySqlClient.MySqlDataReader a_reader = a_cmd.ExecuteReader();
			try {
                while (a_reader.Read()) {
					queueconfig temp = new queueconfig();
					// This mapping block is repeated word for word in every method, so adding,
					// removing or retyping a column means changing all nine copies and each SELECT
					// list together.
					temp.ID = (string)GetValueByReaderFieldName(a_reader, "ID", "string");
					temp.Flag = (string)GetValueByReaderFieldName(a_reader, "Flag", "string");
					temp.SysName = (string)GetValueByReaderFieldName(a_reader, "SysName", "string");
					temp.Remarks = (string)GetValueByReaderFieldName(a_reader, "Remarks", "string");
					temp.IsDisabled = (byte)GetValueByReaderFieldName(a_reader, "IsDisabled", "byte");
					temp.MoreInfo = (string)GetValueByReaderFieldName(a_reader, "MoreInfo", "string");
					temp.C1 = (string)GetValueByReaderFieldName(a_reader, "C1", "string");
					temp.C2 = (string)GetValueByReaderFieldName(a_reader, "C2", "string");
					temp.C3 = (string)GetValueByReaderFieldName(a_reader, "C3", "string");
					temp.N1 = (decimal)GetValueByReaderFieldName(a_reader, "N1", "decimal");
					temp.N2 = (decimal)GetValueByReaderFieldName(a_reader, "N2", "decimal");
					temp.N3 = (decimal)GetValueByReaderFieldName(a_reader, "N3", "decimal");
					temp.T1 = (DateTime)GetValueByReaderFieldName(a_reader, "T1", "DateTime");
					temp.T2 = (DateTime)GetValueByReaderFieldName(a_reader, "T2", "DateTime");
					temp.T3 = (DateTime)GetValueByReaderFieldName(a_reader, "T3", "DateTime");
					a_ret.Add(temp);
				}
			} catch (Exception ex) { 
				// The error is logged first, and the bare throw then rethrows the same exception
				// with its original stack trace, so callers see where the read actually failed.
				LogHelper.Log.Error<Exception>(ex);
				throw;
			}
			finally {
				// Runs whether the loop ends normally or throws, so the reader is never left open
				// on the shared connection.
				a_reader.Close();
			}
			return a_ret;
		}
        /// <summary>
        /// Returns every queueconfig row whose C1 equals input_C1. The command, reader and list are
        /// made fresh on each call, so two calls share nothing but conn and trans.
        /// </summary>
        public override System.Collections.Generic.List<queueconfig> LoadqueueconfigsByC1(String input_C1)
		{
			MySql.Data.MySqlClient.MySqlCommand a_cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n" +
				"\t\t\t\t  `ID`\r\n" +
				"\t\t\t\t, `Flag`\r\n" +
				"\t\t\t\t, `SysName`\r\n" +
				"\t\t\t\t, `Remarks`\r\n" +
				"\t\t\t\t, `IsDisabled`\r\n" +
				"\t\t\t\t, `MoreInfo`\r\n" +
				"\t\t\t\t, `C1`\r\n" +
				"\t\t\t\t, `C2`\r\n" +
				"\t\t\t\t, `C3`\r\n" +
				"\t\t\t\t, `N1`\r\n" +
				"\t\t\t\t, `N2`\r\n" +
				"\t\t\t\t, `N3`\r\n" +
				"\t\t\t\t, `T1`\r\n" +
				"\t\t\t\t, `T2`\r\n" +
				"\t\t\t\t, `T3`\r\n" +
				"\t\t\t\tFROM `queueconfig` WHERE `C1`=@C1".Replace("@","?"), conn, trans);
            // The name "C1" matches the ?C1 marker the Replace produced from @C1.
            MySqlParameter p_C1 = new MySqlParameter("C1", input_C1);
            p_C1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            a_cmd.Parameters.Add(p_C1);
			System.Collections.Generic.List<queueconfig> a_ret = new System.Collections.Generic.List<queueconfig>();
			MySql.Data.MySqlClient.MySqlDataReader a_reader = a_cmd.ExecuteReader();
			try {
                while (a_reader.Read()) {
					queueconfig temp = new queueconfig();
					temp.ID = (string)GetValueByReaderFieldName(a_reader, "ID", "string");
					temp.Flag = (string)GetValueByReaderFieldName(a_reader, "Flag", "string");
					temp.SysName = (string)GetValueByReaderFieldName(a_reader, "SysName", "string");
					temp.Remarks = (string)GetValueByReaderFieldName(a_reader, "Remarks", "string");
					temp.IsDisabled = (byte)GetValueByReaderFieldName(a_reader, "IsDisabled", "byte");
					temp.MoreInfo = (string)GetValueByReaderFieldName(a_reader, "MoreInfo", "string");
					temp.C1 = (string)GetValueByReaderFieldName(a_reader, "C1", "string");
					temp.C2 = (string)GetValueByReaderFieldName(a_reader, "C2", "string");
					temp.C3 = (string)GetValueByReaderFieldName(a_reader, "C3", "string");
					temp.N1 = (decimal)GetValueByReaderFieldName(a_reader, "N1", "decimal");
					temp.N2 = (decimal)GetValueByReaderFieldName(a_reader, "N2", "decimal");
					temp.N3 = (decimal)GetValueByReaderFieldName(a_reader, "N3", "decimal");
					temp.T1 = (DateTime)GetValueByReaderFieldName(a_reader, "T1", "DateTime");
					temp.T2 = (DateTime)GetValueByReaderFieldName(a_reader, "T2", "DateTime");
					temp.T3 = (DateTime)GetValueByReaderFieldName(a_reader, "T3", "DateTime");
					a_ret.Add(temp);
				}
			} catch (Exception ex) { 
				LogHelper.Log.Error<Exception>(ex);
				throw;
			}
			finally {
				a_reader.Close();
			}
			return a_ret;
		}
        /// <summary>
        /// Returns every queueconfig row whose C2 equals input_C2, with string matching under the
        /// column's collation as for MoreInfo.
        /// </summary>
        public override System.Collections.Generic.List<queueconfig> LoadqueueconfigsByC2(String input_C2)
		{
			// Fields are read by name rather than position, so the SELECT order can change freely,
			// but every name read below must still appear in this list.
			MySql.Data.MySqlClient.MySqlCommand a_cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n" +
				"\t\t\t\t  `ID`\r\n" +
				"\t\t\t\t, `Flag`\r\n" +
				"\t\t\t\t, `SysName`\r\n" +
				"\t\t\t\t, `Remarks`\r\n" +
				"\t\t\t\t, `IsDisabled`\r\n" +
				"\t\t\t\t, `MoreInfo`\r\n" +
				"\t\t\t\t, `C1`\r\n" +
				"\t\t\t\t, `C2`\r\n" +
				"\t\t\t\t, `C3`\r\n" +
				"\t\t\t\t, `N1`\r\n" +
				"\t\t\t\t, `N2`\r\n" +
				"\t\t\t\t, `N3`\r\n" +
				"\t\t\t\t, `T1`\r\n" +
				"\t\t\t\t, `T2`\r\n" +
				"\t\t\t\t, `T3`\r\n" +
				"\t\t\t\tFROM `queueconfig` WHERE `C2`=@C2".Replace("@","?"), conn, trans);
            MySqlParameter p_C2 = new MySqlParameter("C2", input_C2);
            p_C2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            a_cmd.Parameters.Add(p_C2);
			System.Collections.Generic.List<queueconfig> a_ret = new System.Collections.Generic.List<queueconfig>();
			MySql.Data.MySqlClient.MySqlDataReader a_reader = a_cmd.ExecuteReader();
			try {
                while (a_reader.Read()) {
					queueconfig temp = new queueconfig();
					temp.ID = (string)GetValueByReaderFieldName(a_reader, "ID", "string");
					temp.Flag = (string)GetValueByReaderFieldName(a_reader, "Flag", "string");
					temp.SysName = (string)GetValueByReaderFieldName(a_reader, "SysName", "string");
					temp.Remarks = (string)GetValueByReaderFieldName(a_reader, "Remarks", "string");
					temp.IsDisabled = (byte)GetValueByReaderFieldName(a_reader, "IsDisabled", "byte");
					temp.MoreInfo = (string)GetValueByReaderFieldName(a_reader, "MoreInfo", "string");
					temp.C1 = (string)GetValueByReaderFieldName(a_reader, "C1", "string");
					temp.C2 = (string)GetValueByReaderFieldName(a_reader, "C2", "string");
					temp.C3 = (string)GetValueByReaderFieldName(a_reader, "C3", "string");
					temp.N1 = (decimal)GetValueByReaderFieldName(a_reader, "N1", "decimal");
					temp.N2 = (decimal)GetValueByReaderFieldName(a_reader, "N2", "decimal");
					temp.N3 = (decimal)GetValueByReaderFieldName(a_reader, "N3", "decimal");
					temp.T1 = (DateTime)GetValueByReaderFieldName(a_reader, "T1", "DateTime");
					temp.T2 = (DateTime)GetValueByReaderFieldName(a_reader, "T2", "DateTime");
					temp.T3 = (DateTime)GetValueByReaderFieldName(a_reader, "T3", "DateTime");
					a_ret.Add(temp);
				}
			} catch (Exception ex) { 
				LogHelper.Log.Error<Exception>(ex);
				throw;
			}
			finally {
				a_reader.Close();
			}
			return a_ret;
		}
        /// <summary>
        /// Returns every queueconfig row whose C3 equals input_C3; matching rows come back in
        /// whatever order the server returns them, since the query has no ORDER BY.
        /// </summary>
        public override System.Collections.Generic.List<queueconfig> LoadqueueconfigsByC3(String input_C3)
		{
			MySql.Data.MySqlClient.MySqlCommand a_cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n" +
				"\t\t\t\t  `ID`\r\n" +
				"\t\t\t\t, `Flag`\r\n" +
				"\t\t\t\t, `SysName`\r\n" +
				"\t\t\t\t, `Remarks`\r\n" +
				"\t\t\t\t, `IsDisabled`\r\n" +
				"\t\t\t\t, `MoreInfo`\r\n" +
				"\t\t\t\t, `C1`\r\n" +
				"\t\t\t\t, `C2`\r\n" +
				"\t\t\t\t, `C3`\r\n" +
				"\t\t\t\t, `N1`\r\n" +
				"\t\t\t\t, `N2`\r\n" +
				"\t\t\t\t, `N3`\r\n" +
				"\t\t\t\t, `T1`\r\n" +
				"\t\t\t\t, `T2`\r\n" +
				"\t\t\t\t, `T3`\r\n" +
				"\t\t\t\tFROM `queueconfig` WHERE `C3`=@C3".Replace("@","?"), conn, trans);
            // The name "C3" must stay the same as the ?C3 marker in the query text.
            MySqlParameter p_C3 = new MySqlParameter("C3", input_C3);
            p_C3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            a_cmd.Parameters.Add(p_C3);
			System.Collections.Generic.List<queueconfig> a_ret = new System.Collections.Generic.List<queueconfig>();
			MySql.Data.MySqlClient.MySqlDataReader a_reader = a_cmd.ExecuteReader();
			try {
                while (a_reader.Read()) {
					queueconfig temp = new queueconfig();
					temp.ID = (string)GetValueByReaderFieldName(a_reader, "ID", "string");
					temp.Flag = (string)GetValueByReaderFieldName(a_reader, "Flag", "string");
					temp.SysName = (string)GetValueByReaderFieldName(a_reader, "SysName", "string");
					temp.Remarks = (string)GetValueByReaderFieldName(a_reader, "Remarks", "string");
					temp.IsDisabled = (byte)GetValueByReaderFieldName(a_reader, "IsDisabled", "byte");
					temp.MoreInfo = (string)GetValueByReaderFieldName(a_reader, "MoreInfo", "string");
					temp.C1 = (string)GetValueByReaderFieldName(a_reader, "C1", "string");
					temp.C2 = (string)GetValueByReaderFieldName(a_reader, "C2", "string");
					temp.C3 = (string)GetValueByReaderFieldName(a_reader, "C3", "string");
					temp.N1 = (decimal)GetValueByReaderFieldName(a_reader, "N1", "decimal");
					temp.N2 = (decimal)GetValueByReaderFieldName(a_reader, "N2", "decimal");
					temp.N3 = (decimal)GetValueByReaderFieldName(a_reader, "N3", "decimal");
					temp.T1 = (DateTime)GetValueByReaderFieldName(a_reader, "T1", "DateTime");
					temp.T2 = (DateTime)GetValueByReaderFieldName(a_reader, "T2", "DateTime");
					temp.T3 = (DateTime)GetValueByReaderFieldName(a_reader, "T3", "DateTime");
					a_ret.Add(temp);
				}
			} catch (Exception ex) { 
				LogHelper.Log.Error<Exception>(ex);
				throw;
			}
			finally {
				a_reader.Close();
			}
			return a_ret;
		}
        /// <summary>
        /// Returns every queueconfig row whose N1 equals input_N1. The comparison is numeric
        /// equality, so an input of 2.5 matches a stored 2.50, but a value that differs only beyond
        /// the column's stored scale will not match.
        /// </summary>
        public override System.Collections.Generic.List<queueconfig> LoadqueueconfigsByN1(Decimal input_N1)
		{
			MySql.Data.MySqlClient.MySqlCommand a_cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n" +
				"\t\t\t\t  `ID`\r\n" +
				"\t\t\t\t, `Flag`\r\n" +
				"\t\t\t\t, `SysName`\r\n" +
				"\t\t\t\t, `Remarks`\r\n" +
				"\t\t\t\t, `IsDisabled`\r\n" +
				"\t\t\t\t, `MoreInfo`\r\n" +
				"\t\t\t\t, `C1`\r\n" +
				"\t\t\t\t, `C2`\r\n" +
				"\t\t\t\t, `C3`\r\n" +
				"\t\t\t\t, `N1`\r\n" +
				"\t\t\t\t, `N2`\r\n" +
				"\t\t\t\t, `N3`\r\n" +
				"\t\t\t\t, `T1`\r\n" +
				"\t\t\t\t, `T2`\r\n" +
				"\t\t\t\t, `T3`\r\n" +
				"\t\t\t\tFROM `queueconfig` WHERE `N1`=@N1".Replace("@","?"), conn, trans);
            MySqlParameter p_N1 = new MySqlParameter("N1", input_N1);
            // Marking the parameter as Decimal keeps the value in exact decimal form on its way to
            // the server, so the equality test is not done on a rounded floating-point value.
            p_N1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            a_cmd.Parameters.Add(p_N1);
			System.Collections.Generic.List<queueconfig> a_ret = new System.Collections.Generic.List<queueconfig>();
			MySql.Data.MySqlClient.MySqlDataReader a_reader = a_cmd.ExecuteReader();
			try {
                while (a_reader.Read()) {
					queueconfig temp = new queueconfig();
					temp.ID = (string)GetValueByReaderFieldName(a_reader, "ID", "string");
					temp.Flag = (string)GetValueByReaderFieldName(a_reader, "Flag", "string");
					temp.SysName = (string)GetValueByReaderFieldName(a_reader, "SysName", "string");
					temp.Remarks = (string)GetValueByReaderFieldName(a_reader, "Remarks", "string");
					temp.IsDisabled = (byte)GetValueByReaderFieldName(a_reader, "IsDisabled", "byte");
					temp.MoreInfo = (string)GetValueByReaderFieldName(a_reader, "MoreInfo", "string");
					temp.C1 = (string)GetValueByReaderFieldName(a_reader, "C1", "string");
					temp.C2 = (string)GetValueByReaderFieldName(a_reader, "C2", "string");
					temp.C3 = (string)GetValueByReaderFieldName(a_reader, "C3", "string");
					temp.N1 = (decimal)GetValueByReaderFieldName(a_reader, "N1", "decimal");
					temp.N2 = (decimal)GetValueByReaderFieldName(a_reader, "N2", "decimal");
					temp.N3 = (decimal)GetValueByReaderFieldName(a_reader, "N3", "decimal");
					temp.T1 = (DateTime)GetValueByReaderFieldName(a_reader, "T1", "DateTime");
					temp.T2 = (DateTime)GetValueByReaderFieldName(a_reader, "T2", "DateTime");
					temp.T3 = (DateTime)GetValueByReaderFieldName(a_reader, "T3", "DateTime");
					a_ret.Add(temp);
				}
			} catch (Exception ex) { 
				LogHelper.Log.Error<Exception>(ex);
				throw;
			}
			finally {
				a_reader.Close();
			}
			return a_ret;
		}
        /// <summary>
        /// Returns every queueconfig row whose N2 equals input_N2, matched by exact numeric
        /// equality in the same way as N1.
        /// </summary>
        public override System.Collections.Generic.List<queueconfig> LoadqueueconfigsByN2(Decimal input_N2)
		{
			MySql.Data.MySqlClient.MySqlCommand a_cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n" +
				"\t\t\t\t  `ID`\r\n" +
				"\t\t\t\t, `Flag`\r\n" +
				"\t\t\t\t, `SysName`\r\n" +
				"\t\t\t\t, `Remarks`\r\n" +
				"\t\t\t\t, `IsDisabled`\r\n" +
				"\t\t\t\t, `MoreInfo`\r\n" +
				"\t\t\t\t, `C1`\r\n" +
				"\t\t\t\t, `C2`\r\n" +
				"\t\t\t\t, `C3`\r\n" +
				"\t\t\t\t, `N1`\r\n" +
				"\t\t\t\t, `N2`\r\n" +
				"\t\t\t\t, `N3`\r\n" +
				"\t\t\t\t, `T1`\r\n" +
				"\t\t\t\t, `T2`\r\n" +
				"\t\t\t\t, `T3`\r\n" +
				"\t\t\t\tFROM `queueconfig` WHERE `N2`=@N2".Replace("@","?"), conn, trans);
            // The name "N2" must stay the same as the ?N2 marker the Replace produced.
            MySqlParameter p_N2 = new MySqlParameter("N2", input_N2);
            p_N2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            a_cmd.Parameters.Add(p_N2);
			System.Collections.Generic.List<queueconfig> a_ret = new System.Collections.Generic.List<queueconfig>();
			MySql.Data.MySqlClient.MySqlDataReader a_reader = a_cmd.ExecuteReader();
			try {
                while (a_reader.Read()) {
					queueconfig temp = new queueconfig();
					temp.ID = (string)GetValueByReaderFieldName(a_reader, "ID", "string");
					temp.Flag = (string)GetValueByReaderFieldName(a_reader, "Flag", "string");
					temp.SysName = (string)GetValueByReaderFieldName(a_reader, "SysName", "string");
					temp.Remarks = (string)GetValueByReaderFieldName(a_reader, "Remarks", "string");
					temp.IsDisabled = (byte)GetValueByReaderFieldName(a_reader, "IsDisabled", "byte");
					temp.MoreInfo = (string)GetValueByReaderFieldName(a_reader, "MoreInfo", "string");
					temp.C1 = (string)GetValueByReaderFieldName(a_reader, "C1", "string");
					temp.C2 = (string)GetValueByReaderFieldName(a_reader, "C2", "string");
					temp.C3 = (string)GetValueByReaderFieldName(a_reader, "C3", "string");
					temp.N1 = (decimal)GetValueByReaderFieldName(a_reader, "N1", "decimal");
					temp.N2 = (decimal)GetValueByReaderFieldName(a_reader, "N2", "decimal");
					temp.N3 = (decimal)GetValueByReaderFieldName(a_reader, "N3", "decimal");
					temp.T1 = (DateTime)GetValueByReaderFieldName(a_reader, "T1", "DateTime");
					temp.T2 = (DateTime)GetValueByReaderFieldName(a_reader, "T2", "DateTime");
					temp.T3 = (DateTime)GetValueByReaderFieldName(a_reader, "T3", "DateTime");
					a_ret.Add(temp);
				}
			} catch (Exception ex) { 
				LogHelper.Log.Error<Exception>(ex);
				throw;
			}
			finally {
				a_reader.Close();
			}
			return a_ret;
		}
        /// <summary>
        /// Returns every queueconfig row whose N3 equals input_N3, matched by exact numeric
        /// equality in the same way as N1.
        /// </summary>
        public override System.Collections.Generic.List<queueconfig> LoadqueueconfigsByN3(Decimal input_N3)
		{
			MySql.Data.MySqlClient.MySqlCommand a_cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n" +
				"\t\t\t\t  `ID`\r\n" +
				"\t\t\t\t, `Flag`\r\n" +
				"\t\t\t\t, `SysName`\r\n" +
				"\t\t\t\t, `Remarks`\r\n" +
				"\t\t\t\t, `IsDisabled`\r\n" +
				"\t\t\t\t, `MoreInfo`\r\n" +
				"\t\t\t\t, `C1`\r\n" +
				"\t\t\t\t, `C2`\r\n" +
				"\t\t\t\t, `C3`\r\n" +
				"\t\t\t\t, `N1`\r\n" +
				"\t\t\t\t, `N2`\r\n" +
				"\t\t\t\t, `N3`\r\n" +
				"\t\t\t\t, `T1`\r\n" +
				"\t\t\t\t, `T2`\r\n" +
				"\t\t\t\t, `T3`\r\n" +
				"\t\t\t\tFROM `queueconfig` WHERE `N3`=@N3".Replace("@","?"), conn, trans);
            MySqlParameter p_N3 = new MySqlParameter("N3", input_N3);
            p_N3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
            a_cmd.Parameters.Add(p_N3);
			System.Collections.Generic.List<queueconfig> a_ret = new System.Collections.Generic.List<queueconfig>();
			MySql.Data.MySqlClient.MySqlDataReader a_reader = a_cmd.ExecuteReader();
			try {
                while (a_reader.Read()) {
					queueconfig temp = new queueconfig();
					temp.ID = (string)GetValueByReaderFieldName(a_reader, "ID", "string");
					temp.Flag = (string)GetValueByReaderFieldName(a_reader, "Flag", "string");
					temp.SysName = (string)GetValueByReaderFieldName(a_reader, "SysName", "string");
					temp.Remarks = (string)GetValueByReaderFieldName(a_reader, "Remarks", "string");
					temp.IsDisabled = (byte)GetValueByReaderFieldName(a_reader, "IsDisabled", "byte");
					temp.MoreInfo = (string)GetValueByReaderFieldName(a_reader, "MoreInfo", "string");
					temp.C1 = (string)GetValueByReaderFieldName(a_reader, "C1", "string");
					temp.C2 = (string)GetValueByReaderFieldName(a_reader, "C2", "string");
					temp.C3 = (string)GetValueByReaderFieldName(a_reader, "C3", "string");
					temp.N1 = (decimal)GetValueByReaderFieldName(a_reader, "N1", "decimal");
					temp.N2 = (decimal)GetValueByReaderFieldName(a_reader, "N2", "decimal");
					// N3 is read back with an unboxing cast to decimal, so the helper must return
					// a boxed decimal for it.
					temp.N3 = (decimal)GetValueByReaderFieldName(a_reader, "N3", "decimal");
					temp.T1 = (DateTime)GetValueByReaderFieldName(a_reader, "T1", "DateTime");
					temp.T2 = (DateTime)GetValueByReaderFieldName(a_reader, "T2", "DateTime");
					temp.T3 = (DateTime)GetValueByReaderFieldName(a_reader, "T3", "DateTime");
					a_ret.Add(temp);
				}
			} catch (Exception ex) { 
				LogHelper.Log.Error<Exception>(ex);
				throw;
			}
			finally {
				a_reader.Close();
			}
			return a_ret;
		}
        /// <summary>
        /// Returns every queueconfig row whose T1 equals input_T1. The test is equality on the
        /// whole date and time, so an input holding only a date, with a midnight time, matches only
        /// rows stored at midnight and not every row on that day.
        /// </summary>
        public override System.Collections.Generic.List<queueconfig> LoadqueueconfigsByT1(DateTime input_T1)
		{
			MySql.Data.MySqlClient.MySqlCommand a_cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT \r\n" +
				"\t\t\t\t  `ID`\r\n" +
				"\t\t\t\t, `Flag`\r\n" +
				"\t\t\t\t, `SysName`\r\n" +
				"\t\t\t\t, `Remarks`\r\n" +
				"\t\t\t\t, `IsDisabled`\r\n" +
				"\t\t\t\t, `MoreInfo`\r\n" +
				"\t\t\t\t, `C1`\r\n" +
				"\t\t\t\t, `C2`\r\n" +
				"\t\t\t\t, `C3`\r\n" +
				"\t\t\t\t, `N1`\r\n" +
				"\t\t\t\t, `N2`\r\n" +
				"\t\t\t\t, `N3`\r\n" +
				"\t\t\t\t, `T1`\r\n" +
				"\t\t\t\t, `T2`\r\n" +
				"\t\t\t\t, `T3`\r\n" +
				"\t\t\t\tFROM `queueconfig` WHERE `T1`=@T1".Replace("@","?"), conn, trans);
            MySqlParameter p_T1 = new MySqlParameter("T1", input_T1);
            // The parameter is sent as a DateTime so the server compares date and time values
            // rather than text.
            p_T1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            a_cmd.Parameters.Add(p_T1);
			System.Collections.Generic.List<queueconfig> a_ret = new System.Collections.Generic.List<queueconfig>();
			MySql.Data.MySqlClient.MySqlDataReader a_reader = a_cmd.ExecuteReader();
			try {
                while (a_reader.Read()) {
					queueconfig temp = new queueconfig();
					temp.ID = (string)GetValueByReaderFieldName(a_reader, "ID", "string");
					temp.Flag = (string)GetValueByReaderFieldName(a_reader, "Flag", "string");
					temp.SysName = (string)GetValueByReaderFieldName(a_reader, "SysName", "string");
					temp.Remarks = (string)GetValueByReaderFieldName(a_reader, "Remarks", "string");
					temp.IsDisabled = (byte)GetValueByReaderFieldName(a_reader, "IsDisabled", "byte");
					temp.MoreInfo = (string)GetValueByReaderFieldName(a_reader, "MoreInfo", "string");
					temp.C1 = (string)GetValueByReaderFieldName(a_reader, "C1", "string");
					temp.C2 = (string)GetValueByReaderFieldName(a_reader, "C2", "string");
					temp.C3 = (string)GetValueByReaderFieldName(a_reader, "C3", "string");
					temp.N1 = (decimal)GetValueByReaderFieldName(a_reader, "N1", "decimal");
					temp.N2 = (decimal)GetValueByReaderFieldName(a_reader, "N2", "decimal");
					temp.N3 = (decimal)GetValueByReaderFieldName(a_reader, "N3", "decimal");
					// The T fields are read back with an unboxing cast to DateTime, so the helper
					// must return a boxed DateTime for each one.
					temp.T1 = (DateTime)GetValueByReaderFieldName(a_reader, "T1", "DateTime");
					temp.T2 = (DateTime)GetValueByReaderFieldName(a_reader, "T2", "DateTime");
					temp.T3 = (DateTime)GetValueByReaderFieldName(a_reader, "T3", "DateTime");
					a_ret.Add(temp);
				}
			} catch (Exception ex) { 
				LogHelper.Log.Error<Exception>(ex);
				throw;
			}
			finally {
				a_reader.Close();
			}
			// Rows appear in the list in the order the reader returned them.
			return a_ret;
		}
	} // end of class MySqlObjectProxy
}
