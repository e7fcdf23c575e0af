/*
 * Reads rows of the queuerecordhis_bak table back into queuerecordhis_bak objects, filtered by
 * equality on one text column: Remark, C1, C2 or C3. Each method builds the same 41-column SELECT
 * with one bound parameter and runs it on the proxy's shared conn and trans. It then walks the
 * reader row by row, copies every column by name through GetValueByReaderFieldName, and returns
 * the collected list. The four methods differ only in the WHERE column and the parameter name, so
 * a change to the column list or the mapping must be repeated in all four. Errors while reading
 * rows are logged rather than thrown, and the reader is closed in a finally block.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using LogHelper;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	/// <summary>
	/// MySql对象操作类。
	/// </summary>
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// 根据唯一或主键查找一条queuerecordhis_bak记录
		/// </summary>
		/// <param name="input_Remark">Remark主键/字段</param>
		/// <returns></returns>
		public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByRemark(string input_Remark)
		{
			#region 生成代码片段
			
			// Every column named here must match a name read in the loop below, because values are
			// fetched by column name, while their order in this list does not matter. Replace
			// turns every @ in the text into ?, so "`Remark`=@Remark" becomes "`Remark`=?Remark",
			// the marker form the MySQL connector binds. Any literal @ later added to this SQL
			// would be rewritten as well. There is no ORDER BY, so rows come back in whatever
			// order the server returns them.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `Remark`=@Remark".Replace("@","?"), conn, trans);
            
            // The parameter is named without a prefix, and the connector matches "Remark" to the
            // ?Remark marker. input_Remark is sent as a bound value rather than spliced into the
            // SQL text, so quotes or other SQL characters in it are compared literally.
            MySqlParameter param_Remark = new MySqlParameter("Remark", input_Remark);
			// Setting the type after construction replaces whatever type the constructor inferred
			// from the value, so the value is sent as a string.
			param_Remark.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_Remark);
			
             
            // The list exists before the query runs, so the method returns an empty list, not
            // null, when nothing matches. Every matching row is added, so several rows come back
            // when Remark values repeat.
            List<queuerecordhis_bak> result = new List<queuerecordhis_bak>();
			// ExecuteReader sits outside the try. A failure of the query itself, such as bad SQL
			// or a closed connection, therefore reaches the caller instead of being logged, and in
			// that case there is no reader to close.
			MySqlDataReader sdr = cmd.ExecuteReader();
			try
			{
				// Each Read moves to the next matching row and returns false after the last one,
				// which ends the loop with result complete.
				while (sdr.Read())
				{
					// A new object is made for each row, so entries in the list never share state.
					queuerecordhis_bak tempModel = new queuerecordhis_bak();
					// Each cast unboxes the object the helper returns for that column, and the
					// third argument is the type name passed to the helper. If the object is not
					// exactly the named type, an InvalidCastException is raised, which the catch
					// below logs.
					tempModel.ID = (string)GetValueByReaderFieldName(sdr, "ID","string");
					tempModel.Queue = (string)GetValueByReaderFieldName(sdr, "Queue","string");
					tempModel.WinID = (string)GetValueByReaderFieldName(sdr, "WinID","string");
					tempModel.WinName = (string)GetValueByReaderFieldName(sdr, "WinName","string");
					tempModel.UserID = (string)GetValueByReaderFieldName(sdr, "UserID","string");
					tempModel.UserName = (string)GetValueByReaderFieldName(sdr, "UserName","string");
					tempModel.TypeID = (string)GetValueByReaderFieldName(sdr, "TypeID","string");
					tempModel.TypeName = (string)GetValueByReaderFieldName(sdr, "TypeName","string");
					// DateTime, int, byte and decimal are value types. If the helper returns null
					// for a column of one of these types, the cast throws a NullReferenceException
					// and ends the loop like any other error.
					tempModel.CreateTime = (DateTime)GetValueByReaderFieldName(sdr, "CreateTime","DateTime");
					tempModel.StartTime = (DateTime)GetValueByReaderFieldName(sdr, "StartTime","DateTime");
					tempModel.EndTime = (DateTime)GetValueByReaderFieldName(sdr, "EndTime","DateTime");
					tempModel.WaitTime = (int)GetValueByReaderFieldName(sdr, "WaitTime","int");
					tempModel.ProcessTime = (int)GetValueByReaderFieldName(sdr, "ProcessTime","int");
					tempModel.CustomID = (string)GetValueByReaderFieldName(sdr, "CustomID","string");
					tempModel.CustomIDCard = (string)GetValueByReaderFieldName(sdr, "CustomIDCard","string");
					tempModel.CustomName = (string)GetValueByReaderFieldName(sdr, "CustomName","string");
					tempModel.CustomPhone = (string)GetValueByReaderFieldName(sdr, "CustomPhone","string");
					// IsProcessed, IsAdd, IsCall, IsYY and IsFinish are cast to byte, so the
					// helper must hand back a boxed byte for them; a boxed int or bool would fail
					// this cast.
					tempModel.IsProcessed = (byte)GetValueByReaderFieldName(sdr, "IsProcessed","byte");
					tempModel.IsAdd = (byte)GetValueByReaderFieldName(sdr, "IsAdd","byte");
					tempModel.IsCall = (byte)GetValueByReaderFieldName(sdr, "IsCall","byte");
					tempModel.CallTime = (DateTime)GetValueByReaderFieldName(sdr, "CallTime","DateTime");
					tempModel.IsYY = (byte)GetValueByReaderFieldName(sdr, "IsYY","byte");
					tempModel.YYNumber = (string)GetValueByReaderFieldName(sdr, "YYNumber","string");
					tempModel.CheckTime = (DateTime)GetValueByReaderFieldName(sdr, "CheckTime","DateTime");
					tempModel.IsFinish = (byte)GetValueByReaderFieldName(sdr, "IsFinish","byte");
					tempModel.FinishTime = (DateTime)GetValueByReaderFieldName(sdr, "FinishTime","DateTime");
					tempModel.Evaluation = (string)GetValueByReaderFieldName(sdr, "Evaluation","string");
					tempModel.EvaluationTime = (DateTime)GetValueByReaderFieldName(sdr, "EvaluationTime","DateTime");
					// Sorce and QueueLevel are unboxed as int. A boxed long or short from the
					// helper would throw here even when the number itself fits.
					tempModel.Sorce = (int)GetValueByReaderFieldName(sdr, "Sorce","int");
					tempModel.QueueLevel = (int)GetValueByReaderFieldName(sdr, "QueueLevel","int");
					tempModel.Remark = (string)GetValueByReaderFieldName(sdr, "Remark","string");
					tempModel.C1 = (string)GetValueByReaderFieldName(sdr, "C1","string");
					tempModel.C2 = (string)GetValueByReaderFieldName(sdr, "C2","string");
					tempModel.C3 = (string)GetValueByReaderFieldName(sdr, "C3","string");
					// N1 to N3 need a boxed decimal. For example, a double of 1.5 returned for N1
					// would throw on this cast instead of converting.
					tempModel.N1 = (decimal)GetValueByReaderFieldName(sdr, "N1","decimal");
					tempModel.N2 = (decimal)GetValueByReaderFieldName(sdr, "N2","decimal");
					tempModel.N3 = (decimal)GetValueByReaderFieldName(sdr, "N3","decimal");
					tempModel.T1 = (DateTime)GetValueByReaderFieldName(sdr, "T1","DateTime");
					tempModel.T2 = (DateTime)GetValueByReaderFieldName(sdr, "T2","DateTime");
					tempModel.T3 = (DateTime)GetValueByReaderFieldName(sdr, "T3","DateTime");
					tempModel.OpenId = (string)GetValueByReaderFieldName(sdr, "OpenId","string");
					// The row is added only after all 41 columns are copied. If a cast fails
					// partway through, that row is dropped whole, the loop stops, and any rows
					// after it are not read.
					result.Add(tempModel);
				}
			}
			catch (Exception ex)
			{
				//加入日志
				Log.Error(ex);
			}
			finally
			{
				// Closing in finally runs whether the loop finished or threw. This frees conn for
				// its next command, because the MySQL connector allows only one open reader per
				// connection.
				sdr.Close();
			}
			
			#endregion
			// A list cut short by a logged error looks the same to the caller as a list with fewer
			// matches; only the log tells them apart.
			return result;
		}
        
		/// <summary>
		/// 根据唯一或主键查找一条queuerecordhis_bak记录
		/// </summary>
		/// <param name="input_C1">C1主键/字段</param>
		/// <returns></returns>
		public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByC1(string input_C1)
		{
			#region 生成代码片段
			
			// This is the same SELECT as the Remark lookup except for the filter, which after
			// Replace reads "`C1`=?C1". A NULL C1 never equals any value in SQL, so such rows are
			// never returned.
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `C1`=@C1".Replace("@","?"), conn, trans);
            
            // The name "C1" must stay equal to the text after ? in the marker above, so renaming
            // one requires renaming the other.
            MySqlParameter param_C1 = new MySqlParameter("C1", input_C1);
			// The type is forced to String, so the value is bound as text.
			param_C1.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C1);
			
             
            List<queuerecordhis_bak> result = new List<queuerecordhis_bak>();
			// As in the Remark lookup, a query failure here propagates to the caller, while
			// failures inside the loop are logged.
			MySqlDataReader sdr = cmd.ExecuteReader();
			try
			{
				while (sdr.Read())
				{
					// The mapping is copied line for line from the Remark lookup, so each of the
					// 41 columns is read in the same way.
					queuerecordhis_bak tempModel = new queuerecordhis_bak();
					tempModel.ID = (string)GetValueByReaderFieldName(sdr, "ID","string");
					tempModel.Queue = (string)GetValueByReaderFieldName(sdr, "Queue","string");
					tempModel.WinID = (string)GetValueByReaderFieldName(sdr, "WinID","string");
					tempModel.WinName = (string)GetValueByReaderFieldName(sdr, "WinName","string");
					tempModel.UserID = (string)GetValueByReaderFieldName(sdr, "UserID","string");
					tempModel.UserName = (string)GetValueByReaderFieldName(sdr, "UserName","string");
					tempModel.TypeID = (string)GetValueByReaderFieldName(sdr, "TypeID","string");
					tempModel.TypeName = (string)GetValueByReaderFieldName(sdr, "TypeName","string");
					tempModel.CreateTime = (DateTime)GetValueByReaderFieldName(sdr, "CreateTime","DateTime");
					tempModel.StartTime = (DateTime)GetValueByReaderFieldName(sdr, "StartTime","DateTime");
					tempModel.EndTime = (DateTime)GetValueByReaderFieldName(sdr, "EndTime","DateTime");
					tempModel.WaitTime = (int)GetValueByReaderFieldName(sdr, "WaitTime","int");
					tempModel.ProcessTime = (int)GetValueByReaderFieldName(sdr, "ProcessTime","int");
					tempModel.CustomID = (string)GetValueByReaderFieldName(sdr, "CustomID","string");
					tempModel.CustomIDCard = (string)GetValueByReaderFieldName(sdr, "CustomIDCard","string");
					tempModel.CustomName = (string)GetValueByReaderFieldName(sdr, "CustomName","string");
					tempModel.CustomPhone = (string)GetValueByReaderFieldName(sdr, "CustomPhone","string");
					tempModel.IsProcessed = (byte)GetValueByReaderFieldName(sdr, "IsProcessed","byte");
					tempModel.IsAdd = (byte)GetValueByReaderFieldName(sdr, "IsAdd","byte");
					tempModel.IsCall = (byte)GetValueByReaderFieldName(sdr, "IsCall","byte");
					tempModel.CallTime = (DateTime)GetValueByReaderFieldName(sdr, "CallTime","DateTime");
					tempModel.IsYY = (byte)GetValueByReaderFieldName(sdr, "IsYY","byte");
					tempModel.YYNumber = (string)GetValueByReaderFieldName(sdr, "YYNumber","string");
					tempModel.CheckTime = (DateTime)GetValueByReaderFieldName(sdr, "CheckTime","DateTime");
					tempModel.IsFinish = (byte)GetValueByReaderFieldName(sdr, "IsFinish","byte");
					tempModel.FinishTime = (DateTime)GetValueByReaderFieldName(sdr, "FinishTime","DateTime");
					tempModel.Evaluation = (string)GetValueByReaderFieldName(sdr, "Evaluation","string");
					tempModel.EvaluationTime = (DateTime)GetValueByReaderFieldName(sdr, "EvaluationTime","DateTime");
					tempModel.Sorce = (int)GetValueByReaderFieldName(sdr, "Sorce","int");
					tempModel.QueueLevel = (int)GetValueByReaderFieldName(sdr, "QueueLevel","int");
					tempModel.Remark = (string)GetValueByReaderFieldName(sdr, "Remark","string");
					tempModel.C1 = (string)GetValueByReaderFieldName(sdr, "C1","string");
					tempModel.C2 = (string)GetValueByReaderFieldName(sdr, "C2","string");
					tempModel.C3 = (string)GetValueByReaderFieldName(sdr, "C3","string");
					tempModel.N1 = (decimal)GetValueByReaderFieldName(sdr, "N1","decimal");
					tempModel.N2 = (decimal)GetValueByReaderFieldName(sdr, "N2","decimal");
					tempModel.N3 = (decimal)GetValueByReaderFieldName(sdr, "N3","decimal");
					tempModel.T1 = (DateTime)GetValueByReaderFieldName(sdr, "T1","DateTime");
					tempModel.T2 = (DateTime)GetValueByReaderFieldName(sdr, "T2","DateTime");
					tempModel.T3 = (DateTime)GetValueByReaderFieldName(sdr, "T3","DateTime");
					tempModel.OpenId = (string)GetValueByReaderFieldName(sdr, "OpenId","string");
					// Rows are appended in reader order. The list therefore keeps the server's row
					// order, which is unspecified without ORDER BY.
					result.Add(tempModel);
				}
			}
			catch (Exception ex)
			{
				//加入日志
				Log.Error(ex);
			}
			finally
			{
				// The reader is released before return, so conn can run further commands inside
				// the same trans.
				sdr.Close();
			}
			
			#endregion
			// The list is empty, not null, when no row has this C1 value.
			return result;
		}
        
		/// <summary>
		/// 根据唯一或主键查找一条queuerecordhis_bak记录
		/// </summary>
		/// <param name="input_C2">C2主键/字段</param>
		/// <returns></returns>
		public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByC2(string input_C2)
		{
			#region 生成代码片段
			
			// This SELECT differs from the others only in filtering on C2; after Replace the
			// clause is "`C2`=?C2".
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `C2`=@C2".Replace("@","?"), conn, trans);
            
            // The value is bound rather than concatenated into the SQL, so the SQL text stays the
            // same for every input_C2.
            MySqlParameter param_C2 = new MySqlParameter("C2", input_C2);
			param_C2.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C2);
			
             
            List<queuerecordhis_bak> result = new List<queuerecordhis_bak>();
			// The command runs on the shared conn and trans, so it joins whatever transaction the
			// proxy currently holds.
			MySqlDataReader sdr = cmd.ExecuteReader();
			try
			{
				while (sdr.Read())
				{
					// Properties not read below keep their defaults, but each of the 41 selected
					// columns is assigned here.
					queuerecordhis_bak tempModel = new queuerecordhis_bak();
					tempModel.ID = (string)GetValueByReaderFieldName(sdr, "ID","string");
					tempModel.Queue = (string)GetValueByReaderFieldName(sdr, "Queue","string");
					tempModel.WinID = (string)GetValueByReaderFieldName(sdr, "WinID","string");
					tempModel.WinName = (string)GetValueByReaderFieldName(sdr, "WinName","string");
					tempModel.UserID = (string)GetValueByReaderFieldName(sdr, "UserID","string");
					tempModel.UserName = (string)GetValueByReaderFieldName(sdr, "UserName","string");
					tempModel.TypeID = (string)GetValueByReaderFieldName(sdr, "TypeID","string");
					tempModel.TypeName = (string)GetValueByReaderFieldName(sdr, "TypeName","string");
					tempModel.CreateTime = (DateTime)GetValueByReaderFieldName(sdr, "CreateTime","DateTime");
					tempModel.StartTime = (DateTime)GetValueByReaderFieldName(sdr, "StartTime","DateTime");
					tempModel.EndTime = (DateTime)GetValueByReaderFieldName(sdr, "EndTime","DateTime");
					tempModel.WaitTime = (int)GetValueByReaderFieldName(sdr, "WaitTime","int");
					tempModel.ProcessTime = (int)GetValueByReaderFieldName(sdr, "ProcessTime","int");
					tempModel.CustomID = (string)GetValueByReaderFieldName(sdr, "CustomID","string");
					tempModel.CustomIDCard = (string)GetValueByReaderFieldName(sdr, "CustomIDCard","string");
					tempModel.CustomName = (string)GetValueByReaderFieldName(sdr, "CustomName","string");
					tempModel.CustomPhone = (string)GetValueByReaderFieldName(sdr, "CustomPhone","string");
					// These flags are byte-typed, so the helper must return a boxed byte for them.
					tempModel.IsProcessed = (byte)GetValueByReaderFieldName(sdr, "IsProcessed","byte");
					tempModel.IsAdd = (byte)GetValueByReaderFieldName(sdr, "IsAdd","byte");
					tempModel.IsCall = (byte)GetValueByReaderFieldName(sdr, "IsCall","byte");
					tempModel.CallTime = (DateTime)GetValueByReaderFieldName(sdr, "CallTime","DateTime");
					tempModel.IsYY = (byte)GetValueByReaderFieldName(sdr, "IsYY","byte");
					tempModel.YYNumber = (string)GetValueByReaderFieldName(sdr, "YYNumber","string");
					tempModel.CheckTime = (DateTime)GetValueByReaderFieldName(sdr, "CheckTime","DateTime");
					tempModel.IsFinish = (byte)GetValueByReaderFieldName(sdr, "IsFinish","byte");
					tempModel.FinishTime = (DateTime)GetValueByReaderFieldName(sdr, "FinishTime","DateTime");
					tempModel.Evaluation = (string)GetValueByReaderFieldName(sdr, "Evaluation","string");
					tempModel.EvaluationTime = (DateTime)GetValueByReaderFieldName(sdr, "EvaluationTime","DateTime");
					tempModel.Sorce = (int)GetValueByReaderFieldName(sdr, "Sorce","int");
					tempModel.QueueLevel = (int)GetValueByReaderFieldName(sdr, "QueueLevel","int");
					tempModel.Remark = (string)GetValueByReaderFieldName(sdr, "Remark","string");
					tempModel.C1 = (string)GetValueByReaderFieldName(sdr, "C1","string");
					tempModel.C2 = (string)GetValueByReaderFieldName(sdr, "C2","string");
					tempModel.C3 = (string)GetValueByReaderFieldName(sdr, "C3","string");
					tempModel.N1 = (decimal)GetValueByReaderFieldName(sdr, "N1","decimal");
					tempModel.N2 = (decimal)GetValueByReaderFieldName(sdr, "N2","decimal");
					tempModel.N3 = (decimal)GetValueByReaderFieldName(sdr, "N3","decimal");
					tempModel.T1 = (DateTime)GetValueByReaderFieldName(sdr, "T1","DateTime");
					tempModel.T2 = (DateTime)GetValueByReaderFieldName(sdr, "T2","DateTime");
					tempModel.T3 = (DateTime)GetValueByReaderFieldName(sdr, "T3","DateTime");
					tempModel.OpenId = (string)GetValueByReaderFieldName(sdr, "OpenId","string");
					// If a row throws, earlier rows stay in result and the loop stops.
					result.Add(tempModel);
				}
			}
			catch (Exception ex)
			{
				//加入日志
				Log.Error(ex);
			}
			finally
			{
				// The finally block closes the reader even after a logged error, so the connection
				// is not left with an open reader.
				sdr.Close();
			}
			
			#endregion
			// Callers receive every row whose C2 matches, in server order.
			return result;
		}
        
		/// <summary>
		/// 根据唯一或主键查找一条queuerecordhis_bak记录
		/// </summary>
		/// <param name="input_C3">C3主键/字段</param>
		/// <returns></returns>
		public override List<queuerecordhis_bak> Loadqueuerecordhis_baksByC3(string input_C3)
		{
			#region 生成代码片段
			
			// This SELECT filters on C3 and returns the same 41 columns; after Replace the clause
			// is "`C3`=?C3".
			MySqlCommand cmd = new MySqlCommand(@"SELECT 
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
				FROM `queuerecordhis_bak` WHERE `C3`=@C3".Replace("@","?"), conn, trans);
            
            // The parameter name "C3" pairs with the ?C3 marker produced by Replace.
            MySqlParameter param_C3 = new MySqlParameter("C3", input_C3);
			param_C3.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param_C3);
			
             
            List<queuerecordhis_bak> result = new List<queuerecordhis_bak>();
			// An exception from the query itself is not caught here and leaves the method before
			// result is returned.
			MySqlDataReader sdr = cmd.ExecuteReader();
			try
			{
				// With zero matches the loop body never runs and the empty list is returned.
				while (sdr.Read())
				{
					queuerecordhis_bak tempModel = new queuerecordhis_bak();
					tempModel.ID = (string)GetValueByReaderFieldName(sdr, "ID","string");
					tempModel.Queue = (string)GetValueByReaderFieldName(sdr, "Queue","string");
					tempModel.WinID = (string)GetValueByReaderFieldName(sdr, "WinID","string");
					tempModel.WinName = (string)GetValueByReaderFieldName(sdr, "WinName","string");
					tempModel.UserID = (string)GetValueByReaderFieldName(sdr, "UserID","string");
					tempModel.UserName = (string)GetValueByReaderFieldName(sdr, "UserName","string");
					tempModel.TypeID = (string)GetValueByReaderFieldName(sdr, "TypeID","string");
					tempModel.TypeName = (string)GetValueByReaderFieldName(sdr, "TypeName","string");
					tempModel.CreateTime = (DateTime)GetValueByReaderFieldName(sdr, "CreateTime","DateTime");
					tempModel.StartTime = (DateTime)GetValueByReaderFieldName(sdr, "StartTime","DateTime");
					tempModel.EndTime = (DateTime)GetValueByReaderFieldName(sdr, "EndTime","DateTime");
					tempModel.WaitTime = (int)GetValueByReaderFieldName(sdr, "WaitTime","int");
					tempModel.ProcessTime = (int)GetValueByReaderFieldName(sdr, "ProcessTime","int");
					tempModel.CustomID = (string)GetValueByReaderFieldName(sdr, "CustomID","string");
					tempModel.CustomIDCard = (string)GetValueByReaderFieldName(sdr, "CustomIDCard","string");
					tempModel.CustomName = (string)GetValueByReaderFieldName(sdr, "CustomName","string");
					tempModel.CustomPhone = (string)GetValueByReaderFieldName(sdr, "CustomPhone","string");
					tempModel.IsProcessed = (byte)GetValueByReaderFieldName(sdr, "IsProcessed","byte");
					tempModel.IsAdd = (byte)GetValueByReaderFieldName(sdr, "IsAdd","byte");
					tempModel.IsCall = (byte)GetValueByReaderFieldName(sdr, "IsCall","byte");
					tempModel.CallTime = (DateTime)GetValueByReaderFieldName(sdr, "CallTime","DateTime");
					tempModel.IsYY = (byte)GetValueByReaderFieldName(sdr, "IsYY","byte");
					tempModel.YYNumber = (string)GetValueByReaderFieldName(sdr, "YYNumber","string");
					tempModel.CheckTime = (DateTime)GetValueByReaderFieldName(sdr, "CheckTime","DateTime");
					tempModel.IsFinish = (byte)GetValueByReaderFieldName(sdr, "IsFinish","byte");
					tempModel.FinishTime = (DateTime)GetValueByReaderFieldName(sdr, "FinishTime","DateTime");
					tempModel.Evaluation = (string)GetValueByReaderFieldName(sdr, "Evaluation","string");
					tempModel.EvaluationTime = (DateTime)GetValueByReaderFieldName(sdr, "EvaluationTime","DateTime");
					tempModel.Sorce = (int)GetValueByReaderFieldName(sdr, "Sorce","int");
					tempModel.QueueLevel = (int)GetValueByReaderFieldName(sdr, "QueueLevel","int");
					tempModel.Remark = (string)GetValueByReaderFieldName(sdr, "Remark","string");
					tempModel.C1 = (string)GetValueByReaderFieldName(sdr, "C1","string");
					tempModel.C2 = (string)GetValueByReaderFieldName(sdr, "C2","string");
					// C3 is read back as a string, so each returned object's C3 equals the value
					// searched for under the server's comparison rules.
					tempModel.C3 = (string)GetValueByReaderFieldName(sdr, "C3","string");
					tempModel.N1 = (decimal)GetValueByReaderFieldName(sdr, "N1","decimal");
					tempModel.N2 = (decimal)GetValueByReaderFieldName(sdr, "N2","decimal");
					tempModel.N3 = (decimal)GetValueByReaderFieldName(sdr, "N3","decimal");
					tempModel.T1 = (DateTime)GetValueByReaderFieldName(sdr, "T1","DateTime");
					tempModel.T2 = (DateTime)GetValueByReaderFieldName(sdr, "T2","DateTime");
					tempModel.T3 = (DateTime)GetValueByReaderFieldName(sdr, "T3","DateTime");
					tempModel.OpenId = (string)GetValueByReaderFieldName(sdr, "OpenId","string");
					// The row is added only after all of its columns are copied.
					result.Add(tempModel);
				}
			}
			catch (Exception ex)
			{
				//加入日志
				Log.Error(ex);
			}
			finally
			{
				// Closing here runs on both the normal and the error path of the loop.
				sdr.Close();
			}
			
			#endregion
			// The result may hold fewer rows than matched if a row failed; the details are in the
			// log.
			return result;
		}
	}
}
