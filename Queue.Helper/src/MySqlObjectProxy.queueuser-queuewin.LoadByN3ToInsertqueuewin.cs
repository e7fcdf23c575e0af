/*
 * Maps rows of the queueuser table to queueuser objects and inserts queuewin rows. Every command
 * is bound to the class's shared conn and trans, so each call runs on that connection and inside
 * whatever transaction is current. Four loaders each run one equality query and build a list row
 * by row. The search method builds a filtered query, counts all matches and reads one page,
 * sending both statements in a single round trip. All SQL is written with @name placeholders that
 * become ?name before execution, and every reader is closed in a finally block because a
 * connection serves only one open reader at a time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;

namespace Queue.Helper{
	public partial class MySqlObjectProxy :ObjectProxy {
		#region 载入对象Loadqueueusers
		/// <summary>
		/// Returns every queueuser whose N3 equals input_N3, or an empty list when none match; the
		/// list is never null. Decimal equality is numeric, so 1.5 matches a stored 1.50 but not
		/// 1.49.
		/// </summary>
		public override System.Collections.Generic.List<queueuser> LoadqueueusersByN3(decimal input_N3) {
			// Replace turns every @ in the whole text into ?, the placeholder prefix this command
			// uses, so any literal @ added to this SQL would be rewritten too. Fields are read
			// back by column name below, so the order of this list does not have to match the
			// order of the assignments.
			MySqlCommand cmd = new MySqlCommand(("SELECT " + @"
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `GroupID`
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
				" + "FROM `queueuser` WHERE `N3`=@N3").Replace("@", "?"), conn, trans);
			MySqlParameter pm = null;
			// The parameter is named without a prefix and binds to the ?N3 placeholder. Its type
			// is set to Decimal explicitly, matching the N3 column that is read back as decimal.
			pm = new MySqlParameter("N3", input_N3);
			pm.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(pm);

			List<queueuser> objs= new List<queueuser>();

			// ExecuteReader sits outside the try block, so if the query itself fails the error
			// reaches the caller directly, without the log call and with no reader to close.
			MySqlDataReader reader = cmd.ExecuteReader();
			try{
				// Each pass builds one new queueuser from the current row. A row that fails
				// part-way is never added, because Add comes only after all twenty-one fields are
				// set.
				while (reader.Read()) {
					queueuser obj = new queueuser();
					obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
					obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
					obj.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
					obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
					obj.Sex = (string)GetValueByReaderFieldName(reader, "Sex", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					obj.Job = (string)GetValueByReaderFieldName(reader, "Job", "string");
					obj.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
					// Each cast must agree with the type name passed, or the row fails and the
					// error reaches the caller.
					obj.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
					obj.PhotoHash = (string)GetValueByReaderFieldName(reader, "PhotoHash", "string");
					obj.Photo = (byte[])GetValueByReaderFieldName(reader, "Photo", "byte[]");
					obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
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
			}catch(Exception ex){
				// A failure while reading or casting a row is logged and rethrown, so the
				// caller never mistakes the rows read so far for a full result.
				LogHelper.Log.Error(ex);
				throw;
			}finally{
				// Closing in finally frees the connection for the next command, whether the loop
				// ended normally or threw.
				reader.Close();
			}

			return objs;
		}
		/// <summary>
		/// Follows the same steps as the N3 loader, keyed on T1. The DateTime is compared with =,
		/// so only rows whose T1 equals the value to the stored precision match. A date with a
		/// midnight time does not select a whole day.
		/// </summary>
		public override System.Collections.Generic.List<queueuser> LoadqueueusersByT1(System.DateTime input_T1) {
			MySqlCommand cmd = new MySqlCommand(("SELECT " + @"
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `GroupID`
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
				" + "FROM `queueuser` WHERE `T1`=@T1").Replace("@", "?"), conn, trans);
			MySqlParameter pm = null;
			pm = new MySqlParameter("T1", input_T1);
			pm.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pm);

			List<queueuser> objs= new List<queueuser>();

			MySqlDataReader reader = cmd.ExecuteReader();
			try{
				while (reader.Read()) {
					queueuser obj = new queueuser();
					obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
					obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
					obj.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
					obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
					obj.Sex = (string)GetValueByReaderFieldName(reader, "Sex", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					obj.Job = (string)GetValueByReaderFieldName(reader, "Job", "string");
					obj.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
					obj.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
					obj.PhotoHash = (string)GetValueByReaderFieldName(reader, "PhotoHash", "string");
					obj.Photo = (byte[])GetValueByReaderFieldName(reader, "Photo", "byte[]");
					obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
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
			}catch(Exception ex){
				LogHelper.Log.Error(ex);
				throw;
			}finally{
				reader.Close();
			}

			return objs;
		}
		/// <summary>
		/// Keyed on T2 and otherwise identical to the T1 loader. Any change to the column list or
		/// field mapping has to be made in all four loaders and in the search method alike.
		/// </summary>
		public override System.Collections.Generic.List<queueuser> LoadqueueusersByT2(System.DateTime input_T2) {
			MySqlCommand cmd = new MySqlCommand(("SELECT " + @"
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `GroupID`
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
				" + "FROM `queueuser` WHERE `T2`=@T2").Replace("@", "?"), conn, trans);
			MySqlParameter pm = null;
			pm = new MySqlParameter("T2", input_T2);
			pm.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pm);

			List<queueuser> objs= new List<queueuser>();

			MySqlDataReader reader = cmd.ExecuteReader();
			try{
				while (reader.Read()) {
					queueuser obj = new queueuser();
					obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
					obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
					obj.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
					obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
					obj.Sex = (string)GetValueByReaderFieldName(reader, "Sex", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					obj.Job = (string)GetValueByReaderFieldName(reader, "Job", "string");
					obj.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
					obj.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
					obj.PhotoHash = (string)GetValueByReaderFieldName(reader, "PhotoHash", "string");
					obj.Photo = (byte[])GetValueByReaderFieldName(reader, "Photo", "byte[]");
					obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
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
			}catch(Exception ex){
				LogHelper.Log.Error(ex);
				throw;
			}finally{
				reader.Close();
			}

			return objs;
		}
		/// <summary>
		/// Keyed on T3, with the same exact DateTime match as the T1 and T2 loaders.
		/// </summary>
		public override System.Collections.Generic.List<queueuser> LoadqueueusersByT3(System.DateTime input_T3) {
			MySqlCommand cmd = new MySqlCommand(("SELECT " + @"
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `GroupID`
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
				" + "FROM `queueuser` WHERE `T3`=@T3").Replace("@", "?"), conn, trans);
			MySqlParameter pm = null;
			pm = new MySqlParameter("T3", input_T3);
			pm.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pm);

			List<queueuser> objs= new List<queueuser>();

			MySqlDataReader reader = cmd.ExecuteReader();
			try{
				while (reader.Read()) {
					queueuser obj = new queueuser();
					obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
					obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
					obj.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
					obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
					obj.Sex = (string)GetValueByReaderFieldName(reader, "Sex", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					obj.Job = (string)GetValueByReaderFieldName(reader, "Job", "string");
					obj.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
					obj.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
					obj.PhotoHash = (string)GetValueByReaderFieldName(reader, "PhotoHash", "string");
					obj.Photo = (byte[])GetValueByReaderFieldName(reader, "Photo", "byte[]");
					obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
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
			}catch(Exception ex){
				LogHelper.Log.Error(ex);
				throw;
			}finally{
				reader.Close();
			}

			return objs;
		}
		#endregion

		#region 搜索对象Searchqueueusers
		/// <summary>
		/// Returns one page of matching queueusers in Objs, and the count of all matches across
		/// every page in Total. rtn.Objs is filled with Add, so it must already be a list when
		/// SearchModel is constructed.
		/// </summary>
		public override SearchModel<queueuser> Searchqueueuser(Search_queueuser args) {
			SearchModel<queueuser> rtn = new SearchModel<queueuser>();

			// WHERE 1=1 keeps the statement valid when no filter is appended, and gives later
			// conditions a clause to follow.
			StringBuilder selectSql = new StringBuilder("SELECT " + @"
				  `UserID`
				, `Account`
				, `Password`
				, `UserName`
				, `Sex`
				, `GroupID`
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
				" + @"FROM `queueuser` WHERE " + "1=1");

			// The command is created bare because its text is only known once filters, sort and
			// paging are in place; the connection and transaction are attached just before
			// execution. Each filter helper is handed both the SQL builder and this command, with
			// as_ prefixed names for its parameters.
			MySqlCommand cmd = new MySqlCommand();
			SetParameters_Equals(selectSql, cmd, "UserID", "as_UserID", args.UserID);
			SetParameters_Equals(selectSql, cmd, "Account", "as_Account", args.Account);
			SetParameters_Equals(selectSql, cmd, "Password", "as_Password", args.Password);
			SetParameters_Equals(selectSql, cmd, "UserName", "as_UserName", args.UserName);
			SetParameters_Equals(selectSql, cmd, "Sex", "as_Sex", args.Sex);
			SetParameters_Equals(selectSql, cmd, "GroupID", "as_GroupID", args.GroupID);
			SetParameters_Equals(selectSql, cmd, "Job", "as_Job", args.Job);
			SetParameters_Equals(selectSql, cmd, "PowerID", "as_PowerID", args.PowerID);
			// Level and the N and T columns take a From and To pair, while the text columns take a
			// single value.
			SetParameters_Between(selectSql, cmd, "Level", "as_Level", args.LevelFrom, args.LevelTo);
			SetParameters_Equals(selectSql, cmd, "PhotoHash", "as_PhotoHash", args.PhotoHash);
			SetParameters_Equals(selectSql, cmd, "Remark", "as_Remark", args.Remark);
			SetParameters_Equals(selectSql, cmd, "C1", "as_C1", args.C1);
			SetParameters_Equals(selectSql, cmd, "C2", "as_C2", args.C2);
			SetParameters_Equals(selectSql, cmd, "C3", "as_C3", args.C3);
			SetParameters_Between(selectSql, cmd, "N1", "as_N1", args.N1From, args.N1To);
			SetParameters_Between(selectSql, cmd, "N2", "as_N2", args.N2From, args.N2To);
			SetParameters_Between(selectSql, cmd, "N3", "as_N3", args.N3From, args.N3To);
			SetParameters_Between(selectSql, cmd, "T1", "as_T1", args.T1From, args.T1To);
			SetParameters_Between(selectSql, cmd, "T2", "as_T2", args.T2From, args.T2To);
			SetParameters_Between(selectSql, cmd, "T3", "as_T3", args.T3From, args.T3To);

			// The count query wraps the filtered SELECT before ORDER BY and LIMIT are appended, so
			// Total counts every match rather than the rows of one page. For example, 47 matches
			// with PageSize 10 give Total 47 even though at most 10 rows come back.
			string selectTotalSql = string.Format(@"SELECT COUNT(*) FROM ({0}) as T", selectSql.ToString());

			// OrderBy is pasted into the SQL as text, so it is used only when it consists solely
			// of word characters, backticks, dots, whitespace and commas. For example, "`Level`
			// DESC, UserID" is accepted. Anything with a semicolon, parenthesis or quote fails the
			// match, and the query then runs with no ORDER BY and no error.
			if (!string.IsNullOrEmpty(args.Info.OrderBy) && System.Text.RegularExpressions.Regex.IsMatch(args.Info.OrderBy, @"^[\w`\.\s,]+$")) {
				selectSql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
			}
			// LIMIT takes the offset first and the count second, so Start 20 and PageSize 10
			// return the 21st to 30th matching rows. Without an accepted OrderBy, which rows land
			// on a page follows whatever order the server returns.
			selectSql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

			// Both statements go out in one command, separated by a semicolon. The count comes
			// first, and the reading code below depends on that order. Both statements use the
			// command's single parameter set, since both contain the same filter placeholders
			// after the @ to ? rewrite.
			cmd.CommandText = selectTotalSql.Replace("@", "?") + ";" + selectSql.ToString().Replace("@", "?");
			cmd.Connection = conn;
			cmd.Transaction = trans;
			MySqlDataReader reader = cmd.ExecuteReader();
			try {
				// The count query yields exactly one row, so a single Read positions it and Total
				// is taken from column 0.
				reader.Read();
				rtn.Total = reader.GetDecimal(0);
				// NextResult moves from the count result to the page rows. Without it, the loop
				// would keep reading the finished count result and add nothing.
				reader.NextResult();
				while (reader.Read()) {
					queueuser obj = new queueuser();
					obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
					obj.Account = (string)GetValueByReaderFieldName(reader, "Account", "string");
					obj.Password = (string)GetValueByReaderFieldName(reader, "Password", "string");
					obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
					obj.Sex = (string)GetValueByReaderFieldName(reader, "Sex", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					obj.Job = (string)GetValueByReaderFieldName(reader, "Job", "string");
					obj.PowerID = (string)GetValueByReaderFieldName(reader, "PowerID", "string");
					obj.Level = (int)GetValueByReaderFieldName(reader, "Level", "int");
					obj.PhotoHash = (string)GetValueByReaderFieldName(reader, "PhotoHash", "string");
					obj.Photo = (byte[])GetValueByReaderFieldName(reader, "Photo", "byte[]");
					obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					rtn.Objs.Add(obj);
				}
			} catch (Exception ex) {
				// This logs the error and rethrows it, so a partly filled page is never
				// returned.
				LogHelper.Log.Error(ex);
				throw;
			} finally {
				reader.Close();
			}

			// An empty page still comes back with Total set. For example, a Start past the last
			// match gives a Total above zero and no rows in Objs.
			return rtn;
		}
		#endregion
		#region 新增一条记录
		/// <summary>
		/// Writes one queuewin row from obj and returns the affected-row count from
		/// ExecuteNonQuery, which is 1 when the insert succeeds. Unlike the loaders, there is no
		/// catch here, so any failing insert reaches the caller without being logged.
		/// </summary>
		public override int Insertqueuewin(queuewin obj) {
			// The twenty column names and the twenty placeholders must stay in matching order and
			// count. Values are bound to placeholders by name, but each placeholder's position in
			// VALUES decides which column receives its value.
			MySqlCommand cmd = new MySqlCommand(@"INSERT INTO `queuewin`(
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `TackTicketID`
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
				) VALUES(
				  @WinID
				, @WinNumber
				, @WinName
				, @CallID
				, @LEDID
				, @ShowNumID
				, @EvaluatingID
				, @TackTicketID
				, @GroupID
				, @Voice
				, @Welcome
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				)".Replace("@", "?"), conn, trans);
			// A single pm variable is reused for every parameter. Each one is added to the command
			// before the next is created, so none is lost.
			MySqlParameter pm = null;
			pm = new MySqlParameter("WinID", obj.WinID);
			pm.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("WinNumber", obj.WinNumber);
			pm.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("WinName", obj.WinName);
			pm.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("CallID", obj.CallID);
			pm.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("LEDID", obj.LEDID);
			pm.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("ShowNumID", obj.ShowNumID);
			pm.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("EvaluatingID", obj.EvaluatingID);
			pm.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("TackTicketID", obj.TackTicketID);
			pm.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pm);
			// GroupID is the only parameter typed Int32 here, while every other id in this insert
			// is sent as String, and queueuser's GroupID is read as a string.
			pm = new MySqlParameter("GroupID", obj.GroupID);
			pm.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("Voice", obj.Voice);
			pm.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("Welcome", obj.Welcome);
			pm.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("C1", obj.C1);
			pm.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("C2", obj.C2);
			pm.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("C3", obj.C3);
			pm.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("N1", obj.N1);
			pm.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("N2", obj.N2);
			pm.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("N3", obj.N3);
			pm.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("T1", obj.T1);
			pm.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("T2", obj.T2);
			pm.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pm);
			pm = new MySqlParameter("T3", obj.T3);
			pm.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(pm);
			// The insert runs within trans, so when a transaction is set the row is only permanent
			// once the caller commits it.
			return cmd.ExecuteNonQuery();
		}
		#endregion
	}
}
