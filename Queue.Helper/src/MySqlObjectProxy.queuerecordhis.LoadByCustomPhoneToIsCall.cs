/*
 * Reads rows of the queuerecordhis table through MySql.Data and turns each row into a
 * queuerecordhis object, filtered by one column: the customer phone string, or one of the byte
 * flags IsProcessed, IsAdd or IsCall. Each of the four overrides follows the same path: build a
 * SELECT over all forty-one columns with one named condition, swap the '@' marker for '?', bind
 * the argument as a typed parameter, run the command on the proxy's shared conn and trans, and
 * copy every column into a new object through GetValueByReaderFieldName. The connection in conn
 * must already be open, and each reader is closed in a finally block so the connection can serve
 * the next command. Errors while reading rows are logged, and the rows gathered before the error
 * are returned.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Text.RegularExpressions;//正则
using MySql.Data.MySqlClient;
using System.Collections;//IEnumerable

namespace Queue.Helper
{
    /// <summary>
    /// 对象代理服务_MySql
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns every history row whose CustomPhone column matches input_CustomPhone under the
        /// server's string comparison. The result list exists before the query runs and is returned
        /// on every path that does not throw, so a phone with no rows yields an empty list rather
        /// than null.
        /// </summary>
        public override List<queuerecordhis> LoadqueuerecordhissByCustomPhone(string input_CustomPhone)
        {
            #region 查询完整语句
            // The columns are listed by name rather than with SELECT *, so a column added to the
            // table is not loaded until it is listed here and also assigned in the mapping block
            // below. There is no ORDER BY, so rows come back in whatever order the server
            // produces.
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
				FROM `queuerecordhis` WHERE `CustomPhone`=@CustomPhone";
            #endregion

            #region 创建命令对象
            // Every '@' in the statement becomes '?', so the condition reads
            // `CustomPhone`=?CustomPhone, a parameter prefix MySql.Data accepts. The replacement
            // is purely textual, so any literal '@' later added to this SQL would be turned into
            // '?' as well. The command is tied to this.conn and this.trans, so it runs inside the
            // proxy's current transaction when one is set.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), this.conn, this.trans);
            #endregion

            #region 添加条件参数
            // The parameter name carries no prefix and must equal the text after the '?' marker
            // for the bind to find it. The phone value travels as a parameter rather than being
            // spliced into the SQL text, so quotes or other special characters in the string need
            // no escaping.
            MySqlParameter conditionCustomPhone = new MySqlParameter("CustomPhone", input_CustomPhone);
            // Typed as String to match the string argument and the text column it is compared
            // with.
            conditionCustomPhone.MySqlDbType = MySqlDbType.String;
            // The command only gets a value for ?CustomPhone through this Add; the driver needs
            // every marker in the text to have a matching parameter when the command executes.
            cmd.Parameters.Add(conditionCustomPhone);
            #endregion

            #region 执行语句获取结果
            // Created before execution, so the caller gets an empty list when no row matches and a
            // partial list when reading stops on an error.
            List<queuerecordhis> resultList_queuerecordhis = new List<queuerecordhis>();
            // ExecuteReader sits outside the try, so an error while sending the query or opening
            // the reader, such as a closed connection, goes straight to the caller. Only failures
            // during row reading and conversion are caught and logged below.
            MySqlDataReader reader = cmd.ExecuteReader();
            // Only this row loop is protected; the finally block always closes the reader, whether
            // the loop ends normally or on an exception.
            try
            {
                // Read advances one row per pass and returns false after the last row. Each pass
                // builds an independent object, so two rows with the same phone give two list
                // entries.
                while (reader.Read())
                {
                    #region 组装成队列记录对象
                    queuerecordhis _queuerecordhis = new queuerecordhis();
                    // Each property is filled by handing the reader, the column name and a type
                    // name to GetValueByReaderFieldName, which returns object. The cast in front
                    // must agree with the type name passed, here string.
                    _queuerecordhis.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
                    _queuerecordhis.Queue = (string)this.GetValueByReaderFieldName(reader, "Queue", "string");
                    _queuerecordhis.WinID = (string)this.GetValueByReaderFieldName(reader, "WinID", "string");
                    _queuerecordhis.WinName = (string)this.GetValueByReaderFieldName(reader, "WinName", "string");
                    _queuerecordhis.UserID = (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
                    _queuerecordhis.UserName = (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
                    _queuerecordhis.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
                    _queuerecordhis.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
                    // Time columns use the type name "DateTime" and a matching DateTime cast.
                    _queuerecordhis.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    _queuerecordhis.StartTime = (DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    _queuerecordhis.EndTime = (DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    // DateTime, int, byte and decimal are value types, so these casts unbox the
                    // returned object and throw InvalidCastException unless it holds exactly that
                    // type. For example, a boxed long returned for WaitTime would fail the (int)
                    // cast, jump to the catch block and end the loop.
                    _queuerecordhis.WaitTime = (int)this.GetValueByReaderFieldName(reader, "WaitTime", "int");
                    _queuerecordhis.ProcessTime = (int)this.GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    _queuerecordhis.CustomID = (string)this.GetValueByReaderFieldName(reader, "CustomID", "string");
                    _queuerecordhis.CustomIDCard = (string)this.GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    _queuerecordhis.CustomName = (string)this.GetValueByReaderFieldName(reader, "CustomName", "string");
                    _queuerecordhis.CustomPhone = (string)this.GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    // IsProcessed, IsAdd, IsCall, IsYY and IsFinish are all read with type name
                    // "byte" and cast to byte, the same type the three flag-filter methods below
                    // take as their argument.
                    _queuerecordhis.IsProcessed = (byte)this.GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    _queuerecordhis.IsAdd = (byte)this.GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    _queuerecordhis.IsCall = (byte)this.GetValueByReaderFieldName(reader, "IsCall", "byte");
                    _queuerecordhis.CallTime = (DateTime)this.GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    _queuerecordhis.IsYY = (byte)this.GetValueByReaderFieldName(reader, "IsYY", "byte");
                    _queuerecordhis.YYNumber = (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
                    _queuerecordhis.CheckTime = (DateTime)this.GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    _queuerecordhis.IsFinish = (byte)this.GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    _queuerecordhis.FinishTime = (DateTime)this.GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    _queuerecordhis.Evaluation = (string)this.GetValueByReaderFieldName(reader, "Evaluation", "string");
                    _queuerecordhis.EvaluationTime = (DateTime)this.GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    _queuerecordhis.Sorce = (int)this.GetValueByReaderFieldName(reader, "Sorce", "int");
                    _queuerecordhis.QueueLevel = (int)this.GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    _queuerecordhis.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
                    _queuerecordhis.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
                    _queuerecordhis.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
                    _queuerecordhis.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
                    // N1 to N3 go through "decimal", while C1 to C3 go through "string" and T1 to
                    // T3 through "DateTime", loaded the same way as the named columns.
                    _queuerecordhis.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
                    _queuerecordhis.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
                    _queuerecordhis.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
                    _queuerecordhis.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    _queuerecordhis.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    _queuerecordhis.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    _queuerecordhis.OpenId = (string)this.GetValueByReaderFieldName(reader, "OpenId", "string");
                    // The object is added only after all forty-one properties are set. A
                    // conversion failure partway through a row therefore drops that row entirely
                    // instead of adding a half-filled object.
                    resultList_queuerecordhis.Add(_queuerecordhis);
                    #endregion
                }

            }
            catch (Exception ex)
            {
                // Any exception raised while reading or converting is logged and not rethrown. The
                // loop stops at the failing row, and the caller receives the rows added before it
                // without seeing an exception.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Runs on success and failure alike. A MySql.Data connection allows only one open
                // reader at a time, so later commands on conn depend on this close.
                reader.Close();//销毁对象
            }
            #endregion

            // Holds zero or more objects, in the order the server returned the rows.
            return resultList_queuerecordhis;
        }

		/// <summary>
		/// Same query, binding and mapping as the phone lookup, filtered on IsProcessed instead.
		/// Callers pass the flag as a byte, for example 1 to fetch rows whose IsProcessed column
		/// equals 1.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByIsProcessed(byte input_IsProcessed)
		{
			#region 查询完整语句
			// The column list is identical in all four lookups and only the WHERE clause differs.
			// A column change therefore has to be repeated in all four statements and all four
			// assignment blocks.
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
				FROM `queuerecordhis` WHERE `IsProcessed`=@IsProcessed";
			#endregion
			
			#region 创建命令对象
			// The '@' to '?' swap turns the condition into `IsProcessed`=?IsProcessed, which the
			// parameter below binds.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), this.conn, this.trans);
			#endregion
			
			#region 添加条件参数
			// The byte argument is stored as the parameter value as it is. No range check is made,
			// so any value from 0 to 255 is sent.
			MySqlParameter conditionIsProcessed = new MySqlParameter("IsProcessed",input_IsProcessed);
			// Typed as Bit, unlike the String type used for the phone; the driver encodes the byte
			// under this type when it sends the parameter.
			conditionIsProcessed.MySqlDbType = MySqlDbType.Bit;
			// Adds the single parameter the ?IsProcessed marker needs at execution.
			cmd.Parameters.Add(conditionIsProcessed);
			#endregion
			
			#region 执行语句获取结果
			// As in the phone lookup, the result is an empty list when no row carries this flag
			// value.
			List<queuerecordhis> resultList_queuerecordhis = new List<queuerecordhis>();
			// Errors from running the query itself reach the caller, because this call comes
			// before the try.
			MySqlDataReader reader = cmd.ExecuteReader();
            // The try covers only the reading loop, so logging and the partial-result behaviour
            // match the phone lookup.
            try
            {
			// One object per row; nothing is deduplicated or sorted.
			while (reader.Read())
			{
				#region 组装成队列记录对象
				// A fresh object per row, so list entries share no state with each other.
				queuerecordhis _queuerecordhis = new queuerecordhis();
				_queuerecordhis.ID=(string)this.GetValueByReaderFieldName(reader,"ID","string");
				_queuerecordhis.Queue=(string)this.GetValueByReaderFieldName(reader,"Queue","string");
				_queuerecordhis.WinID=(string)this.GetValueByReaderFieldName(reader,"WinID","string");
				_queuerecordhis.WinName=(string)this.GetValueByReaderFieldName(reader,"WinName","string");
				_queuerecordhis.UserID=(string)this.GetValueByReaderFieldName(reader,"UserID","string");
				_queuerecordhis.UserName=(string)this.GetValueByReaderFieldName(reader,"UserName","string");
				_queuerecordhis.TypeID=(string)this.GetValueByReaderFieldName(reader,"TypeID","string");
				_queuerecordhis.TypeName=(string)this.GetValueByReaderFieldName(reader,"TypeName","string");
				_queuerecordhis.CreateTime=(DateTime)this.GetValueByReaderFieldName(reader,"CreateTime","DateTime");
				_queuerecordhis.StartTime=(DateTime)this.GetValueByReaderFieldName(reader,"StartTime","DateTime");
				_queuerecordhis.EndTime=(DateTime)this.GetValueByReaderFieldName(reader,"EndTime","DateTime");
				_queuerecordhis.WaitTime=(int)this.GetValueByReaderFieldName(reader,"WaitTime","int");
				_queuerecordhis.ProcessTime=(int)this.GetValueByReaderFieldName(reader,"ProcessTime","int");
				_queuerecordhis.CustomID=(string)this.GetValueByReaderFieldName(reader,"CustomID","string");
				_queuerecordhis.CustomIDCard=(string)this.GetValueByReaderFieldName(reader,"CustomIDCard","string");
				_queuerecordhis.CustomName=(string)this.GetValueByReaderFieldName(reader,"CustomName","string");
				_queuerecordhis.CustomPhone=(string)this.GetValueByReaderFieldName(reader,"CustomPhone","string");
				_queuerecordhis.IsProcessed=(byte)this.GetValueByReaderFieldName(reader,"IsProcessed","byte");
				_queuerecordhis.IsAdd=(byte)this.GetValueByReaderFieldName(reader,"IsAdd","byte");
				_queuerecordhis.IsCall=(byte)this.GetValueByReaderFieldName(reader,"IsCall","byte");
				_queuerecordhis.CallTime=(DateTime)this.GetValueByReaderFieldName(reader,"CallTime","DateTime");
				_queuerecordhis.IsYY=(byte)this.GetValueByReaderFieldName(reader,"IsYY","byte");
				_queuerecordhis.YYNumber=(string)this.GetValueByReaderFieldName(reader,"YYNumber","string");
				_queuerecordhis.CheckTime=(DateTime)this.GetValueByReaderFieldName(reader,"CheckTime","DateTime");
				_queuerecordhis.IsFinish=(byte)this.GetValueByReaderFieldName(reader,"IsFinish","byte");
				_queuerecordhis.FinishTime=(DateTime)this.GetValueByReaderFieldName(reader,"FinishTime","DateTime");
				_queuerecordhis.Evaluation=(string)this.GetValueByReaderFieldName(reader,"Evaluation","string");
				_queuerecordhis.EvaluationTime=(DateTime)this.GetValueByReaderFieldName(reader,"EvaluationTime","DateTime");
				_queuerecordhis.Sorce=(int)this.GetValueByReaderFieldName(reader,"Sorce","int");
				_queuerecordhis.QueueLevel=(int)this.GetValueByReaderFieldName(reader,"QueueLevel","int");
				_queuerecordhis.Remark=(string)this.GetValueByReaderFieldName(reader,"Remark","string");
				_queuerecordhis.C1=(string)this.GetValueByReaderFieldName(reader,"C1","string");
				_queuerecordhis.C2=(string)this.GetValueByReaderFieldName(reader,"C2","string");
				_queuerecordhis.C3=(string)this.GetValueByReaderFieldName(reader,"C3","string");
				_queuerecordhis.N1=(decimal)this.GetValueByReaderFieldName(reader,"N1","decimal");
				_queuerecordhis.N2=(decimal)this.GetValueByReaderFieldName(reader,"N2","decimal");
				_queuerecordhis.N3=(decimal)this.GetValueByReaderFieldName(reader,"N3","decimal");
				_queuerecordhis.T1=(DateTime)this.GetValueByReaderFieldName(reader,"T1","DateTime");
				_queuerecordhis.T2=(DateTime)this.GetValueByReaderFieldName(reader,"T2","DateTime");
				_queuerecordhis.T3=(DateTime)this.GetValueByReaderFieldName(reader,"T3","DateTime");
				_queuerecordhis.OpenId=(string)this.GetValueByReaderFieldName(reader,"OpenId","string");
				// Appended only once the row's whole mapping has succeeded.
				resultList_queuerecordhis.Add(_queuerecordhis);
				#endregion
			}
			
            }
            catch (Exception ex)
            {
                // A conversion failure on any row ends reading here; rows already appended stay in
                // the returned list.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closing the reader in finally keeps conn usable for the next command even after
                // a logged error.
                reader.Close();//销毁对象
            }
			#endregion
			
			// Returns the list, possibly empty; this path never returns null.
			return resultList_queuerecordhis;
		}

		/// <summary>
		/// Same pattern as the IsProcessed lookup, filtered on the IsAdd flag column.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByIsAdd(byte input_IsAdd)
		{
			#region 查询完整语句
			// Only the condition `IsAdd`=@IsAdd sets this statement apart from the other three.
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
				FROM `queuerecordhis` WHERE `IsAdd`=@IsAdd";
			#endregion
			
			#region 创建命令对象
			// The marker becomes ?IsAdd, so the parameter below must be named IsAdd for the bind
			// to find it.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), this.conn, this.trans);
			#endregion
			
			#region 添加条件参数
			// input_IsAdd is sent unchanged, with no check that it is 0 or 1.
			MySqlParameter conditionIsAdd = new MySqlParameter("IsAdd",input_IsAdd);
			// Typed as Bit, the same as in the other flag filters.
			conditionIsAdd.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(conditionIsAdd);
			#endregion
			
			#region 执行语句获取结果
			// Empty when no row has this IsAdd value.
			List<queuerecordhis> resultList_queuerecordhis = new List<queuerecordhis>();
			// Executed outside the try, so query errors propagate rather than being logged here.
			MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
			// Builds one object per returned row, in server order.
			while (reader.Read())
			{
				#region 组装成队列记录对象
				queuerecordhis _queuerecordhis = new queuerecordhis();
				_queuerecordhis.ID=(string)this.GetValueByReaderFieldName(reader,"ID","string");
				_queuerecordhis.Queue=(string)this.GetValueByReaderFieldName(reader,"Queue","string");
				_queuerecordhis.WinID=(string)this.GetValueByReaderFieldName(reader,"WinID","string");
				_queuerecordhis.WinName=(string)this.GetValueByReaderFieldName(reader,"WinName","string");
				_queuerecordhis.UserID=(string)this.GetValueByReaderFieldName(reader,"UserID","string");
				_queuerecordhis.UserName=(string)this.GetValueByReaderFieldName(reader,"UserName","string");
				_queuerecordhis.TypeID=(string)this.GetValueByReaderFieldName(reader,"TypeID","string");
				_queuerecordhis.TypeName=(string)this.GetValueByReaderFieldName(reader,"TypeName","string");
				_queuerecordhis.CreateTime=(DateTime)this.GetValueByReaderFieldName(reader,"CreateTime","DateTime");
				_queuerecordhis.StartTime=(DateTime)this.GetValueByReaderFieldName(reader,"StartTime","DateTime");
				_queuerecordhis.EndTime=(DateTime)this.GetValueByReaderFieldName(reader,"EndTime","DateTime");
				_queuerecordhis.WaitTime=(int)this.GetValueByReaderFieldName(reader,"WaitTime","int");
				_queuerecordhis.ProcessTime=(int)this.GetValueByReaderFieldName(reader,"ProcessTime","int");
				_queuerecordhis.CustomID=(string)this.GetValueByReaderFieldName(reader,"CustomID","string");
				_queuerecordhis.CustomIDCard=(string)this.GetValueByReaderFieldName(reader,"CustomIDCard","string");
				_queuerecordhis.CustomName=(string)this.GetValueByReaderFieldName(reader,"CustomName","string");
				_queuerecordhis.CustomPhone=(string)this.GetValueByReaderFieldName(reader,"CustomPhone","string");
				_queuerecordhis.IsProcessed=(byte)this.GetValueByReaderFieldName(reader,"IsProcessed","byte");
				// The filter column is read back with type name "byte" like the other flags.
				_queuerecordhis.IsAdd=(byte)this.GetValueByReaderFieldName(reader,"IsAdd","byte");
				_queuerecordhis.IsCall=(byte)this.GetValueByReaderFieldName(reader,"IsCall","byte");
				_queuerecordhis.CallTime=(DateTime)this.GetValueByReaderFieldName(reader,"CallTime","DateTime");
				_queuerecordhis.IsYY=(byte)this.GetValueByReaderFieldName(reader,"IsYY","byte");
				_queuerecordhis.YYNumber=(string)this.GetValueByReaderFieldName(reader,"YYNumber","string");
				_queuerecordhis.CheckTime=(DateTime)this.GetValueByReaderFieldName(reader,"CheckTime","DateTime");
				_queuerecordhis.IsFinish=(byte)this.GetValueByReaderFieldName(reader,"IsFinish","byte");
				_queuerecordhis.FinishTime=(DateTime)this.GetValueByReaderFieldName(reader,"FinishTime","DateTime");
				_queuerecordhis.Evaluation=(string)this.GetValueByReaderFieldName(reader,"Evaluation","string");
				_queuerecordhis.EvaluationTime=(DateTime)this.GetValueByReaderFieldName(reader,"EvaluationTime","DateTime");
				_queuerecordhis.Sorce=(int)this.GetValueByReaderFieldName(reader,"Sorce","int");
				_queuerecordhis.QueueLevel=(int)this.GetValueByReaderFieldName(reader,"QueueLevel","int");
				_queuerecordhis.Remark=(string)this.GetValueByReaderFieldName(reader,"Remark","string");
				_queuerecordhis.C1=(string)this.GetValueByReaderFieldName(reader,"C1","string");
				_queuerecordhis.C2=(string)this.GetValueByReaderFieldName(reader,"C2","string");
				_queuerecordhis.C3=(string)this.GetValueByReaderFieldName(reader,"C3","string");
				_queuerecordhis.N1=(decimal)this.GetValueByReaderFieldName(reader,"N1","decimal");
				_queuerecordhis.N2=(decimal)this.GetValueByReaderFieldName(reader,"N2","decimal");
				_queuerecordhis.N3=(decimal)this.GetValueByReaderFieldName(reader,"N3","decimal");
				_queuerecordhis.T1=(DateTime)this.GetValueByReaderFieldName(reader,"T1","DateTime");
				_queuerecordhis.T2=(DateTime)this.GetValueByReaderFieldName(reader,"T2","DateTime");
				_queuerecordhis.T3=(DateTime)this.GetValueByReaderFieldName(reader,"T3","DateTime");
				_queuerecordhis.OpenId=(string)this.GetValueByReaderFieldName(reader,"OpenId","string");
				// Added only after every column of the row has converted.
				resultList_queuerecordhis.Add(_queuerecordhis);
				#endregion
			}
			
            }
            catch (Exception ex)
            {
                // Logs the error and leaves the list holding the rows read before it.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // The reader is released whether the loop finished or failed, freeing conn for the
                // next command.
                reader.Close();//销毁对象
            }
			#endregion
			
			// Returns the collected rows, never null on this path.
			return resultList_queuerecordhis;
		}

		/// <summary>
		/// Last of the flag lookups, filtering on IsCall; its query, binding, mapping and error
		/// handling match the other three methods.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByIsCall(byte input_IsCall)
		{
			#region 查询完整语句
			// Only the condition `IsCall`=@IsCall differs from the other statements.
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
				FROM `queuerecordhis` WHERE `IsCall`=@IsCall";
			#endregion
			
			#region 创建命令对象
			// After the swap the condition reads `IsCall`=?IsCall.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), this.conn, this.trans);
			#endregion
			
			#region 添加条件参数
			// The name IsCall must match the text after the marker; the byte is passed without a
			// range check.
			MySqlParameter conditionIsCall = new MySqlParameter("IsCall",input_IsCall);
			// Typed as Bit, as in the other flag lookups.
			conditionIsCall.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(conditionIsCall);
			#endregion
			
			#region 执行语句获取结果
			// Returned empty when no row has this IsCall value.
			List<queuerecordhis> resultList_queuerecordhis = new List<queuerecordhis>();
			// Opening the reader is not covered by the catch, so its exceptions reach the caller.
			MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
			// Each row read produces one list entry.
			while (reader.Read())
			{
				#region 组装成队列记录对象
				queuerecordhis _queuerecordhis = new queuerecordhis();
				_queuerecordhis.ID=(string)this.GetValueByReaderFieldName(reader,"ID","string");
				_queuerecordhis.Queue=(string)this.GetValueByReaderFieldName(reader,"Queue","string");
				_queuerecordhis.WinID=(string)this.GetValueByReaderFieldName(reader,"WinID","string");
				_queuerecordhis.WinName=(string)this.GetValueByReaderFieldName(reader,"WinName","string");
				_queuerecordhis.UserID=(string)this.GetValueByReaderFieldName(reader,"UserID","string");
				_queuerecordhis.UserName=(string)this.GetValueByReaderFieldName(reader,"UserName","string");
				_queuerecordhis.TypeID=(string)this.GetValueByReaderFieldName(reader,"TypeID","string");
				_queuerecordhis.TypeName=(string)this.GetValueByReaderFieldName(reader,"TypeName","string");
				_queuerecordhis.CreateTime=(DateTime)this.GetValueByReaderFieldName(reader,"CreateTime","DateTime");
				_queuerecordhis.StartTime=(DateTime)this.GetValueByReaderFieldName(reader,"StartTime","DateTime");
				_queuerecordhis.EndTime=(DateTime)this.GetValueByReaderFieldName(reader,"EndTime","DateTime");
				_queuerecordhis.WaitTime=(int)this.GetValueByReaderFieldName(reader,"WaitTime","int");
				_queuerecordhis.ProcessTime=(int)this.GetValueByReaderFieldName(reader,"ProcessTime","int");
				_queuerecordhis.CustomID=(string)this.GetValueByReaderFieldName(reader,"CustomID","string");
				_queuerecordhis.CustomIDCard=(string)this.GetValueByReaderFieldName(reader,"CustomIDCard","string");
				_queuerecordhis.CustomName=(string)this.GetValueByReaderFieldName(reader,"CustomName","string");
				_queuerecordhis.CustomPhone=(string)this.GetValueByReaderFieldName(reader,"CustomPhone","string");
				_queuerecordhis.IsProcessed=(byte)this.GetValueByReaderFieldName(reader,"IsProcessed","byte");
				_queuerecordhis.IsAdd=(byte)this.GetValueByReaderFieldName(reader,"IsAdd","byte");
				_queuerecordhis.IsCall=(byte)this.GetValueByReaderFieldName(reader,"IsCall","byte");
				_queuerecordhis.CallTime=(DateTime)this.GetValueByReaderFieldName(reader,"CallTime","DateTime");
				_queuerecordhis.IsYY=(byte)this.GetValueByReaderFieldName(reader,"IsYY","byte");
				_queuerecordhis.YYNumber=(string)this.GetValueByReaderFieldName(reader,"YYNumber","string");
				_queuerecordhis.CheckTime=(DateTime)this.GetValueByReaderFieldName(reader,"CheckTime","DateTime");
				_queuerecordhis.IsFinish=(byte)this.GetValueByReaderFieldName(reader,"IsFinish","byte");
				_queuerecordhis.FinishTime=(DateTime)this.GetValueByReaderFieldName(reader,"FinishTime","DateTime");
				_queuerecordhis.Evaluation=(string)this.GetValueByReaderFieldName(reader,"Evaluation","string");
				_queuerecordhis.EvaluationTime=(DateTime)this.GetValueByReaderFieldName(reader,"EvaluationTime","DateTime");
				_queuerecordhis.Sorce=(int)this.GetValueByReaderFieldName(reader,"Sorce","int");
				_queuerecordhis.QueueLevel=(int)this.GetValueByReaderFieldName(reader,"QueueLevel","int");
				_queuerecordhis.Remark=(string)this.GetValueByReaderFieldName(reader,"Remark","string");
				_queuerecordhis.C1=(string)this.GetValueByReaderFieldName(reader,"C1","string");
				_queuerecordhis.C2=(string)this.GetValueByReaderFieldName(reader,"C2","string");
				_queuerecordhis.C3=(string)this.GetValueByReaderFieldName(reader,"C3","string");
				_queuerecordhis.N1=(decimal)this.GetValueByReaderFieldName(reader,"N1","decimal");
				_queuerecordhis.N2=(decimal)this.GetValueByReaderFieldName(reader,"N2","decimal");
				_queuerecordhis.N3=(decimal)this.GetValueByReaderFieldName(reader,"N3","decimal");
				_queuerecordhis.T1=(DateTime)this.GetValueByReaderFieldName(reader,"T1","DateTime");
				_queuerecordhis.T2=(DateTime)this.GetValueByReaderFieldName(reader,"T2","DateTime");
				_queuerecordhis.T3=(DateTime)this.GetValueByReaderFieldName(reader,"T3","DateTime");
				_queuerecordhis.OpenId=(string)this.GetValueByReaderFieldName(reader,"OpenId","string");
				// Appended only after the full row has mapped.
				resultList_queuerecordhis.Add(_queuerecordhis);
				#endregion
			}
			
            }
            catch (Exception ex)
            {
                // Stops reading at the first failing row and keeps the earlier rows.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closing here lets the shared connection run further commands.
                reader.Close();//销毁对象
            }
			#endregion
			
			// Returns the possibly empty list to the caller.
			return resultList_queuerecordhis;
		}


    }
}
