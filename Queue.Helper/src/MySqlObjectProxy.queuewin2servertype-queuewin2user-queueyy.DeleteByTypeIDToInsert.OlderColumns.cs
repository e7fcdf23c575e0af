/*
 * Maps three MySQL tables to business objects. The queuewin2servertype rows are deleted by TypeID,
 * loaded whole or by one key, and paged through a search. The queuewin2user rows get insert,
 * update, delete, count, load and search, and queueyy gets only an insert. The SQL-building
 * methods write their SQL with @-named placeholders, switch them to ? for the MySQL connector,
 * bind typed parameters and run on the shared conn and trans fields, so the commands join whatever
 * transaction the proxy holds. Rows are mapped by column name through GetValueByReaderFieldName,
 * and errors while reading are logged, after which the rows read so far are returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using MySql.Data.Types;


namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Accepts an ORDER BY list only when it is made of comma-separated names built from word
		/// characters and dots. Each name may be backticked and followed by whitespace and ASC or
		/// DESC in any letter case, with optional spaces around the commas. For example "`TypeID`
		/// desc, WinID" matches, while "RAND()" or any text with a semicolon, quote or @ fails, and
		/// the Search methods then leave the ordering out instead of raising an error.
		/// </summary>
		private static bool IsSafeOrderBy(string orderBy)
		{
			return Regex.IsMatch(orderBy, @"^\s*`?[\w.]+`?(\s+(ASC|DESC))?(\s*,\s*`?[\w.]+`?(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase);
		}
		#region queuewin2servertype
		public override int Deletequeuewin2servertypesByTypeID(string input_TypeID)
		{
			string sql = @"DELETE FROM `queuewin2servertype` WHERE `TypeID`=@TypeID";
			// Every @ in the text becomes ?, the parameter marker this connector accepts; the
			// parameter is added under the bare name TypeID so it binds to ?TypeID. Any literal @
			// later written into this SQL would be rewritten as well.
			sql = sql.Replace("@", "?");
			// Running on the proxy's conn and trans makes the delete part of any transaction open
			// on that connection, so a later rollback undoes it.
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter param1 = new MySqlParameter("TypeID", input_TypeID);
			param1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param1);
			// Returns the number of rows removed, which is zero when no row has that TypeID.
			return cmd.ExecuteNonQuery();	
		}
		public override System.Collections.Generic.List<queuewin2servertype> Loadqueuewin2servertypes()
		{
			string sql = @"SELECT 
				  `WinID`
				, `TypeID`
				FROM `queuewin2servertype`";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			
			Queue.Helper.queuewin2servertype business_object = null;
			List<Queue.Helper.queuewin2servertype> results= new List<Queue.Helper.queuewin2servertype>();
			
			// ExecuteReader sits outside the try, so a failure to run the query propagates to the
			// caller, while failures during row reading are caught below.
			MySqlDataReader reader = cmd.ExecuteReader();
			try{
				while(reader.Read())
				{
					business_object = new Queue.Helper.queuewin2servertype();
					// Values are fetched by column name with a type hint and cast to string, so
					// the order of columns in the SELECT does not affect the mapping.
					business_object.WinID=(string)GetValueByReaderFieldName(reader, "WinID", "string");
					business_object.TypeID=(string)GetValueByReaderFieldName(reader, "TypeID", "string");
					results.Add(business_object);
				}
			}
			catch(Exception ex)
			{
				// The exception is logged and not rethrown; the method goes on to return the rows
				// collected before the failure.
				LogHelper.Log.Error(ex);
			}
			finally{
				// Closing in finally releases the connection for the next command; this connector
				// allows only one open reader per connection.
				reader.Close();
			}
			return results;	
				
		}
		/// <summary>
		/// Same mapping as the unfiltered load, limited to rows whose WinID equals the argument; an
		/// unmatched key gives an empty list, not null.
		/// </summary>
		public override System.Collections.Generic.List<queuewin2servertype> Loadqueuewin2servertypesByWinID(string input_WinID)
		{
			string sql = @"SELECT 
				  `WinID`
				, `TypeID`
				FROM `queuewin2servertype` WHERE `WinID`=@WinID";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter param1 = new MySqlParameter("WinID", input_WinID);
			param1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param1);
			Queue.Helper.queuewin2servertype business_object = null;
			List<Queue.Helper.queuewin2servertype> results= new List<Queue.Helper.queuewin2servertype>();
			
			MySqlDataReader reader = cmd.ExecuteReader();
			try{
				while(reader.Read())
				{
					business_object = new Queue.Helper.queuewin2servertype();
					business_object.WinID=(string)GetValueByReaderFieldName(reader, "WinID", "string");
					business_object.TypeID=(string)GetValueByReaderFieldName(reader, "TypeID", "string");
					results.Add(business_object);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally{
				reader.Close();
			}
			return results;	
				
		}
		/// <summary>
		/// Filters on TypeID instead of WinID; otherwise reading, logging and closing work as in
		/// the WinID load.
		/// </summary>
		public override System.Collections.Generic.List<queuewin2servertype> Loadqueuewin2servertypesByTypeID(string input_TypeID)
		{
			string sql = @"SELECT 
				  `WinID`
				, `TypeID`
				FROM `queuewin2servertype` WHERE `TypeID`=@TypeID";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter param1 = new MySqlParameter("TypeID", input_TypeID);
			param1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param1);
			Queue.Helper.queuewin2servertype business_object = null;
			List<Queue.Helper.queuewin2servertype> results= new List<Queue.Helper.queuewin2servertype>();
			
			MySqlDataReader reader = cmd.ExecuteReader();
			try{
				while(reader.Read())
				{
					business_object = new Queue.Helper.queuewin2servertype();
					business_object.WinID=(string)GetValueByReaderFieldName(reader, "WinID", "string");
					business_object.TypeID=(string)GetValueByReaderFieldName(reader, "TypeID", "string");
					results.Add(business_object);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally{
				reader.Close();
			}
			return results;	
				
		}
		public override SearchModel<queuewin2servertype> Searchqueuewin2servertype(Search_queuewin2servertype args)
		{
			SearchModel<queuewin2servertype> results = new SearchModel<queuewin2servertype>();
			StringBuilder sbs = new StringBuilder(@"SELECT 
				  `WinID`
				, `TypeID`
				FROM `queuewin2servertype` WHERE 1=1");
			
			// The base query ends in WHERE 1=1 and the command starts without text, so
			// SetParameters_Equals can extend sbs and fill cmd.Parameters for each filter before
			// the SQL is finished.
			MySqlCommand cmd = new MySqlCommand();
			SetParameters_Equals(sbs, cmd, "WinID", "as_WinID", args.WinID);
			SetParameters_Equals(sbs, cmd, "TypeID", "as_TypeID", args.TypeID);
			// The count query is taken here, after the filters but before ORDER BY and LIMIT are
			// appended, so Total counts every matching row rather than one page. With 53 matches,
			// Start 20 and PageSize 10, Total is 53 and Objs receives rows 21 to 30.
			string sqlCount = string.Format("SELECT COUNT(*) FROM ({0}) as T", sbs.ToString());
			// The ordering is applied only when it is non-empty and passes IsSafeOrderBy;
			// otherwise the page comes back in whatever order the server returns.
			if(!string.IsNullOrEmpty(args.Info.OrderBy) && IsSafeOrderBy(args.Info.OrderBy))
			{
				sbs.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
			}
			// MySQL reads LIMIT a,b as offset a and at most b rows; Start is therefore a
			// zero-based row offset, and both numbers are formatted straight into the text.
			sbs.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
			// Both statements share one command separated by a semicolon, so the reader yields two
			// result sets, the count first and then the page. The @ to ? swap runs over the
			// finished text, which is why the filter parameters must be named with @ when
			// appended.
			cmd.CommandText = sqlCount.Replace("@", "?") + ";" + sbs.ToString().Replace("@", "?");
			cmd.Connection = conn;
			cmd.Transaction = trans;
			
			Queue.Helper.queuewin2servertype business_object = null;
			List<Queue.Helper.queuewin2servertype> business_objects = new List<Queue.Helper.queuewin2servertype>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try{
				// The first result set holds a single row with the count in column 0; NextResult
				// then moves the same reader on to the page rows.
				reader.Read();
				results.Total = reader.GetDecimal(0);
				
				reader.NextResult();
				while(reader.Read())
				{
					business_object = new Queue.Helper.queuewin2servertype();
					business_object.WinID=(string)GetValueByReaderFieldName(reader, "WinID", "string");
					business_object.TypeID=(string)GetValueByReaderFieldName(reader, "TypeID", "string");
					results.Objs.Add(business_object);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally{
				reader.Close();
			}
			return results;
				
		}
		#endregion
	//==============================================================================================================================
	//==============================================================================================================================
	//==============================================================================================================================
		#region queuewin2user
		public override int Insertqueuewin2user(Queue.Helper.queuewin2user obj)
		{
			// Parameters are bound by name, so the order they are added in need not follow the
			// column list.
			string sql = @"INSERT INTO `queuewin2user`(
				  `WinID`
				, `UserID`
				) VALUES(
				  @WinID
				, @UserID
				)";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p1 = new MySqlParameter("WinID", obj.WinID);
			p1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p1);
			MySqlParameter p2 = new MySqlParameter("UserID", obj.UserID);
			p2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p2);
			// Returns the number of inserted rows.
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuewin2userByWinID_UserID(Queue.Helper.queuewin2user obj)
		{
			string sql = @"UPDATE `queuewin2user` SET 
				  `WinID`=@WinID
				, `UserID`=@UserID
				WHERE `WinID`=@WinID AND `UserID`=@UserID";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p1 = new MySqlParameter("WinID", obj.WinID);
			p1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p1);
			MySqlParameter p2 = new MySqlParameter("UserID", obj.UserID);
			p2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p2);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Removes only rows matching both WinID and UserID; returns 0 when the pair is absent.
		/// </summary>
		public override int Deletequeuewin2userByWinID_UserID(string input_WinID, string input_UserID)
		{
			string sql = @"DELETE FROM `queuewin2user` WHERE `WinID`=@WinID AND `UserID`=@UserID";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter param1 = new MySqlParameter("WinID", input_WinID);
			param1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param1);
			MySqlParameter param2 = new MySqlParameter("UserID", input_UserID);
			param2.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param2);
			return cmd.ExecuteNonQuery();	
		}
		/// <summary>
		/// Returns the matched row as an object, or null when nothing matches; the null result is
		/// what Loadqueuewin2userByWinID_UserID relies on.
		/// </summary>
		public override Queue.Helper.queuewin2user TryLoadqueuewin2userByWinID_UserID(string input_WinID, string input_UserID)
		{
			string sql = @"SELECT 
				  `WinID`
				, `UserID`
 				FROM `queuewin2user` WHERE `WinID`=@WinID AND `UserID`=@UserID";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter param1 = new MySqlParameter("WinID", input_WinID);
			param1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param1);
			MySqlParameter param2 = new MySqlParameter("UserID", input_UserID);
			param2.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param2);
			Queue.Helper.queuewin2user business_object = null;
			
			MySqlDataReader reader = cmd.ExecuteReader();
			try{
				// If several rows match, each one replaces the previous object, so the last row
				// read is returned; with no match, or an error before the first row,
				// business_object stays null.
				while(reader.Read())
				{
					business_object = new Queue.Helper.queuewin2user();
					business_object.WinID=(string)GetValueByReaderFieldName(reader, "WinID", "string");
					business_object.UserID=(string)GetValueByReaderFieldName(reader, "UserID", "string");
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally{
				reader.Close();
			}
			return business_object;	
				
		}
		public override Queue.Helper.queuewin2user Loadqueuewin2userByWinID_UserID(string input_WinID, string input_UserID)
		{
			// Turns a null from the Try variant into an ExSys that names both keys, so callers
			// that need the row get an exception instead of null. Because TryLoad logs and
			// swallows read errors, such an error also shows up here as a missing row.
			Queue.Helper.queuewin2user business_object =TryLoadqueuewin2userByWinID_UserID(input_WinID, input_UserID);
			if(business_object == null)
			{
				throw new ExSys("The queuewin2user does not exist!"
				+ "\r\nWinID: " + input_WinID.ToString()
				+ "\r\nUserID: " + input_UserID.ToString());
			}
			return business_object;
				
		}
		public override int Updatequeuewin2user_WinID(string ooo_obj, string new_obj)
		{
			// Renames a WinID across the table: every row whose WinID equals ooo_obj receives
			// new_obj. The placeholders are named after the arguments, not the column, and the
			// return value is the affected row count.
			string sql = @"UPDATE `queuewin2user` SET `WinID`=@new_obj WHERE `WinID`=@ooo_obj";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p1 = new MySqlParameter("ooo_obj", ooo_obj);
			p1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p1);
			MySqlParameter p2 = new MySqlParameter("new_obj", new_obj);
			p2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p2);
			return cmd.ExecuteNonQuery();
		}
		public override int Updatequeuewin2user_UserID(string ooo_obj, string new_obj)
		{
			// Same rename pattern as the WinID update, applied to every row whose UserID equals
			// ooo_obj.
			string sql = @"UPDATE `queuewin2user` SET `UserID`=@new_obj WHERE `UserID`=@ooo_obj";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter p1 = new MySqlParameter("ooo_obj", ooo_obj);
			p1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p1);
			MySqlParameter p2 = new MySqlParameter("new_obj", new_obj);
			p2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p2);
			return cmd.ExecuteNonQuery();
		}
		public override decimal Countqueuewin2users()
		{
			string sql = @"SELECT COUNT(*) FROM `queuewin2user`";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			
			// ExecuteScalar gives the single count value from the first row.
			object obj = cmd.ExecuteScalar();
			// ExecuteScalar yields null when no row comes back and DBNull for an SQL NULL; both
			// map to 0, and any other value is converted to decimal.
			if (obj == null || Convert.IsDBNull(obj))
			{
				return 0;
			}
			return Convert.ToDecimal(obj);
		}
		public override decimal Countqueuewin2usersByWinID(string input_WinID)
		{
			string sql = @"SELECT COUNT(*) FROM `queuewin2user` WHERE `WinID`=@WinID";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter param1 = new MySqlParameter("WinID", input_WinID);
			param1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param1);
			// Counts only rows with this WinID, using the same null and DBNull guard as the full
			// count.
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			{
				return 0;
			}
			return Convert.ToDecimal(obj);
		}
		public override decimal Countqueuewin2usersByUserID(string input_UserID)
		{
			string sql = @"SELECT COUNT(*) FROM `queuewin2user` WHERE `UserID`=@UserID";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter param1 = new MySqlParameter("UserID", input_UserID);
			param1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param1);
			// Counts rows with this UserID; an unmatched id gives 0.
			object obj = cmd.ExecuteScalar();
			if (obj == null || Convert.IsDBNull(obj))
			{
				return 0;
			}
			return Convert.ToDecimal(obj);
		}
		public override int Deletequeuewin2users()
		{
			// With no WHERE clause this removes every row of the table inside the current
			// transaction and returns how many were removed.
			string sql = @"DELETE FROM `queuewin2user`";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			return cmd.ExecuteNonQuery();	
		}
		public override int Deletequeuewin2usersByWinID(string input_WinID)
		{
			// Deletes all rows linked to this WinID, whatever their UserID.
			string sql = @"DELETE FROM `queuewin2user` WHERE `WinID`=@WinID";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter param1 = new MySqlParameter("WinID", input_WinID);
			param1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param1);
			return cmd.ExecuteNonQuery();	
		}
		public override int Deletequeuewin2usersByUserID(string input_UserID)
		{
			// Deletes all rows linked to this UserID, whatever their WinID.
			string sql = @"DELETE FROM `queuewin2user` WHERE `UserID`=@UserID";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter param1 = new MySqlParameter("UserID", input_UserID);
			param1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param1);
			return cmd.ExecuteNonQuery();	
		}
		public override System.Collections.Generic.List<queuewin2user> Loadqueuewin2users()
		{
			string sql = @"SELECT 
				  `WinID`
				, `UserID`
				FROM `queuewin2user`";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			
			Queue.Helper.queuewin2user business_object = null;
			List<Queue.Helper.queuewin2user> results= new List<Queue.Helper.queuewin2user>();
			
			// Reading follows the same pattern as the queuewin2servertype loads: mapping by name,
			// logging on error, and closing in finally.
			MySqlDataReader reader = cmd.ExecuteReader();
			try{
				while(reader.Read())
				{
					business_object = new Queue.Helper.queuewin2user();
					business_object.WinID=(string)GetValueByReaderFieldName(reader, "WinID", "string");
					business_object.UserID=(string)GetValueByReaderFieldName(reader, "UserID", "string");
					results.Add(business_object);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally{
				reader.Close();
			}
			return results;	
				
		}
		/// <summary>
		/// Returns every row for one WinID, or an empty list when there is none.
		/// </summary>
		public override System.Collections.Generic.List<queuewin2user> Loadqueuewin2usersByWinID(string input_WinID)
		{
			string sql = @"SELECT 
				  `WinID`
				, `UserID`
				FROM `queuewin2user` WHERE `WinID`=@WinID";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter param1 = new MySqlParameter("WinID", input_WinID);
			param1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param1);
			Queue.Helper.queuewin2user business_object = null;
			List<Queue.Helper.queuewin2user> results= new List<Queue.Helper.queuewin2user>();
			
			MySqlDataReader reader = cmd.ExecuteReader();
			try{
				while(reader.Read())
				{
					business_object = new Queue.Helper.queuewin2user();
					business_object.WinID=(string)GetValueByReaderFieldName(reader, "WinID", "string");
					business_object.UserID=(string)GetValueByReaderFieldName(reader, "UserID", "string");
					results.Add(business_object);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally{
				reader.Close();
			}
			return results;	
				
		}
		/// <summary>
		/// Returns every row for one UserID, or an empty list when there is none.
		/// </summary>
		public override System.Collections.Generic.List<queuewin2user> Loadqueuewin2usersByUserID(string input_UserID)
		{
			string sql = @"SELECT 
				  `WinID`
				, `UserID`
				FROM `queuewin2user` WHERE `UserID`=@UserID";
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			MySqlParameter param1 = new MySqlParameter("UserID", input_UserID);
			param1.MySqlDbType=MySqlDbType.String;
			cmd.Parameters.Add(param1);
			Queue.Helper.queuewin2user business_object = null;
			List<Queue.Helper.queuewin2user> results= new List<Queue.Helper.queuewin2user>();
			
			MySqlDataReader reader = cmd.ExecuteReader();
			try{
				while(reader.Read())
				{
					business_object = new Queue.Helper.queuewin2user();
					business_object.WinID=(string)GetValueByReaderFieldName(reader, "WinID", "string");
					business_object.UserID=(string)GetValueByReaderFieldName(reader, "UserID", "string");
					results.Add(business_object);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally{
				reader.Close();
			}
			return results;	
				
		}
		public override SearchModel<queuewin2user> Searchqueuewin2user(Search_queuewin2user args)
		{
			SearchModel<queuewin2user> results = new SearchModel<queuewin2user>();
			StringBuilder sbs = new StringBuilder(@"SELECT 
				  `WinID`
				, `UserID`
				FROM `queuewin2user` WHERE 1=1");
			
			MySqlCommand cmd = new MySqlCommand();
			SetParameters_Equals(sbs, cmd, "WinID", "as_WinID", args.WinID);
			SetParameters_Equals(sbs, cmd, "UserID", "as_UserID", args.UserID);
			// As in the queuewin2servertype search, the count is taken before ordering and paging
			// so that Total covers all filtered rows.
			string sqlCount = string.Format("SELECT COUNT(*) FROM ({0}) as T", sbs.ToString());
			if(!string.IsNullOrEmpty(args.Info.OrderBy) && IsSafeOrderBy(args.Info.OrderBy))
			{
				sbs.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
			}
			sbs.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
			// Count and page go out together as two result sets on one command and are read in
			// that order below.
			cmd.CommandText = sqlCount.Replace("@", "?") + ";" + sbs.ToString().Replace("@", "?");
			cmd.Connection = conn;
			cmd.Transaction = trans;
			
			Queue.Helper.queuewin2user business_object = null;
			List<Queue.Helper.queuewin2user> business_objects = new List<Queue.Helper.queuewin2user>();
			MySqlDataReader reader = cmd.ExecuteReader();
			try{
				reader.Read();
				// A failure here, or in NextResult, is logged, and the returned model may then
				// hold a Total of zero or no rows.
				results.Total = reader.GetDecimal(0);
				
				reader.NextResult();
				while(reader.Read())
				{
					business_object = new Queue.Helper.queuewin2user();
					business_object.WinID=(string)GetValueByReaderFieldName(reader, "WinID", "string");
					business_object.UserID=(string)GetValueByReaderFieldName(reader, "UserID", "string");
					results.Objs.Add(business_object);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally{
				reader.Close();
			}
			return results;
				
		}
		#endregion
	//==============================================================================================================================
	//==============================================================================================================================
	//==============================================================================================================================
		#region queueyy
		public override int Insertqueueyy(Queue.Helper.queueyy obj)
		{
			// Writes all sixteen columns in one statement; YYID, TypeID, TimeID and C1 to C3 are
			// text, CreateTime and T1 to T3 are DateTime, AllMax, HasCount and YYTimeout are
			// Int32, and N1 to N3 are Decimal.
			string sql = @"INSERT INTO `queueyy`(
				  `YYID`
				, `CreateTime`
				, `TypeID`
				, `TimeID`
				, `AllMax`
				, `HasCount`
				, `YYTimeout`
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
				  @YYID
				, @CreateTime
				, @TypeID
				, @TimeID
				, @AllMax
				, @HasCount
				, @YYTimeout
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
			sql = sql.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			// Each parameter's MySqlDbType is set explicitly, which fixes how the connector sends
			// the value instead of leaving the type to be inferred from the property.
			MySqlParameter p1 = new MySqlParameter("YYID", obj.YYID);
			p1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p1);
			MySqlParameter p2 = new MySqlParameter("CreateTime", obj.CreateTime);
			p2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p2);
			MySqlParameter p3 = new MySqlParameter("TypeID", obj.TypeID);
			p3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p3);
			MySqlParameter p4 = new MySqlParameter("TimeID", obj.TimeID);
			p4.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p4);
			MySqlParameter p5 = new MySqlParameter("AllMax", obj.AllMax);
			p5.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(p5);
			MySqlParameter p6 = new MySqlParameter("HasCount", obj.HasCount);
			p6.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(p6);
			MySqlParameter p7 = new MySqlParameter("YYTimeout", obj.YYTimeout);
			p7.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(p7);
			MySqlParameter p8 = new MySqlParameter("C1", obj.C1);
			p8.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p8);
			MySqlParameter p9 = new MySqlParameter("C2", obj.C2);
			p9.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p9);
			MySqlParameter p10 = new MySqlParameter("C3", obj.C3);
			p10.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p10);
			MySqlParameter p11 = new MySqlParameter("N1", obj.N1);
			p11.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p11);
			MySqlParameter p12 = new MySqlParameter("N2", obj.N2);
			p12.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p12);
			MySqlParameter p13 = new MySqlParameter("N3", obj.N3);
			p13.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(p13);
			MySqlParameter p14 = new MySqlParameter("T1", obj.T1);
			p14.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p14);
			MySqlParameter p15 = new MySqlParameter("T2", obj.T2);
			p15.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p15);
			MySqlParameter p16 = new MySqlParameter("T3", obj.T3);
			p16.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p16);
			// Returns the number of rows inserted.
			return cmd.ExecuteNonQuery();
		}
		
		#endregion
	}
}
