/*
 * Gives MySqlObjectProxy its single-column lookups on the queueevaluation table, plus the insert,
 * update and delete commands for the queueprintconfig table. Every method builds a fixed SQL
 * string, rewrites its @ markers to ? and binds one typed MySqlParameter per marker by name. It
 * then runs the command on the proxy's shared conn and trans. The lookups stream rows through a
 * MySqlDataReader and map each column into a new queueevaluation with GetValueByReaderFieldName
 * and a cast. They close the reader in finally before returning the list. The write methods return
 * the affected-row count from ExecuteNonQuery and let database errors reach the caller without
 * logging.
 */
namespace Queue.Helper
{
	using System;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Collections.Generic;
	using MySql.Data.MySqlClient;

	public partial class MySqlObjectProxy : Queue.Helper.ObjectProxy
	{
		/// <summary>
		/// Returns every row whose N1 equals the input; an empty list when none match.
		/// </summary>
		public override System.Collections.Generic.List<Queue.Helper.queueevaluation> LoadqueueevaluationsByN1(decimal input_N1)
		{

			// The column list decides which fields the loop below can read, and the same text is
			// repeated in each of the six queueevaluation lookups. A column change must be made in
			// all six, both here and in the mapping.
			string SQL = @"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `N1`=@N1";
			
			// Every @ is turned into ? because the parameters are bound with ?-style markers; an @
			// inside a literal in SQL would be rewritten too.
			MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), this.conn, this.trans);
			
			// The name has no prefix and must match the N1 placeholder after the @ to ? rewrite.
			MySqlParameter p_input_N1 = new MySqlParameter("N1", input_N1);
			// Setting MySqlDbType after the constructor fixes the type sent to the server as
			// Decimal, instead of leaving it to be inferred from the boxed value.
			p_input_N1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p_input_N1);
			

			// Rows are appended in the order the reader returns them. The query has no ORDER BY,
			// so that order is whatever the server produces and callers should not depend on it.
			List<Queue.Helper.queueevaluation> objs = new List<Queue.Helper.queueevaluation>();
			// The reader shares this proxy's connection and transaction, so it must be closed
			// before another command runs on that connection.
			MySqlDataReader reader = cmd.ExecuteReader();
			// Only reading and mapping sit inside try. A failure in ExecuteReader itself
			// propagates without the Log.Error call, and in that case there is no reader to close.
			try
			{
				while(reader.Read())
				{				
					Queue.Helper.queueevaluation obj = new Queue.Helper.queueevaluation();
					
					// Each cast unboxes the object that GetValueByReaderFieldName returns, so it
					// succeeds only when that object is exactly the named type. Any other boxed
					// type throws InvalidCastException, which goes to the catch below.
					obj.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
					
					obj.Description = (string)this.GetValueByReaderFieldName(reader, "Description", "string");
					
					// Score is read as int while the N columns are decimal. The type-name argument
					// and the cast are kept in step for every column.
					obj.Score = (int)this.GetValueByReaderFieldName(reader, "Score", "int");
					
					obj.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					
					obj.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					
					obj.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					
					obj.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					
					obj.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					
					obj.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					
					// DateTime is a value type, so if the helper returns null for T1, T2 or T3,
					// this unboxing throws and the whole lookup fails. A string cast would instead
					// accept the null.
					obj.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					
					obj.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					
					obj.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					// An object is added only after all twelve fields are set, so a row that
					// throws part-way never reaches the list. The list itself is then dropped
					// because the exception is rethrown.
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				// A bare throw after logging keeps the original stack trace, so callers receive
				// the same exception they would get without the catch.
				throw;
			}
			finally
			{
				// Closed in finally so the shared connection is released for the next command even
				// after an error.
				reader.Close();
			}
			
			// Reached only after finally has closed the reader, so the connection is free for the
			// caller's next command.
			return objs;
		}
		/// <summary>
		/// Same as the N1 lookup but filters on N2.
		/// </summary>
		public override System.Collections.Generic.List<Queue.Helper.queueevaluation> LoadqueueevaluationsByN2(decimal input_N2)
		{

			// Identical to the N1 lookup except for the WHERE column, its placeholder and the
			// parameter name. These three must always change together.
			string SQL = @"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `N2`=@N2";
			
			MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), this.conn, this.trans);
			
			// Named N2 to match the ?N2 marker. A parameter left with the N1 name would leave ?N2
			// with no value and the command would fail.
			MySqlParameter p_input_N2 = new MySqlParameter("N2", input_N2);
			p_input_N2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p_input_N2);
			

			List<Queue.Helper.queueevaluation> objs = new List<Queue.Helper.queueevaluation>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{				
					Queue.Helper.queueevaluation obj = new Queue.Helper.queueevaluation();
					
					obj.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
					
					obj.Description = (string)this.GetValueByReaderFieldName(reader, "Description", "string");
					
					obj.Score = (int)this.GetValueByReaderFieldName(reader, "Score", "int");
					
					obj.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					
					obj.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					
					obj.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					
					obj.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					
					obj.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					
					obj.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					
					obj.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					
					obj.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					
					obj.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			
			return objs;
		}
		/// <summary>
		/// Same as the N1 lookup but filters on N3.
		/// </summary>
		public override System.Collections.Generic.List<Queue.Helper.queueevaluation> LoadqueueevaluationsByN3(decimal input_N3)
		{

			string SQL = @"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `N3`=@N3";
			
			MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), this.conn, this.trans);
			
			MySqlParameter p_input_N3 = new MySqlParameter("N3", input_N3);
			p_input_N3.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p_input_N3);
			

			List<Queue.Helper.queueevaluation> objs = new List<Queue.Helper.queueevaluation>();
			// Same read-and-map loop as the N1 lookup. A change to how any column is mapped has to
			// be copied into all six queueevaluation lookups.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{				
					Queue.Helper.queueevaluation obj = new Queue.Helper.queueevaluation();
					
					obj.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
					
					obj.Description = (string)this.GetValueByReaderFieldName(reader, "Description", "string");
					
					obj.Score = (int)this.GetValueByReaderFieldName(reader, "Score", "int");
					
					obj.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					
					obj.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					
					obj.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					
					obj.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					
					obj.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					
					obj.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					
					obj.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					
					obj.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					
					obj.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			
			return objs;
		}
		/// <summary>
		/// Exact DateTime equality on T1, so a value that differs from the stored one only in
		/// seconds matches nothing.
		/// </summary>
		public override System.Collections.Generic.List<Queue.Helper.queueevaluation> LoadqueueevaluationsByT1(DateTime input_T1)
		{

			string SQL = @"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `T1`=@T1";
			
			MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), this.conn, this.trans);
			
			MySqlParameter p_input_T1 = new MySqlParameter("T1", input_T1);
			// Typed DateTime so the connector sends the value as a datetime, not as text produced
			// by the local culture.
			p_input_T1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p_input_T1);
			

			List<Queue.Helper.queueevaluation> objs = new List<Queue.Helper.queueevaluation>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{				
					Queue.Helper.queueevaluation obj = new Queue.Helper.queueevaluation();
					
					obj.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
					
					obj.Description = (string)this.GetValueByReaderFieldName(reader, "Description", "string");
					
					obj.Score = (int)this.GetValueByReaderFieldName(reader, "Score", "int");
					
					obj.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					
					obj.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					
					obj.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					
					obj.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					
					obj.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					
					obj.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					
					obj.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					
					obj.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					
					obj.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			
			return objs;
		}
		/// <summary>
		/// Exact DateTime equality on T2.
		/// </summary>
		public override System.Collections.Generic.List<Queue.Helper.queueevaluation> LoadqueueevaluationsByT2(DateTime input_T2)
		{

			// Same SELECT as the T1 lookup, with only the WHERE column, its placeholder and the
			// parameter name changed.
			string SQL = @"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `T2`=@T2";
			
			MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), this.conn, this.trans);
			
			MySqlParameter p_input_T2 = new MySqlParameter("T2", input_T2);
			p_input_T2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p_input_T2);
			

			List<Queue.Helper.queueevaluation> objs = new List<Queue.Helper.queueevaluation>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{				
					Queue.Helper.queueevaluation obj = new Queue.Helper.queueevaluation();
					
					obj.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
					
					obj.Description = (string)this.GetValueByReaderFieldName(reader, "Description", "string");
					
					obj.Score = (int)this.GetValueByReaderFieldName(reader, "Score", "int");
					
					obj.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					
					obj.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					
					obj.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					
					obj.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					
					obj.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					
					obj.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					
					obj.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					
					obj.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					
					obj.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			
			return objs;
		}
		/// <summary>
		/// Exact DateTime equality on T3.
		/// </summary>
		public override System.Collections.Generic.List<Queue.Helper.queueevaluation> LoadqueueevaluationsByT3(DateTime input_T3)
		{

			// Same SELECT again, now filtered on T3; every other line matches the T1 and T2
			// lookups.
			string SQL = @"SELECT 
				  `ID`
				, `Description`
				, `Score`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueevaluation` WHERE `T3`=@T3";
			
			MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), this.conn, this.trans);
			
			MySqlParameter p_input_T3 = new MySqlParameter("T3", input_T3);
			p_input_T3.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p_input_T3);
			

			List<Queue.Helper.queueevaluation> objs = new List<Queue.Helper.queueevaluation>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				while(reader.Read())
				{				
					Queue.Helper.queueevaluation obj = new Queue.Helper.queueevaluation();
					
					obj.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
					
					obj.Description = (string)this.GetValueByReaderFieldName(reader, "Description", "string");
					
					obj.Score = (int)this.GetValueByReaderFieldName(reader, "Score", "int");
					
					obj.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					
					obj.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					
					obj.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					
					obj.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					
					obj.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					
					obj.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					
					obj.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					
					obj.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					
					obj.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			
			return objs;
		}
		

		
		/// <summary>
		/// Writes all eleven columns; the caller supplies ID. Returns the affected row count.
		/// </summary>
		public override int Insertqueueprintconfig(queueprintconfig obj)
		{

			// Eleven columns and eleven placeholders in the same order. The position in the VALUES
			// list, not the parameter name, decides which value lands in which column, so
			// reordering one list without the other swaps data silently.
			string SQL = @"INSERT INTO `queueprintconfig`(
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
				) VALUES(
				  @ID
				, @Content
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				)";
			
			MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), this.conn, this.trans);
			
			// Each parameter name equals its placeholder without the prefix. All eleven must be
			// added, or the command has a marker with no value and fails.
			MySqlParameter p_ID = new MySqlParameter("ID", obj.ID);
			p_ID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_ID);
			
			MySqlParameter p_Content = new MySqlParameter("Content", obj.Content);
			p_Content.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_Content);
			
			MySqlParameter p_C1 = new MySqlParameter("C1", obj.C1);
			p_C1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_C1);
			
			MySqlParameter p_C2 = new MySqlParameter("C2", obj.C2);
			p_C2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_C2);
			
			MySqlParameter p_C3 = new MySqlParameter("C3", obj.C3);
			p_C3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_C3);
			
			// The N values are bound as Decimal and the T values as DateTime, the same types the
			// lookups cast them back to on reading.
			MySqlParameter p_N1 = new MySqlParameter("N1", obj.N1);
			p_N1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N1);
			
			MySqlParameter p_N2 = new MySqlParameter("N2", obj.N2);
			p_N2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N2);
			
			MySqlParameter p_N3 = new MySqlParameter("N3", obj.N3);
			p_N3.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N3);
			
			MySqlParameter p_T1 = new MySqlParameter("T1", obj.T1);
			p_T1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p_T1);
			
			MySqlParameter p_T2 = new MySqlParameter("T2", obj.T2);
			p_T2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p_T2);
			
			MySqlParameter p_T3 = new MySqlParameter("T3", obj.T3);
			p_T3.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p_T3);
			

			// Any database error, such as a duplicate ID, propagates to the caller, as in the read
			// methods.
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Overwrites every non-key column with the object's values, so fields left unset are
		/// written as they are.
		/// </summary>
		public override int UpdatequeueprintconfigByID(queueprintconfig obj)
		{

			// Every column except ID appears in SET. A column missing from SET keeps its stored
			// value, and a SET placeholder with no matching parameter leaves the command without
			// that value.
			string SQL = @"UPDATE `queueprintconfig` SET 
				  `Content`=@Content
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `ID`=@ID";
			
			MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), this.conn, this.trans);
			
			// ID is added first while it appears last in SQL; binding is by name, so the order of
			// parameters does not matter.
			MySqlParameter p_ID = new MySqlParameter("ID", obj.ID);
			p_ID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_ID);
			
			MySqlParameter p_Content = new MySqlParameter("Content", obj.Content);
			p_Content.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_Content);
			
			MySqlParameter p_C1 = new MySqlParameter("C1", obj.C1);
			p_C1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_C1);
			
			MySqlParameter p_C2 = new MySqlParameter("C2", obj.C2);
			p_C2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_C2);
			
			MySqlParameter p_C3 = new MySqlParameter("C3", obj.C3);
			p_C3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_C3);
			
			MySqlParameter p_N1 = new MySqlParameter("N1", obj.N1);
			p_N1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N1);
			
			MySqlParameter p_N2 = new MySqlParameter("N2", obj.N2);
			p_N2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N2);
			
			MySqlParameter p_N3 = new MySqlParameter("N3", obj.N3);
			p_N3.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N3);
			
			MySqlParameter p_T1 = new MySqlParameter("T1", obj.T1);
			p_T1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p_T1);
			
			MySqlParameter p_T2 = new MySqlParameter("T2", obj.T2);
			p_T2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p_T2);
			
			MySqlParameter p_T3 = new MySqlParameter("T3", obj.T3);
			p_T3.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p_T3);
			

			// Returns 0 when no row has obj.ID. That case raises no exception, so only the count
			// tells the caller that nothing was found.
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes by exact ID within the proxy's current transaction.
		/// </summary>
		public override int DeletequeueprintconfigByID(string input_ID)
		{

			string SQL = @"DELETE FROM `queueprintconfig` WHERE `ID`=@ID";
			
			MySqlCommand cmd = new MySqlCommand(SQL.Replace("@", "?"), this.conn, this.trans);
			
			MySqlParameter p_ID = new MySqlParameter("ID", input_ID);
			// ID is typed String here, as in the insert and update, so all three match the key the
			// same way.
			p_ID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_ID);
			

			// The count is the number of rows removed. It is 0 when no row has the ID, which this
			// method does not treat as an error.
			return cmd.ExecuteNonQuery();
		}
		
	}
}
