/*
 * Provides MySQL data access for two tables: a filtered, paged search over queuerecordhis_bak, and
 * insert, update, delete, load and bulk value-replace operations for queueservergroup. Each method
 * builds a MySqlCommand whose SQL is written with @ placeholders that are rewritten to ? before
 * execution. Each method binds named, explicitly typed parameters and runs on the class's conn and
 * trans members, so every call shares whatever connection and transaction the proxy currently
 * holds. Rows are mapped to entities column by column through GetValueByReaderFieldName. The Load
 * methods wrap the TryLoad methods and turn a missing row into an ExSys exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using System.Data.Common;

namespace Queue.Helper
{
	/// <summary>
	/// MySqlObjectProxy介面，實現與SqlObject相關的方法
	/// </summary>
	public partial class MySqlObjectProxy : ObjectProxy
	{
		#region Searchqueuerecordhis_bak
		/// <summary>
		/// Searchqueuerecordhis_bak
		/// </summary>
		public override SearchModel<queuerecordhis_bak> Searchqueuerecordhis_bak(Search_queuerecordhis_bak args)
		{
			// The result is returned even when reading fails part-way, because the catch below
			// does not rethrow. In that case Total may be set while Objs holds only the rows read
			// before the error.
			SearchModel<queuerecordhis_bak> result = new SearchModel<queuerecordhis_bak>();
			
			#region sql string
			// WHERE 1=1 is an always-true base, so any filter conditions appended after it can
			// each begin with AND whether zero or many filters are set.
			StringBuilder sbSql = new StringBuilder(@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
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
				, `OpenId`
				FROM `queuerecordhis_bak` WHERE 1=1");

			// Every filter helper receives both the SQL builder and this command, so each
			// condition's text and its parameter value are produced together. The as_ names are
			// the parameter names those conditions refer to.
			MySqlCommand mySqlCommand = new MySqlCommand();
			SetParameters_Equals(sbSql, mySqlCommand, "ID", "as_ID", args.ID);
			SetParameters_Equals(sbSql, mySqlCommand, "Queue", "as_Queue", args.Queue);
			SetParameters_Equals(sbSql, mySqlCommand, "WinID", "as_WinID", args.WinID);
			SetParameters_Equals(sbSql, mySqlCommand, "WinName", "as_WinName", args.WinName);
			SetParameters_Equals(sbSql, mySqlCommand, "UserID", "as_UserID", args.UserID);
			SetParameters_Equals(sbSql, mySqlCommand, "UserName", "as_UserName", args.UserName);
			SetParameters_Equals(sbSql, mySqlCommand, "TypeID", "as_TypeID", args.TypeID);
			SetParameters_Equals(sbSql, mySqlCommand, "TypeName", "as_TypeName", args.TypeName);
			// Range filters take a From/To pair for one column; exact-match filters above and
			// below take a single value.
			SetParameters_Between(sbSql, mySqlCommand, "CreateTime", "as_CreateTime", args.CreateTimeFrom, args.CreateTimeTo);
			SetParameters_Between(sbSql, mySqlCommand, "StartTime", "as_StartTime", args.StartTimeFrom, args.StartTimeTo);
			SetParameters_Between(sbSql, mySqlCommand, "EndTime", "as_EndTime", args.EndTimeFrom, args.EndTimeTo);
			SetParameters_Between(sbSql, mySqlCommand, "WaitTime", "as_WaitTime", args.WaitTimeFrom, args.WaitTimeTo);
			SetParameters_Between(sbSql, mySqlCommand, "ProcessTime", "as_ProcessTime", args.ProcessTimeFrom, args.ProcessTimeTo);
			SetParameters_Equals(sbSql, mySqlCommand, "CustomID", "as_CustomID", args.CustomID);
			SetParameters_Equals(sbSql, mySqlCommand, "CustomIDCard", "as_CustomIDCard", args.CustomIDCard);
			SetParameters_Equals(sbSql, mySqlCommand, "CustomName", "as_CustomName", args.CustomName);
			SetParameters_Equals(sbSql, mySqlCommand, "CustomPhone", "as_CustomPhone", args.CustomPhone);
			// The flag ranges are cast to int? before being passed, although the same columns are
			// read back as Byte further down.
			SetParameters_Between(sbSql, mySqlCommand, "IsProcessed", "as_IsProcessed", (int?)args.IsProcessedFrom, (int?)args.IsProcessedTo);
			SetParameters_Between(sbSql, mySqlCommand, "IsAdd", "as_IsAdd", (int?)args.IsAddFrom, (int?)args.IsAddTo);
			SetParameters_Between(sbSql, mySqlCommand, "IsCall", "as_IsCall", (int?)args.IsCallFrom, (int?)args.IsCallTo);
			SetParameters_Between(sbSql, mySqlCommand, "CallTime", "as_CallTime", args.CallTimeFrom, args.CallTimeTo);
			SetParameters_Between(sbSql, mySqlCommand, "IsYY", "as_IsYY", (int?)args.IsYYFrom, (int?)args.IsYYTo);
			SetParameters_Equals(sbSql, mySqlCommand, "YYNumber", "as_YYNumber", args.YYNumber);
			SetParameters_Between(sbSql, mySqlCommand, "CheckTime", "as_CheckTime", args.CheckTimeFrom, args.CheckTimeTo);
			SetParameters_Between(sbSql, mySqlCommand, "IsFinish", "as_IsFinish", (int?)args.IsFinishFrom, (int?)args.IsFinishTo);
			SetParameters_Between(sbSql, mySqlCommand, "FinishTime", "as_FinishTime", args.FinishTimeFrom, args.FinishTimeTo);
			SetParameters_Equals(sbSql, mySqlCommand, "Evaluation", "as_Evaluation", args.Evaluation);
			SetParameters_Between(sbSql, mySqlCommand, "EvaluationTime", "as_EvaluationTime", args.EvaluationTimeFrom, args.EvaluationTimeTo);
			SetParameters_Between(sbSql, mySqlCommand, "Sorce", "as_Sorce", args.SorceFrom, args.SorceTo);
			SetParameters_Between(sbSql, mySqlCommand, "QueueLevel", "as_QueueLevel", args.QueueLevelFrom, args.QueueLevelTo);
			SetParameters_Equals(sbSql, mySqlCommand, "Remark", "as_Remark", args.Remark);
			SetParameters_Equals(sbSql, mySqlCommand, "C1", "as_C1", args.C1);
			SetParameters_Equals(sbSql, mySqlCommand, "C2", "as_C2", args.C2);
			SetParameters_Equals(sbSql, mySqlCommand, "C3", "as_C3", args.C3);
			SetParameters_Between(sbSql, mySqlCommand, "N1", "as_N1", args.N1From, args.N1To);
			SetParameters_Between(sbSql, mySqlCommand, "N2", "as_N2", args.N2From, args.N2To);
			SetParameters_Between(sbSql, mySqlCommand, "N3", "as_N3", args.N3From, args.N3To);
			SetParameters_Between(sbSql, mySqlCommand, "T1", "as_T1", args.T1From, args.T1To);
			SetParameters_Between(sbSql, mySqlCommand, "T2", "as_T2", args.T2From, args.T2To);
			SetParameters_Between(sbSql, mySqlCommand, "T3", "as_T3", args.T3From, args.T3To);
			SetParameters_Equals(sbSql, mySqlCommand, "OpenId", "as_OpenId", args.OpenId);

			// The count query wraps the filtered SELECT as a derived table before ORDER BY and
			// LIMIT are appended, so Total counts every matching row rather than one page. Moving
			// this line below the LIMIT would count only the page. For example, with 53 matches,
			// Start 20 and PageSize 10, Total is 53 and Objs holds at most 10 rows.
			String strCount = String.Format("SELECT COUNT(*) FROM ({0}) as T", sbSql.ToString());

			// OrderBy is spliced into the SQL as raw text, so it is used only when it consists
			// entirely of word characters, backticks, dots, whitespace and commas. "CreateTime
			// DESC, ID" passes. Text containing a semicolon or quote fails, and the clause is then
			// dropped without error, leaving row order up to the server. args.Info must not be
			// null here.
			if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`\.\s,]+$"))
			    sbSql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));  
			// MySQL's LIMIT offset,count form: Start is a zero-based row offset and PageSize the
			// number of rows. Both are formatted straight into the text.
			sbSql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

			// Both statements are sent in one command, count first, separated by a semicolon. The
			// filter placeholders therefore appear twice but bind to the same named parameters.
			// The @-to-? replacement applies to the whole text, including anything the filter
			// helpers appended.
			mySqlCommand.CommandText = strCount.Replace("@", "?") + ";" + sbSql.ToString().Replace("@", "?");
			mySqlCommand.Connection = conn;
			mySqlCommand.Transaction = trans;
			#endregion
        
			// ExecuteReader sits outside the try, so connection or SQL errors raised here reach
			// the caller instead of being logged and swallowed like read errors.
			MySqlDataReader reader = mySqlCommand.ExecuteReader();
			try
			{
				// The first result set is the single count row; it must be read before NextResult
				// moves to the page rows.
				reader.Read();
				result.Total = reader.GetDecimal(0);
				reader.NextResult();
				while (reader.Read())
				{
					// Each cast must match the runtime type returned for that column. Unboxing a
					// null or a differently typed value into a non-nullable type such as DateTime
					// or Int32 throws, which the catch below only logs.
					queuerecordhis_bak queuerecordhis_bak = new queuerecordhis_bak();
					queuerecordhis_bak.ID=(String)this.GetValueByReaderFieldName(reader, "ID", "string");
					queuerecordhis_bak.Queue=(String)this.GetValueByReaderFieldName(reader, "Queue", "string");
					queuerecordhis_bak.WinID=(String)this.GetValueByReaderFieldName(reader, "WinID", "string");
					queuerecordhis_bak.WinName=(String)this.GetValueByReaderFieldName(reader, "WinName", "string");
					queuerecordhis_bak.UserID=(String)this.GetValueByReaderFieldName(reader, "UserID", "string");
					queuerecordhis_bak.UserName=(String)this.GetValueByReaderFieldName(reader, "UserName", "string");
					queuerecordhis_bak.TypeID=(String)this.GetValueByReaderFieldName(reader, "TypeID", "string");
					queuerecordhis_bak.TypeName=(String)this.GetValueByReaderFieldName(reader, "TypeName", "string");
					queuerecordhis_bak.CreateTime=(DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					queuerecordhis_bak.StartTime=(DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
					queuerecordhis_bak.EndTime=(DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
					queuerecordhis_bak.WaitTime=(Int32)this.GetValueByReaderFieldName(reader, "WaitTime", "int");
					queuerecordhis_bak.ProcessTime=(Int32)this.GetValueByReaderFieldName(reader, "ProcessTime", "int");
					queuerecordhis_bak.CustomID=(String)this.GetValueByReaderFieldName(reader, "CustomID", "string");
					queuerecordhis_bak.CustomIDCard=(String)this.GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					queuerecordhis_bak.CustomName=(String)this.GetValueByReaderFieldName(reader, "CustomName", "string");
					queuerecordhis_bak.CustomPhone=(String)this.GetValueByReaderFieldName(reader, "CustomPhone", "string");
					// These flag columns are read as Byte, so the returned value must be a boxed
					// byte for the cast to succeed.
					queuerecordhis_bak.IsProcessed=(Byte)this.GetValueByReaderFieldName(reader, "IsProcessed", "byte");
					queuerecordhis_bak.IsAdd=(Byte)this.GetValueByReaderFieldName(reader, "IsAdd", "byte");
					queuerecordhis_bak.IsCall=(Byte)this.GetValueByReaderFieldName(reader, "IsCall", "byte");
					queuerecordhis_bak.CallTime=(DateTime)this.GetValueByReaderFieldName(reader, "CallTime", "DateTime");
					queuerecordhis_bak.IsYY=(Byte)this.GetValueByReaderFieldName(reader, "IsYY", "byte");
					queuerecordhis_bak.YYNumber=(String)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
					queuerecordhis_bak.CheckTime=(DateTime)this.GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					queuerecordhis_bak.IsFinish=(Byte)this.GetValueByReaderFieldName(reader, "IsFinish", "byte");
					queuerecordhis_bak.FinishTime=(DateTime)this.GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
					queuerecordhis_bak.Evaluation=(String)this.GetValueByReaderFieldName(reader, "Evaluation", "string");
					queuerecordhis_bak.EvaluationTime=(DateTime)this.GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
					queuerecordhis_bak.Sorce=(Int32)this.GetValueByReaderFieldName(reader, "Sorce", "int");
					queuerecordhis_bak.QueueLevel=(Int32)this.GetValueByReaderFieldName(reader, "QueueLevel", "int");
					queuerecordhis_bak.Remark=(String)this.GetValueByReaderFieldName(reader, "Remark", "string");
					queuerecordhis_bak.C1=(String)this.GetValueByReaderFieldName(reader, "C1", "string");
					queuerecordhis_bak.C2=(String)this.GetValueByReaderFieldName(reader, "C2", "string");
					queuerecordhis_bak.C3=(String)this.GetValueByReaderFieldName(reader, "C3", "string");
					queuerecordhis_bak.N1=(Decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					queuerecordhis_bak.N2=(Decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					queuerecordhis_bak.N3=(Decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					queuerecordhis_bak.T1=(DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					queuerecordhis_bak.T2=(DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					queuerecordhis_bak.T3=(DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					queuerecordhis_bak.OpenId=(String)this.GetValueByReaderFieldName(reader, "OpenId", "string");

					// Rows are appended in reader order, which follows the ORDER BY only when one
					// was accepted above.
					result.Objs.Add(queuerecordhis_bak);
				}
			}
			catch (Exception ex)
			{
				// The error is logged and not rethrown, unlike in the TryLoad methods below.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing in finally releases the reader even after an error. MySQL allows only
				// one open reader per connection, so later commands on conn need this.
				reader.Close();
			}

			return result;
		}
		#endregion
		
		#region Insertqueueservergroup
		/// <summary>
		/// Insertqueueservergroup
		/// </summary>
		public override int Insertqueueservergroup(queueservergroup obj)
		{
			// The column list and the VALUES list follow the same order. Every column, including
			// ID, comes from obj.
			MySqlCommand mySqlCommand = new MySqlCommand(@"INSERT INTO `queueservergroup`(
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
				) VALUES(
				  @ID
				, @ParentID
				, @GroupName
				, @Remark
				, @ModifiedBy
				, @ModifiedTime
				)".Replace("@", "?"), conn, trans);
            
			// Parameter names carry no marker; the connector matches "ID" to ?ID in the rewritten
			// SQL. String columns are bound as MySqlDbType.String and ModifiedTime as DateTime.
			MySqlParameter mySqlParameterID = new MySqlParameter("ID", obj.ID);
			mySqlParameterID.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterID);
			MySqlParameter mySqlParameterParentID = new MySqlParameter("ParentID", obj.ParentID);
			mySqlParameterParentID.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterParentID);
			MySqlParameter mySqlParameterGroupName = new MySqlParameter("GroupName", obj.GroupName);
			mySqlParameterGroupName.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterGroupName);
			MySqlParameter mySqlParameterRemark = new MySqlParameter("Remark", obj.Remark);
			mySqlParameterRemark.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterRemark);
			MySqlParameter mySqlParameterModifiedBy = new MySqlParameter("ModifiedBy", obj.ModifiedBy);
			mySqlParameterModifiedBy.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterModifiedBy);
			MySqlParameter mySqlParameterModifiedTime = new MySqlParameter("ModifiedTime", obj.ModifiedTime);
			mySqlParameterModifiedTime.MySqlDbType = MySqlDbType.DateTime;
			mySqlCommand.Parameters.Add(mySqlParameterModifiedTime);
			
			// Returns the affected-row count reported by the server; server-side errors surface as
			// exceptions from this call.
			return mySqlCommand.ExecuteNonQuery();
        }
		#endregion
		
		#region UpdatequeueservergroupByID
		/// <summary>
		/// UpdatequeueservergroupByID
		/// </summary>
		public override int UpdatequeueservergroupByID(queueservergroup obj)
		{
			// ID appears only in the WHERE clause, so this method cannot change a row's ID. It
			// overwrites every other column, including with null values from obj. It returns 0
			// when no row has that ID.
			MySqlCommand mySqlCommand = new MySqlCommand(@"UPDATE `queueservergroup` SET 
				  `ParentID`=@ParentID
				, `GroupName`=@GroupName
				, `Remark`=@Remark
				, `ModifiedBy`=@ModifiedBy
				, `ModifiedTime`=@ModifiedTime
 				WHERE `ID`=@ID".Replace("@", "?"), conn, trans);
			
			// Parameters are matched by name, so ID being added first while used last in the SQL
			// does not matter.
			MySqlParameter mySqlParameterID = new MySqlParameter("ID", obj.ID);
			mySqlParameterID.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterID);
			MySqlParameter mySqlParameterParentID = new MySqlParameter("ParentID", obj.ParentID);
			mySqlParameterParentID.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterParentID);
			MySqlParameter mySqlParameterGroupName = new MySqlParameter("GroupName", obj.GroupName);
			mySqlParameterGroupName.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterGroupName);
			MySqlParameter mySqlParameterRemark = new MySqlParameter("Remark", obj.Remark);
			mySqlParameterRemark.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterRemark);
			MySqlParameter mySqlParameterModifiedBy = new MySqlParameter("ModifiedBy", obj.ModifiedBy);
			mySqlParameterModifiedBy.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterModifiedBy);
			MySqlParameter mySqlParameterModifiedTime = new MySqlParameter("ModifiedTime", obj.ModifiedTime);
			mySqlParameterModifiedTime.MySqlDbType = MySqlDbType.DateTime;
			mySqlCommand.Parameters.Add(mySqlParameterModifiedTime);
			
			return mySqlCommand.ExecuteNonQuery();
        }
		#endregion
		
		#region UpdatequeueservergroupByGroupName
		/// <summary>
		/// UpdatequeueservergroupByGroupName
		/// </summary>
		public override int UpdatequeueservergroupByGroupName(queueservergroup obj)
		{
			// Here GroupName is the match key and ID is among the columns written. Every row with
			// that GroupName receives the same ID, ParentID, Remark and modification values. The
			// returned count tells how many rows that was.
			MySqlCommand mySqlCommand = new MySqlCommand(@"UPDATE `queueservergroup` SET 
				  `ID`=@ID
				, `ParentID`=@ParentID
				, `Remark`=@Remark
				, `ModifiedBy`=@ModifiedBy
				, `ModifiedTime`=@ModifiedTime
 				WHERE `GroupName`=@GroupName".Replace("@", "?"), conn, trans);
			
			// GroupName is bound even though only the WHERE clause uses it; the SET list omits it,
			// so the name itself never changes here.
			MySqlParameter mySqlParameterID = new MySqlParameter("ID", obj.ID);
			mySqlParameterID.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterID);
			MySqlParameter mySqlParameterParentID = new MySqlParameter("ParentID", obj.ParentID);
			mySqlParameterParentID.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterParentID);
			MySqlParameter mySqlParameterGroupName = new MySqlParameter("GroupName", obj.GroupName);
			mySqlParameterGroupName.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterGroupName);
			MySqlParameter mySqlParameterRemark = new MySqlParameter("Remark", obj.Remark);
			mySqlParameterRemark.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterRemark);
			MySqlParameter mySqlParameterModifiedBy = new MySqlParameter("ModifiedBy", obj.ModifiedBy);
			mySqlParameterModifiedBy.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterModifiedBy);
			MySqlParameter mySqlParameterModifiedTime = new MySqlParameter("ModifiedTime", obj.ModifiedTime);
			mySqlParameterModifiedTime.MySqlDbType = MySqlDbType.DateTime;
			mySqlCommand.Parameters.Add(mySqlParameterModifiedTime);
			
			return mySqlCommand.ExecuteNonQuery();
        }
		#endregion
		
		#region DeletequeueservergroupByID
		/// <summary>
		/// DeletequeueservergroupByID
		/// </summary>
		public override int DeletequeueservergroupByID(String input_ID)
		{
			// Returns the number of rows removed: 0 when the ID is absent.
			MySqlCommand mySqlCommand = new MySqlCommand(@"DELETE FROM `queueservergroup` WHERE `ID`=@ID".Replace("@", "?"), conn, trans);
			
			MySqlParameter mySqlParameterID = new MySqlParameter("ID", input_ID);
			mySqlParameterID.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterID);
			
			return mySqlCommand.ExecuteNonQuery();
        }
		#endregion
		
		#region DeletequeueservergroupByGroupName
		/// <summary>
		/// DeletequeueservergroupByGroupName
		/// </summary>
		public override int DeletequeueservergroupByGroupName(String input_GroupName)
		{
			// Removes every row whose GroupName matches, however many there are, and returns that
			// count.
			MySqlCommand mySqlCommand = new MySqlCommand(@"DELETE FROM `queueservergroup` WHERE `GroupName`=@GroupName".Replace("@", "?"), conn, trans);
			
			MySqlParameter mySqlParameterGroupName = new MySqlParameter("GroupName", input_GroupName);
			mySqlParameterGroupName.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterGroupName);
			
			return mySqlCommand.ExecuteNonQuery();
        }
		#endregion
		
		#region TryLoadqueueservergroupByID
		/// <summary>
		/// TryLoadqueueservergroupByID
		/// </summary>
		public override queueservergroup TryLoadqueueservergroupByID(String input_ID)
		{
			// Returns null when no row has the given ID. A null input_ID also yields null, since
			// ID = NULL is never true in SQL.
			MySqlCommand mySqlCommand = new MySqlCommand(@"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
 				FROM `queueservergroup` WHERE `ID`=@ID".Replace("@", "?"), conn, trans);
			
			MySqlParameter mySqlParameterID = new MySqlParameter("ID", input_ID);
			mySqlParameterID.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterID);
			
			queueservergroup queueservergroup = null;

			// As in the search, opening the reader is outside the try, so execution errors skip
			// the logging below.
			MySqlDataReader reader = mySqlCommand.ExecuteReader();
			try
			{
				// Each matching row replaces the previous object, so with duplicate IDs the last
				// row read is the one returned.
				while(reader.Read())
				{
					queueservergroup = new queueservergroup();
					queueservergroup.ID=(String)this.GetValueByReaderFieldName(reader, "ID", "string");
					queueservergroup.ParentID=(String)this.GetValueByReaderFieldName(reader, "ParentID", "string");
					queueservergroup.GroupName=(String)this.GetValueByReaderFieldName(reader, "GroupName", "string");
					queueservergroup.Remark=(String)this.GetValueByReaderFieldName(reader, "Remark", "string");
					queueservergroup.ModifiedBy=(String)this.GetValueByReaderFieldName(reader, "ModifiedBy", "string");
					queueservergroup.ModifiedTime=(DateTime)this.GetValueByReaderFieldName(reader, "ModifiedTime", "DateTime");
				}
			}
			catch(Exception ex)
			{
				// Read errors are logged and rethrown.
				LogHelper.Log.Error(ex);
				// Unlike the search, the exception leaves this method, so callers never receive a
				// half-filled object.
				throw;
			}
			finally
			{
				reader.Close();
			}
			
			return queueservergroup;
        }
		#endregion
		
		#region LoadqueueservergroupByID
		/// <summary>
		/// LoadqueueservergroupByID
		/// </summary>
		public override queueservergroup LoadqueueservergroupByID(String input_ID)
		{
			// Delegates the query to TryLoadqueueservergroupByID and only adds the not-found
			// check.
			queueservergroup queueservergroup = this.TryLoadqueueservergroupByID(input_ID);

			if(queueservergroup==null)
			{
				// A missing row becomes an ExSys whose message includes the requested ID, so
				// callers that need the row can skip their own null check.
				throw new ExSys("The queueservergroup does not exist!\r\n"
					+"ID: "+input_ID.ToString());
			}

			return queueservergroup;
		}
		#endregion
		
		#region TryLoadqueueservergroupByGroupName
		/// <summary>
		/// TryLoadqueueservergroupByGroupName
		/// </summary>
		public override queueservergroup TryLoadqueueservergroupByGroupName(String input_GroupName)
		{
			// The same rules apply as in the ID lookup: null on no match, the last row wins on
			// duplicates, and read errors are logged and rethrown.
			MySqlCommand mySqlCommand = new MySqlCommand(@"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
 				FROM `queueservergroup` WHERE `GroupName`=@GroupName".Replace("@", "?"), conn, trans);
			
			// The lookup value is bound as a typed parameter rather than spliced into the SQL
			// text.
			MySqlParameter mySqlParameterGroupName = new MySqlParameter("GroupName", input_GroupName);
			mySqlParameterGroupName.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterGroupName);
			
			queueservergroup queueservergroup = null;

			MySqlDataReader reader = mySqlCommand.ExecuteReader();
			try
			{
				while(reader.Read())
				{
					queueservergroup = new queueservergroup();
					queueservergroup.ID=(String)this.GetValueByReaderFieldName(reader, "ID", "string");
					queueservergroup.ParentID=(String)this.GetValueByReaderFieldName(reader, "ParentID", "string");
					queueservergroup.GroupName=(String)this.GetValueByReaderFieldName(reader, "GroupName", "string");
					queueservergroup.Remark=(String)this.GetValueByReaderFieldName(reader, "Remark", "string");
					queueservergroup.ModifiedBy=(String)this.GetValueByReaderFieldName(reader, "ModifiedBy", "string");
					queueservergroup.ModifiedTime=(DateTime)this.GetValueByReaderFieldName(reader, "ModifiedTime", "DateTime");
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
			
			return queueservergroup;
        }
		#endregion
		
		#region LoadqueueservergroupByGroupName
		/// <summary>
		/// LoadqueueservergroupByGroupName
		/// </summary>
		public override queueservergroup LoadqueueservergroupByGroupName(String input_GroupName)
		{
			// Same pattern as the ID load: the query runs in TryLoadqueueservergroupByGroupName,
			// and a null result becomes ExSys.
			queueservergroup queueservergroup = this.TryLoadqueueservergroupByGroupName(input_GroupName);

			if(queueservergroup==null)
			{
				// The message carries the GroupName that was searched for.
				throw new ExSys("The queueservergroup does not exist!\r\n"
					+"GroupName: "+input_GroupName.ToString());
			}

			return queueservergroup;
		}
		#endregion
		
		#region Updatequeueservergroup_ParentID
		/// <summary>
		/// Updatequeueservergroup_ParentID
		/// </summary>
		public override int Updatequeueservergroup_ParentID(String ooo_obj,String new_obj)
		{
			// Replaces one ParentID value with another across all rows. For example, ooo_obj "A"
			// and new_obj "B" re-parent every group whose ParentID is "A" and return how many
			// moved. A null ooo_obj matches nothing and returns 0, since ParentID = NULL is never
			// true.
			MySqlCommand mySqlCommand = new MySqlCommand(@"UPDATE `queueservergroup` SET `ParentID`=@new_obj WHERE `ParentID`=@ooo_obj".Replace("@", "?"), conn, trans);

			// The parameter names must match the ?ooo_obj and ?new_obj placeholders in the
			// rewritten SQL.
			MySqlParameter mySqlParameterooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			mySqlParameterooo_obj.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterooo_obj);
			MySqlParameter mySqlParameternew_obj = new MySqlParameter("new_obj", new_obj);
			mySqlParameternew_obj.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameternew_obj);
			
			return mySqlCommand.ExecuteNonQuery();
        }
		#endregion
		
		#region Updatequeueservergroup_Remark
		/// <summary>
		/// Updatequeueservergroup_Remark
		/// </summary>
		public override int Updatequeueservergroup_Remark(String ooo_obj,String new_obj)
		{
			// Same value-replace pattern applied to Remark: every row whose Remark equals ooo_obj
			// gets new_obj, and the count of changed rows is returned.
			MySqlCommand mySqlCommand = new MySqlCommand(@"UPDATE `queueservergroup` SET `Remark`=@new_obj WHERE `Remark`=@ooo_obj".Replace("@", "?"), conn, trans);

			MySqlParameter mySqlParameterooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			mySqlParameterooo_obj.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterooo_obj);
			MySqlParameter mySqlParameternew_obj = new MySqlParameter("new_obj", new_obj);
			mySqlParameternew_obj.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameternew_obj);
			
			return mySqlCommand.ExecuteNonQuery();
        }
		#endregion
		
		#region Updatequeueservergroup_ModifiedBy
		/// <summary>
		/// Updatequeueservergroup_ModifiedBy
		/// </summary>
		public override int Updatequeueservergroup_ModifiedBy(String ooo_obj,String new_obj)
		{
			// Same pattern for ModifiedBy. ModifiedTime is left untouched, so rows keep their
			// previous modification time after this rename.
			MySqlCommand mySqlCommand = new MySqlCommand(@"UPDATE `queueservergroup` SET `ModifiedBy`=@new_obj WHERE `ModifiedBy`=@ooo_obj".Replace("@", "?"), conn, trans);

			MySqlParameter mySqlParameterooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
			mySqlParameterooo_obj.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameterooo_obj);
			// Both parameters are bound as strings, matching the String type of the method's
			// arguments.
			MySqlParameter mySqlParameternew_obj = new MySqlParameter("new_obj", new_obj);
			mySqlParameternew_obj.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameternew_obj);
			
			return mySqlCommand.ExecuteNonQuery();
        }
		#endregion
	}
}
