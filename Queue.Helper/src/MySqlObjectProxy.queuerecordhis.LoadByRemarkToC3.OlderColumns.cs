/*
 * Fetches rows of the queuerecordhis history table whose Remark, C1, C2 or C3 column equals a
 * given string, and turns each row into a Queue.Model.queuerecordhis. The four methods share one
 * shape: build a SELECT of all forty columns with one named placeholder, bind the argument as a
 * string parameter, run the command on the class's conn and trans, then walk the reader and fill
 * one model per row through GetValueByReaderFieldName. Because every command is bound to conn and
 * trans, conn has to be open before any call, and each read takes part in whatever transaction
 * trans holds. A read error is logged and rethrown, and the reader is closed on every path out of
 * the loop.
 */
using System;
namespace Queue.Helper
{
	
		public partial class MySqlObjectProxy : Queue.Helper.ObjectProxy
		{
			/// <summary>
			/// Returns every row whose Remark equals input_Remark. The query has no ORDER BY, so
			/// rows come in whatever order the server yields them. When nothing matches, the result
			/// is an empty list, never null.
			/// </summary>
			public override System.Collections.Generic.List<Queue.Model.queuerecordhis> LoadqueuerecordhissByRemark(string input_Remark)
			{
				// Each of the forty names in this list has a matching read in the loop below, so a
				// new column needs an entry in both places. A SQL NULL on either side of = matches
				// no row, so rows whose Remark is NULL are never returned.
				string sqlCmd = @"SELECT 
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
				FROM `queuerecordhis` WHERE `Remark`=@Remark";
				
				// Replace swaps every @ in the text for ?, so @Remark becomes ?Remark, the
				// placeholder form this command uses. An @ added anywhere else in the literal
				// would be changed too. The command runs on the class's shared conn and inside
				// trans.
				MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sqlCmd.Replace("@","?"), conn, trans);
				// The name is given without a prefix, which leaves the connector to pair it with
				// the ?Remark placeholder produced above.
				MySql.Data.MySqlClient.MySqlParameter pRemark = new MySql.Data.MySqlClient.MySqlParameter("Remark", input_Remark);
								// Binding as String sends the value as text, so the match is a
								// string comparison. Whether letter case matters follows the
								// collation of the Remark column.
								pRemark.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;

				cmd.Parameters.Add(pRemark);

				// The list is created before the query runs, so a query that matches nothing
				// returns this list empty.
				System.Collections.Generic.List<Queue.Model.queuerecordhis> retList = new System.Collections.Generic.List<Queue.Model.queuerecordhis>();
				// This call sits outside the try. An error here is not logged by this method, and
				// Close is not reached because no reader exists yet.
				MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
				try
				{
					// Each Read moves to the next row and returns false once the result set is
					// used up. For example, three matching rows give three passes and a list of
					// three.
					while (reader.Read()) {
						// A new model is made for every row, so no two list entries share an
						// instance.
						Queue.Model.queuerecordhis model = new Queue.Model.queuerecordhis();
						// The third argument names the wanted type as text, and the cast in front
						// must agree with it. Text columns use string, and the other columns use
						// DateTime, int, byte or decimal.
						model.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
						model.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
						model.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
						model.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
						model.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
						model.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
						model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
						model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
						// Casting object to DateTime is an unboxing cast, so the helper must
						// return a boxed DateTime. A null result would throw here, while the
						// string casts above accept null.
						model.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
						model.StartTime = (System.DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
						model.EndTime = (System.DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
						// An int unboxing needs a boxed int exactly. A boxed long or decimal would
						// make this cast throw even if the number fits.
						model.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
						model.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
						model.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
						model.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
						model.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
						model.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
						// The flag columns are unboxed as byte, so the returned object must be a
						// boxed byte. A boxed int or bool here would throw InvalidCastException.
						model.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
						model.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
						model.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
						model.CallTime = (System.DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
						model.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
						model.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
						model.CheckTime = (System.DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
						model.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
						model.FinishTime = (System.DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
						model.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
						model.EvaluationTime = (System.DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
						model.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
						model.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
						model.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
						model.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
						model.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
						model.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
						// Unboxing to decimal likewise needs the exact boxed type, and a boxed
						// double would not convert.
						model.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
						model.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
						model.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
						model.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
						model.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
						model.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
						// The model is added only after all forty properties are set, so a row
						// that fails partway never enters the list.
						retList.Add(model);
					}
				}
				catch (Exception ex)
				{
					// Any failure while reading is logged and rethrown, so the caller never gets
					// the rows read before the failure as if they were the whole result set.
					LogHelper.Log.Error(ex);
					// A bare throw keeps the original stack trace for the caller, and the finally
					// block still runs before the exception leaves.
					throw;
				}
				finally
				{
					// The reader is closed after a full read and after a failure alike. While a
					// reader is open on conn, that connection cannot run another command, so later
					// calls depend on this.
					reader.Close();
				}
				// On success this holds every matching row.
				return retList;
			}
			/// <summary>
			/// This is the same query and mapping as the Remark lookup, filtered on C1 instead. A
			/// C1 value that no row holds gives an empty list.
			/// </summary>
			public override System.Collections.Generic.List<Queue.Model.queuerecordhis> LoadqueuerecordhissByC1(string input_C1)
			{
				// Only the WHERE clause differs from the Remark version, so a change to the column
				// list belongs in all four queries. Rows whose C1 is NULL never satisfy the =
				// test.
				string sqlCmd = @"SELECT 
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
				FROM `queuerecordhis` WHERE `C1`=@C1";
				
				// After Replace the placeholder reads ?C1, which lines up with the parameter named
				// C1 just below.
				MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sqlCmd.Replace("@","?"), conn, trans);
				MySql.Data.MySqlClient.MySqlParameter pC1 = new MySql.Data.MySqlClient.MySqlParameter("C1", input_C1);
								// The value is sent as text, so matching follows the collation of
								// the C1 column.
								pC1.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;

				cmd.Parameters.Add(pC1);

				// When nothing matches, this list is returned empty.
				System.Collections.Generic.List<Queue.Model.queuerecordhis> retList = new System.Collections.Generic.List<Queue.Model.queuerecordhis>();
				// An exception here propagates to the caller. Failures after the reader opens
				// are logged and then rethrown.
				MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
				try
				{
					// There is one pass per matching row, and a result set with no rows skips the
					// loop body entirely.
					while (reader.Read()) {
						Queue.Model.queuerecordhis model = new Queue.Model.queuerecordhis();
						// Each cast must match the boxed type the helper returns. A mismatch stops
						// reading and the error reaches the caller.
						model.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
						model.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
						model.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
						model.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
						model.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
						model.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
						model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
						model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
						// The three time columns are unboxed as DateTime, so each returned value
						// must be a boxed DateTime and not null.
						model.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
						model.StartTime = (System.DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
						model.EndTime = (System.DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
						model.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
						model.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
						model.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
						model.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
						model.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
						model.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
						// The byte flags need a boxed byte exactly, and any other boxed numeric
						// type throws at this cast.
						model.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
						model.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
						model.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
						model.CallTime = (System.DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
						model.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
						model.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
						model.CheckTime = (System.DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
						model.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
						model.FinishTime = (System.DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
						model.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
						model.EvaluationTime = (System.DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
						model.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
						model.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
						model.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
						model.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
						model.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
						model.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
						model.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
						model.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
						model.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
						model.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
						model.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
						model.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
						// The model is appended only once every field has been read without error.
						retList.Add(model);
					}
				}
				catch (Exception ex)
				{
					// The error is logged and rethrown, so a partial list never goes back as if
					// the query had succeeded.
					LogHelper.Log.Error(ex);
					// Rethrowing without an operand keeps the original stack trace.
					throw;
				}
				finally
				{
					// The reader is closed on both the normal and the failing path, which frees
					// conn for its next command.
					reader.Close();
				}
				// This point is reached only when the loop ends normally, and the list then holds
				// one model per matched row.
				return retList;
			}
			/// <summary>
			/// This repeats the lookup for the C2 column. An empty list means no row has that C2
			/// value.
			/// </summary>
			public override System.Collections.Generic.List<Queue.Model.queuerecordhis> LoadqueuerecordhissByC2(string input_C2)
			{
				// Rows with a NULL C2 are never returned, because = against NULL is never true.
				// The forty columns listed here must match the reads below.
				string sqlCmd = @"SELECT 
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
				FROM `queuerecordhis` WHERE `C2`=@C2";
				
				// Replace turns @C2 into ?C2, and any other @ in the text would change as well.
				MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sqlCmd.Replace("@","?"), conn, trans);
				MySql.Data.MySqlClient.MySqlParameter pC2 = new MySql.Data.MySqlClient.MySqlParameter("C2", input_C2);
								// The value is bound as text, and case handling depends on the
								// collation of C2.
								pC2.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;

				cmd.Parameters.Add(pC2);

				// An empty list is returned when nothing matches.
				System.Collections.Generic.List<Queue.Model.queuerecordhis> retList = new System.Collections.Generic.List<Queue.Model.queuerecordhis>();
				// An error raised by ExecuteReader leaves before the try, so it is not logged here
				// and there is no reader to close.
				MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
				try
				{
					// The loop makes one pass per matching row.
					while (reader.Read()) {
						Queue.Model.queuerecordhis model = new Queue.Model.queuerecordhis();
						model.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
						model.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
						model.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
						model.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
						model.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
						model.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
						model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
						model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
						// A null DateTime value would throw at this unboxing cast, while the
						// string casts above accept null.
						model.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
						model.StartTime = (System.DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
						model.EndTime = (System.DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
						model.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
						model.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
						model.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
						model.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
						model.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
						model.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
						// The flag fields must come back as boxed bytes for these casts to
						// succeed.
						model.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
						model.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
						model.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
						model.CallTime = (System.DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
						model.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
						model.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
						model.CheckTime = (System.DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
						model.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
						model.FinishTime = (System.DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
						model.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
						model.EvaluationTime = (System.DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
						model.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
						model.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
						model.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
						model.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
						model.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
						model.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
						// The N columns must come back as boxed decimals, since unboxing allows no
						// numeric conversion.
						model.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
						model.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
						model.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
						model.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
						model.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
						model.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
						// A row is added only after every field has been read.
						retList.Add(model);
					}
				}
				catch (Exception ex)
				{
					// The error is logged and rethrown, so the caller does not receive the rows
					// read before the failure as a result.
					LogHelper.Log.Error(ex);
					// The bare throw rethrows the same exception object with its stack trace
					// intact.
					throw;
				}
				finally
				{
					// The reader is closed whether the loop finishes or throws, so conn can serve
					// the next command.
					reader.Close();
				}
				// On success the list holds every row whose C2 matched.
				return retList;
			}
			/// <summary>
			/// This repeats the lookup for the C3 column. As in the other three methods, no match
			/// gives an empty list rather than null.
			/// </summary>
			public override System.Collections.Generic.List<Queue.Model.queuerecordhis> LoadqueuerecordhissByC3(string input_C3)
			{
				// Rows whose C3 is NULL are never matched by =. Every name in this list has a read
				// below, so the two places must stay in step.
				string sqlCmd = @"SELECT 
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
				FROM `queuerecordhis` WHERE `C3`=@C3";
				
				// Replace produces ?C3, which pairs with the parameter named C3. The command
				// shares conn and trans with the other lookups.
				MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(sqlCmd.Replace("@","?"), conn, trans);
				MySql.Data.MySqlClient.MySqlParameter pC3 = new MySql.Data.MySqlClient.MySqlParameter("C3", input_C3);
								// The value is sent as text, so matching follows the collation of
								// the C3 column.
								pC3.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;

				cmd.Parameters.Add(pC3);

				System.Collections.Generic.List<Queue.Model.queuerecordhis> retList = new System.Collections.Generic.List<Queue.Model.queuerecordhis>();
				// A failure to execute propagates to the caller. Read errors after this point are
				// logged and then rethrown.
				MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
				try
				{
					// Read returns false once rows run out, so an empty result set skips the body
					// entirely.
					while (reader.Read()) {
						Queue.Model.queuerecordhis model = new Queue.Model.queuerecordhis();
						// The string casts accept a null result, but the value-type casts further
						// down do not.
						model.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
						model.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
						model.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
						model.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
						model.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
						model.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
						model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
						model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
						model.CreateTime = (System.DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
						model.StartTime = (System.DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
						model.EndTime = (System.DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
						model.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
						model.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
						model.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
						model.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
						model.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
						model.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
						model.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
						model.IsAdd = (byte)GetValueByReaderFieldName(reader, "IsAdd", "byte");
						model.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
						model.CallTime = (System.DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
						model.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
						model.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
						model.CheckTime = (System.DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
						model.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
						model.FinishTime = (System.DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
						model.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
						model.EvaluationTime = (System.DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
						model.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
						model.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
						model.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
						model.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
						model.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
						model.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
						// The decimal casts need a boxed decimal exactly.
						model.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
						model.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
						model.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
						model.T1 = (System.DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
						model.T2 = (System.DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
						model.T3 = (System.DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
						// The model is appended only once all forty properties are filled.
						retList.Add(model);
					}
				}
				catch (Exception ex)
				{
					// The error is logged and rethrown, so the caller never gets a partial
					// list.
					LogHelper.Log.Error(ex);
					// The rethrow keeps the original exception and stack trace for the caller.
					throw;
				}
				finally
				{
					// The reader is closed on every exit from the try, whether the loop finishes
					// or throws.
					reader.Close();
				}
				// The list holds one model per matching row, or none when no row matched.
				return retList;
			}
		}
}
