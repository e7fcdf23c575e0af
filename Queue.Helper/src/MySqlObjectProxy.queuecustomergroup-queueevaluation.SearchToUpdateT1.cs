/*
 * Runs MySQL queries for two tables: a filtered, paged search over queuecustomergroup, and insert,
 * update, delete and load operations on queueevaluation, plus per-column value replacement across
 * that table. Each method writes SQL with @ markers and rewrites them to ? before building the
 * command. It then binds typed parameters by name and runs the command on the proxy's shared conn
 * and trans, so every call joins whatever transaction the proxy holds. Writes return the affected
 * row count from ExecuteNonQuery. Loads map each column through GetValueByReaderFieldName; the
 * TryLoad methods return null when nothing matches, and the Load methods turn that null into an
 * ExSys.
 */
using System;
using System.Collections.Generic;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns one page of queuecustomergroup rows matching the filters in args, together with
		/// the total number of matching rows regardless of paging. The count and the page query are
		/// sent as one batch that shares a single set of parameters.
		/// </summary>
		public override SearchModel<queuecustomergroup> Searchqueuecustomergroup(Search_queuecustomergroup args)
		{
			SearchModel<queuecustomergroup> results = new SearchModel<queuecustomergroup>();

			#region sql
			// The trailing WHERE 1=1 is always true, so the statement stays valid when no filter
			// adds a condition, and every condition the helpers add can follow it directly.
			System.Text.StringBuilder sb = new System.Text.StringBuilder(@"SELECT 
				  `ID`
				, `Name`
				, `ParentId`
				, `Remark`
				, `CreateTime`
				, `CreateUserId`
				, `ModifyTime`
				, `ModifyUserId`
				FROM `queuecustomergroup` WHERE 1=1");

			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand();

			// Each helper receives the same sb and cmd, so the conditions and parameters it adds
			// serve both the count query and the page query built below.
			SetParameters_Equals(sb, cmd, "ID", "as_ID", args.ID);
			SetParameters_Equals(sb, cmd, "Name", "as_Name", args.Name);
			SetParameters_Equals(sb, cmd, "ParentId", "as_ParentId", args.ParentId);
			SetParameters_Equals(sb, cmd, "Remark", "as_Remark", args.Remark);
			// The two time columns are filtered by a range, each taking a From and a To bound,
			// while the other columns use equality.
			SetParameters_Between(sb, cmd, "CreateTime", "as_CreateTime", args.CreateTimeFrom, args.CreateTimeTo);
			SetParameters_Equals(sb, cmd, "CreateUserId", "as_CreateUserId", args.CreateUserId);
			SetParameters_Between(sb, cmd, "ModifyTime", "as_ModifyTime", args.ModifyTimeFrom, args.ModifyTimeTo);
			SetParameters_Equals(sb, cmd, "ModifyUserId", "as_ModifyUserId", args.ModifyUserId);

			// The count is taken from the filtered SELECT before ORDER BY and LIMIT are appended,
			// so Total covers all matching rows, not just the page; MySQL requires the alias T on
			// a derived table in FROM.
			string countSql = string.Format("SELECT COUNT(*) FROM ({0}) as T", sb.ToString());

			// 排序后再分页
			if (!string.IsNullOrEmpty(args.Info.OrderBy) && System.Text.RegularExpressions.Regex.IsMatch(args.Info.OrderBy, @"^[\w\s,.`]+$"))
			{
				sb.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
			}
			// Start is a zero-based row offset and PageSize is the row count: Start 20 with
			// PageSize 10 gives LIMIT 20,10, which is rows 21 to 30 of the result. Both values are
			// formatted directly into the text.
			sb.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

			// The count statement comes first and the page statement second, joined by a semicolon
			// in one command, and each @ becomes ?. Because the command runs on the proxy's
			// transaction, it sees changes made earlier in that same transaction.
			cmd.CommandText = countSql.Replace("@", "?") + ";" + sb.ToString().Replace("@", "?");
			cmd.Connection = conn;
			cmd.Transaction = trans;
			#endregion

			#region 执行
			MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// The first result set holds the single COUNT(*) row, read here as a decimal.
				reader.Read();
				results.Total = reader.GetDecimal(0);

				// NextResult moves to the page rows; without it the loop would go on reading the
				// count result.
				reader.NextResult();

				// Each row becomes a new object appended to results.Objs in the order the reader
				// returns, which follows ORDER BY when one was applied.
				while (reader.Read())
				{
					queuecustomergroup queuecustomergroup = new queuecustomergroup();
					queuecustomergroup.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					queuecustomergroup.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
					queuecustomergroup.ParentId = (string)GetValueByReaderFieldName(reader, "ParentId", "string");
					queuecustomergroup.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					queuecustomergroup.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					queuecustomergroup.CreateUserId = (string)GetValueByReaderFieldName(reader, "CreateUserId", "string");
					queuecustomergroup.ModifyTime = (DateTime)GetValueByReaderFieldName(reader, "ModifyTime", "DateTime");
					queuecustomergroup.ModifyUserId = (string)GetValueByReaderFieldName(reader, "ModifyUserId", "string");
					results.Objs.Add(queuecustomergroup);
				}
			}
			catch (Exception ex)
			{
				// The exception is logged and not rethrown, so the caller receives whatever was
				// filled before the failure. For example, Total can be set while Objs is empty or
				// partial.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing the reader here runs on both the normal and the failing path and leaves
				// conn open for later calls on the proxy.
				reader.Close();
			}
			#endregion

			return results;
		}
		/// <summary>
		/// Inserts one queueevaluation row with all twelve columns taken from obj and returns the
		/// affected row count, 1 for a stored row. Database errors are not caught here and reach
		/// the caller.
		/// </summary>
		public override int Insertqueueevaluation(queueevaluation obj)
		{
			#region 生成Sql
			string txt = @"INSERT INTO `queueevaluation`(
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
				) VALUES(
				  @ID
				, @Description
				, @Score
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
			// The command is bound to conn and enlisted in trans, so the insert commits or rolls
			// back with the caller's transaction. Parameter names carry no marker and match the
			// names that follow ? in the rewritten text.
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(txt.Replace("@", "?"), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p_ID = new MySql.Data.MySqlClient.MySqlParameter("ID", obj.ID);
			// The type of each parameter is set explicitly after construction. Text columns are
			// String, Score is Int32, N1 to N3 are Decimal and T1 to T3 are DateTime.
			p_ID.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_ID);
			MySql.Data.MySqlClient.MySqlParameter p_Description = new MySql.Data.MySqlClient.MySqlParameter("Description", obj.Description);
			p_Description.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_Description);
			MySql.Data.MySqlClient.MySqlParameter p_Score = new MySql.Data.MySqlClient.MySqlParameter("Score", obj.Score);
			p_Score.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
			cmd.Parameters.Add(p_Score);
			MySql.Data.MySqlClient.MySqlParameter p_C1 = new MySql.Data.MySqlClient.MySqlParameter("C1", obj.C1);
			p_C1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_C1);
			MySql.Data.MySqlClient.MySqlParameter p_C2 = new MySql.Data.MySqlClient.MySqlParameter("C2", obj.C2);
			p_C2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_C2);
			MySql.Data.MySqlClient.MySqlParameter p_C3 = new MySql.Data.MySqlClient.MySqlParameter("C3", obj.C3);
			p_C3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_C3);
			MySql.Data.MySqlClient.MySqlParameter p_N1 = new MySql.Data.MySqlClient.MySqlParameter("N1", obj.N1);
			p_N1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N1);
			MySql.Data.MySqlClient.MySqlParameter p_N2 = new MySql.Data.MySqlClient.MySqlParameter("N2", obj.N2);
			p_N2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N2);
			MySql.Data.MySqlClient.MySqlParameter p_N3 = new MySql.Data.MySqlClient.MySqlParameter("N3", obj.N3);
			p_N3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N3);
			MySql.Data.MySqlClient.MySqlParameter p_T1 = new MySql.Data.MySqlClient.MySqlParameter("T1", obj.T1);
			p_T1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
			cmd.Parameters.Add(p_T1);
			MySql.Data.MySqlClient.MySqlParameter p_T2 = new MySql.Data.MySqlClient.MySqlParameter("T2", obj.T2);
			p_T2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
			cmd.Parameters.Add(p_T2);
			MySql.Data.MySqlClient.MySqlParameter p_T3 = new MySql.Data.MySqlClient.MySqlParameter("T3", obj.T3);
			p_T3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
			cmd.Parameters.Add(p_T3);
			#endregion

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Overwrites every column except ID on the rows whose ID equals obj.ID and returns the
		/// affected count, 0 when no row has that ID. All fields are written, so any field left at
		/// its default in obj replaces the stored value.
		/// </summary>
		public override int UpdatequeueevaluationByID(queueevaluation obj)
		{
			#region 生成Sql
			string txt = @"UPDATE `queueevaluation` SET 
				  `Description`=@Description
				, `Score`=@Score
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
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(txt.Replace("@", "?"), conn, trans);
			// Parameters are matched by name, so binding ID first while it appears last in the SQL
			// has no effect on the result.
			MySql.Data.MySqlClient.MySqlParameter p_ID = new MySql.Data.MySqlClient.MySqlParameter("ID", obj.ID);
			p_ID.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_ID);
			MySql.Data.MySqlClient.MySqlParameter p_Description = new MySql.Data.MySqlClient.MySqlParameter("Description", obj.Description);
			p_Description.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_Description);
			MySql.Data.MySqlClient.MySqlParameter p_Score = new MySql.Data.MySqlClient.MySqlParameter("Score", obj.Score);
			p_Score.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
			cmd.Parameters.Add(p_Score);
			MySql.Data.MySqlClient.MySqlParameter p_C1 = new MySql.Data.MySqlClient.MySqlParameter("C1", obj.C1);
			p_C1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_C1);
			MySql.Data.MySqlClient.MySqlParameter p_C2 = new MySql.Data.MySqlClient.MySqlParameter("C2", obj.C2);
			p_C2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_C2);
			MySql.Data.MySqlClient.MySqlParameter p_C3 = new MySql.Data.MySqlClient.MySqlParameter("C3", obj.C3);
			p_C3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_C3);
			MySql.Data.MySqlClient.MySqlParameter p_N1 = new MySql.Data.MySqlClient.MySqlParameter("N1", obj.N1);
			p_N1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N1);
			MySql.Data.MySqlClient.MySqlParameter p_N2 = new MySql.Data.MySqlClient.MySqlParameter("N2", obj.N2);
			p_N2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N2);
			MySql.Data.MySqlClient.MySqlParameter p_N3 = new MySql.Data.MySqlClient.MySqlParameter("N3", obj.N3);
			p_N3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N3);
			MySql.Data.MySqlClient.MySqlParameter p_T1 = new MySql.Data.MySqlClient.MySqlParameter("T1", obj.T1);
			p_T1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
			cmd.Parameters.Add(p_T1);
			MySql.Data.MySqlClient.MySqlParameter p_T2 = new MySql.Data.MySqlClient.MySqlParameter("T2", obj.T2);
			p_T2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
			cmd.Parameters.Add(p_T2);
			MySql.Data.MySqlClient.MySqlParameter p_T3 = new MySql.Data.MySqlClient.MySqlParameter("T3", obj.T3);
			p_T3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
			cmd.Parameters.Add(p_T3);
			#endregion

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Matches rows on Description and rewrites every other column, including ID, from obj.
		/// Every row sharing that Description receives the same values, and the returned count
		/// covers all of them.
		/// </summary>
		public override int UpdatequeueevaluationByDescription(queueevaluation obj)
		{
			#region 生成Sql
			string txt = @"UPDATE `queueevaluation` SET 
				  `ID`=@ID
				, `Score`=@Score
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `Description`=@Description";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(txt.Replace("@", "?"), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p_ID = new MySql.Data.MySqlClient.MySqlParameter("ID", obj.ID);
			p_ID.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_ID);
			MySql.Data.MySqlClient.MySqlParameter p_Description = new MySql.Data.MySqlClient.MySqlParameter("Description", obj.Description);
			p_Description.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_Description);
			MySql.Data.MySqlClient.MySqlParameter p_Score = new MySql.Data.MySqlClient.MySqlParameter("Score", obj.Score);
			p_Score.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
			cmd.Parameters.Add(p_Score);
			MySql.Data.MySqlClient.MySqlParameter p_C1 = new MySql.Data.MySqlClient.MySqlParameter("C1", obj.C1);
			p_C1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_C1);
			MySql.Data.MySqlClient.MySqlParameter p_C2 = new MySql.Data.MySqlClient.MySqlParameter("C2", obj.C2);
			p_C2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_C2);
			MySql.Data.MySqlClient.MySqlParameter p_C3 = new MySql.Data.MySqlClient.MySqlParameter("C3", obj.C3);
			p_C3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_C3);
			MySql.Data.MySqlClient.MySqlParameter p_N1 = new MySql.Data.MySqlClient.MySqlParameter("N1", obj.N1);
			p_N1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N1);
			MySql.Data.MySqlClient.MySqlParameter p_N2 = new MySql.Data.MySqlClient.MySqlParameter("N2", obj.N2);
			p_N2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N2);
			MySql.Data.MySqlClient.MySqlParameter p_N3 = new MySql.Data.MySqlClient.MySqlParameter("N3", obj.N3);
			p_N3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			cmd.Parameters.Add(p_N3);
			MySql.Data.MySqlClient.MySqlParameter p_T1 = new MySql.Data.MySqlClient.MySqlParameter("T1", obj.T1);
			p_T1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
			cmd.Parameters.Add(p_T1);
			MySql.Data.MySqlClient.MySqlParameter p_T2 = new MySql.Data.MySqlClient.MySqlParameter("T2", obj.T2);
			p_T2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
			cmd.Parameters.Add(p_T2);
			MySql.Data.MySqlClient.MySqlParameter p_T3 = new MySql.Data.MySqlClient.MySqlParameter("T3", obj.T3);
			p_T3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
			cmd.Parameters.Add(p_T3);
			#endregion

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Deletes the rows whose ID equals input_ID and returns how many were removed, 0 when none
		/// matched.
		/// </summary>
		public override int DeletequeueevaluationByID(string input_ID)
		{
			#region 生成Sql
			string txt = @"DELETE FROM `queueevaluation` WHERE `ID`=@ID";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(txt.Replace("@", "?"), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p_ID = new MySql.Data.MySqlClient.MySqlParameter("ID", input_ID);
			p_ID.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_ID);
			#endregion

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Deletes every row with the given Description, so the returned count can be greater than
		/// 1.
		/// </summary>
		public override int DeletequeueevaluationByDescription(string input_Description)
		{
			#region 生成Sql
			string txt = @"DELETE FROM `queueevaluation` WHERE `Description`=@Description";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(txt.Replace("@", "?"), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p_Description = new MySql.Data.MySqlClient.MySqlParameter("Description", input_Description);
			p_Description.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_Description);
			#endregion

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Looks up a row by ID and maps it into a new queueevaluation, returning null when no row
		/// matches. Read errors are logged and rethrown with throw; so the stack trace is kept, and
		/// the reader is closed in finally either way.
		/// </summary>
		public override queueevaluation TryLoadqueueevaluationByID(string input_ID)
		{
			#region sql
			string txt = @"SELECT 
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
 				FROM `queueevaluation` WHERE `ID`=@ID";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(txt.Replace("@", "?"), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p_ID = new MySql.Data.MySqlClient.MySqlParameter("ID", input_ID);
			p_ID.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_ID);
			#endregion

			#region 执行
			queueevaluation obj = null;
			MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// obj is replaced on each row read, so if several rows matched, the last one
				// returned by the reader is the result.
				while (reader.Read())
				{
					obj = new queueevaluation();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Description = (string)GetValueByReaderFieldName(reader, "Description", "string");
					obj.Score = (int)GetValueByReaderFieldName(reader, "Score", "int");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			#endregion

			return obj;
		}
		/// <summary>
		/// Uses the same lookup but reports a missing row as an ExSys whose message carries the
		/// requested ID, so the caller never receives null.
		/// </summary>
		public override queueevaluation LoadqueueevaluationByID(string input_ID)
		{
			queueevaluation obj = TryLoadqueueevaluationByID(input_ID);
			if (null == obj) throw new ExSys("The queueevaluation does not exist!\r\nID: " + input_ID.ToString());
			return obj;
		}
		/// <summary>
		/// Works the same way as the ID lookup, keyed on Description instead.
		/// </summary>
		public override queueevaluation TryLoadqueueevaluationByDescription(string input_Description)
		{
			#region sql
			string txt = @"SELECT 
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
 				FROM `queueevaluation` WHERE `Description`=@Description";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(txt.Replace("@", "?"), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p_Description = new MySql.Data.MySqlClient.MySqlParameter("Description", input_Description);
			p_Description.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_Description);
			#endregion

			#region 执行
			queueevaluation obj = null;
			MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				// Nothing here limits the match to one row; when several rows share the
				// Description, each overwrites obj and the last row read wins.
				while (reader.Read())
				{
					obj = new queueevaluation();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Description = (string)GetValueByReaderFieldName(reader, "Description", "string");
					obj.Score = (int)GetValueByReaderFieldName(reader, "Score", "int");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				reader.Close();
			}
			#endregion

			return obj;
		}
		public override queueevaluation LoadqueueevaluationByDescription(string input_Description)
		{
			// A null from the lookup means no row matched, and it is turned into an ExSys naming
			// the Description.
			queueevaluation obj = TryLoadqueueevaluationByDescription(input_Description);
			if (null == obj) throw new ExSys("The queueevaluation does not exist!\r\nDescription: " + input_Description.ToString());
			return obj;
		}
		/// <summary>
		/// Replaces one value with another across the whole table: every row whose Score equals
		/// ooo_obj gets new_obj. For example, (3, 5) moves all rows scored 3 to 5 and returns how
		/// many changed; with no row scored 3 it returns 0.
		/// </summary>
		public override int Updatequeueevaluation_Score(int ooo_obj, int new_obj)
		{
			#region sql
			// The old and new values are bound as the parameters ooo_obj and new_obj, so the order
			// in which they are added does not matter.
			string txt = @"UPDATE `queueevaluation` SET `Score`=@new_obj WHERE `Score`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(txt.Replace("@", "?"), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
			cmd.Parameters.Add(p_ooo_obj);
			MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
			cmd.Parameters.Add(p_new_obj);
			#endregion

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Performs the same table-wide replacement on C1. MySQL compares the strings under the
		/// column's collation, so a case-insensitive collation would also match rows whose text
		/// differs from ooo_obj only in letter case.
		/// </summary>
		public override int Updatequeueevaluation_C1(string ooo_obj, string new_obj)
		{
			#region sql
			string txt = @"UPDATE `queueevaluation` SET `C1`=@new_obj WHERE `C1`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(txt.Replace("@", "?"), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_ooo_obj);
			MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_new_obj);
			#endregion

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Performs the same table-wide replacement on C2, with the same string-matching rules as
		/// for C1.
		/// </summary>
		public override int Updatequeueevaluation_C2(string ooo_obj, string new_obj)
		{
			#region sql
			string txt = @"UPDATE `queueevaluation` SET `C2`=@new_obj WHERE `C2`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(txt.Replace("@", "?"), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_ooo_obj);
			MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_new_obj);
			#endregion

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Performs the same table-wide replacement on C3, with the same string-matching rules as
		/// for C1.
		/// </summary>
		public override int Updatequeueevaluation_C3(string ooo_obj, string new_obj)
		{
			#region sql
			string txt = @"UPDATE `queueevaluation` SET `C3`=@new_obj WHERE `C3`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(txt.Replace("@", "?"), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_ooo_obj);
			MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(p_new_obj);
			#endregion

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Performs a table-wide replacement on N1. Matching is a numeric comparison, so 1.5 passed
		/// as ooo_obj matches a stored 1.50.
		/// </summary>
		public override int Updatequeueevaluation_N1(decimal ooo_obj, decimal new_obj)
		{
			#region sql
			string txt = @"UPDATE `queueevaluation` SET `N1`=@new_obj WHERE `N1`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(txt.Replace("@", "?"), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			cmd.Parameters.Add(p_ooo_obj);
			MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			cmd.Parameters.Add(p_new_obj);
			#endregion

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Performs the same numeric replacement on N2.
		/// </summary>
		public override int Updatequeueevaluation_N2(decimal ooo_obj, decimal new_obj)
		{
			#region sql
			string txt = @"UPDATE `queueevaluation` SET `N2`=@new_obj WHERE `N2`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(txt.Replace("@", "?"), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			cmd.Parameters.Add(p_ooo_obj);
			MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			cmd.Parameters.Add(p_new_obj);
			#endregion

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Performs the same numeric replacement on N3.
		/// </summary>
		public override int Updatequeueevaluation_N3(decimal ooo_obj, decimal new_obj)
		{
			#region sql
			string txt = @"UPDATE `queueevaluation` SET `N3`=@new_obj WHERE `N3`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(txt.Replace("@", "?"), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			cmd.Parameters.Add(p_ooo_obj);
			MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Decimal;
			cmd.Parameters.Add(p_new_obj);
			#endregion

			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// Performs a table-wide replacement on T1. A row matches only when its stored T1 equals
		/// ooo_obj as MySQL compares them, so the old value is best passed as read back from the
		/// row, for example through TryLoadqueueevaluationByID.
		/// </summary>
		public override int Updatequeueevaluation_T1(DateTime ooo_obj, DateTime new_obj)
		{
			#region sql
			string txt = @"UPDATE `queueevaluation` SET `T1`=@new_obj WHERE `T1`=@ooo_obj";
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(txt.Replace("@", "?"), conn, trans);
			MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
			p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
			cmd.Parameters.Add(p_ooo_obj);
			MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
			p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
			cmd.Parameters.Add(p_new_obj);
			#endregion

			return cmd.ExecuteNonQuery();
		}
	}
}
