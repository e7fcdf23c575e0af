/*
 * Reads user rows from the MySQL `queueuser` table, passing the class's `conn` and `trans` to
 * every command. Six lookup methods each return all rows where one numeric or date column equals a
 * given value. One search method builds a filtered query, returns one page of rows and also
 * returns the total number of matches. Every method writes its SQL with @ placeholders and turns
 * them into ? just before running. Each row is mapped through GetValueByReaderFieldName. Errors
 * raised while reading are logged, and the reader is closed in finally.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using NLog;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy:ObjectProxy
    {
        /// <summary>
        /// Returns every row whose N1 equals input_N1, in the order the server gives them, with no
        /// paging. If no row matches, the result is an empty list, never null. The N2, N3, T1, T2
        /// and T3 lookups below repeat this same body and differ only in the WHERE column and the
        /// parameter type.
        /// </summary>
        public override List<queueuser> LoadqueueusersByN1(decimal input_N1)
		{
			// The twenty columns are listed by name rather than with *. The mapping loop reads
			// them back by the same names, so adding or renaming a column means changing both this
			// text and the assignments below.
			StringBuilder strSQL = new StringBuilder(@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
				, `Photo`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueuser` WHERE `N1`=@N1");
			
			// Every @ in the text becomes ?, so `@N1` is sent as `?N1` when the query runs. This
			// replaces all @ characters in the string, so an @ placed anywhere else in this SQL
			// would also be turned into a placeholder marker.
			MySqlCommand cmd = new MySqlCommand(strSQL.ToString().Replace("@", "?"), conn, trans);

			// The parameter is named N1 with no prefix so that it lines up with the ?N1
			// placeholder produced above.
			MySqlParameter parameter_input_N1 = new MySqlParameter("N1", input_N1);
			// Setting the type to Decimal makes the driver send the value as a decimal rather than
			// inferring a type from the boxed argument.
			parameter_input_N1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(parameter_input_N1);
			
			List<queueuser> objlist = new List<queueuser>();

			// ExecuteReader sits outside the try block. A failure while running the query, such as
			// bad SQL or a closed connection, reaches the caller and is not logged here.
			MySqlDataReader dr = cmd.ExecuteReader();

			try
			{
						
			// Each Read moves to the next matching row, and one queueuser is built per row.
			while (dr.Read())
			{
			
				queueuser obj = new queueuser();
				
				// Each column is fetched by name together with a type name. The cast in front must
				// match that type name, so changing a column's type means updating both the string
				// and the cast.
				obj.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
				obj.Account = (string)GetValueByReaderFieldName(dr, "Account", "string");
				obj.Password = (string)GetValueByReaderFieldName(dr, "Password", "string");
				obj.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
				obj.Sex = (string)GetValueByReaderFieldName(dr, "Sex", "string");
				obj.Job = (string)GetValueByReaderFieldName(dr, "Job", "string");
				obj.PowerID = (string)GetValueByReaderFieldName(dr, "PowerID", "string");
				obj.Level = (int)GetValueByReaderFieldName(dr, "Level", "int");
				obj.PhotoHash = (string)GetValueByReaderFieldName(dr, "PhotoHash", "string");
				// Photo is read in full for every matching row, so a lookup that matches many rows
				// also loads every stored photo.
				obj.Photo = (byte[])GetValueByReaderFieldName(dr, "Photo", "byte[]");
				obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
				obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
				obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
				obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
				obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
				obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
				obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
				obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
				obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
				obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
				
				objlist.Add(obj);
			
			}
						
			}
			catch (Exception ex)
			{
				// Only the exception is logged; the method carries on and returns whatever rows
				// were added before the failure. A caller cannot tell a partial list from a
				// complete one.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// The reader is closed whether reading succeeded or failed. MySql.Data allows only
				// one open reader per connection, so the next command on `conn` depends on this
				// close.
				dr.Close();
			}
						
			
			return objlist;
		}
				
		/// <summary>
		/// Same pattern as the N1 lookup, filtering on N2 with a Decimal parameter. It returns an
		/// empty list when nothing matches and a partial list if reading fails.
		/// </summary>
		public override List<queueuser> LoadqueueusersByN2(decimal input_N2)
		{
			StringBuilder strSQL = new StringBuilder(@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
				, `Photo`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueuser` WHERE `N2`=@N2");
			
			MySqlCommand cmd = new MySqlCommand(strSQL.ToString().Replace("@", "?"), conn, trans);

			// The parameter name N2 matches the ?N2 placeholder after the @-to-? replacement.
			MySqlParameter parameter_input_N2 = new MySqlParameter("N2", input_N2);
			parameter_input_N2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(parameter_input_N2);
			
			List<queueuser> objlist = new List<queueuser>();

			MySqlDataReader dr = cmd.ExecuteReader();

			try
			{
						
			while (dr.Read())
			{
			
				queueuser obj = new queueuser();
				
				obj.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
				obj.Account = (string)GetValueByReaderFieldName(dr, "Account", "string");
				obj.Password = (string)GetValueByReaderFieldName(dr, "Password", "string");
				obj.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
				obj.Sex = (string)GetValueByReaderFieldName(dr, "Sex", "string");
				obj.Job = (string)GetValueByReaderFieldName(dr, "Job", "string");
				obj.PowerID = (string)GetValueByReaderFieldName(dr, "PowerID", "string");
				obj.Level = (int)GetValueByReaderFieldName(dr, "Level", "int");
				obj.PhotoHash = (string)GetValueByReaderFieldName(dr, "PhotoHash", "string");
				obj.Photo = (byte[])GetValueByReaderFieldName(dr, "Photo", "byte[]");
				obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
				obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
				obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
				obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
				obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
				obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
				obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
				obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
				obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
				obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
				
				objlist.Add(obj);
			
			}
						
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
						
			
			return objlist;
		}
				
		/// <summary>
		/// Same pattern as the N1 lookup, filtering on N3 with a Decimal parameter.
		/// </summary>
		public override List<queueuser> LoadqueueusersByN3(decimal input_N3)
		{
			StringBuilder strSQL = new StringBuilder(@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
				, `Photo`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueuser` WHERE `N3`=@N3");
			
			MySqlCommand cmd = new MySqlCommand(strSQL.ToString().Replace("@", "?"), conn, trans);

			MySqlParameter parameter_input_N3 = new MySqlParameter("N3", input_N3);
			parameter_input_N3.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(parameter_input_N3);
			
			List<queueuser> objlist = new List<queueuser>();

			MySqlDataReader dr = cmd.ExecuteReader();

			try
			{
						
			while (dr.Read())
			{
			
				queueuser obj = new queueuser();
				
				obj.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
				obj.Account = (string)GetValueByReaderFieldName(dr, "Account", "string");
				obj.Password = (string)GetValueByReaderFieldName(dr, "Password", "string");
				obj.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
				obj.Sex = (string)GetValueByReaderFieldName(dr, "Sex", "string");
				obj.Job = (string)GetValueByReaderFieldName(dr, "Job", "string");
				obj.PowerID = (string)GetValueByReaderFieldName(dr, "PowerID", "string");
				obj.Level = (int)GetValueByReaderFieldName(dr, "Level", "int");
				obj.PhotoHash = (string)GetValueByReaderFieldName(dr, "PhotoHash", "string");
				obj.Photo = (byte[])GetValueByReaderFieldName(dr, "Photo", "byte[]");
				obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
				obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
				obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
				obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
				obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
				obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
				obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
				obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
				obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
				obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
				
				objlist.Add(obj);
			
			}
						
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
						
			
			return objlist;
		}
				
		/// <summary>
		/// Filters on T1 with an exact equality test. A row matches only if its stored DateTime
		/// equals input_T1 to the precision the column keeps. A value that differs only in time of
		/// day, for example 10:00:00 against 10:00:01, does not match.
		/// </summary>
		public override List<queueuser> LoadqueueusersByT1(DateTime input_T1)
		{
			StringBuilder strSQL = new StringBuilder(@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
				, `Photo`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueuser` WHERE `T1`=@T1");
			
			MySqlCommand cmd = new MySqlCommand(strSQL.ToString().Replace("@", "?"), conn, trans);

			MySqlParameter parameter_input_T1 = new MySqlParameter("T1", input_T1);
			// The parameter is sent as DateTime so the comparison is made against the column as a
			// date-time value.
			parameter_input_T1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(parameter_input_T1);
			
			List<queueuser> objlist = new List<queueuser>();

			MySqlDataReader dr = cmd.ExecuteReader();

			try
			{
						
			while (dr.Read())
			{
			
				queueuser obj = new queueuser();
				
				obj.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
				obj.Account = (string)GetValueByReaderFieldName(dr, "Account", "string");
				obj.Password = (string)GetValueByReaderFieldName(dr, "Password", "string");
				obj.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
				obj.Sex = (string)GetValueByReaderFieldName(dr, "Sex", "string");
				obj.Job = (string)GetValueByReaderFieldName(dr, "Job", "string");
				obj.PowerID = (string)GetValueByReaderFieldName(dr, "PowerID", "string");
				obj.Level = (int)GetValueByReaderFieldName(dr, "Level", "int");
				obj.PhotoHash = (string)GetValueByReaderFieldName(dr, "PhotoHash", "string");
				obj.Photo = (byte[])GetValueByReaderFieldName(dr, "Photo", "byte[]");
				obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
				obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
				obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
				obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
				obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
				obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
				obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
				obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
				obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
				obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
				
				objlist.Add(obj);
			
			}
						
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
						
			
			return objlist;
		}
				
		/// <summary>
		/// Same exact-match DateTime lookup as T1, applied to the T2 column.
		/// </summary>
		public override List<queueuser> LoadqueueusersByT2(DateTime input_T2)
		{
			StringBuilder strSQL = new StringBuilder(@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
				, `Photo`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueuser` WHERE `T2`=@T2");
			
			MySqlCommand cmd = new MySqlCommand(strSQL.ToString().Replace("@", "?"), conn, trans);

			MySqlParameter parameter_input_T2 = new MySqlParameter("T2", input_T2);
			parameter_input_T2.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(parameter_input_T2);
			
			List<queueuser> objlist = new List<queueuser>();

			MySqlDataReader dr = cmd.ExecuteReader();

			try
			{
						
			while (dr.Read())
			{
			
				queueuser obj = new queueuser();
				
				obj.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
				obj.Account = (string)GetValueByReaderFieldName(dr, "Account", "string");
				obj.Password = (string)GetValueByReaderFieldName(dr, "Password", "string");
				obj.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
				obj.Sex = (string)GetValueByReaderFieldName(dr, "Sex", "string");
				obj.Job = (string)GetValueByReaderFieldName(dr, "Job", "string");
				obj.PowerID = (string)GetValueByReaderFieldName(dr, "PowerID", "string");
				obj.Level = (int)GetValueByReaderFieldName(dr, "Level", "int");
				obj.PhotoHash = (string)GetValueByReaderFieldName(dr, "PhotoHash", "string");
				obj.Photo = (byte[])GetValueByReaderFieldName(dr, "Photo", "byte[]");
				obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
				obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
				obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
				obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
				obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
				obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
				obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
				obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
				obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
				obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
				
				objlist.Add(obj);
			
			}
						
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
						
			
			return objlist;
		}
				
		/// <summary>
		/// Same exact-match DateTime lookup as T1, applied to the T3 column.
		/// </summary>
		public override List<queueuser> LoadqueueusersByT3(DateTime input_T3)
		{
			StringBuilder strSQL = new StringBuilder(@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
				, `Photo`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueuser` WHERE `T3`=@T3");
			
			MySqlCommand cmd = new MySqlCommand(strSQL.ToString().Replace("@", "?"), conn, trans);

			MySqlParameter parameter_input_T3 = new MySqlParameter("T3", input_T3);
			parameter_input_T3.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(parameter_input_T3);
			
			List<queueuser> objlist = new List<queueuser>();

			MySqlDataReader dr = cmd.ExecuteReader();

			try
			{
						
			while (dr.Read())
			{
			
				queueuser obj = new queueuser();
				
				obj.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
				obj.Account = (string)GetValueByReaderFieldName(dr, "Account", "string");
				obj.Password = (string)GetValueByReaderFieldName(dr, "Password", "string");
				obj.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
				obj.Sex = (string)GetValueByReaderFieldName(dr, "Sex", "string");
				obj.Job = (string)GetValueByReaderFieldName(dr, "Job", "string");
				obj.PowerID = (string)GetValueByReaderFieldName(dr, "PowerID", "string");
				obj.Level = (int)GetValueByReaderFieldName(dr, "Level", "int");
				obj.PhotoHash = (string)GetValueByReaderFieldName(dr, "PhotoHash", "string");
				obj.Photo = (byte[])GetValueByReaderFieldName(dr, "Photo", "byte[]");
				obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
				obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
				obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
				obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
				obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
				obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
				obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
				obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
				obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
				obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
				
				objlist.Add(obj);
			
			}
						
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
			}
			finally
			{
				dr.Close();
			}
						
			
			return objlist;
		}
				
		/// <summary>
		/// Builds one query from the non-range and range filters in args, counts every match, and
		/// then fetches a single page. The page is ordered by args.Info.OrderBy when it passes the
		/// pattern check, and limited by Start and PageSize. Both the count and the page go to the
		/// server as one command with two statements. Total and Objs on the returned SearchModel
		/// are filled from the two result sets.
		/// </summary>
		public override SearchModel<queueuser> Searchqueueuser(Search_queueuser args)        
        {   
            SearchModel<queueuser> result = new SearchModel<queueuser>();

            // WHERE 1=1 is always true, so the query remains valid when no filter adds a
            // condition, and in that case every row is matched.
            StringBuilder strSQL = new StringBuilder(@"SELECT 
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `Job`
				, `PowerID`
				, `Level`
				, `PhotoHash`
				, `Photo`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueuser` WHERE 1=1");
            
            // The command is created with no text, connection or transaction. This lets the
            // SetParameters_ helpers attach parameters while the SQL text is still being built;
            // text, connection and transaction are assigned once the text is complete.
            MySqlCommand cmd = new MySqlCommand();
            
			// Each helper receives the SQL builder, the command, the column name, a parameter name
			// prefixed with as_, and the value taken from args. Equals is used for the text
			// columns.
			SetParameters_Equals(strSQL, cmd, "UserID", "as_UserID", args.UserID);
			SetParameters_Equals(strSQL, cmd, "Account", "as_Account", args.Account);
			SetParameters_Equals(strSQL, cmd, "Password", "as_Password", args.Password);
			SetParameters_Equals(strSQL, cmd, "UserName", "as_UserName", args.UserName);
			SetParameters_Equals(strSQL, cmd, "Sex", "as_Sex", args.Sex);
			SetParameters_Equals(strSQL, cmd, "Job", "as_Job", args.Job);
			SetParameters_Equals(strSQL, cmd, "PowerID", "as_PowerID", args.PowerID);
			// Between is used for Level and for the N and T columns, passing a From and To pair
			// taken from args.
			SetParameters_Between(strSQL, cmd, "Level", "as_Level", args.LevelFrom, args.LevelTo);
			SetParameters_Equals(strSQL, cmd, "PhotoHash", "as_PhotoHash", args.PhotoHash);
			SetParameters_Equals(strSQL, cmd, "Remark", "as_Remark", args.Remark);
			SetParameters_Equals(strSQL, cmd, "C1", "as_C1", args.C1);
			SetParameters_Equals(strSQL, cmd, "C2", "as_C2", args.C2);
			SetParameters_Equals(strSQL, cmd, "C3", "as_C3", args.C3);
			SetParameters_Between(strSQL, cmd, "N1", "as_N1", args.N1From, args.N1To);
			SetParameters_Between(strSQL, cmd, "N2", "as_N2", args.N2From, args.N2To);
			SetParameters_Between(strSQL, cmd, "N3", "as_N3", args.N3From, args.N3To);
			SetParameters_Between(strSQL, cmd, "T1", "as_T1", args.T1From, args.T1To);
			SetParameters_Between(strSQL, cmd, "T2", "as_T2", args.T2From, args.T2To);
			SetParameters_Between(strSQL, cmd, "T3", "as_T3", args.T3From, args.T3To);

            // The count query wraps the filtered SELECT as a derived table before ORDER BY and
            // LIMIT are appended. Total therefore counts every match, not just the page. It reuses
            // the same placeholders, so one set of parameters serves both statements.
            string strSQL2 = String.Format(@"SELECT COUNT(*) FROM ({0}) as T", strSQL.ToString());

            // OrderBy is pasted into the SQL as text, so it is used only when every character is a
            // word character, backtick, dot, comma or space. For example, "`Level` DESC, UserID"
            // is accepted. A value containing a parenthesis, quote, semicolon or hyphen is skipped
            // without notice, and the page is then returned unordered.
            if (!String.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`., ]+$"))
            {
                strSQL.Append(String.Format(" ORDER BY {0}", args.Info.OrderBy));
            }

            // Start is the zero-based offset and PageSize is the row count. For example, Start 20
            // with PageSize 10 gives " LIMIT 20,10", which returns matches 21 through 30.
            strSQL.Append(String.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

            // The count statement comes first, then a semicolon, then the page statement, with the
            // @-to-? replacement applied to each. The reading code below depends on this order:
            // the first result set is the count and the second is the page.
            cmd.CommandText = strSQL2.Replace("@", "?") + ";" + strSQL.ToString().Replace("@", "?");
            cmd.Connection = conn;
            cmd.Transaction = trans;

            List<queueuser> objlist = new List<queueuser>();

            MySqlDataReader dr = cmd.ExecuteReader();

            try
            {

                // The count statement always yields exactly one row, which is read and stored in
                // Total as a decimal.
                dr.Read();
                result.Total = dr.GetDecimal(0);

                // Moves from the count result to the page rows. Without this step, the loop would
                // try to read the count result as user rows.
                dr.NextResult();

                while (dr.Read())
                {
                    queueuser obj = new queueuser();
                    
                    obj.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
					obj.Account = (string)GetValueByReaderFieldName(dr, "Account", "string");
					obj.Password = (string)GetValueByReaderFieldName(dr, "Password", "string");
					obj.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
					obj.Sex = (string)GetValueByReaderFieldName(dr, "Sex", "string");
					obj.Job = (string)GetValueByReaderFieldName(dr, "Job", "string");
					obj.PowerID = (string)GetValueByReaderFieldName(dr, "PowerID", "string");
					obj.Level = (int)GetValueByReaderFieldName(dr, "Level", "int");
					obj.PhotoHash = (string)GetValueByReaderFieldName(dr, "PhotoHash", "string");
					obj.Photo = (byte[])GetValueByReaderFieldName(dr, "Photo", "byte[]");
					obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
					obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
					
					// Only the rows of the current page are added to Objs; Total holds the full
					// count.
					result.Objs.Add(obj);

                }

            }
            catch (Exception ex)
            {
                // A failure after the count has been read leaves Total set and Objs possibly
                // partial. The exception is only logged, not rethrown.
                LogHelper.Log.Error(ex);
            }
            finally
            { 
                dr.Close();
            }

            // The result is returned even after a logged failure, so callers receive the partial
            // state described above.
            return result;
        }
    }
}
