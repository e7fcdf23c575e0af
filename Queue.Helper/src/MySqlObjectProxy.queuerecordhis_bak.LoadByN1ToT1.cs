/*
 * Loads rows of the `queuerecordhis_bak` table into queuerecordhis_bak objects, with one lookup
 * per filter column: N1, N2 and N3 take a decimal and T1 takes a DateTime. Each method sends the
 * same 41-column SELECT with a single equality condition, binds the input as one typed parameter,
 * and runs it on the class's conn and trans. It then walks the reader, turns each row into a new
 * object by calling GetValueByReaderFieldName once per column, and adds that object to a fresh
 * list. Once the reader is open, it is closed whether the loop ends normally or throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using NLog;
using MySql;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns every row whose N1 equals input_N1, as a new list the caller owns. The match is
		/// numeric equality, so 1.5 and 1.50 find the same rows. The query has no ORDER BY, so the
		/// list's order is whatever order the server returns.
		/// </summary>
		public override System.Collections.Generic.List<queuerecordhis_bak> Loadqueuerecordhis_baksByN1(decimal input_N1) {
			// The Replace turns every '@' in the statement into '?', so the placeholder reaches
			// the server as ?N1. This is the parameter marker the MySQL connector binds. Because
			// no other '@' appears in this text, only the placeholder changes; a literal or name
			// with '@' added later would be rewritten too. The command uses the class's conn and
			// trans, so conn must already be open.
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
				FROM `queuerecordhis_bak` WHERE `N1`=@N1".Replace("@","?"), conn, trans);
			// The parameter is named without a prefix; it is bound to the ?N1 placeholder produced
			// by the Replace above.
			MySqlParameter parameter_N1 = new MySqlParameter("N1", input_N1);
            // Setting the type explicitly sends the value as a DECIMAL rather than leaving the
            // connector to infer it from the boxed decimal.
            parameter_N1.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(parameter_N1);

            // A new list is made on each call, so results from earlier calls are never shared or
            // appended to.
            List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();

			// ExecuteReader sits outside the try, so a failure here (closed connection, bad SQL)
			// goes straight to the caller without passing through the logging catch, and there is
			// no reader to close.
			MySqlDataReader rdr = cmd.ExecuteReader();

			try
			{
				// Read advances one row at a time and returns false after the last row. With no
				// matches the loop body never runs and the empty list falls through to the return.
				while (rdr.Read())
				{
					// A fresh object per row, so each list entry is independent of the others.
					queuerecordhis_bak _queuerecordhis_bak = new queuerecordhis_bak();
					// Columns are fetched by name, not position, so the order of these lines need
					// not follow the SELECT list. Each cast must match the type name passed as the
					// third argument. Otherwise the cast throws and the row is lost to the catch
					// below.
					_queuerecordhis_bak.ID = (string)GetValueByReaderFieldName(rdr, "ID", "string");
					_queuerecordhis_bak.Queue = (string)GetValueByReaderFieldName(rdr, "Queue", "string");
					_queuerecordhis_bak.WinID = (string)GetValueByReaderFieldName(rdr, "WinID", "string");
					_queuerecordhis_bak.WinName = (string)GetValueByReaderFieldName(rdr, "WinName", "string");
					_queuerecordhis_bak.UserID = (string)GetValueByReaderFieldName(rdr, "UserID", "string");
					_queuerecordhis_bak.UserName = (string)GetValueByReaderFieldName(rdr, "UserName", "string");
					_queuerecordhis_bak.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string");
					_queuerecordhis_bak.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string");
					// For value types such as DateTime the cast is an unboxing. It succeeds only
					// if the helper returns a boxed DateTime, and a null result would throw here
					// rather than yield a default.
					_queuerecordhis_bak.CreateTime = (DateTime)GetValueByReaderFieldName(rdr, "CreateTime", "DateTime");
					_queuerecordhis_bak.StartTime = (DateTime)GetValueByReaderFieldName(rdr, "StartTime", "DateTime");
					_queuerecordhis_bak.EndTime = (DateTime)GetValueByReaderFieldName(rdr, "EndTime", "DateTime");
					// The same unboxing rule holds for int. A boxed long or short from the helper
					// would not convert and would throw.
					_queuerecordhis_bak.WaitTime = (int)GetValueByReaderFieldName(rdr, "WaitTime", "int");
					_queuerecordhis_bak.ProcessTime = (int)GetValueByReaderFieldName(rdr, "ProcessTime", "int");
					_queuerecordhis_bak.CustomID = (string)GetValueByReaderFieldName(rdr, "CustomID", "string");
					_queuerecordhis_bak.CustomIDCard = (string)GetValueByReaderFieldName(rdr, "CustomIDCard", "string");
					_queuerecordhis_bak.CustomName = (string)GetValueByReaderFieldName(rdr, "CustomName", "string");
					_queuerecordhis_bak.CustomPhone = (string)GetValueByReaderFieldName(rdr, "CustomPhone", "string");
					// These flag columns are read as byte, so the helper must hand back a boxed
					// byte for the cast to succeed.
					_queuerecordhis_bak.IsProcessed = (byte)GetValueByReaderFieldName(rdr, "IsProcessed", "byte");
					_queuerecordhis_bak.IsAdd = (byte)GetValueByReaderFieldName(rdr, "IsAdd", "byte");
					_queuerecordhis_bak.IsCall = (byte)GetValueByReaderFieldName(rdr, "IsCall", "byte");
					_queuerecordhis_bak.CallTime = (DateTime)GetValueByReaderFieldName(rdr, "CallTime", "DateTime");
					_queuerecordhis_bak.IsYY = (byte)GetValueByReaderFieldName(rdr, "IsYY", "byte");
					_queuerecordhis_bak.YYNumber = (string)GetValueByReaderFieldName(rdr, "YYNumber", "string");
					_queuerecordhis_bak.CheckTime = (DateTime)GetValueByReaderFieldName(rdr, "CheckTime", "DateTime");
					_queuerecordhis_bak.IsFinish = (byte)GetValueByReaderFieldName(rdr, "IsFinish", "byte");
					_queuerecordhis_bak.FinishTime = (DateTime)GetValueByReaderFieldName(rdr, "FinishTime", "DateTime");
					_queuerecordhis_bak.Evaluation = (string)GetValueByReaderFieldName(rdr, "Evaluation", "string");
					_queuerecordhis_bak.EvaluationTime = (DateTime)GetValueByReaderFieldName(rdr, "EvaluationTime", "DateTime");
					_queuerecordhis_bak.Sorce = (int)GetValueByReaderFieldName(rdr, "Sorce", "int");
					_queuerecordhis_bak.QueueLevel = (int)GetValueByReaderFieldName(rdr, "QueueLevel", "int");
					_queuerecordhis_bak.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string");
					_queuerecordhis_bak.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string");
					_queuerecordhis_bak.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string");
					_queuerecordhis_bak.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string");
					// N1 is read back even though every returned row has it equal to input_N1, so
					// the objects are complete whichever lookup built them.
					_queuerecordhis_bak.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
					_queuerecordhis_bak.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
					_queuerecordhis_bak.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
					_queuerecordhis_bak.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
					_queuerecordhis_bak.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
					_queuerecordhis_bak.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
					_queuerecordhis_bak.OpenId = (string)GetValueByReaderFieldName(rdr, "OpenId", "string");
					// The object is added only after all 41 columns map, so a partly filled object
					// never reaches the list.
					list.Add(_queuerecordhis_bak);
				}
			}
			catch (Exception ex)
			{
				// Any exception while reading rows is logged and passed on to the caller, so a
				// list that stopped early is never returned as if complete.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing here releases conn for the next command; while a reader is open on a
				// MySQL connection, other commands on it cannot run.
				rdr.Close();
			}

			// The list is empty only when nothing matched. A row that fails to map throws instead.
			return list;
		}
		
		/// <summary>
		/// Same lookup as the N1 version, but filtered on N2. It returns every row whose N2
		/// numerically equals input_N2, in server order.
		/// </summary>
		public override System.Collections.Generic.List<queuerecordhis_bak> Loadqueuerecordhis_baksByN2(decimal input_N2) {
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
				FROM `queuerecordhis_bak` WHERE `N2`=@N2".Replace("@","?"), conn, trans);
			// The parameter name "N2" pairs with ?N2 after the '@' to '?' replacement in the
			// statement above.
			MySqlParameter parameter_N2 = new MySqlParameter("N2", input_N2);
            parameter_N2.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(parameter_N2);

            List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();

			// As in the N1 lookup, an error from ExecuteReader is not logged here and reaches the
			// caller directly.
			MySqlDataReader rdr = cmd.ExecuteReader();

			try
			{
				while (rdr.Read())
				{
					// Every column is mapped the same way as in the other lookups, so a change to
					// the column list or a cast must be made in all four methods to keep the
					// objects alike.
					queuerecordhis_bak _queuerecordhis_bak = new queuerecordhis_bak();
					_queuerecordhis_bak.ID = (string)GetValueByReaderFieldName(rdr, "ID", "string");
					_queuerecordhis_bak.Queue = (string)GetValueByReaderFieldName(rdr, "Queue", "string");
					_queuerecordhis_bak.WinID = (string)GetValueByReaderFieldName(rdr, "WinID", "string");
					_queuerecordhis_bak.WinName = (string)GetValueByReaderFieldName(rdr, "WinName", "string");
					_queuerecordhis_bak.UserID = (string)GetValueByReaderFieldName(rdr, "UserID", "string");
					_queuerecordhis_bak.UserName = (string)GetValueByReaderFieldName(rdr, "UserName", "string");
					_queuerecordhis_bak.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string");
					_queuerecordhis_bak.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string");
					_queuerecordhis_bak.CreateTime = (DateTime)GetValueByReaderFieldName(rdr, "CreateTime", "DateTime");
					_queuerecordhis_bak.StartTime = (DateTime)GetValueByReaderFieldName(rdr, "StartTime", "DateTime");
					_queuerecordhis_bak.EndTime = (DateTime)GetValueByReaderFieldName(rdr, "EndTime", "DateTime");
					_queuerecordhis_bak.WaitTime = (int)GetValueByReaderFieldName(rdr, "WaitTime", "int");
					_queuerecordhis_bak.ProcessTime = (int)GetValueByReaderFieldName(rdr, "ProcessTime", "int");
					_queuerecordhis_bak.CustomID = (string)GetValueByReaderFieldName(rdr, "CustomID", "string");
					_queuerecordhis_bak.CustomIDCard = (string)GetValueByReaderFieldName(rdr, "CustomIDCard", "string");
					_queuerecordhis_bak.CustomName = (string)GetValueByReaderFieldName(rdr, "CustomName", "string");
					_queuerecordhis_bak.CustomPhone = (string)GetValueByReaderFieldName(rdr, "CustomPhone", "string");
					_queuerecordhis_bak.IsProcessed = (byte)GetValueByReaderFieldName(rdr, "IsProcessed", "byte");
					_queuerecordhis_bak.IsAdd = (byte)GetValueByReaderFieldName(rdr, "IsAdd", "byte");
					_queuerecordhis_bak.IsCall = (byte)GetValueByReaderFieldName(rdr, "IsCall", "byte");
					_queuerecordhis_bak.CallTime = (DateTime)GetValueByReaderFieldName(rdr, "CallTime", "DateTime");
					_queuerecordhis_bak.IsYY = (byte)GetValueByReaderFieldName(rdr, "IsYY", "byte");
					_queuerecordhis_bak.YYNumber = (string)GetValueByReaderFieldName(rdr, "YYNumber", "string");
					_queuerecordhis_bak.CheckTime = (DateTime)GetValueByReaderFieldName(rdr, "CheckTime", "DateTime");
					_queuerecordhis_bak.IsFinish = (byte)GetValueByReaderFieldName(rdr, "IsFinish", "byte");
					_queuerecordhis_bak.FinishTime = (DateTime)GetValueByReaderFieldName(rdr, "FinishTime", "DateTime");
					_queuerecordhis_bak.Evaluation = (string)GetValueByReaderFieldName(rdr, "Evaluation", "string");
					_queuerecordhis_bak.EvaluationTime = (DateTime)GetValueByReaderFieldName(rdr, "EvaluationTime", "DateTime");
					_queuerecordhis_bak.Sorce = (int)GetValueByReaderFieldName(rdr, "Sorce", "int");
					_queuerecordhis_bak.QueueLevel = (int)GetValueByReaderFieldName(rdr, "QueueLevel", "int");
					_queuerecordhis_bak.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string");
					_queuerecordhis_bak.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string");
					_queuerecordhis_bak.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string");
					_queuerecordhis_bak.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string");
					_queuerecordhis_bak.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
					_queuerecordhis_bak.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
					_queuerecordhis_bak.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
					_queuerecordhis_bak.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
					_queuerecordhis_bak.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
					_queuerecordhis_bak.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
					_queuerecordhis_bak.OpenId = (string)GetValueByReaderFieldName(rdr, "OpenId", "string");
					list.Add(_queuerecordhis_bak);
				}
			}
			catch (Exception ex)
			{
				// A mapping failure on any row ends the read. It is logged and passed on to the
				// caller.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// The reader is closed even when the catch rethrows, so conn is free for the
				// caller's next command.
				rdr.Close();
			}

			// An empty list means no row had N2 equal to the input.
			return list;
		}
		
		/// <summary>
		/// Filters on N3 with numeric equality and otherwise follows the N1 lookup step for step.
		/// This includes the shared conn and trans, the by-name column mapping and the close in
		/// finally.
		/// </summary>
		public override System.Collections.Generic.List<queuerecordhis_bak> Loadqueuerecordhis_baksByN3(decimal input_N3) {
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
				FROM `queuerecordhis_bak` WHERE `N3`=@N3".Replace("@","?"), conn, trans);
			// Named "N3" to match the ?N3 placeholder that the Replace leaves in the statement.
			MySqlParameter parameter_N3 = new MySqlParameter("N3", input_N3);
            // DECIMAL typing matches the other numeric lookups, so all three bind their input the
            // same way.
            parameter_N3.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(parameter_N3);

            List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();

			MySqlDataReader rdr = cmd.ExecuteReader();

			try
			{
				// Rows are read strictly forward. A row that throws ends the loop, and no later
				// rows are read.
				while (rdr.Read())
				{
					queuerecordhis_bak _queuerecordhis_bak = new queuerecordhis_bak();
					_queuerecordhis_bak.ID = (string)GetValueByReaderFieldName(rdr, "ID", "string");
					_queuerecordhis_bak.Queue = (string)GetValueByReaderFieldName(rdr, "Queue", "string");
					_queuerecordhis_bak.WinID = (string)GetValueByReaderFieldName(rdr, "WinID", "string");
					_queuerecordhis_bak.WinName = (string)GetValueByReaderFieldName(rdr, "WinName", "string");
					_queuerecordhis_bak.UserID = (string)GetValueByReaderFieldName(rdr, "UserID", "string");
					_queuerecordhis_bak.UserName = (string)GetValueByReaderFieldName(rdr, "UserName", "string");
					_queuerecordhis_bak.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string");
					_queuerecordhis_bak.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string");
					_queuerecordhis_bak.CreateTime = (DateTime)GetValueByReaderFieldName(rdr, "CreateTime", "DateTime");
					_queuerecordhis_bak.StartTime = (DateTime)GetValueByReaderFieldName(rdr, "StartTime", "DateTime");
					_queuerecordhis_bak.EndTime = (DateTime)GetValueByReaderFieldName(rdr, "EndTime", "DateTime");
					_queuerecordhis_bak.WaitTime = (int)GetValueByReaderFieldName(rdr, "WaitTime", "int");
					_queuerecordhis_bak.ProcessTime = (int)GetValueByReaderFieldName(rdr, "ProcessTime", "int");
					_queuerecordhis_bak.CustomID = (string)GetValueByReaderFieldName(rdr, "CustomID", "string");
					_queuerecordhis_bak.CustomIDCard = (string)GetValueByReaderFieldName(rdr, "CustomIDCard", "string");
					_queuerecordhis_bak.CustomName = (string)GetValueByReaderFieldName(rdr, "CustomName", "string");
					_queuerecordhis_bak.CustomPhone = (string)GetValueByReaderFieldName(rdr, "CustomPhone", "string");
					_queuerecordhis_bak.IsProcessed = (byte)GetValueByReaderFieldName(rdr, "IsProcessed", "byte");
					_queuerecordhis_bak.IsAdd = (byte)GetValueByReaderFieldName(rdr, "IsAdd", "byte");
					_queuerecordhis_bak.IsCall = (byte)GetValueByReaderFieldName(rdr, "IsCall", "byte");
					_queuerecordhis_bak.CallTime = (DateTime)GetValueByReaderFieldName(rdr, "CallTime", "DateTime");
					_queuerecordhis_bak.IsYY = (byte)GetValueByReaderFieldName(rdr, "IsYY", "byte");
					_queuerecordhis_bak.YYNumber = (string)GetValueByReaderFieldName(rdr, "YYNumber", "string");
					_queuerecordhis_bak.CheckTime = (DateTime)GetValueByReaderFieldName(rdr, "CheckTime", "DateTime");
					_queuerecordhis_bak.IsFinish = (byte)GetValueByReaderFieldName(rdr, "IsFinish", "byte");
					_queuerecordhis_bak.FinishTime = (DateTime)GetValueByReaderFieldName(rdr, "FinishTime", "DateTime");
					_queuerecordhis_bak.Evaluation = (string)GetValueByReaderFieldName(rdr, "Evaluation", "string");
					_queuerecordhis_bak.EvaluationTime = (DateTime)GetValueByReaderFieldName(rdr, "EvaluationTime", "DateTime");
					_queuerecordhis_bak.Sorce = (int)GetValueByReaderFieldName(rdr, "Sorce", "int");
					_queuerecordhis_bak.QueueLevel = (int)GetValueByReaderFieldName(rdr, "QueueLevel", "int");
					_queuerecordhis_bak.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string");
					_queuerecordhis_bak.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string");
					_queuerecordhis_bak.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string");
					_queuerecordhis_bak.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string");
					_queuerecordhis_bak.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
					_queuerecordhis_bak.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
					_queuerecordhis_bak.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
					_queuerecordhis_bak.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
					_queuerecordhis_bak.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
					_queuerecordhis_bak.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
					_queuerecordhis_bak.OpenId = (string)GetValueByReaderFieldName(rdr, "OpenId", "string");
					list.Add(_queuerecordhis_bak);
				}
			}
			catch (Exception ex)
			{
				// Logged and passed on to the caller.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				rdr.Close();
			}

			// When nothing matches, the list is returned empty, not null.
			return list;
		}
		
		/// <summary>
		/// Finds rows whose T1 equals input_T1 exactly. The match is equality, not a range, so the
		/// input must carry the same time part as the stored value; a date at midnight only finds
		/// rows stored at midnight.
		/// </summary>
		public override System.Collections.Generic.List<queuerecordhis_bak> Loadqueuerecordhis_baksByT1(DateTime input_T1) {
			// The only difference from the numeric lookups is the WHERE column; the select list
			// and its order are the same as theirs.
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
				FROM `queuerecordhis_bak` WHERE `T1`=@T1".Replace("@","?"), conn, trans);
			// The DateTime is bound as a parameter rather than formatted into the SQL text, so no
			// date string format is involved.
			MySqlParameter parameter_T1 = new MySqlParameter("T1", input_T1);
            // Typed as DateTime so the connector sends a date-time value that compares against T1
            // directly.
            parameter_T1.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(parameter_T1);

            List<queuerecordhis_bak> list = new List<queuerecordhis_bak>();

			// The reader is opened before the try, so the finally only runs once a reader exists.
			MySqlDataReader rdr = cmd.ExecuteReader();

			try
			{
				while (rdr.Read())
				{
					// Each row becomes its own object, mapped column by column exactly as in the
					// other three methods.
					queuerecordhis_bak _queuerecordhis_bak = new queuerecordhis_bak();
					_queuerecordhis_bak.ID = (string)GetValueByReaderFieldName(rdr, "ID", "string");
					_queuerecordhis_bak.Queue = (string)GetValueByReaderFieldName(rdr, "Queue", "string");
					_queuerecordhis_bak.WinID = (string)GetValueByReaderFieldName(rdr, "WinID", "string");
					_queuerecordhis_bak.WinName = (string)GetValueByReaderFieldName(rdr, "WinName", "string");
					_queuerecordhis_bak.UserID = (string)GetValueByReaderFieldName(rdr, "UserID", "string");
					_queuerecordhis_bak.UserName = (string)GetValueByReaderFieldName(rdr, "UserName", "string");
					_queuerecordhis_bak.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string");
					_queuerecordhis_bak.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string");
					_queuerecordhis_bak.CreateTime = (DateTime)GetValueByReaderFieldName(rdr, "CreateTime", "DateTime");
					_queuerecordhis_bak.StartTime = (DateTime)GetValueByReaderFieldName(rdr, "StartTime", "DateTime");
					_queuerecordhis_bak.EndTime = (DateTime)GetValueByReaderFieldName(rdr, "EndTime", "DateTime");
					_queuerecordhis_bak.WaitTime = (int)GetValueByReaderFieldName(rdr, "WaitTime", "int");
					_queuerecordhis_bak.ProcessTime = (int)GetValueByReaderFieldName(rdr, "ProcessTime", "int");
					_queuerecordhis_bak.CustomID = (string)GetValueByReaderFieldName(rdr, "CustomID", "string");
					_queuerecordhis_bak.CustomIDCard = (string)GetValueByReaderFieldName(rdr, "CustomIDCard", "string");
					_queuerecordhis_bak.CustomName = (string)GetValueByReaderFieldName(rdr, "CustomName", "string");
					_queuerecordhis_bak.CustomPhone = (string)GetValueByReaderFieldName(rdr, "CustomPhone", "string");
					_queuerecordhis_bak.IsProcessed = (byte)GetValueByReaderFieldName(rdr, "IsProcessed", "byte");
					_queuerecordhis_bak.IsAdd = (byte)GetValueByReaderFieldName(rdr, "IsAdd", "byte");
					_queuerecordhis_bak.IsCall = (byte)GetValueByReaderFieldName(rdr, "IsCall", "byte");
					_queuerecordhis_bak.CallTime = (DateTime)GetValueByReaderFieldName(rdr, "CallTime", "DateTime");
					_queuerecordhis_bak.IsYY = (byte)GetValueByReaderFieldName(rdr, "IsYY", "byte");
					_queuerecordhis_bak.YYNumber = (string)GetValueByReaderFieldName(rdr, "YYNumber", "string");
					_queuerecordhis_bak.CheckTime = (DateTime)GetValueByReaderFieldName(rdr, "CheckTime", "DateTime");
					_queuerecordhis_bak.IsFinish = (byte)GetValueByReaderFieldName(rdr, "IsFinish", "byte");
					_queuerecordhis_bak.FinishTime = (DateTime)GetValueByReaderFieldName(rdr, "FinishTime", "DateTime");
					_queuerecordhis_bak.Evaluation = (string)GetValueByReaderFieldName(rdr, "Evaluation", "string");
					_queuerecordhis_bak.EvaluationTime = (DateTime)GetValueByReaderFieldName(rdr, "EvaluationTime", "DateTime");
					_queuerecordhis_bak.Sorce = (int)GetValueByReaderFieldName(rdr, "Sorce", "int");
					_queuerecordhis_bak.QueueLevel = (int)GetValueByReaderFieldName(rdr, "QueueLevel", "int");
					_queuerecordhis_bak.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string");
					_queuerecordhis_bak.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string");
					_queuerecordhis_bak.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string");
					_queuerecordhis_bak.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string");
					_queuerecordhis_bak.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
					_queuerecordhis_bak.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
					_queuerecordhis_bak.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
					// T1 is read back for completeness even though it equals input_T1 in every
					// returned row.
					_queuerecordhis_bak.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
					_queuerecordhis_bak.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
					_queuerecordhis_bak.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
					_queuerecordhis_bak.OpenId = (string)GetValueByReaderFieldName(rdr, "OpenId", "string");
					list.Add(_queuerecordhis_bak);
				}
			}
			catch (Exception ex)
			{
				// A row that fails to map stops the loop. The error is logged and passed on.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Runs on success and on the rethrow path alike, so the reader never stays open on
				// conn after this method.
				rdr.Close();
			}

			// The list holds one object per matching row in the order the reader produced them,
			// and is empty when nothing matched.
			return list;
		}
		
	}

    
}
