/*
 * Provides MySQL data access for two tables: a paged, filtered search over queuetransferrecord,
 * and insert, update, delete, load, bulk column rewrite and count operations for
 * queuetransferrecord_bak. Every command runs on the instance's shared conn and trans fields, so
 * the statements join whatever connection and transaction the class currently holds. SQL is
 * written with @ placeholders and rewritten to ? before execution, and each MySqlParameter is
 * added under the bare name that follows the placeholder. Readers are closed in finally blocks so
 * the shared connection is free for the next command even after a failure.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using MySql.Data.Types;

using NLog;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy:ObjectProxy
	{
		
	
		/// <summary>
		/// Builds one filtered SELECT and sends it twice in a single round trip: first wrapped in
		/// COUNT(*) to get the total number of matches, then ordered and paged to get the rows
		/// themselves. The returned model carries both the total and the objects of the current
		/// page.
		/// </summary>
		public override SearchModel<queuetransferrecord> Searchqueuetransferrecord(Search_queuetransferrecord args)
		{
			SearchModel<queuetransferrecord> result = new SearchModel<queuetransferrecord>();
			// The WHERE 1=1 condition is always true, so the base query returns every row when
			// nothing else is appended to the builder.
			StringBuilder sb = 
				new StringBuilder(@"SELECT 
				  `ID`
				, `RecordType`
				, `CreatedTime`
				, `QueueID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuetransferrecord` WHERE 1=1");
			// One command object collects the parameters from all the filter helpers below, so the
			// count query and the page query share the same bindings.
			MySqlCommand sqlCmd = new MySqlCommand();
			// Each helper receives the same builder and command together with a column name and an
			// as_ prefixed name, keeping any SQL fragment and its bound value paired. Equals
			// helpers take one value from args, and Between helpers take a From and To pair.
			this.SetParameters_Equals(sb, sqlCmd, "ID", "as_ID", args.ID);
			this.SetParameters_Between(sb, sqlCmd, "RecordType", "as_RecordType", 
				args.RecordTypeFrom, args.RecordTypeTo);
			this.SetParameters_Between(sb, sqlCmd, "CreatedTime", "as_CreatedTime", 
				args.CreatedTimeFrom, args.CreatedTimeTo);
			this.SetParameters_Equals(sb, sqlCmd, "QueueID", "as_QueueID", args.QueueID);
			this.SetParameters_Equals(sb, sqlCmd, "C1", "as_C1", args.C1);
			this.SetParameters_Equals(sb, sqlCmd, "C2", "as_C2", args.C2);
			this.SetParameters_Equals(sb, sqlCmd, "C3", "as_C3", args.C3);
			this.SetParameters_Between(sb, sqlCmd, "N1", "as_N1", 
				args.N1From, args.N1To);
			this.SetParameters_Between(sb, sqlCmd, "N2", "as_N2", 
				args.N2From, args.N2To);
			this.SetParameters_Between(sb, sqlCmd, "N3", "as_N3", 
				args.N3From, args.N3To);
			this.SetParameters_Between(sb, sqlCmd, "T1", "as_T1", 
				args.T1From, args.T1To);
			this.SetParameters_Between(sb, sqlCmd, "T2", "as_T2", 
				args.T2From, args.T2To);
			this.SetParameters_Between(sb, sqlCmd, "T3", "as_T3", 
				args.T3From, args.T3To);
			// The count query is captured here, before ORDER BY and LIMIT are appended, so Total
			// counts all matching rows and not just the page. Moving this line below the LIMIT
			// would make Total never exceed PageSize.
			string countSql = string.Format("SELECT COUNT(*) FROM ({0}) as T", sb.ToString());
			// OrderBy is pasted into the SQL text and is not bound as a parameter, so it is used
			// only when it contains nothing but word characters, backticks, dots, commas and
			// spaces. For example, "CreatedTime DESC, ID" passes, but any text with a semicolon,
			// parenthesis or quote fails and the query runs unordered.
			if(string.IsNullOrEmpty(args.Info.OrderBy) == false && Regex.IsMatch(args.Info.OrderBy, @"^[\w`., ]+$"))
			{
				sb.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
			}
			// MySQL's LIMIT offset,count form: with Start = 20 and PageSize = 10, rows 21 through
			// 30 of the ordered result are returned.
			sb.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
			
			// Both statements are joined with a semicolon into one command text, which produces
			// two result sets in order: the count first, then the page. The @ to ? rewrite is
			// applied to the whole text, including the filter fragments appended by the helpers.
			sqlCmd.CommandText = countSql.Replace("@", "?") + ";" + sb.ToString().Replace("@", "?"); 
			sqlCmd.Connection = conn;
			sqlCmd.Transaction = trans; 
			
			// The reader is opened outside the try block, so a failure while executing propagates
			// directly without being logged here.
			MySqlDataReader reader = sqlCmd.ExecuteReader();
			try
			{
				// The first result set always holds the single COUNT(*) row, so one Read is enough
				// before reading column 0 as a decimal.
				reader.Read();
				result.Total = reader.GetDecimal(0);
				// Moves the reader to the second statement's result set, which holds the page rows
				// that the loop turns into objects.
				reader.NextResult();
				while(reader.Read())
				{
					queuetransferrecord obj = new queuetransferrecord();
					// Each column is fetched by name with a type hint string, and the returned
					// object is cast to the property's type.
					obj.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
					obj.RecordType = (int)this.GetValueByReaderFieldName(reader, "RecordType", "int");
					obj.CreatedTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
					obj.QueueID = (string)this.GetValueByReaderFieldName(reader, "QueueID", "string");
					obj.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					result.Objs.Add(obj);
				}
			}
			catch(Exception ex)
			{
				// Read errors are logged and then rethrown, so the caller still sees the
				// exception; the finally block closes the reader either way.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return result;
		}

		/// <summary>
		/// Inserts one row with all thirteen columns and returns the affected row count that
		/// ExecuteNonQuery reports.
		/// </summary>
		public override int Insertqueuetransferrecord_bak(queuetransferrecord_bak obj)
		{
			// Each @Name placeholder becomes ?Name after Replace, and it must match the name of a
			// parameter added below, otherwise that value is not bound.
			string cmd = @"INSERT INTO `queuetransferrecord_bak`(
				  `ID`
				, `RecordType`
				, `CreatedTime`
				, `QueueID`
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
				, @RecordType
				, @CreatedTime
				, @QueueID
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				)".Replace("@", "?");
			// Passing conn and trans makes the insert part of the instance's current transaction.
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			// The DbType is set explicitly on each parameter rather than inferred from the CLR
			// value: String for text columns, Int32 for RecordType, Decimal for N columns and
			// DateTime for time columns.
			MySqlParameter parameter_ID = new MySqlParameter("ID", obj.ID);
			parameter_ID.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_ID);
			MySqlParameter parameter_RecordType = new MySqlParameter("RecordType", obj.RecordType);
			parameter_RecordType.MySqlDbType = MySqlDbType.Int32;
			sqlCmd.Parameters.Add(parameter_RecordType);
			MySqlParameter parameter_CreatedTime = new MySqlParameter("CreatedTime", obj.CreatedTime);
			parameter_CreatedTime.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_CreatedTime);
			MySqlParameter parameter_QueueID = new MySqlParameter("QueueID", obj.QueueID);
			parameter_QueueID.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_QueueID);
			MySqlParameter parameter_C1 = new MySqlParameter("C1", obj.C1);
			parameter_C1.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_C1);
			MySqlParameter parameter_C2 = new MySqlParameter("C2", obj.C2);
			parameter_C2.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_C2);
			MySqlParameter parameter_C3 = new MySqlParameter("C3", obj.C3);
			parameter_C3.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_C3);
			MySqlParameter parameter_N1 = new MySqlParameter("N1", obj.N1);
			parameter_N1.MySqlDbType = MySqlDbType.Decimal;
			sqlCmd.Parameters.Add(parameter_N1);
			MySqlParameter parameter_N2 = new MySqlParameter("N2", obj.N2);
			parameter_N2.MySqlDbType = MySqlDbType.Decimal;
			sqlCmd.Parameters.Add(parameter_N2);
			MySqlParameter parameter_N3 = new MySqlParameter("N3", obj.N3);
			parameter_N3.MySqlDbType = MySqlDbType.Decimal;
			sqlCmd.Parameters.Add(parameter_N3);
			MySqlParameter parameter_T1 = new MySqlParameter("T1", obj.T1);
			parameter_T1.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_T1);
			MySqlParameter parameter_T2 = new MySqlParameter("T2", obj.T2);
			parameter_T2.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_T2);
			MySqlParameter parameter_T3 = new MySqlParameter("T3", obj.T3);
			parameter_T3.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_T3);
			return sqlCmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Overwrites every column except ID on the row whose ID matches obj.ID. Returns the
		/// affected row count, which is 0 when no row has that ID.
		/// </summary>
		public override int Updatequeuetransferrecord_bakByID(queuetransferrecord_bak obj)
		{
			// ID appears only in the WHERE clause, so this method cannot change a row's key.
			string cmd = @"UPDATE `queuetransferrecord_bak` SET 
				  `RecordType`=@RecordType
				, `CreatedTime`=@CreatedTime
				, `QueueID`=@QueueID
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `ID`=@ID".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			// Parameters are bound by name, so the order in which they are added does not have to
			// follow the order of the placeholders in the SQL.
			MySqlParameter parameter_ID = new MySqlParameter("ID", obj.ID);
			parameter_ID.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_ID);
			MySqlParameter parameter_RecordType = new MySqlParameter("RecordType", obj.RecordType);
			parameter_RecordType.MySqlDbType = MySqlDbType.Int32;
			sqlCmd.Parameters.Add(parameter_RecordType);
			MySqlParameter parameter_CreatedTime = new MySqlParameter("CreatedTime", obj.CreatedTime);
			parameter_CreatedTime.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_CreatedTime);
			MySqlParameter parameter_QueueID = new MySqlParameter("QueueID", obj.QueueID);
			parameter_QueueID.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_QueueID);
			MySqlParameter parameter_C1 = new MySqlParameter("C1", obj.C1);
			parameter_C1.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_C1);
			MySqlParameter parameter_C2 = new MySqlParameter("C2", obj.C2);
			parameter_C2.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_C2);
			MySqlParameter parameter_C3 = new MySqlParameter("C3", obj.C3);
			parameter_C3.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_C3);
			MySqlParameter parameter_N1 = new MySqlParameter("N1", obj.N1);
			parameter_N1.MySqlDbType = MySqlDbType.Decimal;
			sqlCmd.Parameters.Add(parameter_N1);
			MySqlParameter parameter_N2 = new MySqlParameter("N2", obj.N2);
			parameter_N2.MySqlDbType = MySqlDbType.Decimal;
			sqlCmd.Parameters.Add(parameter_N2);
			MySqlParameter parameter_N3 = new MySqlParameter("N3", obj.N3);
			parameter_N3.MySqlDbType = MySqlDbType.Decimal;
			sqlCmd.Parameters.Add(parameter_N3);
			MySqlParameter parameter_T1 = new MySqlParameter("T1", obj.T1);
			parameter_T1.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_T1);
			MySqlParameter parameter_T2 = new MySqlParameter("T2", obj.T2);
			parameter_T2.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_T2);
			MySqlParameter parameter_T3 = new MySqlParameter("T3", obj.T3);
			parameter_T3.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_T3);
			return sqlCmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Deletes by key and returns the number of rows removed, which is 0 when the ID is not
		/// present.
		/// </summary>
		public override int Deletequeuetransferrecord_bakByID(string input_ID)
		{
            string cmd = "DELETE FROM `queuetransferrecord_bak` WHERE `ID`=@ID".Replace("@", "?");
			MySqlCommand sqlCmd=new MySqlCommand(cmd, conn, trans);
	        MySqlParameter parameter_ID = new MySqlParameter("ID", input_ID);
	        parameter_ID.MySqlDbType = MySqlDbType.String;
	        sqlCmd.Parameters.Add(parameter_ID);
			return sqlCmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Returns the backup row with the given ID, or null when the query returns no rows.
		/// Loadqueuetransferrecord_bakByID relies on that null to detect a missing row.
		/// </summary>
		public override queuetransferrecord_bak TryLoadqueuetransferrecord_bakByID(string input_ID)
		{
			string cmd = @"SELECT 
				  `ID`
				, `RecordType`
				, `CreatedTime`
				, `QueueID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
 				FROM `queuetransferrecord_bak` WHERE `ID`=@ID".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
	        MySqlParameter parameter_ID = new MySqlParameter("ID", input_ID);
	        parameter_ID.MySqlDbType = MySqlDbType.String;
	        sqlCmd.Parameters.Add(parameter_ID);
	        // obj stays null unless at least one row is read, which is what signals absence to
	        // callers.
	        queuetransferrecord_bak obj = null;
	        MySqlDataReader reader = sqlCmd.ExecuteReader();
	        try
	        {
		        // Each row read replaces obj with a fresh instance, so if more than one row
		        // matched, the last row read is the one returned.
		        while(reader.Read())
		        {
		        	obj = new queuetransferrecord_bak();
		        	obj.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
		        	obj.RecordType = (int)this.GetValueByReaderFieldName(reader, "RecordType", "int");
		        	obj.CreatedTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
		        	obj.QueueID = (string)this.GetValueByReaderFieldName(reader, "QueueID", "string");
		        	obj.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
		        	obj.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
		        	obj.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
		        	obj.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
		        	obj.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
		        	obj.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
		        	obj.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
		        	obj.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
		        	obj.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
		        }
	        }
			catch(Exception ex)
			{
				// Unlike the search method, the exception is logged here and not rethrown, so
				// execution continues to return obj as it stood when the error occurred.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// The reader is closed before returning, so the shared connection can run another
				// command.
				reader.Close();
			}
			
			return obj;
		}
		
		/// <summary>
		/// A strict variant of the try-load method: it delegates to
		/// TryLoadqueuetransferrecord_bakByID and turns a null result into an exception.
		/// </summary>
		public override queuetransferrecord_bak Loadqueuetransferrecord_bakByID(string input_ID)
		{
			queuetransferrecord_bak obj = this.TryLoadqueuetransferrecord_bakByID(input_ID);
			if(obj==null)
			{
				// The ExSys message includes the requested ID, so logs show which key was missing.
				throw new ExSys("The queuetransferrecord_bak does not exist!\r\nID: " + input_ID.ToString());
			}
			return obj;
		}

		/// <summary>
		/// Bulk rewrite: every backup row whose RecordType equals ooo_obj gets new_obj. For
		/// example, calling it with (1, 2) turns all type 1 rows into type 2 and returns the number
		/// of rows changed.
		/// </summary>
		public override int Updatequeuetransferrecord_bak_RecordType(int ooo_obj, int new_obj)
		{
			// The same column appears in both SET and WHERE, so the filter uses the old value and
			// the assignment uses the new one. A row already holding new_obj is untouched unless
			// ooo_obj equals new_obj.
			string cmd = "UPDATE `queuetransferrecord_bak` SET `RecordType`=@new_obj WHERE `RecordType`=@ooo_obj".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			MySqlParameter parameter_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			parameter_ooo_obj.MySqlDbType = MySqlDbType.Int32;
			sqlCmd.Parameters.Add(parameter_ooo_obj);
			MySqlParameter parameter_new_obj = new MySqlParameter("new_obj", new_obj);
			parameter_new_obj.MySqlDbType = MySqlDbType.Int32;
			sqlCmd.Parameters.Add(parameter_new_obj);
			return sqlCmd.ExecuteNonQuery();	
		}
		/// <summary>
		/// Matches on exact DateTime equality, so only rows whose CreatedTime equals ooo_obj as
		/// stored are rewritten.
		/// </summary>
		public override int Updatequeuetransferrecord_bak_CreatedTime(DateTime ooo_obj, DateTime new_obj)
		{
			string cmd = "UPDATE `queuetransferrecord_bak` SET `CreatedTime`=@new_obj WHERE `CreatedTime`=@ooo_obj".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			MySqlParameter parameter_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			parameter_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_ooo_obj);
			MySqlParameter parameter_new_obj = new MySqlParameter("new_obj", new_obj);
			parameter_new_obj.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_new_obj);
			return sqlCmd.ExecuteNonQuery();	
		}
		/// <summary>
		/// Reassigns every backup row from one QueueID to another, for example moving all records
		/// of one queue ID to a new one in a single statement.
		/// </summary>
		public override int Updatequeuetransferrecord_bak_QueueID(string ooo_obj, string new_obj)
		{
			string cmd = "UPDATE `queuetransferrecord_bak` SET `QueueID`=@new_obj WHERE `QueueID`=@ooo_obj".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			MySqlParameter parameter_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			parameter_ooo_obj.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_ooo_obj);
			MySqlParameter parameter_new_obj = new MySqlParameter("new_obj", new_obj);
			parameter_new_obj.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_new_obj);
			return sqlCmd.ExecuteNonQuery();	
		}
		/// <summary>
		/// The C1, C2 and C3 variants differ only in the column named in SET and WHERE; each
		/// rewrites all rows holding the old text value.
		/// </summary>
		public override int Updatequeuetransferrecord_bak_C1(string ooo_obj, string new_obj)
		{
			string cmd = "UPDATE `queuetransferrecord_bak` SET `C1`=@new_obj WHERE `C1`=@ooo_obj".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			MySqlParameter parameter_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			parameter_ooo_obj.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_ooo_obj);
			MySqlParameter parameter_new_obj = new MySqlParameter("new_obj", new_obj);
			parameter_new_obj.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_new_obj);
			return sqlCmd.ExecuteNonQuery();	
		}
		public override int Updatequeuetransferrecord_bak_C2(string ooo_obj, string new_obj)
		{
			string cmd = "UPDATE `queuetransferrecord_bak` SET `C2`=@new_obj WHERE `C2`=@ooo_obj".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			MySqlParameter parameter_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			parameter_ooo_obj.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_ooo_obj);
			MySqlParameter parameter_new_obj = new MySqlParameter("new_obj", new_obj);
			parameter_new_obj.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_new_obj);
			return sqlCmd.ExecuteNonQuery();	
		}
		public override int Updatequeuetransferrecord_bak_C3(string ooo_obj, string new_obj)
		{
			string cmd = "UPDATE `queuetransferrecord_bak` SET `C3`=@new_obj WHERE `C3`=@ooo_obj".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			MySqlParameter parameter_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			parameter_ooo_obj.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_ooo_obj);
			MySqlParameter parameter_new_obj = new MySqlParameter("new_obj", new_obj);
			parameter_new_obj.MySqlDbType = MySqlDbType.String;
			sqlCmd.Parameters.Add(parameter_new_obj);
			return sqlCmd.ExecuteNonQuery();	
		}
		/// <summary>
		/// The N1, N2 and N3 variants bind both values as Decimal, so the WHERE comparison matches
		/// rows that equal ooo_obj numerically.
		/// </summary>
		public override int Updatequeuetransferrecord_bak_N1(decimal ooo_obj, decimal new_obj)
		{
			string cmd = "UPDATE `queuetransferrecord_bak` SET `N1`=@new_obj WHERE `N1`=@ooo_obj".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			MySqlParameter parameter_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			parameter_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
			sqlCmd.Parameters.Add(parameter_ooo_obj);
			MySqlParameter parameter_new_obj = new MySqlParameter("new_obj", new_obj);
			parameter_new_obj.MySqlDbType = MySqlDbType.Decimal;
			sqlCmd.Parameters.Add(parameter_new_obj);
			return sqlCmd.ExecuteNonQuery();	
		}
		public override int Updatequeuetransferrecord_bak_N2(decimal ooo_obj, decimal new_obj)
		{
			string cmd = "UPDATE `queuetransferrecord_bak` SET `N2`=@new_obj WHERE `N2`=@ooo_obj".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			MySqlParameter parameter_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			parameter_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
			sqlCmd.Parameters.Add(parameter_ooo_obj);
			MySqlParameter parameter_new_obj = new MySqlParameter("new_obj", new_obj);
			parameter_new_obj.MySqlDbType = MySqlDbType.Decimal;
			sqlCmd.Parameters.Add(parameter_new_obj);
			return sqlCmd.ExecuteNonQuery();	
		}
		public override int Updatequeuetransferrecord_bak_N3(decimal ooo_obj, decimal new_obj)
		{
			string cmd = "UPDATE `queuetransferrecord_bak` SET `N3`=@new_obj WHERE `N3`=@ooo_obj".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			MySqlParameter parameter_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			parameter_ooo_obj.MySqlDbType = MySqlDbType.Decimal;
			sqlCmd.Parameters.Add(parameter_ooo_obj);
			MySqlParameter parameter_new_obj = new MySqlParameter("new_obj", new_obj);
			parameter_new_obj.MySqlDbType = MySqlDbType.Decimal;
			sqlCmd.Parameters.Add(parameter_new_obj);
			return sqlCmd.ExecuteNonQuery();	
		}
		/// <summary>
		/// The T1, T2 and T3 variants follow the same pattern as CreatedTime, with exact-match
		/// DateTime comparison on their own column.
		/// </summary>
		public override int Updatequeuetransferrecord_bak_T1(DateTime ooo_obj, DateTime new_obj)
		{
			string cmd = "UPDATE `queuetransferrecord_bak` SET `T1`=@new_obj WHERE `T1`=@ooo_obj".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			MySqlParameter parameter_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			parameter_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_ooo_obj);
			MySqlParameter parameter_new_obj = new MySqlParameter("new_obj", new_obj);
			parameter_new_obj.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_new_obj);
			return sqlCmd.ExecuteNonQuery();	
		}
		public override int Updatequeuetransferrecord_bak_T2(DateTime ooo_obj, DateTime new_obj)
		{
			string cmd = "UPDATE `queuetransferrecord_bak` SET `T2`=@new_obj WHERE `T2`=@ooo_obj".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			MySqlParameter parameter_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			parameter_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_ooo_obj);
			MySqlParameter parameter_new_obj = new MySqlParameter("new_obj", new_obj);
			parameter_new_obj.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_new_obj);
			return sqlCmd.ExecuteNonQuery();	
		}
		public override int Updatequeuetransferrecord_bak_T3(DateTime ooo_obj, DateTime new_obj)
		{
			string cmd = "UPDATE `queuetransferrecord_bak` SET `T3`=@new_obj WHERE `T3`=@ooo_obj".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			MySqlParameter parameter_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			parameter_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_ooo_obj);
			MySqlParameter parameter_new_obj = new MySqlParameter("new_obj", new_obj);
			parameter_new_obj.MySqlDbType = MySqlDbType.DateTime;
			sqlCmd.Parameters.Add(parameter_new_obj);
			return sqlCmd.ExecuteNonQuery();	
		}

		/// <summary>
		/// Counts all rows in the backup table. The result is returned as a decimal, matching the
		/// Total type used by the search model.
		/// </summary>
		public override decimal Countqueuetransferrecord_baks()
		{
			string cmd = "SELECT COUNT(*) FROM `queuetransferrecord_bak`".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			object rslt = sqlCmd.ExecuteScalar();
			// A null or DBNull scalar is mapped to 0, so callers always receive a number.
			if(rslt == null || Convert.IsDBNull(rslt))
			{
				return 0;
			}
			else
			{
				// The driver's integer count is converted to decimal here rather than cast, since
				// a direct unboxing cast to decimal would fail on a boxed integer.
				return Convert.ToDecimal(rslt);
			}
		}
		/// <summary>
		/// Counts only the backup rows whose RecordType equals the argument, bound as an Int32
		/// parameter. Like the total count, it returns 0 when the scalar is null or DBNull.
		/// </summary>
		public override decimal Countqueuetransferrecord_baksByRecordType(int input_RecordType)
		{
			string cmd = "SELECT COUNT(*) FROM `queuetransferrecord_bak` WHERE `RecordType`=@RecordType".Replace("@", "?");
			MySqlCommand sqlCmd = new MySqlCommand(cmd, conn, trans);
			MySqlParameter parameter_RecordType = new MySqlParameter("RecordType", input_RecordType);
			parameter_RecordType.MySqlDbType = MySqlDbType.Int32;
			sqlCmd.Parameters.Add(parameter_RecordType);
			object rslt = sqlCmd.ExecuteScalar();
			if(rslt == null || Convert.IsDBNull(rslt))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(rslt);
			}
		}
	}
}
