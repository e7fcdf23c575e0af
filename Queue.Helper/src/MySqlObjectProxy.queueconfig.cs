/*
 * Reads rows of the queueconfig table from MySQL into queueconfig objects, either by exact match
 * on the T2 or T3 column or through a filtered, sorted, paged search. Each method builds its SQL
 * text and turns every "@" into "?" before running it. Each command runs on the conn and trans the
 * proxy class holds, so all reads join whatever transaction is open there. Each row is mapped
 * column by column through GetValueByReaderFieldName, and each reader is closed in a finally block
 * before the method returns or rethrows. The search sends a count query and a page query as one
 * command and reads their two result sets in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using MySql.Data.MySqlClient;
using System.Data.Common;
namespace Queue.Helper
{
	public partial class MySqlObjectProxy
	{
		
		/// <summary>
		/// 按T2查询
		/// </summary>
		/// <param name="input_T2">T2</param>
		/// <returns></returns>
		public override List<queueconfig> LoadqueueconfigsByT2(DateTime input_T2)
		{
			// Exact equality on T2; with no matching row the read loop never runs and an empty
			// list is returned.
			string sql = @"SELECT 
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
				FROM `queueconfig` WHERE `T2`=@T2";
			// Every "@" becomes "?", a parameter prefix the connector also accepts, so @T2 is sent
			// as ?T2.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para = new MySqlParameter("T2", input_T2);  
			// Setting the type explicitly sends the value as DATETIME instead of leaving the type
			// to be inferred from the .NET value.
			para.MySqlDbType = MySqlDbType.DateTime; 
			cmd.Parameters.Add(para);
			List<queueconfig> objs = new List<queueconfig>();
			MySqlDataReader dr =  cmd.ExecuteReader();
			try
			{
				while(dr.Read())
				{
					queueconfig r=new queueconfig();
					// Each cast unboxes the helper's object, so the value it returns must be
					// exactly that type; a null or differently typed value for a byte, decimal or
					// DateTime field throws, and the catch below logs and rethrows it.
					r.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
					r.Flag = (string)GetValueByReaderFieldName(dr, "Flag", "string");
					r.SysName = (string)GetValueByReaderFieldName(dr, "SysName", "string");
					r.Remarks = (string)GetValueByReaderFieldName(dr, "Remarks", "string");
					r.IsDisabled = (byte)GetValueByReaderFieldName(dr, "IsDisabled", "byte");
					r.MoreInfo = (string)GetValueByReaderFieldName(dr, "MoreInfo", "string");
					r.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
					r.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
					r.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
					r.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					r.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					r.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					r.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					r.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					r.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
					objs.Add(r);
				}
			}
			catch(Exception ex)
			{
				// A bare throw keeps the original exception and stack trace for the caller after
				// logging.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing in finally releases the connection for its next command even when
				// mapping fails, since a MySQL connection serves one open reader at a time.
				dr.Close();
			}
			
			return objs;
		}
		
		/// <summary>
		/// 按T3查询
		/// </summary>
		/// <param name="input_T3">T3</param>
		/// <returns></returns>
		public override List<queueconfig> LoadqueueconfigsByT3(DateTime input_T3)
		{
			// Same query, mapping and error handling as LoadqueueconfigsByT2, filtered on T3
			// instead.
			string sql = @"SELECT 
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
				FROM `queueconfig` WHERE `T3`=@T3";
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@","?"), conn, trans);
			MySqlParameter para = new MySqlParameter("T3", input_T3);  
			para.MySqlDbType = MySqlDbType.DateTime; 
			cmd.Parameters.Add(para);
			List<queueconfig> objs = new List<queueconfig>();
			MySqlDataReader dr =  cmd.ExecuteReader();
			try
			{
				while(dr.Read())
				{
					queueconfig r=new queueconfig();
					r.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
					r.Flag = (string)GetValueByReaderFieldName(dr, "Flag", "string");
					r.SysName = (string)GetValueByReaderFieldName(dr, "SysName", "string");
					r.Remarks = (string)GetValueByReaderFieldName(dr, "Remarks", "string");
					r.IsDisabled = (byte)GetValueByReaderFieldName(dr, "IsDisabled", "byte");
					r.MoreInfo = (string)GetValueByReaderFieldName(dr, "MoreInfo", "string");
					r.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
					r.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
					r.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
					r.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					r.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					r.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					r.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					r.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					r.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
					objs.Add(r);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				dr.Close();
			}
			
			return objs;
		}

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="args"></param>
		/// <returns></returns>
		public override SearchModel<queueconfig> Searchqueueconfig(Search_queueconfig args)
		{
			// Runs a filtered, sorted, paged search and fills Total with the number of matches
			// across all pages. Read errors are logged and rethrown.
			SearchModel<queueconfig> result = new SearchModel<queueconfig>();
			// The always-true 1=1 gives the WHERE clause a body, so each condition the helpers add
			// can be joined on without checking whether it is the first.
			StringBuilder sbSql = new StringBuilder(@"SELECT 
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
				FROM `queueconfig` WHERE 1=1");
			MySqlCommand cmd = new MySqlCommand();
			SetParameters_Equals(sbSql, cmd, "ID", "as_ID", args.ID);
			SetParameters_Equals(sbSql, cmd, "Flag", "as_Flag", args.Flag);
			SetParameters_Equals(sbSql, cmd, "SysName", "as_SysName", args.SysName);
			SetParameters_Equals(sbSql, cmd, "Remarks", "as_Remarks", args.Remarks);
			
			// The IsDisabled bounds are converted to int? before being passed as the range.
			SetParameters_Between(sbSql, cmd, "IsDisabled", "as_IsDisabled", (int?)args.IsDisabledFrom, (int?)args.IsDisabledTo);
			SetParameters_Equals(sbSql, cmd, "MoreInfo", "as_MoreInfo", args.MoreInfo);
			SetParameters_Equals(sbSql, cmd, "C1", "as_C1", args.C1);
			SetParameters_Equals(sbSql, cmd, "C2", "as_C2", args.C2);
			SetParameters_Equals(sbSql, cmd, "C3", "as_C3", args.C3);
			
			SetParameters_Between(sbSql, cmd, "N1", "as_N1", args.N1From, args.N1To);
			
			SetParameters_Between(sbSql, cmd, "N2", "as_N2", args.N2From, args.N2To);
			
			SetParameters_Between(sbSql, cmd, "N3", "as_N3", args.N3From, args.N3To);
			
			
			SetParameters_Between(sbSql, cmd, "T1", "as_T1", args.T1From, args.T1To);
			
			SetParameters_Between(sbSql, cmd, "T2", "as_T2", args.T2From, args.T2To);
			
			SetParameters_Between(sbSql, cmd, "T3", "as_T3", args.T3From, args.T3To);
			
			
			// Built before ORDER BY and LIMIT are appended, so the count wraps only the filtered
			// query; with 57 matches and PageSize 20, Total is still 57 on every page.
			string countSql = string.Format("SELECT COUNT(*) FROM ({0}) as T", sbSql.ToString());
			// The ORDER BY text is spliced into the SQL as written, so it is added only when it is
			// a comma list of column names, optionally backticked and each optionally ASC or DESC;
			// "`T1` DESC, ID" passes, anything else leaves the query unsorted.
			if (!string.IsNullOrEmpty(args.Info.OrderBy)
				&& Regex.IsMatch(args.Info.OrderBy, @"^\s*`?[\w.]+`?(\s+(ASC|DESC))?(\s*,\s*`?[\w.]+`?(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase))
			{
				sbSql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
			}
			// MySQL reads LIMIT as offset, row count: Start 40 with PageSize 20 returns the 41st
			// through 60th matching rows.
			sbSql.Append(string.Format(" LIMIT {0},{1}",args.Info.Start,args.Info.PageSize));
		    // Both statements share this command's parameter collection, so filter markers
		    // appearing in both queries are bound to the same values.
		    cmd.CommandText = countSql.Replace("@","?")+";"+ sbSql.ToString().Replace("@", "?"); //多条SQL 
			cmd.Connection = conn;
			cmd.Transaction = trans;
			
			
			List<queueconfig> objs = new List<queueconfig>();
			MySqlDataReader dr =  cmd.ExecuteReader();
			try
			{
				// The first result set holds the single COUNT(*) row, read here as a decimal.
				dr.Read();
				result.Total = dr.GetDecimal(0);
				// Moving to the second result set before the loop is required; otherwise the loop
				// would read from the count result instead of the page rows.
				dr.NextResult();
				
				// At most PageSize rows arrive here, already sorted by the server when an ORDER BY
				// was added.
				while(dr.Read())
				{
					queueconfig r=new queueconfig();
					r.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
					r.Flag = (string)GetValueByReaderFieldName(dr, "Flag", "string");
					r.SysName = (string)GetValueByReaderFieldName(dr, "SysName", "string");
					r.Remarks = (string)GetValueByReaderFieldName(dr, "Remarks", "string");
					r.IsDisabled = (byte)GetValueByReaderFieldName(dr, "IsDisabled", "byte");
					r.MoreInfo = (string)GetValueByReaderFieldName(dr, "MoreInfo", "string");
					r.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
					r.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
					r.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
					r.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					r.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					r.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					r.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					r.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					r.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
					result.Objs.Add(r);
				}
			}
			catch(Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				dr.Close();
			}

			// A read error is rethrown, so Total and Objs are never returned disagreeing.
			return result;
		}
	}
}
