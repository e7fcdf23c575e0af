/*
 * Deletes rows of the `queuewin` table that match one column value, and loads `queuewin` rows as
 * queuewin objects, either all of them or those matching one column. Every command is built on the
 * shared conn and trans fields, so it runs on that connection and inside whatever transaction
 * trans holds when the method is called. Each SQL text is written with @-prefixed placeholders and
 * then rewritten to ?-prefixed ones before the command is made, and the parameter is added under
 * the bare column name. The delete methods return the affected row count, and the load methods
 * read each row through GetValueByReaderFieldName into a new object, log and rethrow any read
 * failure, and close the reader before returning.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;


namespace Queue.Helper {
	public partial class MySqlObjectProxy : ObjectProxy {

		/// <summary>
		/// Removes every `queuewin` row whose ShowNumID equals the argument and returns how many
		/// rows went, so a caller can tell "nothing matched" (0) from a real delete.
		/// </summary>
		public override int DeletequeuewinsByShowNumID(string input_ShowNumID){

			// Every @ in this text becomes ? on the next line, so an @ typed anywhere else in the
			// SQL, such as inside a literal, would be rewritten too.
			string sql = "DELETE FROM `queuewin` WHERE `ShowNumID`=@ShowNumID";
			// Passing trans ties the delete to the caller's open transaction, so it is undone if
			// that transaction is rolled back.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			// The name carries no prefix; it is matched to the ?ShowNumID placeholder that the
			// Replace call produced.
			param = new MySqlParameter("ShowNumID", input_ShowNumID);
			// Setting the type explicitly sends the value as a string instead of leaving the type
			// to be inferred from the .NET value.
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);	
			// ExecuteNonQuery gives the number of rows removed, for example 3 when three windows
			// shared this ShowNumID, and 0 when none did.
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Same steps as the ShowNumID delete, filtering on EvaluatingID; several rows can share
		/// the value, and all of them are removed in one statement.
		/// </summary>
		public override int DeletequeuewinsByEvaluatingID(string input_EvaluatingID){

			string sql = "DELETE FROM `queuewin` WHERE `EvaluatingID`=@EvaluatingID";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			param = new MySqlParameter("EvaluatingID", input_EvaluatingID);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);	
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Integer variant: GroupID is bound as Int32, so the comparison is numeric, and every
		/// window row in the given group is deleted.
		/// </summary>
		public override int DeletequeuewinsByGroupID(int input_GroupID){

			string sql = "DELETE FROM `queuewin` WHERE `GroupID`=@GroupID";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			param = new MySqlParameter("GroupID", input_GroupID);
			param.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param);	
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// String match on Voice; the equality is done by MySQL, so case and trailing-space
		/// handling follow the column's collation rather than .NET string rules.
		/// </summary>
		public override int DeletequeuewinsByVoice(string input_Voice){

			string sql = "DELETE FROM `queuewin` WHERE `Voice`=@Voice";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			param = new MySqlParameter("Voice", input_Voice);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);	
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// String match on Welcome, built the same way as the Voice delete.
		/// </summary>
		public override int DeletequeuewinsByWelcome(string input_Welcome){

			string sql = "DELETE FROM `queuewin` WHERE `Welcome`=@Welcome";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			param = new MySqlParameter("Welcome", input_Welcome);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);	
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Deletes by the C1 string column; like C2 and C3 below it differs from the others only in
		/// the column and parameter name, which must stay identical in the SQL and the
		/// MySqlParameter.
		/// </summary>
		public override int DeletequeuewinsByC1(string input_C1){

			string sql = "DELETE FROM `queuewin` WHERE `C1`=@C1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			param = new MySqlParameter("C1", input_C1);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);	
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// C2 variant of the string-column delete.
		/// </summary>
		public override int DeletequeuewinsByC2(string input_C2){

			string sql = "DELETE FROM `queuewin` WHERE `C2`=@C2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			param = new MySqlParameter("C2", input_C2);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);	
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// C3 variant of the string-column delete.
		/// </summary>
		public override int DeletequeuewinsByC3(string input_C3){

			string sql = "DELETE FROM `queuewin` WHERE `C3`=@C3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			param = new MySqlParameter("C3", input_C3);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);	
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Decimal variant: N1 is compared for exact equality, so a row holding 1.50 matches an
		/// argument of 1.5m, but one holding 1.51 does not.
		/// </summary>
		public override int DeletequeuewinsByN1(decimal input_N1){

			string sql = "DELETE FROM `queuewin` WHERE `N1`=@N1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			param = new MySqlParameter("N1", input_N1);
			param.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param);	
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// N2 variant of the decimal delete.
		/// </summary>
		public override int DeletequeuewinsByN2(decimal input_N2){

			string sql = "DELETE FROM `queuewin` WHERE `N2`=@N2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			param = new MySqlParameter("N2", input_N2);
			param.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param);	
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// N3 variant of the decimal delete.
		/// </summary>
		public override int DeletequeuewinsByN3(decimal input_N3){

			string sql = "DELETE FROM `queuewin` WHERE `N3`=@N3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			param = new MySqlParameter("N3", input_N3);
			param.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param);	
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// DateTime variant: T1 must equal the argument exactly, time of day included, so passing
		/// only a date part (midnight) does not remove rows stamped later that day.
		/// </summary>
		public override int DeletequeuewinsByT1(DateTime input_T1){

			string sql = "DELETE FROM `queuewin` WHERE `T1`=@T1";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			param = new MySqlParameter("T1", input_T1);
			param.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param);	
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// T2 variant of the DateTime delete.
		/// </summary>
		public override int DeletequeuewinsByT2(DateTime input_T2){

			string sql = "DELETE FROM `queuewin` WHERE `T2`=@T2";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			param = new MySqlParameter("T2", input_T2);
			param.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param);	
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// T3 variant of the DateTime delete.
		/// </summary>
		public override int DeletequeuewinsByT3(DateTime input_T3){

			string sql = "DELETE FROM `queuewin` WHERE `T3`=@T3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			param = new MySqlParameter("T3", input_T3);
			param.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param);	
			return cmd.ExecuteNonQuery();
		}


		/// <summary>
		/// Reads the whole table with no filter and no ORDER BY, so the list order is whatever
		/// MySQL returns and must not be relied on.
		/// </summary>
		public override List<queuewin> Loadqueuewins(){

			// These 19 column names are the ones read by name inside the loop below; adding or
			// dropping a property means changing both this list and the matching
			// GetValueByReaderFieldName call.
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
				FROM `queuewin`";
			// There are no placeholders here, so the Replace call leaves the text unchanged; it is
			// kept the same as in the filtered loads.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			// Starts empty and is returned as is when the table has no rows, so callers get an
			// empty list, not null.
			List<queuewin> result = new List<queuewin>();
			// ExecuteReader runs outside the try, so a failure to run the query is not logged
			// here. It reaches the caller as an exception, as a failure while reading rows does
			// once it is logged.
			MySqlDataReader sdr = cmd.ExecuteReader();
			try
			{
				// Each Read moves to the next row and returns false after the last one; a fresh
				// queuewin is created per row so no values carry over between rows.
				while(sdr.Read())
				{ 
					queuewin item = new queuewin();
					// Each field is read through GetValueByReaderFieldName and then cast straight
					// to the property type, so the type string passed must match the cast. If a
					// helper value can't be cast, the InvalidCastException is caught below, logged
					// and rethrown.
					item.WinID = (string)GetValueByReaderFieldName(sdr, "WinID", "string");
					item.WinNumber = (string)GetValueByReaderFieldName(sdr, "WinNumber", "string");
					item.WinName = (string)GetValueByReaderFieldName(sdr, "WinName", "string");
					item.CallID = (string)GetValueByReaderFieldName(sdr, "CallID", "string");
					item.LEDID = (string)GetValueByReaderFieldName(sdr, "LEDID", "string");
					item.ShowNumID = (string)GetValueByReaderFieldName(sdr, "ShowNumID", "string");
					item.EvaluatingID = (string)GetValueByReaderFieldName(sdr, "EvaluatingID", "string");
					item.GroupID = (int)GetValueByReaderFieldName(sdr, "GroupID", "int");
					item.Voice = (string)GetValueByReaderFieldName(sdr, "Voice", "string");
					item.Welcome = (string)GetValueByReaderFieldName(sdr, "Welcome", "string");
					item.C1 = (string)GetValueByReaderFieldName(sdr, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(sdr, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(sdr, "C3", "string");
					item.N1 = (decimal)GetValueByReaderFieldName(sdr, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(sdr, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(sdr, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(sdr, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(sdr, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(sdr, "T3", "DateTime");
					// The item is added only after all 19 fields are set, so a failure partway
					// through a row never leaves a half-filled object in the list.
					result.Add(item);
				}
			}
			catch ( Exception e)
			{
				// The exception is logged here and then rethrown with a bare throw, which keeps
				// its original stack trace; the partly built list is discarded.
				LogHelper.Log.Error(e);
				throw;
			}
			finally
			{
				// Closing in finally frees the connection on both success and failure; MySQL
				// allows only one open reader per connection, so a later command on conn would
				// fail while this one stays open.
				sdr.Close();
			}
			// Reached only when every row was read without error.
			return result;
		}
		/// <summary>
		/// Loads the rows whose WinName equals the argument; same read and mapping as
		/// Loadqueuewins, with one bound parameter added.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByWinName(string input_WinName){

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
				FROM `queuewin` WHERE `WinName`=@WinName";
			// The @WinName placeholder becomes ?WinName, which the parameter added below fills.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			// Bound as a string; the match is exact equality under the column's collation, not a
			// pattern match.
			param = new MySqlParameter("WinName", input_WinName);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);	
			List<queuewin> result = new List<queuewin>();
			// The parameter must be in cmd.Parameters before this call, because the query is sent
			// to the server here.
			MySqlDataReader sdr = cmd.ExecuteReader();
			try
			{
				// The row-to-object mapping here is a copy of the one in Loadqueuewins; a change
				// to one must be made to every load method.
				while(sdr.Read())
				{ 
					queuewin item = new queuewin();
					item.WinID = (string)GetValueByReaderFieldName(sdr, "WinID", "string");
					item.WinNumber = (string)GetValueByReaderFieldName(sdr, "WinNumber", "string");
					item.WinName = (string)GetValueByReaderFieldName(sdr, "WinName", "string");
					item.CallID = (string)GetValueByReaderFieldName(sdr, "CallID", "string");
					item.LEDID = (string)GetValueByReaderFieldName(sdr, "LEDID", "string");
					item.ShowNumID = (string)GetValueByReaderFieldName(sdr, "ShowNumID", "string");
					item.EvaluatingID = (string)GetValueByReaderFieldName(sdr, "EvaluatingID", "string");
					item.GroupID = (int)GetValueByReaderFieldName(sdr, "GroupID", "int");
					item.Voice = (string)GetValueByReaderFieldName(sdr, "Voice", "string");
					item.Welcome = (string)GetValueByReaderFieldName(sdr, "Welcome", "string");
					item.C1 = (string)GetValueByReaderFieldName(sdr, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(sdr, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(sdr, "C3", "string");
					item.N1 = (decimal)GetValueByReaderFieldName(sdr, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(sdr, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(sdr, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(sdr, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(sdr, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(sdr, "T3", "DateTime");
					result.Add(item);
				}
			}
			catch ( Exception e)
			{
				LogHelper.Log.Error(e);
				// Same log-then-rethrow rule as the unfiltered load: a failure on any row loses
				// the rows already read.
				throw;
			}
			finally
			{
				sdr.Close();
			}
			return result;
		}
		/// <summary>
		/// Loads the windows whose CallID equals the argument; returns an empty list when none
		/// match.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByCallID(string input_CallID){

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
				FROM `queuewin` WHERE `CallID`=@CallID";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			// Bound as a string under the bare name CallID to fill the ?CallID placeholder.
			param = new MySqlParameter("CallID", input_CallID);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);	
			List<queuewin> result = new List<queuewin>();
			MySqlDataReader sdr = cmd.ExecuteReader();
			try
			{
				// One queuewin per returned row, filled with the same 19 typed reads as the other
				// loads.
				while(sdr.Read())
				{ 
					queuewin item = new queuewin();
					item.WinID = (string)GetValueByReaderFieldName(sdr, "WinID", "string");
					item.WinNumber = (string)GetValueByReaderFieldName(sdr, "WinNumber", "string");
					item.WinName = (string)GetValueByReaderFieldName(sdr, "WinName", "string");
					item.CallID = (string)GetValueByReaderFieldName(sdr, "CallID", "string");
					item.LEDID = (string)GetValueByReaderFieldName(sdr, "LEDID", "string");
					item.ShowNumID = (string)GetValueByReaderFieldName(sdr, "ShowNumID", "string");
					item.EvaluatingID = (string)GetValueByReaderFieldName(sdr, "EvaluatingID", "string");
					item.GroupID = (int)GetValueByReaderFieldName(sdr, "GroupID", "int");
					item.Voice = (string)GetValueByReaderFieldName(sdr, "Voice", "string");
					item.Welcome = (string)GetValueByReaderFieldName(sdr, "Welcome", "string");
					item.C1 = (string)GetValueByReaderFieldName(sdr, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(sdr, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(sdr, "C3", "string");
					item.N1 = (decimal)GetValueByReaderFieldName(sdr, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(sdr, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(sdr, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(sdr, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(sdr, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(sdr, "T3", "DateTime");
					result.Add(item);
				}
			}
			catch ( Exception e)
			{
				LogHelper.Log.Error(e);
				throw;
			}
			finally
			{
				// Closed in finally so conn can run its next command whether or not mapping
				// succeeded.
				sdr.Close();
			}
			return result;
		}
		/// <summary>
		/// Loads the windows whose LEDID equals the argument, built the same way as the CallID
		/// load.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByLEDID(string input_LEDID){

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
				FROM `queuewin` WHERE `LEDID`=@LEDID";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			// Bound as a string to the ?LEDID placeholder produced by the Replace call.
			param = new MySqlParameter("LEDID", input_LEDID);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);	
			List<queuewin> result = new List<queuewin>();
			MySqlDataReader sdr = cmd.ExecuteReader();
			try
			{
				// Rows come back in no set order because the SELECT has no ORDER BY.
				while(sdr.Read())
				{ 
					queuewin item = new queuewin();
					item.WinID = (string)GetValueByReaderFieldName(sdr, "WinID", "string");
					item.WinNumber = (string)GetValueByReaderFieldName(sdr, "WinNumber", "string");
					item.WinName = (string)GetValueByReaderFieldName(sdr, "WinName", "string");
					item.CallID = (string)GetValueByReaderFieldName(sdr, "CallID", "string");
					item.LEDID = (string)GetValueByReaderFieldName(sdr, "LEDID", "string");
					item.ShowNumID = (string)GetValueByReaderFieldName(sdr, "ShowNumID", "string");
					item.EvaluatingID = (string)GetValueByReaderFieldName(sdr, "EvaluatingID", "string");
					item.GroupID = (int)GetValueByReaderFieldName(sdr, "GroupID", "int");
					item.Voice = (string)GetValueByReaderFieldName(sdr, "Voice", "string");
					item.Welcome = (string)GetValueByReaderFieldName(sdr, "Welcome", "string");
					item.C1 = (string)GetValueByReaderFieldName(sdr, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(sdr, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(sdr, "C3", "string");
					item.N1 = (decimal)GetValueByReaderFieldName(sdr, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(sdr, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(sdr, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(sdr, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(sdr, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(sdr, "T3", "DateTime");
					result.Add(item);
				}
			}
			catch ( Exception e)
			{
				LogHelper.Log.Error(e);
				throw;
			}
			finally
			{
				// Reader closed on every path, including after a logged and rethrown exception.
				sdr.Close();
			}
			return result;
		}
		/// <summary>
		/// Loads the windows whose ShowNumID equals the argument; pairs with
		/// DeletequeuewinsByShowNumID, which uses the same filter.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByShowNumID(string input_ShowNumID){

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
				FROM `queuewin` WHERE `ShowNumID`=@ShowNumID";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			// Bound as a string, exactly as in the ShowNumID delete, so both methods select the
			// same set of rows.
			param = new MySqlParameter("ShowNumID", input_ShowNumID);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);	
			List<queuewin> result = new List<queuewin>();
			MySqlDataReader sdr = cmd.ExecuteReader();
			try
			{
				// Each matching row becomes one queuewin; several windows can share a ShowNumID,
				// so the list can hold more than one item.
				while(sdr.Read())
				{ 
					queuewin item = new queuewin();
					item.WinID = (string)GetValueByReaderFieldName(sdr, "WinID", "string");
					item.WinNumber = (string)GetValueByReaderFieldName(sdr, "WinNumber", "string");
					item.WinName = (string)GetValueByReaderFieldName(sdr, "WinName", "string");
					item.CallID = (string)GetValueByReaderFieldName(sdr, "CallID", "string");
					item.LEDID = (string)GetValueByReaderFieldName(sdr, "LEDID", "string");
					item.ShowNumID = (string)GetValueByReaderFieldName(sdr, "ShowNumID", "string");
					item.EvaluatingID = (string)GetValueByReaderFieldName(sdr, "EvaluatingID", "string");
					item.GroupID = (int)GetValueByReaderFieldName(sdr, "GroupID", "int");
					item.Voice = (string)GetValueByReaderFieldName(sdr, "Voice", "string");
					item.Welcome = (string)GetValueByReaderFieldName(sdr, "Welcome", "string");
					item.C1 = (string)GetValueByReaderFieldName(sdr, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(sdr, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(sdr, "C3", "string");
					item.N1 = (decimal)GetValueByReaderFieldName(sdr, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(sdr, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(sdr, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(sdr, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(sdr, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(sdr, "T3", "DateTime");
					result.Add(item);
				}
			}
			catch ( Exception e)
			{
				LogHelper.Log.Error(e);
				throw;
			}
			finally
			{
				// Closed in finally, as in the other loads, to free the connection.
				sdr.Close();
			}
			return result;
		}
		/// <summary>
		/// Loads the windows whose EvaluatingID equals the argument; pairs with
		/// DeletequeuewinsByEvaluatingID, which uses the same filter.
		/// </summary>
		public override List<queuewin> LoadqueuewinsByEvaluatingID(string input_EvaluatingID){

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
				FROM `queuewin` WHERE `EvaluatingID`=@EvaluatingID";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),conn,trans);
			MySqlParameter param;	
			// Bound as a string under the bare name EvaluatingID to fill the ?EvaluatingID
			// placeholder.
			param = new MySqlParameter("EvaluatingID", input_EvaluatingID);
			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);	
			List<queuewin> result = new List<queuewin>();
			MySqlDataReader sdr = cmd.ExecuteReader();
			try
			{
				// Same per-row mapping as the other loads; the type string passed for each field
				// must keep matching the cast in front of it.
				while(sdr.Read())
				{ 
					queuewin item = new queuewin();
					item.WinID = (string)GetValueByReaderFieldName(sdr, "WinID", "string");
					item.WinNumber = (string)GetValueByReaderFieldName(sdr, "WinNumber", "string");
					item.WinName = (string)GetValueByReaderFieldName(sdr, "WinName", "string");
					item.CallID = (string)GetValueByReaderFieldName(sdr, "CallID", "string");
					item.LEDID = (string)GetValueByReaderFieldName(sdr, "LEDID", "string");
					item.ShowNumID = (string)GetValueByReaderFieldName(sdr, "ShowNumID", "string");
					item.EvaluatingID = (string)GetValueByReaderFieldName(sdr, "EvaluatingID", "string");
					item.GroupID = (int)GetValueByReaderFieldName(sdr, "GroupID", "int");
					item.Voice = (string)GetValueByReaderFieldName(sdr, "Voice", "string");
					item.Welcome = (string)GetValueByReaderFieldName(sdr, "Welcome", "string");
					item.C1 = (string)GetValueByReaderFieldName(sdr, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(sdr, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(sdr, "C3", "string");
					item.N1 = (decimal)GetValueByReaderFieldName(sdr, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(sdr, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(sdr, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(sdr, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(sdr, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(sdr, "T3", "DateTime");
					result.Add(item);
				}
			}
			catch ( Exception e)
			{
				// Logged and rethrown, so the caller sees the original exception and receives no
				// partial list.
				LogHelper.Log.Error(e);
				throw;
			}
			finally
			{
				sdr.Close();
			}
			// Returns every matching row, or an empty list when no window has this EvaluatingID.
			return result;
		}
	}
}
