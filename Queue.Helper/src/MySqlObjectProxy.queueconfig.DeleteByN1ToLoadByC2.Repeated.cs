/*
 * Deletes and loads rows of the queueconfig table through the MySql connector, with each method
 * matching on a single column. Each delete builds a DELETE that compares one column for equality,
 * binds the argument with an explicit MySqlDbType and returns the number of affected rows. Each
 * load runs a SELECT of all fifteen columns, either unfiltered or filtered by one column, and maps
 * each row into a new queueconfig through GetValueByReaderFieldName. All methods run on the shared
 * conn and trans fields, so their work joins whatever transaction the proxy holds. Each loader
 * closes its reader before returning, because the connection can serve no other command while a
 * reader is open.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using LogHelper;

namespace Queue.Helper
{
    /// <summary>
    /// 对象数据访问代理类：MySql版
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Removes every row whose N1 equals the argument exactly, for example 2 matching rows
        /// gives a result of 2 and no match gives 0; errors from the server propagate to the caller
        /// without being logged here.
        /// </summary>
        public override int DeletequeueconfigsByN1(decimal input_N1)
        {
            #region code

            // The text is written with @ markers and converted below, so it must contain @ only
            // where a parameter marker belongs.
            string cmdText="DELETE FROM `queueconfig` WHERE `N1`=@N1"; 
			// Every @ in the text becomes ?, giving ?N1, which is the marker form this connector
			// binds to the parameter named N1 added below.
			cmdText = cmdText.Replace("@", "?");
			// Passing conn and trans makes the delete part of the proxy's current transaction;
			// conn must already be open or ExecuteNonQuery throws.
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			// The parameter name carries no prefix and must match the marker text after the ? for
			// the value to bind.
			MySqlParameter para = new MySqlParameter("N1", input_N1);
			// The type is set explicitly rather than left to inference from the boxed value, so
			// the value is sent as a decimal.
			para.MySqlDbType= MySqlDbType.Decimal;
			cmd.Parameters.Add(para);
			// ExecuteNonQuery returns the affected row count, which the caller gets as the
			// method's result.
			return cmd.ExecuteNonQuery();
            #endregion

        }
        /// <summary>
        /// Same shape as the N1 delete, matching on N2; a row whose N2 is NULL is never removed,
        /// because SQL equality with NULL is never true.
        /// </summary>
        public override int DeletequeueconfigsByN2(decimal input_N2)
        {
            #region code

            string cmdText="DELETE FROM `queueconfig` WHERE `N2`=@N2"; 
			cmdText = cmdText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter para = new MySqlParameter("N2", input_N2);
			para.MySqlDbType= MySqlDbType.Decimal;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
            #endregion

        }
        /// <summary>
        /// Same shape as the N1 delete, matching on N3 with an exact decimal comparison.
        /// </summary>
        public override int DeletequeueconfigsByN3(decimal input_N3)
        {
            #region code

            string cmdText="DELETE FROM `queueconfig` WHERE `N3`=@N3"; 
			cmdText = cmdText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter para = new MySqlParameter("N3", input_N3);
			para.MySqlDbType= MySqlDbType.Decimal;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
            #endregion

        }
        /// <summary>
        /// Deletes rows whose T1 equals the given DateTime; only rows whose stored value compares
        /// equal to the sent value are removed.
        /// </summary>
        public override int DeletequeueconfigsByT1(DateTime input_T1)
        {
            #region code

            string cmdText="DELETE FROM `queueconfig` WHERE `T1`=@T1"; 
			cmdText = cmdText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter para = new MySqlParameter("T1", input_T1);
			// DateTime is the declared type of the sent value, matching the DateTime argument.
			para.MySqlDbType= MySqlDbType.DateTime;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
            #endregion

        }
        /// <summary>
        /// Same shape as the T1 delete, matching on T2.
        /// </summary>
        public override int DeletequeueconfigsByT2(DateTime input_T2)
        {
            #region code

            string cmdText="DELETE FROM `queueconfig` WHERE `T2`=@T2"; 
			cmdText = cmdText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter para = new MySqlParameter("T2", input_T2);
			para.MySqlDbType= MySqlDbType.DateTime;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
            #endregion

        }
        /// <summary>
        /// Same shape as the T1 delete, matching on T3; a zero result means nothing matched, not
        /// that the call failed.
        /// </summary>
        public override int DeletequeueconfigsByT3(DateTime input_T3)
        {
            #region code

            string cmdText="DELETE FROM `queueconfig` WHERE `T3`=@T3"; 
			cmdText = cmdText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			MySqlParameter para = new MySqlParameter("T3", input_T3);
			para.MySqlDbType= MySqlDbType.DateTime;
			cmd.Parameters.Add(para);
			return cmd.ExecuteNonQuery();
            #endregion

        }

        /// <summary>
        /// Loads every row of queueconfig. There is no ORDER BY, so the order of the list is not
        /// guaranteed. A read failure after the query has started is logged and rethrown, so the
        /// rows read before it are never returned as the whole table.
        /// </summary>
        public override List<queueconfig> Loadqueueconfigs()
        {
            // Columns are later read by name, not by position, so the order here does not matter,
            // but every name read in the loop must appear in this list.
            string cmdText=@"SELECT 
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
				FROM `queueconfig`"; 
			// This text has no parameter markers; the replace leaves it unchanged as long as no
			// column name contains @.
			cmdText = cmdText.Replace("@", "?");
			// No parameters are added, so the statement returns the whole table inside the current
			// transaction.
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			// The list is created before the query runs so that an empty table still yields an
			// empty list.
			List<queueconfig> queueconfigs = new List<queueconfig>();
            // ExecuteReader sits outside the try, so a failure here is neither logged by this
            // method nor followed by Close, since no reader exists yet.
            MySqlDataReader r = cmd.ExecuteReader();
			try
			{
				// Each Read advances one row. An exception on any row stops the loop and is rethrown
				// below.
				while (r.Read())
				{
					queueconfig queueconfig = new queueconfig();
					
					// GetValueByReaderFieldName returns an object that the cast converts; for the
					// string columns a null result stays null.
					queueconfig.ID = (string)GetValueByReaderFieldName(r, "ID", "string");
					queueconfig.Flag = (string)GetValueByReaderFieldName(r, "Flag", "string");
					queueconfig.SysName = (string)GetValueByReaderFieldName(r, "SysName", "string");
					queueconfig.Remarks = (string)GetValueByReaderFieldName(r, "Remarks", "string");
					// An unboxing cast to byte succeeds only when the helper returns a boxed byte;
					// any other boxed type throws InvalidCastException, which the catch logs and
					// rethrows.
					queueconfig.IsDisabled = (byte)GetValueByReaderFieldName(r, "IsDisabled", "byte");
					queueconfig.MoreInfo = (string)GetValueByReaderFieldName(r, "MoreInfo", "string");
					queueconfig.C1 = (string)GetValueByReaderFieldName(r, "C1", "string");
					queueconfig.C2 = (string)GetValueByReaderFieldName(r, "C2", "string");
					queueconfig.C3 = (string)GetValueByReaderFieldName(r, "C3", "string");
					// Unboxing to decimal throws if the helper returns null or a different numeric
					// type, which stops the whole load.
					queueconfig.N1 = (decimal)GetValueByReaderFieldName(r, "N1", "decimal");
					queueconfig.N2 = (decimal)GetValueByReaderFieldName(r, "N2", "decimal");
					queueconfig.N3 = (decimal)GetValueByReaderFieldName(r, "N3", "decimal");
					// DateTime is a value type, so this cast has the same rule as the decimal
					// columns: the helper must return a non-null boxed DateTime.
					queueconfig.T1 = (DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
					queueconfig.T2 = (DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
					queueconfig.T3 = (DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");
					
					// A row is added only after all fifteen fields are set, so a failure partway
					// through a row never leaves a half-filled object in the list.
					queueconfigs.Add(queueconfig);
				}
            }
            catch(Exception ex)
            {
                // The exception is logged and rethrown, so the caller is told about the failure
                // instead of getting whatever was collected.
                Log.Error(ex);
                throw;
            }
			finally
			{
				// Closing in finally frees the connection for the next command whether the loop
				// ended normally or by exception.
				r.Close();
			}
			// This is never null: it is empty when no rows match.
			return queueconfigs;
        }
		/// <summary>
		/// Returns rows whose Flag equals the argument under the column's collation, so whether
		/// letter case matters depends on the schema.
		/// </summary>
		public override List<queueconfig> LoadqueueconfigsByFlag(string input_Flag)
        {
            // Identical column list to Loadqueueconfigs; a column added to the table must be added
            // to every copy of this list and to every mapping loop.
            string cmdText=@"SELECT 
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
				FROM `queueconfig` WHERE `Flag`=@Flag"; 
			// Turns @Flag into ?Flag, the marker bound to the parameter named Flag below.
			cmdText = cmdText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			// A null argument never matches any row, because Flag = NULL is never true in SQL.
			MySqlParameter para = new MySqlParameter("Flag", input_Flag);
			// String is set explicitly so the argument is sent as text.
			para.MySqlDbType= MySqlDbType.String;
			cmd.Parameters.Add(para);
			List<queueconfig> queueconfigs = new List<queueconfig>();
            // The reader stays open through the loop and holds the connection until Close in the
            // finally block.
            MySqlDataReader r = cmd.ExecuteReader();
			try
			{
				// Each Read advances one row; when no row matches, the loop body never runs and
				// the empty list is returned.
				while (r.Read())
				{
					// A fresh object per row keeps each list entry independent of the others.
					queueconfig queueconfig = new queueconfig();
					
					// Same field mapping as Loadqueueconfigs, so the casting rules described there
					// hold here too.
					queueconfig.ID = (string)GetValueByReaderFieldName(r, "ID", "string");
					queueconfig.Flag = (string)GetValueByReaderFieldName(r, "Flag", "string");
					queueconfig.SysName = (string)GetValueByReaderFieldName(r, "SysName", "string");
					queueconfig.Remarks = (string)GetValueByReaderFieldName(r, "Remarks", "string");
					queueconfig.IsDisabled = (byte)GetValueByReaderFieldName(r, "IsDisabled", "byte");
					queueconfig.MoreInfo = (string)GetValueByReaderFieldName(r, "MoreInfo", "string");
					queueconfig.C1 = (string)GetValueByReaderFieldName(r, "C1", "string");
					queueconfig.C2 = (string)GetValueByReaderFieldName(r, "C2", "string");
					queueconfig.C3 = (string)GetValueByReaderFieldName(r, "C3", "string");
					queueconfig.N1 = (decimal)GetValueByReaderFieldName(r, "N1", "decimal");
					queueconfig.N2 = (decimal)GetValueByReaderFieldName(r, "N2", "decimal");
					queueconfig.N3 = (decimal)GetValueByReaderFieldName(r, "N3", "decimal");
					queueconfig.T1 = (DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
					queueconfig.T2 = (DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
					queueconfig.T3 = (DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");
					
					queueconfigs.Add(queueconfig);
				}
            }
            catch(Exception ex)
            {
                // Logging before rethrowing records the error once at this layer while still
                // passing it to the caller.
                Log.Error(ex);
                throw;
            }
			finally
			{
				// The reader must be closed before the connection can run another command.
				r.Close();
			}
			// The list is empty, not null, when no Flag matches.
			return queueconfigs;
        }
		/// <summary>
		/// Same shape as the Flag loader, filtering on SysName with a string parameter.
		/// </summary>
		public override List<queueconfig> LoadqueueconfigsBySysName(string input_SysName)
        {
            // Only the WHERE clause differs from the other loaders' SELECT text.
            string cmdText=@"SELECT 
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
				FROM `queueconfig` WHERE `SysName`=@SysName"; 
			// The replace yields ?SysName, which must match the parameter name added below.
			cmdText = cmdText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			// A null SysName argument never matches, including rows whose SysName is NULL.
			MySqlParameter para = new MySqlParameter("SysName", input_SysName);
			para.MySqlDbType= MySqlDbType.String;
			cmd.Parameters.Add(para);
			// The list exists before the reader opens so the method can return it empty.
			List<queueconfig> queueconfigs = new List<queueconfig>();
            MySqlDataReader r = cmd.ExecuteReader();
			try
			{
				while (r.Read())
				{
					queueconfig queueconfig = new queueconfig();
					
					// Same name-based mapping as the other loaders, so this field is read
					// regardless of its position in the select list.
					queueconfig.ID = (string)GetValueByReaderFieldName(r, "ID", "string");
					queueconfig.Flag = (string)GetValueByReaderFieldName(r, "Flag", "string");
					queueconfig.SysName = (string)GetValueByReaderFieldName(r, "SysName", "string");
					queueconfig.Remarks = (string)GetValueByReaderFieldName(r, "Remarks", "string");
					queueconfig.IsDisabled = (byte)GetValueByReaderFieldName(r, "IsDisabled", "byte");
					queueconfig.MoreInfo = (string)GetValueByReaderFieldName(r, "MoreInfo", "string");
					queueconfig.C1 = (string)GetValueByReaderFieldName(r, "C1", "string");
					queueconfig.C2 = (string)GetValueByReaderFieldName(r, "C2", "string");
					queueconfig.C3 = (string)GetValueByReaderFieldName(r, "C3", "string");
					queueconfig.N1 = (decimal)GetValueByReaderFieldName(r, "N1", "decimal");
					queueconfig.N2 = (decimal)GetValueByReaderFieldName(r, "N2", "decimal");
					queueconfig.N3 = (decimal)GetValueByReaderFieldName(r, "N3", "decimal");
					queueconfig.T1 = (DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
					queueconfig.T2 = (DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
					queueconfig.T3 = (DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");
					
					queueconfigs.Add(queueconfig);
				}
            }
            catch(Exception ex)
            {
                Log.Error(ex);
                throw;
            }
			finally
			{
				// The finally block closes the reader on both the success and the error path.
				r.Close();
			}
			return queueconfigs;
        }
		/// <summary>
		/// Same shape as the Flag loader, filtering on Remarks with an equality match, not a
		/// pattern match.
		/// </summary>
		public override List<queueconfig> LoadqueueconfigsByRemarks(string input_Remarks)
        {
            // Since = is used, a partial Remarks value returns no rows.
            string cmdText=@"SELECT 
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
				FROM `queueconfig` WHERE `Remarks`=@Remarks"; 
			cmdText = cmdText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			// The parameter name Remarks pairs with the ?Remarks marker produced by the replace
			// above.
			MySqlParameter para = new MySqlParameter("Remarks", input_Remarks);
			para.MySqlDbType= MySqlDbType.String;
			cmd.Parameters.Add(para);
			// The result list starts empty and grows one entry per row read.
			List<queueconfig> queueconfigs = new List<queueconfig>();
            MySqlDataReader r = cmd.ExecuteReader();
			try
			{
				while (r.Read())
				{
					queueconfig queueconfig = new queueconfig();
					
					queueconfig.ID = (string)GetValueByReaderFieldName(r, "ID", "string");
					queueconfig.Flag = (string)GetValueByReaderFieldName(r, "Flag", "string");
					queueconfig.SysName = (string)GetValueByReaderFieldName(r, "SysName", "string");
					queueconfig.Remarks = (string)GetValueByReaderFieldName(r, "Remarks", "string");
					queueconfig.IsDisabled = (byte)GetValueByReaderFieldName(r, "IsDisabled", "byte");
					queueconfig.MoreInfo = (string)GetValueByReaderFieldName(r, "MoreInfo", "string");
					queueconfig.C1 = (string)GetValueByReaderFieldName(r, "C1", "string");
					queueconfig.C2 = (string)GetValueByReaderFieldName(r, "C2", "string");
					queueconfig.C3 = (string)GetValueByReaderFieldName(r, "C3", "string");
					queueconfig.N1 = (decimal)GetValueByReaderFieldName(r, "N1", "decimal");
					queueconfig.N2 = (decimal)GetValueByReaderFieldName(r, "N2", "decimal");
					queueconfig.N3 = (decimal)GetValueByReaderFieldName(r, "N3", "decimal");
					queueconfig.T1 = (DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
					queueconfig.T2 = (DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
					queueconfig.T3 = (DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");
					
					queueconfigs.Add(queueconfig);
				}
            }
            catch(Exception ex)
            {
                Log.Error(ex);
                throw;
            }
			finally
			{
				// Closing here also ends the result set, so the connection is free when the method
				// returns or throws.
				r.Close();
			}
			return queueconfigs;
        }
		/// <summary>
		/// Filters on IsDisabled using the byte argument, for example 1 returns the rows whose
		/// IsDisabled compares equal to 1.
		/// </summary>
		public override List<queueconfig> LoadqueueconfigsByIsDisabled(byte input_IsDisabled)
        {
            // The column list is the same as in the other loaders, so the mapping below reads the
            // same names.
            string cmdText=@"SELECT 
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
				FROM `queueconfig` WHERE `IsDisabled`=@IsDisabled"; 
			cmdText = cmdText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			// The byte argument is boxed into the parameter value.
			MySqlParameter para = new MySqlParameter("IsDisabled", input_IsDisabled);
			// Unlike the string loaders, the value is sent as Bit while the mapping below reads
			// the same column back as a byte.
			para.MySqlDbType= MySqlDbType.Bit;
			cmd.Parameters.Add(para);
			List<queueconfig> queueconfigs = new List<queueconfig>();
            MySqlDataReader r = cmd.ExecuteReader();
			try
			{
				while (r.Read())
				{
					queueconfig queueconfig = new queueconfig();
					
					// Each row is mapped with the same fifteen reads as in the other loaders.
					queueconfig.ID = (string)GetValueByReaderFieldName(r, "ID", "string");
					queueconfig.Flag = (string)GetValueByReaderFieldName(r, "Flag", "string");
					queueconfig.SysName = (string)GetValueByReaderFieldName(r, "SysName", "string");
					queueconfig.Remarks = (string)GetValueByReaderFieldName(r, "Remarks", "string");
					// The read-back cast must receive a boxed byte, so this column must come out
					// of the helper as a byte, whatever type it was filtered with.
					queueconfig.IsDisabled = (byte)GetValueByReaderFieldName(r, "IsDisabled", "byte");
					queueconfig.MoreInfo = (string)GetValueByReaderFieldName(r, "MoreInfo", "string");
					queueconfig.C1 = (string)GetValueByReaderFieldName(r, "C1", "string");
					queueconfig.C2 = (string)GetValueByReaderFieldName(r, "C2", "string");
					queueconfig.C3 = (string)GetValueByReaderFieldName(r, "C3", "string");
					queueconfig.N1 = (decimal)GetValueByReaderFieldName(r, "N1", "decimal");
					queueconfig.N2 = (decimal)GetValueByReaderFieldName(r, "N2", "decimal");
					queueconfig.N3 = (decimal)GetValueByReaderFieldName(r, "N3", "decimal");
					queueconfig.T1 = (DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
					queueconfig.T2 = (DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
					queueconfig.T3 = (DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");
					
					queueconfigs.Add(queueconfig);
				}
            }
            catch(Exception ex)
            {
                Log.Error(ex);
                throw;
            }
			finally
			{
				// The reader is closed whether the IsDisabled filter matched rows or not.
				r.Close();
			}
			return queueconfigs;
        }
		/// <summary>
		/// Same shape as the Flag loader, filtering on MoreInfo with an exact string comparison.
		/// </summary>
		public override List<queueconfig> LoadqueueconfigsByMoreInfo(string input_MoreInfo)
        {
            // Only the WHERE clause on MoreInfo sets this query apart from the other loaders.
            string cmdText=@"SELECT 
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
				FROM `queueconfig` WHERE `MoreInfo`=@MoreInfo"; 
			cmdText = cmdText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			// The name MoreInfo must match the ?MoreInfo marker or the value is not bound.
			MySqlParameter para = new MySqlParameter("MoreInfo", input_MoreInfo);
			para.MySqlDbType= MySqlDbType.String;
			cmd.Parameters.Add(para);
			List<queueconfig> queueconfigs = new List<queueconfig>();
            MySqlDataReader r = cmd.ExecuteReader();
			try
			{
				while (r.Read())
				{
					queueconfig queueconfig = new queueconfig();
					
					queueconfig.ID = (string)GetValueByReaderFieldName(r, "ID", "string");
					queueconfig.Flag = (string)GetValueByReaderFieldName(r, "Flag", "string");
					queueconfig.SysName = (string)GetValueByReaderFieldName(r, "SysName", "string");
					queueconfig.Remarks = (string)GetValueByReaderFieldName(r, "Remarks", "string");
					queueconfig.IsDisabled = (byte)GetValueByReaderFieldName(r, "IsDisabled", "byte");
					queueconfig.MoreInfo = (string)GetValueByReaderFieldName(r, "MoreInfo", "string");
					queueconfig.C1 = (string)GetValueByReaderFieldName(r, "C1", "string");
					queueconfig.C2 = (string)GetValueByReaderFieldName(r, "C2", "string");
					queueconfig.C3 = (string)GetValueByReaderFieldName(r, "C3", "string");
					queueconfig.N1 = (decimal)GetValueByReaderFieldName(r, "N1", "decimal");
					queueconfig.N2 = (decimal)GetValueByReaderFieldName(r, "N2", "decimal");
					queueconfig.N3 = (decimal)GetValueByReaderFieldName(r, "N3", "decimal");
					queueconfig.T1 = (DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
					queueconfig.T2 = (DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
					queueconfig.T3 = (DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");
					
					queueconfigs.Add(queueconfig);
				}
            }
            catch(Exception ex)
            {
                Log.Error(ex);
                throw;
            }
			finally
			{
				// Closing in finally keeps the connection usable even if a cast failed mid-row.
				r.Close();
			}
			return queueconfigs;
        }
		/// <summary>
		/// Same shape as the Flag loader, filtering on C1 with an equality match.
		/// </summary>
		public override List<queueconfig> LoadqueueconfigsByC1(string input_C1)
        {
            // The full column list is selected, so each returned object is fully populated, not
            // just C1.
            string cmdText=@"SELECT 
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
				FROM `queueconfig` WHERE `C1`=@C1"; 
			cmdText = cmdText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			// A null C1 argument returns an empty list, because SQL equality with NULL is never
			// true.
			MySqlParameter para = new MySqlParameter("C1", input_C1);
			para.MySqlDbType= MySqlDbType.String;
			cmd.Parameters.Add(para);
			List<queueconfig> queueconfigs = new List<queueconfig>();
            MySqlDataReader r = cmd.ExecuteReader();
			try
			{
				while (r.Read())
				{
					queueconfig queueconfig = new queueconfig();
					
					queueconfig.ID = (string)GetValueByReaderFieldName(r, "ID", "string");
					queueconfig.Flag = (string)GetValueByReaderFieldName(r, "Flag", "string");
					queueconfig.SysName = (string)GetValueByReaderFieldName(r, "SysName", "string");
					queueconfig.Remarks = (string)GetValueByReaderFieldName(r, "Remarks", "string");
					queueconfig.IsDisabled = (byte)GetValueByReaderFieldName(r, "IsDisabled", "byte");
					queueconfig.MoreInfo = (string)GetValueByReaderFieldName(r, "MoreInfo", "string");
					queueconfig.C1 = (string)GetValueByReaderFieldName(r, "C1", "string");
					queueconfig.C2 = (string)GetValueByReaderFieldName(r, "C2", "string");
					queueconfig.C3 = (string)GetValueByReaderFieldName(r, "C3", "string");
					queueconfig.N1 = (decimal)GetValueByReaderFieldName(r, "N1", "decimal");
					queueconfig.N2 = (decimal)GetValueByReaderFieldName(r, "N2", "decimal");
					queueconfig.N3 = (decimal)GetValueByReaderFieldName(r, "N3", "decimal");
					queueconfig.T1 = (DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
					queueconfig.T2 = (DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
					queueconfig.T3 = (DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");
					
					queueconfigs.Add(queueconfig);
				}
            }
            catch(Exception ex)
            {
                Log.Error(ex);
                throw;
            }
			finally
			{
				// The reader is closed before the list is returned or the exception leaves the
				// method.
				r.Close();
			}
			return queueconfigs;
        }
		/// <summary>
		/// Same shape as the Flag loader, filtering on C2 with an equality match.
		/// </summary>
		public override List<queueconfig> LoadqueueconfigsByC2(string input_C2)
        {
            // Selects the same fifteen columns as the other loaders and filters them on C2.
            string cmdText=@"SELECT 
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
				FROM `queueconfig` WHERE `C2`=@C2"; 
			cmdText = cmdText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(cmdText, conn, trans);
			// The name C2 must match the ?C2 marker produced by the replace above.
			MySqlParameter para = new MySqlParameter("C2", input_C2);
			para.MySqlDbType= MySqlDbType.String;
			cmd.Parameters.Add(para);
			List<queueconfig> queueconfigs = new List<queueconfig>();
            // As in the other loaders, a failure inside ExecuteReader is thrown before the try and
            // is not logged here.
            MySqlDataReader r = cmd.ExecuteReader();
			try
			{
				while (r.Read())
				{
					queueconfig queueconfig = new queueconfig();
					
					// The per-row mapping is the same as in every other loader, with the same null
					// and type rules on each cast.
					queueconfig.ID = (string)GetValueByReaderFieldName(r, "ID", "string");
					queueconfig.Flag = (string)GetValueByReaderFieldName(r, "Flag", "string");
					queueconfig.SysName = (string)GetValueByReaderFieldName(r, "SysName", "string");
					queueconfig.Remarks = (string)GetValueByReaderFieldName(r, "Remarks", "string");
					queueconfig.IsDisabled = (byte)GetValueByReaderFieldName(r, "IsDisabled", "byte");
					queueconfig.MoreInfo = (string)GetValueByReaderFieldName(r, "MoreInfo", "string");
					queueconfig.C1 = (string)GetValueByReaderFieldName(r, "C1", "string");
					queueconfig.C2 = (string)GetValueByReaderFieldName(r, "C2", "string");
					queueconfig.C3 = (string)GetValueByReaderFieldName(r, "C3", "string");
					queueconfig.N1 = (decimal)GetValueByReaderFieldName(r, "N1", "decimal");
					queueconfig.N2 = (decimal)GetValueByReaderFieldName(r, "N2", "decimal");
					queueconfig.N3 = (decimal)GetValueByReaderFieldName(r, "N3", "decimal");
					queueconfig.T1 = (DateTime)GetValueByReaderFieldName(r, "T1", "DateTime");
					queueconfig.T2 = (DateTime)GetValueByReaderFieldName(r, "T2", "DateTime");
					queueconfig.T3 = (DateTime)GetValueByReaderFieldName(r, "T3", "DateTime");
					
					queueconfigs.Add(queueconfig);
				}
            }
            catch(Exception ex)
            {
                Log.Error(ex);
                throw;
            }
			finally
			{
				// The reader is released on every path out of the try, leaving the connection free
				// for the next command.
				r.Close();
			}
			// The caller gets a list that is empty, never null, when no C2 value matches.
			return queueconfigs;
        }
    }
}
