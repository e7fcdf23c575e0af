/*
 * Loads history rows from the queuerecordhis table that match one column exactly (CreateTime,
 * StartTime, EndTime or WaitTime) and turns each row into a new queuerecordhis object. All four
 * overrides take the same path: build one SELECT naming the full column list, turn the @ marker
 * into the ? prefix, bind a single typed parameter, run the command on the proxy's shared conn and
 * trans, then copy each row into an object field by field through GetValueByReaderFieldName.
 * Errors raised while reading rows are logged and swallowed, so callers can get a partial list.
 * The reader is closed in a finally block before returning, which leaves conn free for the next
 * command.
 */
using System;
using System.Collections.Generic;
using System.Web;



using MySql.Data.Common;
using MySql.Data.MySqlClient;
using MySql.Data.Types;

namespace Queue.Helper
{
  public partial class MySqlObjectProxy : ObjectProxy
  {
		/// <summary>
		/// Returns every row whose CreateTime equals input_CreateTime exactly, in the order the
		/// reader yields them. Because the match is equality on a DateTime, the stored value must
		/// agree to its stored precision: a row stamped one second after the argument is not
		/// returned. The returned list is the one created in this method, so the result is an empty
		/// list, not null, when nothing matches.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByCreateTime(DateTime input_CreateTime)
		{
			// This column list and the names read in the loop below must stay in step. A column
			// added here but not read is ignored. Each name read below depends on the reader
			// finding a column of that name in this SELECT.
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
				, `OpenId`
				FROM `queuerecordhis` WHERE `CreateTime`=@CreateTime"; // 设置SQL命令的模板
      // Replace turns every '@' into '?', which MySQL Connector/NET accepts as a parameter prefix,
      // so @CreateTime is sent as ?CreateTime. The replacement is blind, so an '@' written
      // anywhere else in the SQL, even inside a string literal, would be changed too.
      sql = sql.Replace("@", "?"); 
      // The command is bound to the shared conn and trans members. conn must therefore be open
      // when this runs, and the read takes part in whatever transaction trans holds on that
      // connection.
      MySqlCommand cmd = new MySqlCommand(sql, conn, trans); 
      MySqlParameter p = null;

      // The parameter name has no prefix, and Connector/NET matches it to the ?CreateTime marker
      // in the text. If the name and the marker differ, the marker is left without a value.
      p = new MySqlParameter("CreateTime", input_CreateTime); 
      // Sets the type explicitly, so the value is sent as DATETIME rather than a type inferred
      // from the .NET value.
      p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);

      // The list is created before the reader opens so the same list can be returned whether it is
      // full, empty or partly filled after an error.
      List<queuerecordhis> queuerecordhisList = new List<queuerecordhis>();
      // ExecuteReader sits outside the try. A failure to run the query, such as a closed
      // connection or an SQL error, is not caught here and goes to the caller. Only failures while
      // reading rows are caught below.
      MySqlDataReader dr = cmd.ExecuteReader();
      try
      {
        // The loop ends at the first false from Read, so zero matching rows leave the list empty
        // and skip the body entirely.
        while (dr.Read()) // 当IDataReader对象设计为单一记录流动的时候， 使用Read()方法设置IDataReader对象前进到下一个记录。
        {
          // 输入新纪录对象
          queuerecordhis newqueuerecordhis = new queuerecordhis();
          // 获取记录的value
          newqueuerecordhis.ID = (string) this.GetValueByReaderFieldName(dr, "ID", "string");
          // Each line unboxes the object returned for one column, and the type tag passed as the
          // third argument always names the same type as the cast. The tag and the cast must be
          // changed together, or the cast can fail.
          newqueuerecordhis.Queue = (string) this.GetValueByReaderFieldName(dr, "Queue", "string");
          newqueuerecordhis.WinID = (string) this.GetValueByReaderFieldName(dr, "WinID", "string");
          newqueuerecordhis.WinName = (string) this.GetValueByReaderFieldName(dr, "WinName", "string");
          newqueuerecordhis.UserID = (string) this.GetValueByReaderFieldName(dr, "UserID", "string");
          newqueuerecordhis.UserName = (string) this.GetValueByReaderFieldName(dr, "UserName", "string");
          newqueuerecordhis.TypeID = (string) this.GetValueByReaderFieldName(dr, "TypeID", "string");
          newqueuerecordhis.TypeName = (string) this.GetValueByReaderFieldName(dr, "TypeName", "string");
          // Unboxing into DateTime throws if the returned object is null or a boxed value of
          // another type. Such a throw ends the loop and is handled by the catch below.
          newqueuerecordhis.CreateTime = (DateTime) this.GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
          newqueuerecordhis.StartTime = (DateTime) this.GetValueByReaderFieldName(dr, "StartTime", "DateTime");
          newqueuerecordhis.EndTime = (DateTime) this.GetValueByReaderFieldName(dr, "EndTime", "DateTime");
          // The int casts need a boxed Int32 exactly. A boxed Int64 of 30, for example, throws
          // InvalidCastException rather than yielding 30, because unboxing never converts between
          // numeric types.
          newqueuerecordhis.WaitTime = (Int32) this.GetValueByReaderFieldName(dr, "WaitTime", "int");
          newqueuerecordhis.ProcessTime = (Int32) this.GetValueByReaderFieldName(dr, "ProcessTime", "int");
          newqueuerecordhis.CustomID = (string) this.GetValueByReaderFieldName(dr, "CustomID", "string");
          newqueuerecordhis.CustomIDCard = (string) this.GetValueByReaderFieldName(dr, "CustomIDCard", "string");
          newqueuerecordhis.CustomName = (string) this.GetValueByReaderFieldName(dr, "CustomName", "string");
          newqueuerecordhis.CustomPhone = (string) this.GetValueByReaderFieldName(dr, "CustomPhone", "string");
          // The flag columns are read as byte, so the object returned must be a boxed Byte. A
          // boxed Int32 holding 1 would throw here instead of producing 1.
          newqueuerecordhis.IsProcessed = (byte) this.GetValueByReaderFieldName(dr, "IsProcessed", "byte");
          newqueuerecordhis.IsAdd = (byte) this.GetValueByReaderFieldName(dr, "IsAdd", "byte");
          newqueuerecordhis.IsCall = (byte) this.GetValueByReaderFieldName(dr, "IsCall", "byte");
          newqueuerecordhis.CallTime = (DateTime) this.GetValueByReaderFieldName(dr, "CallTime", "DateTime");
          newqueuerecordhis.IsYY = (byte) this.GetValueByReaderFieldName(dr, "IsYY", "byte");
          newqueuerecordhis.YYNumber = (string) this.GetValueByReaderFieldName(dr, "YYNumber", "string");
          newqueuerecordhis.CheckTime = (DateTime) this.GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
          newqueuerecordhis.IsFinish = (byte) this.GetValueByReaderFieldName(dr, "IsFinish", "byte");
          newqueuerecordhis.FinishTime = (DateTime) this.GetValueByReaderFieldName(dr, "FinishTime", "DateTime");
          newqueuerecordhis.Evaluation = (string) this.GetValueByReaderFieldName(dr, "Evaluation", "string");
          newqueuerecordhis.EvaluationTime = (DateTime) this.GetValueByReaderFieldName(dr, "EvaluationTime", "DateTime");
          newqueuerecordhis.Sorce = (Int32) this.GetValueByReaderFieldName(dr, "Sorce", "int");
          newqueuerecordhis.QueueLevel = (Int32) this.GetValueByReaderFieldName(dr, "QueueLevel", "int");
          newqueuerecordhis.Remark = (string) this.GetValueByReaderFieldName(dr, "Remark", "string");
          newqueuerecordhis.C1 = (string) this.GetValueByReaderFieldName(dr, "C1", "string");
          newqueuerecordhis.C2 = (string) this.GetValueByReaderFieldName(dr, "C2", "string");
          newqueuerecordhis.C3 = (string) this.GetValueByReaderFieldName(dr, "C3", "string");
          // The decimal casts follow the same unboxing rule: the returned object must be a boxed
          // Decimal, not a double or a string.
          newqueuerecordhis.N1 = (Decimal) this.GetValueByReaderFieldName(dr, "N1", "decimal");
          newqueuerecordhis.N2 = (Decimal) this.GetValueByReaderFieldName(dr, "N2", "decimal");
          newqueuerecordhis.N3 = (Decimal) this.GetValueByReaderFieldName(dr, "N3", "decimal");
          newqueuerecordhis.T1 = (DateTime) this.GetValueByReaderFieldName(dr, "T1", "DateTime");
          newqueuerecordhis.T2 = (DateTime) this.GetValueByReaderFieldName(dr, "T2", "DateTime");
          newqueuerecordhis.T3 = (DateTime) this.GetValueByReaderFieldName(dr, "T3", "DateTime");
          newqueuerecordhis.OpenId = (string) this.GetValueByReaderFieldName(dr, "OpenId", "string");
          // The object is added only after every field has been assigned, so a throw partway
          // through a row drops that whole row rather than adding a half-filled object.
          queuerecordhisList.Add(newqueuerecordhis);
        }
      }
      catch (Exception ex)
      {
        // The exception is logged and not rethrown, so the method still returns the rows collected
        // before the failure. For example, if the third row's cast throws, the caller receives the
        // first two rows and the return value does not show that any are missing.
        LogHelper.Log.Error(ex);
      }
      finally
      {
        // The reader is closed in finally so it is closed on both normal and error exits.
        // Connector/NET allows only one open reader per connection, so leaving it open would make
        // the next command on conn fail.
        dr.Close();
      }
      // 返回新纪录列表
			return queuerecordhisList;
		}
	
		/// <summary>
		/// Same steps as the CreateTime query, but the filter is exact equality on StartTime. Rows
		/// whose StartTime differs from input_StartTime by any stored amount are left out, and no
		/// match yields an empty list.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByStartTime(DateTime input_StartTime)
		{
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
				, `OpenId`
				FROM `queuerecordhis` WHERE `StartTime`=@StartTime"; // 设置SQL命令的模板
      // Converts @StartTime to ?StartTime. As in the other queries, every '@' in the text is
      // replaced.
      sql = sql.Replace("@", "?"); 
      // Runs on the same shared conn and trans. The reader opened by any earlier query on conn
      // must already be closed, which that query's finally block ensures.
      MySqlCommand cmd = new MySqlCommand(sql, conn, trans); 
      MySqlParameter p = null;

      // Binds the value to the ?StartTime marker by name without a prefix. The name must match the
      // marker exactly for the value to be sent.
      p = new MySqlParameter("StartTime", input_StartTime); 
      // Sends the value explicitly as DATETIME, matching the CreateTime query.
      p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);

      List<queuerecordhis> queuerecordhisList = new List<queuerecordhis>();
      // A failure while executing the query propagates to the caller, since this call comes before
      // the try.
      MySqlDataReader dr = cmd.ExecuteReader();
      try
      {
        // Each Read advances one row, and reading stops when Read returns false.
        while (dr.Read()) // 当IDataReader对象设计为单一记录流动的时候， 使用Read()方法设置IDataReader对象前进到下一个记录。
        {
          // 输入新纪录对象
          queuerecordhis newqueuerecordhis = new queuerecordhis();
          // 获取记录的value
          newqueuerecordhis.ID = (string) this.GetValueByReaderFieldName(dr, "ID", "string");
          newqueuerecordhis.Queue = (string) this.GetValueByReaderFieldName(dr, "Queue", "string");
          newqueuerecordhis.WinID = (string) this.GetValueByReaderFieldName(dr, "WinID", "string");
          newqueuerecordhis.WinName = (string) this.GetValueByReaderFieldName(dr, "WinName", "string");
          newqueuerecordhis.UserID = (string) this.GetValueByReaderFieldName(dr, "UserID", "string");
          newqueuerecordhis.UserName = (string) this.GetValueByReaderFieldName(dr, "UserName", "string");
          newqueuerecordhis.TypeID = (string) this.GetValueByReaderFieldName(dr, "TypeID", "string");
          newqueuerecordhis.TypeName = (string) this.GetValueByReaderFieldName(dr, "TypeName", "string");
          newqueuerecordhis.CreateTime = (DateTime) this.GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
          newqueuerecordhis.StartTime = (DateTime) this.GetValueByReaderFieldName(dr, "StartTime", "DateTime");
          newqueuerecordhis.EndTime = (DateTime) this.GetValueByReaderFieldName(dr, "EndTime", "DateTime");
          newqueuerecordhis.WaitTime = (Int32) this.GetValueByReaderFieldName(dr, "WaitTime", "int");
          newqueuerecordhis.ProcessTime = (Int32) this.GetValueByReaderFieldName(dr, "ProcessTime", "int");
          newqueuerecordhis.CustomID = (string) this.GetValueByReaderFieldName(dr, "CustomID", "string");
          newqueuerecordhis.CustomIDCard = (string) this.GetValueByReaderFieldName(dr, "CustomIDCard", "string");
          newqueuerecordhis.CustomName = (string) this.GetValueByReaderFieldName(dr, "CustomName", "string");
          newqueuerecordhis.CustomPhone = (string) this.GetValueByReaderFieldName(dr, "CustomPhone", "string");
          newqueuerecordhis.IsProcessed = (byte) this.GetValueByReaderFieldName(dr, "IsProcessed", "byte");
          newqueuerecordhis.IsAdd = (byte) this.GetValueByReaderFieldName(dr, "IsAdd", "byte");
          newqueuerecordhis.IsCall = (byte) this.GetValueByReaderFieldName(dr, "IsCall", "byte");
          newqueuerecordhis.CallTime = (DateTime) this.GetValueByReaderFieldName(dr, "CallTime", "DateTime");
          newqueuerecordhis.IsYY = (byte) this.GetValueByReaderFieldName(dr, "IsYY", "byte");
          newqueuerecordhis.YYNumber = (string) this.GetValueByReaderFieldName(dr, "YYNumber", "string");
          newqueuerecordhis.CheckTime = (DateTime) this.GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
          newqueuerecordhis.IsFinish = (byte) this.GetValueByReaderFieldName(dr, "IsFinish", "byte");
          newqueuerecordhis.FinishTime = (DateTime) this.GetValueByReaderFieldName(dr, "FinishTime", "DateTime");
          newqueuerecordhis.Evaluation = (string) this.GetValueByReaderFieldName(dr, "Evaluation", "string");
          newqueuerecordhis.EvaluationTime = (DateTime) this.GetValueByReaderFieldName(dr, "EvaluationTime", "DateTime");
          newqueuerecordhis.Sorce = (Int32) this.GetValueByReaderFieldName(dr, "Sorce", "int");
          newqueuerecordhis.QueueLevel = (Int32) this.GetValueByReaderFieldName(dr, "QueueLevel", "int");
          newqueuerecordhis.Remark = (string) this.GetValueByReaderFieldName(dr, "Remark", "string");
          newqueuerecordhis.C1 = (string) this.GetValueByReaderFieldName(dr, "C1", "string");
          newqueuerecordhis.C2 = (string) this.GetValueByReaderFieldName(dr, "C2", "string");
          newqueuerecordhis.C3 = (string) this.GetValueByReaderFieldName(dr, "C3", "string");
          newqueuerecordhis.N1 = (Decimal) this.GetValueByReaderFieldName(dr, "N1", "decimal");
          newqueuerecordhis.N2 = (Decimal) this.GetValueByReaderFieldName(dr, "N2", "decimal");
          newqueuerecordhis.N3 = (Decimal) this.GetValueByReaderFieldName(dr, "N3", "decimal");
          newqueuerecordhis.T1 = (DateTime) this.GetValueByReaderFieldName(dr, "T1", "DateTime");
          newqueuerecordhis.T2 = (DateTime) this.GetValueByReaderFieldName(dr, "T2", "DateTime");
          newqueuerecordhis.T3 = (DateTime) this.GetValueByReaderFieldName(dr, "T3", "DateTime");
          newqueuerecordhis.OpenId = (string) this.GetValueByReaderFieldName(dr, "OpenId", "string");
          // A row is kept only when all of its field reads succeed.
          queuerecordhisList.Add(newqueuerecordhis);
        }
      }
      catch (Exception ex)
      {
        // The exception is logged and swallowed, so the caller may receive only the rows read
        // before the failure.
        LogHelper.Log.Error(ex);
      }
      finally
      {
        // Closing here frees conn for the next command whether the loop finished or threw.
        dr.Close();
      }
      // 返回新纪录列表
			return queuerecordhisList;
		}
	
		/// <summary>
		/// Same steps again, keyed on exact equality with EndTime. The column list and field reads
		/// match the other queries, so a schema change has to be made in all four.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByEndTime(DateTime input_EndTime)
		{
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
				, `OpenId`
				FROM `queuerecordhis` WHERE `EndTime`=@EndTime"; // 设置SQL命令的模板
      // Converts the @EndTime marker to ?EndTime. Any other '@' in the SQL would be rewritten as
      // well.
      sql = sql.Replace("@", "?"); 
      MySqlCommand cmd = new MySqlCommand(sql, conn, trans); 
      MySqlParameter p = null;

      // The unprefixed name EndTime binds to the ?EndTime marker produced by the replacement
      // above.
      p = new MySqlParameter("EndTime", input_EndTime); 
      // Sends the value as DATETIME so the comparison uses the column's date-time type.
      p.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p);

      List<queuerecordhis> queuerecordhisList = new List<queuerecordhis>();
      // Errors from running the command are not caught by the try that follows.
      MySqlDataReader dr = cmd.ExecuteReader();
      try
      {
        while (dr.Read()) // 当IDataReader对象设计为单一记录流动的时候， 使用Read()方法设置IDataReader对象前进到下一个记录。
        {
          // 输入新纪录对象
          queuerecordhis newqueuerecordhis = new queuerecordhis();
          // 获取记录的value
          newqueuerecordhis.ID = (string) this.GetValueByReaderFieldName(dr, "ID", "string");
          newqueuerecordhis.Queue = (string) this.GetValueByReaderFieldName(dr, "Queue", "string");
          newqueuerecordhis.WinID = (string) this.GetValueByReaderFieldName(dr, "WinID", "string");
          newqueuerecordhis.WinName = (string) this.GetValueByReaderFieldName(dr, "WinName", "string");
          newqueuerecordhis.UserID = (string) this.GetValueByReaderFieldName(dr, "UserID", "string");
          newqueuerecordhis.UserName = (string) this.GetValueByReaderFieldName(dr, "UserName", "string");
          newqueuerecordhis.TypeID = (string) this.GetValueByReaderFieldName(dr, "TypeID", "string");
          newqueuerecordhis.TypeName = (string) this.GetValueByReaderFieldName(dr, "TypeName", "string");
          newqueuerecordhis.CreateTime = (DateTime) this.GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
          newqueuerecordhis.StartTime = (DateTime) this.GetValueByReaderFieldName(dr, "StartTime", "DateTime");
          newqueuerecordhis.EndTime = (DateTime) this.GetValueByReaderFieldName(dr, "EndTime", "DateTime");
          newqueuerecordhis.WaitTime = (Int32) this.GetValueByReaderFieldName(dr, "WaitTime", "int");
          newqueuerecordhis.ProcessTime = (Int32) this.GetValueByReaderFieldName(dr, "ProcessTime", "int");
          newqueuerecordhis.CustomID = (string) this.GetValueByReaderFieldName(dr, "CustomID", "string");
          newqueuerecordhis.CustomIDCard = (string) this.GetValueByReaderFieldName(dr, "CustomIDCard", "string");
          newqueuerecordhis.CustomName = (string) this.GetValueByReaderFieldName(dr, "CustomName", "string");
          newqueuerecordhis.CustomPhone = (string) this.GetValueByReaderFieldName(dr, "CustomPhone", "string");
          newqueuerecordhis.IsProcessed = (byte) this.GetValueByReaderFieldName(dr, "IsProcessed", "byte");
          newqueuerecordhis.IsAdd = (byte) this.GetValueByReaderFieldName(dr, "IsAdd", "byte");
          newqueuerecordhis.IsCall = (byte) this.GetValueByReaderFieldName(dr, "IsCall", "byte");
          newqueuerecordhis.CallTime = (DateTime) this.GetValueByReaderFieldName(dr, "CallTime", "DateTime");
          newqueuerecordhis.IsYY = (byte) this.GetValueByReaderFieldName(dr, "IsYY", "byte");
          newqueuerecordhis.YYNumber = (string) this.GetValueByReaderFieldName(dr, "YYNumber", "string");
          newqueuerecordhis.CheckTime = (DateTime) this.GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
          newqueuerecordhis.IsFinish = (byte) this.GetValueByReaderFieldName(dr, "IsFinish", "byte");
          newqueuerecordhis.FinishTime = (DateTime) this.GetValueByReaderFieldName(dr, "FinishTime", "DateTime");
          newqueuerecordhis.Evaluation = (string) this.GetValueByReaderFieldName(dr, "Evaluation", "string");
          newqueuerecordhis.EvaluationTime = (DateTime) this.GetValueByReaderFieldName(dr, "EvaluationTime", "DateTime");
          newqueuerecordhis.Sorce = (Int32) this.GetValueByReaderFieldName(dr, "Sorce", "int");
          newqueuerecordhis.QueueLevel = (Int32) this.GetValueByReaderFieldName(dr, "QueueLevel", "int");
          newqueuerecordhis.Remark = (string) this.GetValueByReaderFieldName(dr, "Remark", "string");
          newqueuerecordhis.C1 = (string) this.GetValueByReaderFieldName(dr, "C1", "string");
          newqueuerecordhis.C2 = (string) this.GetValueByReaderFieldName(dr, "C2", "string");
          newqueuerecordhis.C3 = (string) this.GetValueByReaderFieldName(dr, "C3", "string");
          newqueuerecordhis.N1 = (Decimal) this.GetValueByReaderFieldName(dr, "N1", "decimal");
          newqueuerecordhis.N2 = (Decimal) this.GetValueByReaderFieldName(dr, "N2", "decimal");
          newqueuerecordhis.N3 = (Decimal) this.GetValueByReaderFieldName(dr, "N3", "decimal");
          newqueuerecordhis.T1 = (DateTime) this.GetValueByReaderFieldName(dr, "T1", "DateTime");
          newqueuerecordhis.T2 = (DateTime) this.GetValueByReaderFieldName(dr, "T2", "DateTime");
          newqueuerecordhis.T3 = (DateTime) this.GetValueByReaderFieldName(dr, "T3", "DateTime");
          newqueuerecordhis.OpenId = (string) this.GetValueByReaderFieldName(dr, "OpenId", "string");
          // The row joins the list only after its last field, OpenId, has been read without a
          // throw.
          queuerecordhisList.Add(newqueuerecordhis);
        }
      }
      catch (Exception ex)
      {
        // An error while reading is logged and not rethrown, so a partial list is returned.
        LogHelper.Log.Error(ex);
      }
      finally
      {
        // The reader is released here so later commands on conn can open their own reader.
        dr.Close();
      }
      // 返回新纪录列表
			return queuerecordhisList;
		}
	
		/// <summary>
		/// Returns rows whose WaitTime equals input_WaitTime as an integer. For example, an
		/// argument of 30 returns rows holding 30 and none holding 29 or 31; no matching rows
		/// yields an empty list.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByWaitTime(Int32 input_WaitTime)
		{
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
				, `OpenId`
				FROM `queuerecordhis` WHERE `WaitTime`=@WaitTime"; // 设置SQL命令的模板
      // Converts @WaitTime to ?WaitTime, replacing every '@' in the text.
      sql = sql.Replace("@", "?"); 
      MySqlCommand cmd = new MySqlCommand(sql, conn, trans); 
      MySqlParameter p = null;

      // The parameter carries the Int32 argument under the name WaitTime, which matches the
      // ?WaitTime marker.
      p = new MySqlParameter("WaitTime", input_WaitTime); 
      // This query sends its parameter as Int32 rather than DATETIME, matching the integer
      // WaitTime filter.
      p.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(p);

      List<queuerecordhis> queuerecordhisList = new List<queuerecordhis>();
      // Errors from executing the query reach the caller, while read errors inside the loop are
      // logged and swallowed below.
      MySqlDataReader dr = cmd.ExecuteReader();
      try
      {
        while (dr.Read()) // 当IDataReader对象设计为单一记录流动的时候， 使用Read()方法设置IDataReader对象前进到下一个记录。
        {
          // 输入新纪录对象
          queuerecordhis newqueuerecordhis = new queuerecordhis();
          // 获取记录的value
          newqueuerecordhis.ID = (string) this.GetValueByReaderFieldName(dr, "ID", "string");
          newqueuerecordhis.Queue = (string) this.GetValueByReaderFieldName(dr, "Queue", "string");
          newqueuerecordhis.WinID = (string) this.GetValueByReaderFieldName(dr, "WinID", "string");
          newqueuerecordhis.WinName = (string) this.GetValueByReaderFieldName(dr, "WinName", "string");
          newqueuerecordhis.UserID = (string) this.GetValueByReaderFieldName(dr, "UserID", "string");
          newqueuerecordhis.UserName = (string) this.GetValueByReaderFieldName(dr, "UserName", "string");
          newqueuerecordhis.TypeID = (string) this.GetValueByReaderFieldName(dr, "TypeID", "string");
          newqueuerecordhis.TypeName = (string) this.GetValueByReaderFieldName(dr, "TypeName", "string");
          newqueuerecordhis.CreateTime = (DateTime) this.GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
          newqueuerecordhis.StartTime = (DateTime) this.GetValueByReaderFieldName(dr, "StartTime", "DateTime");
          newqueuerecordhis.EndTime = (DateTime) this.GetValueByReaderFieldName(dr, "EndTime", "DateTime");
          // The WaitTime value read back from the reader must be a boxed Int32 for this cast to
          // succeed, or the loop stops here.
          newqueuerecordhis.WaitTime = (Int32) this.GetValueByReaderFieldName(dr, "WaitTime", "int");
          newqueuerecordhis.ProcessTime = (Int32) this.GetValueByReaderFieldName(dr, "ProcessTime", "int");
          newqueuerecordhis.CustomID = (string) this.GetValueByReaderFieldName(dr, "CustomID", "string");
          newqueuerecordhis.CustomIDCard = (string) this.GetValueByReaderFieldName(dr, "CustomIDCard", "string");
          newqueuerecordhis.CustomName = (string) this.GetValueByReaderFieldName(dr, "CustomName", "string");
          newqueuerecordhis.CustomPhone = (string) this.GetValueByReaderFieldName(dr, "CustomPhone", "string");
          newqueuerecordhis.IsProcessed = (byte) this.GetValueByReaderFieldName(dr, "IsProcessed", "byte");
          newqueuerecordhis.IsAdd = (byte) this.GetValueByReaderFieldName(dr, "IsAdd", "byte");
          newqueuerecordhis.IsCall = (byte) this.GetValueByReaderFieldName(dr, "IsCall", "byte");
          newqueuerecordhis.CallTime = (DateTime) this.GetValueByReaderFieldName(dr, "CallTime", "DateTime");
          newqueuerecordhis.IsYY = (byte) this.GetValueByReaderFieldName(dr, "IsYY", "byte");
          newqueuerecordhis.YYNumber = (string) this.GetValueByReaderFieldName(dr, "YYNumber", "string");
          newqueuerecordhis.CheckTime = (DateTime) this.GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
          newqueuerecordhis.IsFinish = (byte) this.GetValueByReaderFieldName(dr, "IsFinish", "byte");
          newqueuerecordhis.FinishTime = (DateTime) this.GetValueByReaderFieldName(dr, "FinishTime", "DateTime");
          newqueuerecordhis.Evaluation = (string) this.GetValueByReaderFieldName(dr, "Evaluation", "string");
          newqueuerecordhis.EvaluationTime = (DateTime) this.GetValueByReaderFieldName(dr, "EvaluationTime", "DateTime");
          newqueuerecordhis.Sorce = (Int32) this.GetValueByReaderFieldName(dr, "Sorce", "int");
          newqueuerecordhis.QueueLevel = (Int32) this.GetValueByReaderFieldName(dr, "QueueLevel", "int");
          newqueuerecordhis.Remark = (string) this.GetValueByReaderFieldName(dr, "Remark", "string");
          newqueuerecordhis.C1 = (string) this.GetValueByReaderFieldName(dr, "C1", "string");
          newqueuerecordhis.C2 = (string) this.GetValueByReaderFieldName(dr, "C2", "string");
          newqueuerecordhis.C3 = (string) this.GetValueByReaderFieldName(dr, "C3", "string");
          newqueuerecordhis.N1 = (Decimal) this.GetValueByReaderFieldName(dr, "N1", "decimal");
          newqueuerecordhis.N2 = (Decimal) this.GetValueByReaderFieldName(dr, "N2", "decimal");
          newqueuerecordhis.N3 = (Decimal) this.GetValueByReaderFieldName(dr, "N3", "decimal");
          newqueuerecordhis.T1 = (DateTime) this.GetValueByReaderFieldName(dr, "T1", "DateTime");
          newqueuerecordhis.T2 = (DateTime) this.GetValueByReaderFieldName(dr, "T2", "DateTime");
          newqueuerecordhis.T3 = (DateTime) this.GetValueByReaderFieldName(dr, "T3", "DateTime");
          newqueuerecordhis.OpenId = (string) this.GetValueByReaderFieldName(dr, "OpenId", "string");
          // A row that throws on any field read is not added.
          queuerecordhisList.Add(newqueuerecordhis);
        }
      }
      catch (Exception ex)
      {
        // The caller gets the rows read before the failure, with no sign in the returned list that
        // reading stopped early.
        LogHelper.Log.Error(ex);
      }
      finally
      {
        // Closing in finally frees conn on both normal and error exits, since it allows only one
        // open reader at a time.
        dr.Close();
      }
      // 返回新纪录列表
			return queuerecordhisList;
		}
	
  }
}
