/*
 * Loads history queue records from the MySQL table queuerecordhis, filtered by exact equality on
 * one of four columns: IsFinish, FinishTime, Evaluation or EvaluationTime. Each method follows the
 * same path. It builds a SELECT over the full column list with one named placeholder, rewrites the
 * placeholder to the ? prefix and binds a single typed parameter. It then runs the command on the
 * proxy's shared conn and trans, turns rows one by one into queuerecordhis objects through
 * GetValueByReaderFieldName, and collects them in a list. A mapping error is logged and swallowed,
 * the reader is closed in a finally block, and the list, possibly empty or partial, is returned.
 */
using System;
using System.Collections.Generic;


using System.Data.Common;

using System.Web;







namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		 

		

		/// <summary>
		/// 根据IsFinish获取数据库中的数据
		/// </summary>
		/// <param name="IsFinish">数据IsFinish</param>
		/// <returns>返回值</returns>
		public override List<queuerecordhis> LoadqueuerecordhissByIsFinish(byte input_IsFinish)
		{
			// The WHERE clause compares with = and the query has no ORDER BY, so only rows whose
			// IsFinish equals the argument come back, in whatever order the server returns them.
			// This column list has to stay in step with the mapping block below and with the other
			// three queries in this file; a column added to the entity needs a SELECT entry and a
			// mapping line in every method.
			string selectCmd=@"SELECT 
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
				FROM `queuerecordhis` WHERE `IsFinish`=@IsFinish";

			// Replace turns @IsFinish into ?IsFinish, a parameter prefix the MySQL connector
			// accepts; it rewrites every @ in the text, so any literal @ later added to this SQL
			// would be changed too. Passing conn and this.trans runs the query on the proxy's
			// shared connection and within its transaction, so it sees changes made earlier
			// through that same transaction.
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(selectCmd.Replace("@", "?"),conn, this.trans);

			
			// The parameter is registered under the bare name IsFinish, which is what ties it to
			// ?IsFinish in the rewritten SQL.
			MySql.Data.MySqlClient.MySqlParameter param0 = new MySql.Data.MySqlClient.MySqlParameter("IsFinish",input_IsFinish);
				// The byte argument is sent as a Bit value, so passing 1 returns rows whose
				// IsFinish is 1 and passing 0 returns rows whose IsFinish is 0.
				param0.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
			cmd.Parameters.Add(param0);

			//使用_reader对象的方法
			List<queuerecordhis> list = new List<queuerecordhis>();
			// ExecuteReader sits outside the try, so a failure here, such as a closed connection
			// or a SQL error, is not logged by this method and propagates to the caller; the
			// finally block is not reached, and no reader exists yet to close. conn must already
			// be open.
			MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();  //用cmd对象的方法，执行SQL语句，返回一个_reader对象
			// Everything after the reader opens is wrapped so that the reader is closed whatever
			// happens while rows are mapped.
			try
			{
				// With no matching rows the loop body never runs and the method returns the empty
				// list created above, not null.
				while (reader.Read())  //如果_reader对象的Read方法返回值Ture，其实就是判断是否还有下一条数据
				{
					// A fresh entity for each row, filled field by field before it is added to the
					// list.
					queuerecordhis entry = new queuerecordhis();

					
					// Each column is fetched by passing its name to GetValueByReaderFieldName,
					// whose third argument names the target type, and the returned object is cast.
					// String casts accept null, but the casts to DateTime, int, byte and decimal
					// are unboxing conversions: they throw if the helper returns null or a boxed
					// value of another type, for example a long for an int column, and the
					// exception ends the loop through the catch below.
					entry.ID= (string)this.GetValueByReaderFieldName(reader, "ID", "string");
					
				
					entry.Queue= (string)this.GetValueByReaderFieldName(reader, "Queue", "string");
					
				
					entry.WinID= (string)this.GetValueByReaderFieldName(reader, "WinID", "string");
					
				
					entry.WinName= (string)this.GetValueByReaderFieldName(reader, "WinName", "string");
					
				
					entry.UserID= (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
					
				
					entry.UserName= (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
					
				
					entry.TypeID= (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
					
				
					entry.TypeName= (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
					
				
					// CreateTime, StartTime and EndTime are unboxed to non-nullable DateTime, so
					// the entity has no way to hold a missing time; what the helper returns for a
					// NULL column decides whether this row maps or throws.
					entry.CreateTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					
				
					entry.StartTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
					
				
					entry.EndTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
					
				
					// WaitTime and ProcessTime unbox to int; a boxed value of any other numeric
					// type is not converted implicitly and throws InvalidCastException.
					entry.WaitTime= (int)this.GetValueByReaderFieldName(reader, "WaitTime", "int");
					
				
					entry.ProcessTime= (int)this.GetValueByReaderFieldName(reader, "ProcessTime", "int");
					
				
					entry.CustomID= (string)this.GetValueByReaderFieldName(reader, "CustomID", "string");
					
				
					entry.CustomIDCard= (string)this.GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					
				
					entry.CustomName= (string)this.GetValueByReaderFieldName(reader, "CustomName", "string");
					
				
					entry.CustomPhone= (string)this.GetValueByReaderFieldName(reader, "CustomPhone", "string");
					
				
					// IsProcessed, IsAdd and IsCall are read with the byte type name and unboxed
					// to byte, the same C# type this method takes for its IsFinish argument.
					entry.IsProcessed= (byte)this.GetValueByReaderFieldName(reader, "IsProcessed", "byte");
					
				
					entry.IsAdd= (byte)this.GetValueByReaderFieldName(reader, "IsAdd", "byte");
					
				
					entry.IsCall= (byte)this.GetValueByReaderFieldName(reader, "IsCall", "byte");
					
				
					entry.CallTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "CallTime", "DateTime");
					
				
					entry.IsYY= (byte)this.GetValueByReaderFieldName(reader, "IsYY", "byte");
					
				
					entry.YYNumber= (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
					
				
					entry.CheckTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					
				
					// IsFinish is read back from the row even though the WHERE clause fixed its
					// value, so each returned entry carries exactly what the server stored.
					entry.IsFinish= (byte)this.GetValueByReaderFieldName(reader, "IsFinish", "byte");
					
				
					entry.FinishTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
					
				
					entry.Evaluation= (string)this.GetValueByReaderFieldName(reader, "Evaluation", "string");
					
				
					entry.EvaluationTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
					
				
					entry.Sorce= (int)this.GetValueByReaderFieldName(reader, "Sorce", "int");
					
				
					entry.QueueLevel= (int)this.GetValueByReaderFieldName(reader, "QueueLevel", "int");
					
				
					entry.Remark= (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
					
				
					entry.C1= (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					
				
					entry.C2= (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					
				
					entry.C3= (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					
				
					entry.N1= (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					
				
					entry.N2= (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					
				
					entry.N3= (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					
				
					entry.T1= (System.DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					
				
					entry.T2= (System.DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					
				
					entry.T3= (System.DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
				
					entry.OpenId= (string)this.GetValueByReaderFieldName(reader, "OpenId", "string");
					
				
					// The entry is added only after every field mapped without an exception, so
					// the list never holds a half-filled record.
					list.Add(entry);
				}
			}
			catch (Exception ex)
			{
				// The exception is logged and swallowed, so the caller gets back the rows mapped
				// before the failure and cannot tell that list from a complete result. For
				// example, if the third of five matching rows fails to map, the method returns two
				// entries and raises nothing.
				LogHelper.Log.Error(ex);

			}
			finally
			{
				// Closing the reader frees the shared connection; a MySQL connection allows only
				// one open reader at a time, so a reader left open would make the next command on
				// conn fail. The parameterless ExecuteReader does not close the connection along
				// with the reader, so conn stays open for later calls.
				reader.Close();
			}
			// The same list object is returned on success and after a logged mapping error alike.
			return list;
		}
		/// <summary>
		/// 根据FinishTime获取数据库中的数据
		/// </summary>
		/// <param name="FinishTime">数据FinishTime</param>
		/// <returns>返回值</returns>
		public override List<queuerecordhis> LoadqueuerecordhissByFinishTime(System.DateTime input_FinishTime)
		{
			// This filter uses = on a date-time column, so it matches only rows whose stored
			// FinishTime equals the argument at the stored precision; an argument at midnight does
			// not select a whole day, only rows stamped at exactly midnight.
			string selectCmd=@"SELECT 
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
				FROM `queuerecordhis` WHERE `FinishTime`=@FinishTime";

			// Built the same way as the IsFinish query: the placeholder is rewritten to
			// ?FinishTime and the command joins the shared connection and transaction.
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(selectCmd.Replace("@", "?"),conn, this.trans);

			
			// input_FinishTime is a non-nullable DateTime, so this method cannot be used to look
			// for rows whose FinishTime is NULL.
			MySql.Data.MySqlClient.MySqlParameter param0 = new MySql.Data.MySqlClient.MySqlParameter("FinishTime",input_FinishTime);
				// Typing the parameter as DateTime makes the server compare date-time values
				// rather than text.
				param0.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
			cmd.Parameters.Add(param0);

			//使用_reader对象的方法
			List<queuerecordhis> list = new List<queuerecordhis>();
			// As before, an error opening the reader reaches the caller, while errors while
			// mapping rows are only logged.
			MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();  //用cmd对象的方法，执行SQL语句，返回一个_reader对象
			try
			{
				while (reader.Read())  //如果_reader对象的Read方法返回值Ture，其实就是判断是否还有下一条数据
				{
					queuerecordhis entry = new queuerecordhis();

					
					entry.ID= (string)this.GetValueByReaderFieldName(reader, "ID", "string");
					
				
					entry.Queue= (string)this.GetValueByReaderFieldName(reader, "Queue", "string");
					
				
					entry.WinID= (string)this.GetValueByReaderFieldName(reader, "WinID", "string");
					
				
					entry.WinName= (string)this.GetValueByReaderFieldName(reader, "WinName", "string");
					
				
					entry.UserID= (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
					
				
					entry.UserName= (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
					
				
					entry.TypeID= (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
					
				
					entry.TypeName= (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
					
				
					entry.CreateTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					
				
					entry.StartTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
					
				
					entry.EndTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
					
				
					entry.WaitTime= (int)this.GetValueByReaderFieldName(reader, "WaitTime", "int");
					
				
					entry.ProcessTime= (int)this.GetValueByReaderFieldName(reader, "ProcessTime", "int");
					
				
					entry.CustomID= (string)this.GetValueByReaderFieldName(reader, "CustomID", "string");
					
				
					entry.CustomIDCard= (string)this.GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					
				
					entry.CustomName= (string)this.GetValueByReaderFieldName(reader, "CustomName", "string");
					
				
					entry.CustomPhone= (string)this.GetValueByReaderFieldName(reader, "CustomPhone", "string");
					
				
					entry.IsProcessed= (byte)this.GetValueByReaderFieldName(reader, "IsProcessed", "byte");
					
				
					entry.IsAdd= (byte)this.GetValueByReaderFieldName(reader, "IsAdd", "byte");
					
				
					entry.IsCall= (byte)this.GetValueByReaderFieldName(reader, "IsCall", "byte");
					
				
					entry.CallTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "CallTime", "DateTime");
					
				
					entry.IsYY= (byte)this.GetValueByReaderFieldName(reader, "IsYY", "byte");
					
				
					entry.YYNumber= (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
					
				
					entry.CheckTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					
				
					entry.IsFinish= (byte)this.GetValueByReaderFieldName(reader, "IsFinish", "byte");
					
				
					// FinishTime is unboxed to DateTime just like the argument it was matched on,
					// so every entry here carries that same value.
					entry.FinishTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
					
				
					entry.Evaluation= (string)this.GetValueByReaderFieldName(reader, "Evaluation", "string");
					
				
					entry.EvaluationTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
					
				
					entry.Sorce= (int)this.GetValueByReaderFieldName(reader, "Sorce", "int");
					
				
					entry.QueueLevel= (int)this.GetValueByReaderFieldName(reader, "QueueLevel", "int");
					
				
					entry.Remark= (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
					
				
					entry.C1= (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					
				
					entry.C2= (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					
				
					entry.C3= (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					
				
					entry.N1= (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					
				
					entry.N2= (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					
				
					entry.N3= (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					
				
					entry.T1= (System.DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					
				
					entry.T2= (System.DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					
				
					entry.T3= (System.DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
				
					entry.OpenId= (string)this.GetValueByReaderFieldName(reader, "OpenId", "string");
					
				
					// Only fully mapped rows reach the list, exactly as in the IsFinish method.
					list.Add(entry);
				}
			}
			catch (Exception ex)
			{
				// A failing row stops the loop; the rows read before it are still returned and the
				// rows after it are silently dropped.
				LogHelper.Log.Error(ex);

			}
			finally
			{
				// Closing here is what lets a caller run these loads one after another on the same
				// connection.
				reader.Close();
			}
			// Never null when this line is reached; an empty list means no row matched or the
			// first row failed to map.
			return list;
		}
		/// <summary>
		/// 根据Evaluation获取数据库中的数据
		/// </summary>
		/// <param name="Evaluation">数据Evaluation</param>
		/// <returns>返回值</returns>
		public override List<queuerecordhis> LoadqueuerecordhissByEvaluation(string input_Evaluation)
		{
			// The match on Evaluation is string equality done by the server, so case and
			// trailing-space handling follow the column's collation rather than C# string
			// comparison.
			string selectCmd=@"SELECT 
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
				FROM `queuerecordhis` WHERE `Evaluation`=@Evaluation";

			// Same command setup as the other loads; the ?Evaluation placeholder receives the
			// single parameter below.
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(selectCmd.Replace("@", "?"),conn, this.trans);

			
			// If input_Evaluation is null and reaches the server as NULL, Evaluation = NULL is
			// never true in SQL, so the result is an empty list rather than the rows whose
			// Evaluation is NULL.
			MySql.Data.MySqlClient.MySqlParameter param0 = new MySql.Data.MySqlClient.MySqlParameter("Evaluation",input_Evaluation);
				// The text travels as a parameter value, not as part of the SQL, so quotes inside
				// it are compared literally.
				param0.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
			cmd.Parameters.Add(param0);

			//使用_reader对象的方法
			List<queuerecordhis> list = new List<queuerecordhis>();
			// The reader is opened before the try, so a SQL or connection error propagates instead
			// of being logged.
			MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();  //用cmd对象的方法，执行SQL语句，返回一个_reader对象
			try
			{
				while (reader.Read())  //如果_reader对象的Read方法返回值Ture，其实就是判断是否还有下一条数据
				{
					queuerecordhis entry = new queuerecordhis();

					
					entry.ID= (string)this.GetValueByReaderFieldName(reader, "ID", "string");
					
				
					entry.Queue= (string)this.GetValueByReaderFieldName(reader, "Queue", "string");
					
				
					entry.WinID= (string)this.GetValueByReaderFieldName(reader, "WinID", "string");
					
				
					entry.WinName= (string)this.GetValueByReaderFieldName(reader, "WinName", "string");
					
				
					entry.UserID= (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
					
				
					entry.UserName= (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
					
				
					entry.TypeID= (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
					
				
					entry.TypeName= (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
					
				
					entry.CreateTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					
				
					entry.StartTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
					
				
					entry.EndTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
					
				
					entry.WaitTime= (int)this.GetValueByReaderFieldName(reader, "WaitTime", "int");
					
				
					entry.ProcessTime= (int)this.GetValueByReaderFieldName(reader, "ProcessTime", "int");
					
				
					entry.CustomID= (string)this.GetValueByReaderFieldName(reader, "CustomID", "string");
					
				
					entry.CustomIDCard= (string)this.GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					
				
					entry.CustomName= (string)this.GetValueByReaderFieldName(reader, "CustomName", "string");
					
				
					entry.CustomPhone= (string)this.GetValueByReaderFieldName(reader, "CustomPhone", "string");
					
				
					entry.IsProcessed= (byte)this.GetValueByReaderFieldName(reader, "IsProcessed", "byte");
					
				
					entry.IsAdd= (byte)this.GetValueByReaderFieldName(reader, "IsAdd", "byte");
					
				
					entry.IsCall= (byte)this.GetValueByReaderFieldName(reader, "IsCall", "byte");
					
				
					entry.CallTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "CallTime", "DateTime");
					
				
					entry.IsYY= (byte)this.GetValueByReaderFieldName(reader, "IsYY", "byte");
					
				
					entry.YYNumber= (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
					
				
					entry.CheckTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					
				
					entry.IsFinish= (byte)this.GetValueByReaderFieldName(reader, "IsFinish", "byte");
					
				
					entry.FinishTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
					
				
					// Evaluation comes back through a string cast, so a null value from the helper
					// is stored as is instead of throwing the way the value-type fields do.
					entry.Evaluation= (string)this.GetValueByReaderFieldName(reader, "Evaluation", "string");
					
				
					entry.EvaluationTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
					
				
					entry.Sorce= (int)this.GetValueByReaderFieldName(reader, "Sorce", "int");
					
				
					entry.QueueLevel= (int)this.GetValueByReaderFieldName(reader, "QueueLevel", "int");
					
				
					entry.Remark= (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
					
				
					entry.C1= (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					
				
					entry.C2= (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					
				
					entry.C3= (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					
				
					entry.N1= (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					
				
					entry.N2= (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					
				
					entry.N3= (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					
				
					entry.T1= (System.DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					
				
					entry.T2= (System.DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					
				
					entry.T3= (System.DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
				
					entry.OpenId= (string)this.GetValueByReaderFieldName(reader, "OpenId", "string");
					
				
					// Each successfully mapped row is appended in read order.
					list.Add(entry);
				}
			}
			catch (Exception ex)
			{
				// Mapping errors are logged here and not rethrown, leaving the caller with the
				// rows read so far.
				LogHelper.Log.Error(ex);

			}
			finally
			{
				// The reader must be closed before any other command can use conn.
				reader.Close();
			}
			// Returns matched rows, an empty list, or a partial list after a logged error.
			return list;
		}
		/// <summary>
		/// 根据EvaluationTime获取数据库中的数据
		/// </summary>
		/// <param name="EvaluationTime">数据EvaluationTime</param>
		/// <returns>返回值</returns>
		public override List<queuerecordhis> LoadqueuerecordhissByEvaluationTime(System.DateTime input_EvaluationTime)
		{
			// Exact equality on EvaluationTime, with the same precision rule as the FinishTime
			// query; there is no range form, so only rows stamped with exactly the given value are
			// returned.
			string selectCmd=@"SELECT 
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
				FROM `queuerecordhis` WHERE `EvaluationTime`=@EvaluationTime";

			// The placeholder becomes ?EvaluationTime and the query runs in the shared connection
			// and transaction.
			MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(selectCmd.Replace("@", "?"),conn, this.trans);

			
			// A non-nullable DateTime argument, so rows with a NULL EvaluationTime cannot be
			// selected through this method.
			MySql.Data.MySqlClient.MySqlParameter param0 = new MySql.Data.MySqlClient.MySqlParameter("EvaluationTime",input_EvaluationTime);
				// Bound as DateTime so the comparison on the server is between date-time values.
				param0.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
			cmd.Parameters.Add(param0);

			//使用_reader对象的方法
			List<queuerecordhis> list = new List<queuerecordhis>();
			// Opening the reader is outside the try, so its failures reach the caller unlogged.
			MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();  //用cmd对象的方法，执行SQL语句，返回一个_reader对象
			try
			{
				while (reader.Read())  //如果_reader对象的Read方法返回值Ture，其实就是判断是否还有下一条数据
				{
					queuerecordhis entry = new queuerecordhis();

					
					entry.ID= (string)this.GetValueByReaderFieldName(reader, "ID", "string");
					
				
					entry.Queue= (string)this.GetValueByReaderFieldName(reader, "Queue", "string");
					
				
					entry.WinID= (string)this.GetValueByReaderFieldName(reader, "WinID", "string");
					
				
					entry.WinName= (string)this.GetValueByReaderFieldName(reader, "WinName", "string");
					
				
					entry.UserID= (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
					
				
					entry.UserName= (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
					
				
					entry.TypeID= (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
					
				
					entry.TypeName= (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
					
				
					entry.CreateTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
					
				
					entry.StartTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
					
				
					entry.EndTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
					
				
					entry.WaitTime= (int)this.GetValueByReaderFieldName(reader, "WaitTime", "int");
					
				
					entry.ProcessTime= (int)this.GetValueByReaderFieldName(reader, "ProcessTime", "int");
					
				
					entry.CustomID= (string)this.GetValueByReaderFieldName(reader, "CustomID", "string");
					
				
					entry.CustomIDCard= (string)this.GetValueByReaderFieldName(reader, "CustomIDCard", "string");
					
				
					entry.CustomName= (string)this.GetValueByReaderFieldName(reader, "CustomName", "string");
					
				
					entry.CustomPhone= (string)this.GetValueByReaderFieldName(reader, "CustomPhone", "string");
					
				
					entry.IsProcessed= (byte)this.GetValueByReaderFieldName(reader, "IsProcessed", "byte");
					
				
					entry.IsAdd= (byte)this.GetValueByReaderFieldName(reader, "IsAdd", "byte");
					
				
					entry.IsCall= (byte)this.GetValueByReaderFieldName(reader, "IsCall", "byte");
					
				
					entry.CallTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "CallTime", "DateTime");
					
				
					entry.IsYY= (byte)this.GetValueByReaderFieldName(reader, "IsYY", "byte");
					
				
					entry.YYNumber= (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
					
				
					entry.CheckTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
					
				
					entry.IsFinish= (byte)this.GetValueByReaderFieldName(reader, "IsFinish", "byte");
					
				
					entry.FinishTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
					
				
					entry.Evaluation= (string)this.GetValueByReaderFieldName(reader, "Evaluation", "string");
					
				
					// The matched column is read back and unboxed to DateTime; a NULL here depends
					// on what the helper returns and may end the loop through the catch.
					entry.EvaluationTime= (System.DateTime)this.GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
					
				
					entry.Sorce= (int)this.GetValueByReaderFieldName(reader, "Sorce", "int");
					
				
					entry.QueueLevel= (int)this.GetValueByReaderFieldName(reader, "QueueLevel", "int");
					
				
					entry.Remark= (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
					
				
					entry.C1= (string)this.GetValueByReaderFieldName(reader, "C1", "string");
					
				
					entry.C2= (string)this.GetValueByReaderFieldName(reader, "C2", "string");
					
				
					entry.C3= (string)this.GetValueByReaderFieldName(reader, "C3", "string");
					
				
					entry.N1= (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
					
				
					entry.N2= (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
					
				
					entry.N3= (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
					
				
					entry.T1= (System.DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
					
				
					entry.T2= (System.DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
					
				
					entry.T3= (System.DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
					
				
					entry.OpenId= (string)this.GetValueByReaderFieldName(reader, "OpenId", "string");
					
				
					// Added only after the whole row mapped without error.
					list.Add(entry);
				}
			}
			catch (Exception ex)
			{
				// Logged and swallowed, so the loop stops at the failing row and the earlier rows
				// are still returned.
				LogHelper.Log.Error(ex);

			}
			finally
			{
				// Frees the shared connection for the next command.
				reader.Close();
			}
			// The list returned to the caller, empty when nothing matched.
			return list;
		}
	}
}
