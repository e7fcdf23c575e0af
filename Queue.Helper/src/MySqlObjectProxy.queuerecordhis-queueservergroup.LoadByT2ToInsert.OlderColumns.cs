/*
 * Reads rows of the `queuerecordhis` table in three ways: all rows whose T2 equals a given time,
 * all rows whose T3 equals a given time, and one filtered, sorted page together with the total
 * match count. It also writes one row into `queueservergroup`. Every method runs its command on
 * the instance's shared `this.conn` and `this.trans`, so each call joins whatever transaction is
 * currently open on this proxy. SQL is written with `@name` placeholders and rewritten to `?name`
 * just before the command is built. Each result row becomes an object through
 * `GetValueByReaderFieldName`, one call per column, with a type name and a matching cast.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;
using System.Linq;

namespace Queue.Helper
{
    /// <summary>
    /// 基于MySQL数据库操作的代理类
    ///   1、Load开头为装载某个对象
    ///   2、Search开头为查询对应的对象
    ///   3、Insert开头为插入对应的对象
    ///   4、Update开头为更新对应的对象
    ///   5、Delete开头为删除某个对象
    /// </summary>
	public partial class MySqlObjectProxy : ObjectProxy
	{
		#region LoadqueuerecordhissBy<PK>
		
		/// <summary>
		/// Returns every history row whose T2 equals input_T2 exactly. An exception raised while
		/// reading rows is logged and swallowed, and the list built up to that point is returned,
		/// so a caller gets no signal that the result may be partial.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByT2(DateTime input_T2) {
		    // The column list must stay in step with the property assignments in the read loop
		    // below, because each value is looked up by column name; adding a column means editing
		    // both.
		    string sql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `T2`=@T2";
			// Every `@` becomes `?`, the placeholder marker this MySQL provider binds, so `@T2`
			// turns into `?T2`. The connection and transaction come from the instance, so the
			// query sees uncommitted changes made earlier in the same transaction.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),this.conn, this.trans);
			// The parameter name has no prefix and matches the `?T2` placeholder by name. Because
			// the WHERE clause tests equality, only rows whose stored T2 is exactly this value
			// come back.
			MySqlParameter parameter = new MySqlParameter("T2", input_T2);
            parameter.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(parameter);
            
			List<queuerecordhis> objs = new List<queuerecordhis>();
			// ExecuteReader sits outside the try block. If it fails, the exception reaches the
			// caller rather than being logged, and no reader exists that would need closing.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
				{
					// Each row read produces one new object, so the list length equals the number
					// of matching rows; no match gives an empty list, not null.
					while (reader.Read())
					{
						queuerecordhis obj = new queuerecordhis();
						obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
						obj.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
						obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
						obj.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
						obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
						obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
						obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
						obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
						obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
						obj.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
						obj.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
						// An unboxing cast such as `(int)` succeeds only when the boxed object is
						// exactly that type. If a cast here throws, the catch below ends the loop,
						// and rows already added remain in the list.
						obj.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
						obj.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
						obj.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
						obj.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
						obj.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
						obj.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
						// The flag columns are unboxed as `byte`, so the type name passed and the
						// cast must name the same type whenever a mapping is edited.
						obj.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
						obj.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
						obj.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
						obj.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
						obj.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
						obj.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
						obj.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
						obj.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
						obj.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
						obj.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
						obj.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
						obj.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
						obj.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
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
						// The object is added only after all 40 assignments succeed, so a row that
						// fails part-way is never in the list.
						objs.Add(obj);
					}
				}
				catch (Exception ex)
				{
					// The error is logged and swallowed, so execution falls through to closing the
					// reader and returning the rows collected so far.
					LogHelper.Log.Error(ex);
				}
				finally
				{
					// The reader is closed on every path. The connection is shared, and it cannot
					// run the next command on this proxy while a reader is still open on it.
					reader.Close();
				}
			
			return objs;
		}
		
		/// <summary>
		/// Works the same way as the T2 lookup, but filters on an exact match of T3; the same
		/// partial-result behaviour on read errors applies.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByT3(DateTime input_T3) {
		    string sql = @"SELECT 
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
				FROM `queuerecordhis` WHERE `T3`=@T3";
			// The `@` to `?` rewrite turns `@T3` into `?T3` for the provider; the command joins
			// the instance's connection and transaction.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"),this.conn, this.trans);
			// The name "T3" must match the placeholder left by the rewrite, or the parameter would
			// not bind.
			MySqlParameter parameter = new MySqlParameter("T3", input_T3);
            parameter.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(parameter);
            
			List<queuerecordhis> objs = new List<queuerecordhis>();
			// A failure in ExecuteReader is not caught here and goes straight to the caller.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
				{
					while (reader.Read())
					{
						queuerecordhis obj = new queuerecordhis();
						obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
						obj.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
						obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
						obj.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
						obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
						obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
						obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
						obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
						obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
						obj.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
						obj.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
						obj.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
						obj.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
						obj.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
						obj.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
						obj.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
						obj.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
						obj.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
						obj.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
						obj.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
						obj.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
						obj.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
						obj.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
						obj.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
						obj.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
						obj.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
						obj.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
						obj.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
						obj.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
						obj.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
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
						// A row is appended only once all its columns have mapped without an
						// exception.
						objs.Add(obj);
					}
				}
				catch (Exception ex)
				{
					// Read errors are logged and dropped, and the rows gathered before the failure
					// are returned.
					LogHelper.Log.Error(ex);
				}
				finally
				{
					// Closing in `finally` frees the shared connection for later commands, even
					// after an error.
					reader.Close();
				}
			
			return objs;
		}
		
        #endregion
		#region Searchqueuerecordhis

        /// <summary>
        /// Builds one filtered query and sends a count query and a page query to the server in a
        /// single batch. Total comes from the first result set and Objs from the second, so both
        /// reflect the same filters and parameter values.
        /// </summary>
        public override SearchModel<queuerecordhis> Searchqueuerecordhis(Search_queuerecordhis args) {
			SearchModel<queuerecordhis> result = new SearchModel<queuerecordhis>();
			// `WHERE 1=1` gives the appended filter conditions a base clause, so the statement
			// stays valid even when no filter is set.
			StringBuilder queryBuilder = new StringBuilder(@"SELECT 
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
				FROM `queuerecordhis` WHERE 1=1");
			// The command starts without text. The SetParameters calls add parameters to it while
			// they extend the SQL, and the final text is assigned only after paging has been
			// appended.
			MySqlCommand cmd = new MySqlCommand();
			// Every `as_` parameter name must be unique within the command, because the count
			// query and the page query share this one parameter collection.
			SetParameters_Equals(queryBuilder, cmd,"ID","as_ID",args.ID);
			SetParameters_Equals(queryBuilder, cmd,"Queue","as_Queue",args.Queue);
			SetParameters_Equals(queryBuilder, cmd,"WinID","as_WinID",args.WinID);
			SetParameters_Equals(queryBuilder, cmd,"WinName","as_WinName",args.WinName);
			SetParameters_Equals(queryBuilder, cmd,"UserID","as_UserID",args.UserID);
			SetParameters_Equals(queryBuilder, cmd,"UserName","as_UserName",args.UserName);
			SetParameters_Equals(queryBuilder, cmd,"TypeID","as_TypeID",args.TypeID);
			SetParameters_Equals(queryBuilder, cmd,"TypeName","as_TypeName",args.TypeName);
			// Range filters take a From and a To value for the same column; text columns above use
			// Equals with a single value.
			SetParameters_Between(queryBuilder, cmd,"CreateTime","as_CreateTime",args.CreateTimeFrom,args.CreateTimeTo);
			SetParameters_Between(queryBuilder, cmd,"StartTime","as_StartTime",args.StartTimeFrom,args.StartTimeTo);
			SetParameters_Between(queryBuilder, cmd,"EndTime","as_EndTime",args.EndTimeFrom,args.EndTimeTo);
			SetParameters_Between(queryBuilder, cmd,"WaitTime","as_WaitTime",args.WaitTimeFrom,args.WaitTimeTo);
			SetParameters_Between(queryBuilder, cmd,"ProcessTime","as_ProcessTime",args.ProcessTimeFrom,args.ProcessTimeTo);
			SetParameters_Equals(queryBuilder, cmd,"CustomID","as_CustomID",args.CustomID);
			SetParameters_Equals(queryBuilder, cmd,"CustomIDCard","as_CustomIDCard",args.CustomIDCard);
			SetParameters_Equals(queryBuilder, cmd,"CustomName","as_CustomName",args.CustomName);
			SetParameters_Equals(queryBuilder, cmd,"CustomPhone","as_CustomPhone",args.CustomPhone);
			// The flag bounds are converted to `int?` before they are passed to the range helper.
			SetParameters_Between(queryBuilder, cmd,"IsProcessed","as_IsProcessed",(int?)args.IsProcessedFrom,(int?)args.IsProcessedTo);
			SetParameters_Between(queryBuilder, cmd,"IsAdd","as_IsAdd",(int?)args.IsAddFrom,(int?)args.IsAddTo);
			SetParameters_Between(queryBuilder, cmd,"IsCall","as_IsCall",(int?)args.IsCallFrom,(int?)args.IsCallTo);
			SetParameters_Between(queryBuilder, cmd,"CallTime","as_CallTime",args.CallTimeFrom,args.CallTimeTo);
			SetParameters_Between(queryBuilder, cmd,"IsYY","as_IsYY",(int?)args.IsYYFrom,(int?)args.IsYYTo);
			SetParameters_Equals(queryBuilder, cmd,"YYNumber","as_YYNumber",args.YYNumber);
			SetParameters_Between(queryBuilder, cmd,"CheckTime","as_CheckTime",args.CheckTimeFrom,args.CheckTimeTo);
			SetParameters_Between(queryBuilder, cmd,"IsFinish","as_IsFinish",(int?)args.IsFinishFrom,(int?)args.IsFinishTo);
			SetParameters_Between(queryBuilder, cmd,"FinishTime","as_FinishTime",args.FinishTimeFrom,args.FinishTimeTo);
			SetParameters_Equals(queryBuilder, cmd,"Evaluation","as_Evaluation",args.Evaluation);
			SetParameters_Between(queryBuilder, cmd,"EvaluationTime","as_EvaluationTime",args.EvaluationTimeFrom,args.EvaluationTimeTo);
			SetParameters_Between(queryBuilder, cmd,"Sorce","as_Sorce",args.SorceFrom,args.SorceTo);
			SetParameters_Between(queryBuilder, cmd,"QueueLevel","as_QueueLevel",args.QueueLevelFrom,args.QueueLevelTo);
			SetParameters_Equals(queryBuilder, cmd,"Remark","as_Remark",args.Remark);
			SetParameters_Equals(queryBuilder, cmd,"C1","as_C1",args.C1);
			SetParameters_Equals(queryBuilder, cmd,"C2","as_C2",args.C2);
			SetParameters_Equals(queryBuilder, cmd,"C3","as_C3",args.C3);
			SetParameters_Between(queryBuilder, cmd,"N1","as_N1",args.N1From,args.N1To);
			SetParameters_Between(queryBuilder, cmd,"N2","as_N2",args.N2From,args.N2To);
			SetParameters_Between(queryBuilder, cmd,"N3","as_N3",args.N3From,args.N3To);
			SetParameters_Between(queryBuilder, cmd,"T1","as_T1",args.T1From,args.T1To);
			SetParameters_Between(queryBuilder, cmd,"T2","as_T2",args.T2From,args.T2To);
			SetParameters_Between(queryBuilder, cmd,"T3","as_T3",args.T3From,args.T3To);
			// The count wraps the filtered query before ORDER BY and LIMIT are added, so Total
			// counts every match and not just one page. Example: 250 matches with PageSize 20
			// gives Total 250 and at most 20 objects.
			string countQuery = string.Format("SELECT COUNT(*) FROM ({0}) as T",queryBuilder.ToString());
			// OrderBy is used only when it contains nothing but word characters, backticks, dots,
			// whitespace and commas. For example, "CreateTime DESC, `ID`" passes, while
			// "CreateTime(1)" fails on the parentheses and is silently dropped. `args.Info` is
			// dereferenced directly, so it must not be null.
			if(!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`\.\s,]+$"))
			{
				queryBuilder.Append(string.Format(" ORDER BY {0}",args.Info.OrderBy));
			}

			// LIMIT takes a row offset, not a page number. Start 40 with PageSize 20 returns
			// matches 41 to 60 in the chosen order, and both values are formatted into the SQL
			// text.
			queryBuilder.Append(string.Format(" LIMIT {0},{1}",args.Info.Start, args.Info.PageSize));

			// The two queries are rewritten separately and joined with ";". The OrderBy pattern
			// excludes `@`, so the rewrite only touches placeholders from the filter clauses.
			cmd.CommandText = countQuery.Replace("@", "?") + ";" + queryBuilder.ToString().Replace("@", "?");
			cmd.Connection = this.conn;
			cmd.Transaction = this.trans;
			// Unlike the reading loop, an error while executing the batch is not caught and
			// reaches the caller.
			MySqlDataReader reader = cmd.ExecuteReader();
			try
			{
				//先行摘取总行数信息
				reader.Read();
				// The count is taken from column 0 of the first result set's single row. If this
				// line throws, the catch leaves Objs unfilled and Total as SearchModel set it.
				result.Total = reader.GetDecimal(0);

				//跳到下一个记录集以获取具体记录值
				reader.NextResult();
				
				// This loop now reads the page rows from the second result set, after the count
				// has been consumed.
				while (reader.Read())
				{
					queuerecordhis obj = new queuerecordhis();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
					obj.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
					obj.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
					obj.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
					obj.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
					obj.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					obj.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					obj.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
					obj.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
					obj.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
					obj.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
					obj.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
					obj.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					obj.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
					obj.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
					obj.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
					obj.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
					obj.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
					obj.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
					obj.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
					obj.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
					obj.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					obj.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
					obj.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
					obj.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
					obj.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
					obj.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
					obj.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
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
					// Rows are added directly to the result, so after a mid-page error Objs holds
					// the rows that mapped successfully, alongside the full Total.
					result.Objs.Add(obj);
				}
			}
			catch (Exception ex)
			{
				// The error is logged and not rethrown, so the caller receives whatever was filled
				// before the failure.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// The reader is closed on every path so the shared connection can accept later
				// commands.
				reader.Close();
			}
			return result;
		}

        #endregion
		#region Insertqueueservergroup
		
		/// <summary>
		/// Inserts one `queueservergroup` row and returns the affected-row count from
		/// ExecuteNonQuery. There is no try block, so any database error propagates to the caller,
		/// unlike the read methods.
		/// </summary>
		public override int Insertqueueservergroup(queueservergroup obj)
		{
			string sql = @"INSERT INTO `queueservergroup`(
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
				)";
			// The `@` placeholders are rewritten to `?` form, and all six values are bound as
			// parameters rather than formatted into the SQL text.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), this.conn, this.trans);
			// Parameters are matched to placeholders by name, so each name here must equal a
			// column placeholder without its marker; the order of the Add calls does not decide
			// binding.
			MySqlParameter parameter = new MySqlParameter("ID",obj.ID);
            parameter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(parameter);
			parameter = new MySqlParameter("ParentID",obj.ParentID);
            parameter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(parameter);
			parameter = new MySqlParameter("GroupName",obj.GroupName);
            parameter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(parameter);
			parameter = new MySqlParameter("Remark",obj.Remark);
            parameter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(parameter);
			parameter = new MySqlParameter("ModifiedBy",obj.ModifiedBy);
            parameter.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(parameter);
			parameter = new MySqlParameter("ModifiedTime",obj.ModifiedTime);
            // ModifiedTime is the only value bound as DateTime; the other five are bound as
            // strings.
            parameter.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(parameter);
			// Returns the number of rows the INSERT reports as affected, 1 for this single-row
			// statement when it succeeds.
			return cmd.ExecuteNonQuery();
		}

        #endregion
	}
}
