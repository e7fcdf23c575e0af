/*
 * Deletes rows from the queuerecordhis table that match one column exactly, and loads rows from it
 * either all at once or filtered by the Queue column. Each filtered statement is written with an @
 * placeholder, which is rewritten to ? before the MySqlCommand is built on the class's conn
 * connection and trans transaction. The delete methods bind one typed parameter and return the
 * driver's affected-row count. Both load methods use the same 40-column select list and the same
 * row-to-object mapping. They fill a new list from a data reader and close the reader in a finally
 * block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper {
	public partial class MySqlObjectProxy: ObjectProxy 
	{
		/// <summary>
		/// Removes every history row whose YYNumber equals the argument, in one DELETE statement.
		/// The result is the row count that ExecuteNonQuery reports, so 0 means nothing matched and
		/// 3 means three rows went.
		/// </summary>
		public override int DeletequeuerecordhissByYYNumber(string input_YYNumber){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `YYNumber`=@YYNumber";
			// Replace turns "@YYNumber" into "?YYNumber", the ? prefix form that the MySQL
			// connector accepts. Every @ in the text is swapped, so a literal @ added to any of
			// these statements would be rewritten too.
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			// The parameter is named without a prefix. The connector pairs it with the ?YYNumber
			// placeholder by that bare name, so the name must keep matching the column placeholder
			// in the text.
			MySqlParameter pYYNumber = new MySqlParameter("YYNumber", input_YYNumber);
			pYYNumber.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(pYYNumber);
			
			// The statement runs inside trans when one is set, so the deletion becomes permanent
			// only when the caller commits that transaction.
			return command.ExecuteNonQuery();
		}
		/// <summary>
		/// The match is plain equality, not a range. A row is deleted only when its stored
		/// CheckTime equals the bound DateTime at the precision the column keeps.
		/// </summary>
		public override int DeletequeuerecordhissByCheckTime(DateTime input_CheckTime){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `CheckTime`=@CheckTime";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pCheckTime = new MySqlParameter("CheckTime", input_CheckTime);
			pCheckTime.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(pCheckTime);
			
			return command.ExecuteNonQuery();
		}
		/// <summary>
		/// The byte argument is bound with the Bit type, so the value is compared against the
		/// IsFinish column as a bit value.
		/// </summary>
		public override int DeletequeuerecordhissByIsFinish(byte input_IsFinish){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `IsFinish`=@IsFinish";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pIsFinish = new MySqlParameter("IsFinish", input_IsFinish);
			pIsFinish.MySqlDbType = MySqlDbType.Bit;
			command.Parameters.Add(pIsFinish);
			
			return command.ExecuteNonQuery();
		}
		public override int DeletequeuerecordhissByFinishTime(DateTime input_FinishTime){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `FinishTime`=@FinishTime";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pFinishTime = new MySqlParameter("FinishTime", input_FinishTime);
			pFinishTime.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(pFinishTime);
			
			return command.ExecuteNonQuery();
		}
		/// <summary>
		/// Same shape as the YYNumber delete: one string parameter, bound as MySqlDbType.String,
		/// with exact equality on Evaluation.
		/// </summary>
		public override int DeletequeuerecordhissByEvaluation(string input_Evaluation){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `Evaluation`=@Evaluation";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pEvaluation = new MySqlParameter("Evaluation", input_Evaluation);
			pEvaluation.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(pEvaluation);
			
			return command.ExecuteNonQuery();
		}
		public override int DeletequeuerecordhissByEvaluationTime(DateTime input_EvaluationTime){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `EvaluationTime`=@EvaluationTime";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pEvaluationTime = new MySqlParameter("EvaluationTime", input_EvaluationTime);
			pEvaluationTime.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(pEvaluationTime);
			
			return command.ExecuteNonQuery();
		}
		/// <summary>
		/// An int argument is bound as Int32 and compared with the Sorce column. The column name is
		/// used exactly as it is spelled in the table.
		/// </summary>
		public override int DeletequeuerecordhissBySorce(int input_Sorce){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `Sorce`=@Sorce";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pSorce = new MySqlParameter("Sorce", input_Sorce);
			pSorce.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(pSorce);
			
			return command.ExecuteNonQuery();
		}
		public override int DeletequeuerecordhissByQueueLevel(int input_QueueLevel){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `QueueLevel`=@QueueLevel";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pQueueLevel = new MySqlParameter("QueueLevel", input_QueueLevel);
			pQueueLevel.MySqlDbType = MySqlDbType.Int32;
			command.Parameters.Add(pQueueLevel);
			
			return command.ExecuteNonQuery();
		}
		public override int DeletequeuerecordhissByRemark(string input_Remark){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `Remark`=@Remark";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pRemark = new MySqlParameter("Remark", input_Remark);
			pRemark.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(pRemark);
			
			return command.ExecuteNonQuery();
		}
		public override int DeletequeuerecordhissByC1(string input_C1){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `C1`=@C1";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pC1 = new MySqlParameter("C1", input_C1);
			pC1.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(pC1);
			
			return command.ExecuteNonQuery();
		}
		public override int DeletequeuerecordhissByC2(string input_C2){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `C2`=@C2";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pC2 = new MySqlParameter("C2", input_C2);
			pC2.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(pC2);
			
			return command.ExecuteNonQuery();
		}
		public override int DeletequeuerecordhissByC3(string input_C3){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `C3`=@C3";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pC3 = new MySqlParameter("C3", input_C3);
			pC3.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(pC3);
			
			return command.ExecuteNonQuery();
		}
		/// <summary>
		/// Decimal columns are also matched by exact equality. A stored N1 of 1.50 is deleted by an
		/// argument of 1.5m only if the server compares the two as equal numbers, which it does for
		/// DECIMAL values.
		/// </summary>
		public override int DeletequeuerecordhissByN1(decimal input_N1){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `N1`=@N1";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pN1 = new MySqlParameter("N1", input_N1);
			pN1.MySqlDbType = MySqlDbType.Decimal;
			command.Parameters.Add(pN1);
			
			return command.ExecuteNonQuery();
		}
		public override int DeletequeuerecordhissByN2(decimal input_N2){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `N2`=@N2";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pN2 = new MySqlParameter("N2", input_N2);
			pN2.MySqlDbType = MySqlDbType.Decimal;
			command.Parameters.Add(pN2);
			
			return command.ExecuteNonQuery();
		}
		public override int DeletequeuerecordhissByN3(decimal input_N3){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `N3`=@N3";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pN3 = new MySqlParameter("N3", input_N3);
			pN3.MySqlDbType = MySqlDbType.Decimal;
			command.Parameters.Add(pN3);
			
			return command.ExecuteNonQuery();
		}
		/// <summary>
		/// The T1, T2 and T3 deletes follow the CheckTime pattern, with DateTime parameters and
		/// exact equality on their own column.
		/// </summary>
		public override int DeletequeuerecordhissByT1(DateTime input_T1){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `T1`=@T1";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pT1 = new MySqlParameter("T1", input_T1);
			pT1.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(pT1);
			
			return command.ExecuteNonQuery();
		}
		public override int DeletequeuerecordhissByT2(DateTime input_T2){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `T2`=@T2";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pT2 = new MySqlParameter("T2", input_T2);
			pT2.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(pT2);
			
			return command.ExecuteNonQuery();
		}
		public override int DeletequeuerecordhissByT3(DateTime input_T3){
			string cmd = @"DELETE FROM `queuerecordhis` WHERE `T3`=@T3";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			MySqlParameter pT3 = new MySqlParameter("T3", input_T3);
			pT3.MySqlDbType = MySqlDbType.DateTime;
			command.Parameters.Add(pT3);
			
			return command.ExecuteNonQuery();
		}
		/// <summary>
		/// Reads every row of queuerecordhis into a new list of queuerecordhis objects, one object
		/// per row, in the order the server returns them. There is no ORDER BY, so that order is
		/// not fixed.
		/// </summary>
		public override List<queuerecordhis> Loadqueuerecordhiss(){
			string cmd = @"SELECT 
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
				FROM `queuerecordhis`";
			// The select text has no @ placeholder, so Replace leaves it unchanged here. It is
			// kept so the command is built the same way as the filtered queries.
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			// The list is created before reading starts. An empty table therefore gives an empty
			// list, never null.
			List<queuerecordhis> list=new List<queuerecordhis>();
			// ExecuteReader runs outside the try block. If it throws, the error reaches the caller
			// without going through this method's logging, and there is no reader left to close.
			MySqlDataReader SqlDataReader=command.ExecuteReader();
			// An exception while reading any row is logged and then passed on to the caller, so a
			// list that is returned holds every row of the table.
			try
			{
				while(SqlDataReader.Read())
				{
					queuerecordhis queuerecordhisItem=new queuerecordhis();
					// Each value is fetched by passing the column name and a type label, then
					// cast. The cast unboxes, so it throws InvalidCastException if the returned
					// object is not exactly the cast type; a boxed long cast to int fails, for
					// example. Each type label and its cast must stay in agreement.
					queuerecordhisItem.ID=(string)GetValueByReaderFieldName(SqlDataReader,"ID","string");
					queuerecordhisItem.Queue=(string)GetValueByReaderFieldName(SqlDataReader,"Queue","string");
					queuerecordhisItem.WinID=(string)GetValueByReaderFieldName(SqlDataReader,"WinID","string");
					queuerecordhisItem.WinName=(string)GetValueByReaderFieldName(SqlDataReader,"WinName","string");
					queuerecordhisItem.UserID=(string)GetValueByReaderFieldName(SqlDataReader,"UserID","string");
					queuerecordhisItem.UserName=(string)GetValueByReaderFieldName(SqlDataReader,"UserName","string");
					queuerecordhisItem.TypeID=(string)GetValueByReaderFieldName(SqlDataReader,"TypeID","string");
					queuerecordhisItem.TypeName=(string)GetValueByReaderFieldName(SqlDataReader,"TypeName","string");
					// All DateTime columns are read with the same name-and-label pattern.
					// CreateTime, StartTime, EndTime, CallTime, CheckTime, FinishTime,
					// EvaluationTime and T1 to T3 go through identical calls.
					queuerecordhisItem.CreateTime=(DateTime)GetValueByReaderFieldName(SqlDataReader,"CreateTime","DateTime");
					queuerecordhisItem.StartTime=(DateTime)GetValueByReaderFieldName(SqlDataReader,"StartTime","DateTime");
					queuerecordhisItem.EndTime=(DateTime)GetValueByReaderFieldName(SqlDataReader,"EndTime","DateTime");
					queuerecordhisItem.WaitTime=(int)GetValueByReaderFieldName(SqlDataReader,"WaitTime","int");
					queuerecordhisItem.ProcessTime=(int)GetValueByReaderFieldName(SqlDataReader,"ProcessTime","int");
					queuerecordhisItem.CustomID=(string)GetValueByReaderFieldName(SqlDataReader,"CustomID","string");
					queuerecordhisItem.CustomIDCard=(string)GetValueByReaderFieldName(SqlDataReader,"CustomIDCard","string");
					queuerecordhisItem.CustomName=(string)GetValueByReaderFieldName(SqlDataReader,"CustomName","string");
					queuerecordhisItem.CustomPhone=(string)GetValueByReaderFieldName(SqlDataReader,"CustomPhone","string");
					// The flag columns IsProcessed, IsAdd, IsCall, IsYY and IsFinish are read as
					// byte. This matches the byte parameter that the IsFinish delete binds.
					queuerecordhisItem.IsProcessed=(byte)GetValueByReaderFieldName(SqlDataReader,"IsProcessed","byte");
					queuerecordhisItem.IsAdd=(byte)GetValueByReaderFieldName(SqlDataReader,"IsAdd","byte");
					queuerecordhisItem.IsCall=(byte)GetValueByReaderFieldName(SqlDataReader,"IsCall","byte");
					queuerecordhisItem.CallTime=(DateTime)GetValueByReaderFieldName(SqlDataReader,"CallTime","DateTime");
					queuerecordhisItem.IsYY=(byte)GetValueByReaderFieldName(SqlDataReader,"IsYY","byte");
					queuerecordhisItem.YYNumber=(string)GetValueByReaderFieldName(SqlDataReader,"YYNumber","string");
					queuerecordhisItem.CheckTime=(DateTime)GetValueByReaderFieldName(SqlDataReader,"CheckTime","DateTime");
					queuerecordhisItem.IsFinish=(byte)GetValueByReaderFieldName(SqlDataReader,"IsFinish","byte");
					queuerecordhisItem.FinishTime=(DateTime)GetValueByReaderFieldName(SqlDataReader,"FinishTime","DateTime");
					queuerecordhisItem.Evaluation=(string)GetValueByReaderFieldName(SqlDataReader,"Evaluation","string");
					queuerecordhisItem.EvaluationTime=(DateTime)GetValueByReaderFieldName(SqlDataReader,"EvaluationTime","DateTime");
					queuerecordhisItem.Sorce=(int)GetValueByReaderFieldName(SqlDataReader,"Sorce","int");
					queuerecordhisItem.QueueLevel=(int)GetValueByReaderFieldName(SqlDataReader,"QueueLevel","int");
					queuerecordhisItem.Remark=(string)GetValueByReaderFieldName(SqlDataReader,"Remark","string");
					queuerecordhisItem.C1=(string)GetValueByReaderFieldName(SqlDataReader,"C1","string");
					queuerecordhisItem.C2=(string)GetValueByReaderFieldName(SqlDataReader,"C2","string");
					queuerecordhisItem.C3=(string)GetValueByReaderFieldName(SqlDataReader,"C3","string");
					queuerecordhisItem.N1=(decimal)GetValueByReaderFieldName(SqlDataReader,"N1","decimal");
					queuerecordhisItem.N2=(decimal)GetValueByReaderFieldName(SqlDataReader,"N2","decimal");
					queuerecordhisItem.N3=(decimal)GetValueByReaderFieldName(SqlDataReader,"N3","decimal");
					queuerecordhisItem.T1=(DateTime)GetValueByReaderFieldName(SqlDataReader,"T1","DateTime");
					queuerecordhisItem.T2=(DateTime)GetValueByReaderFieldName(SqlDataReader,"T2","DateTime");
					queuerecordhisItem.T3=(DateTime)GetValueByReaderFieldName(SqlDataReader,"T3","DateTime");
					// A row is added only after all 40 fields are set. If one field read throws,
					// that half-built item is dropped and the exception leaves the loop.
					list.Add(queuerecordhisItem);
				}
				
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// The reader is closed on both normal and exceptional exit. A MySQL connection
				// cannot run another command while a reader on it is still open, so skipping this
				// would block the next call that uses conn.
				SqlDataReader.Close();
			}
			// The list is returned only when the loop ends normally, after Read has returned false
			// for the last row.
			return list;
		}
		/// <summary>
		/// Returns the rows whose Queue equals the argument, mapped exactly as in the full load. A
		/// queue with no rows yields an empty list.
		/// </summary>
		public override List<queuerecordhis> LoadqueuerecordhissByQueue(string input_Queue){
			// The select list matches the full load column for column, with only the WHERE clause
			// added. A column added to the table has to be added to both lists and to both mapping
			// blocks.
			string cmd = @"SELECT 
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
				FROM `queuerecordhis` WHERE `Queue`=@Queue";
			MySqlCommand command = new MySqlCommand(cmd.Replace("@", "?"), conn, trans);
			
			// The Queue value is bound as a String parameter, not pasted into the SQL text. Quotes
			// or other special characters in it are therefore sent as data.
			MySqlParameter pQueue = new MySqlParameter("Queue", input_Queue);
			pQueue.MySqlDbType = MySqlDbType.String;
			command.Parameters.Add(pQueue);
			
			List<queuerecordhis> list=new List<queuerecordhis>();
			// As in the full load, a failure here is not logged by this method and leaves no
			// reader to close.
			MySqlDataReader SqlDataReader=command.ExecuteReader();
			try
			{
				while(SqlDataReader.Read())
				{
					queuerecordhis queuerecordhisItem=new queuerecordhis();
					// The field mapping repeats the full load line for line. The same rule holds
					// that each cast must match the type of the object returned for its column.
					queuerecordhisItem.ID=(string)GetValueByReaderFieldName(SqlDataReader,"ID","string");
					queuerecordhisItem.Queue=(string)GetValueByReaderFieldName(SqlDataReader,"Queue","string");
					queuerecordhisItem.WinID=(string)GetValueByReaderFieldName(SqlDataReader,"WinID","string");
					queuerecordhisItem.WinName=(string)GetValueByReaderFieldName(SqlDataReader,"WinName","string");
					queuerecordhisItem.UserID=(string)GetValueByReaderFieldName(SqlDataReader,"UserID","string");
					queuerecordhisItem.UserName=(string)GetValueByReaderFieldName(SqlDataReader,"UserName","string");
					queuerecordhisItem.TypeID=(string)GetValueByReaderFieldName(SqlDataReader,"TypeID","string");
					queuerecordhisItem.TypeName=(string)GetValueByReaderFieldName(SqlDataReader,"TypeName","string");
					queuerecordhisItem.CreateTime=(DateTime)GetValueByReaderFieldName(SqlDataReader,"CreateTime","DateTime");
					queuerecordhisItem.StartTime=(DateTime)GetValueByReaderFieldName(SqlDataReader,"StartTime","DateTime");
					queuerecordhisItem.EndTime=(DateTime)GetValueByReaderFieldName(SqlDataReader,"EndTime","DateTime");
					queuerecordhisItem.WaitTime=(int)GetValueByReaderFieldName(SqlDataReader,"WaitTime","int");
					queuerecordhisItem.ProcessTime=(int)GetValueByReaderFieldName(SqlDataReader,"ProcessTime","int");
					queuerecordhisItem.CustomID=(string)GetValueByReaderFieldName(SqlDataReader,"CustomID","string");
					queuerecordhisItem.CustomIDCard=(string)GetValueByReaderFieldName(SqlDataReader,"CustomIDCard","string");
					queuerecordhisItem.CustomName=(string)GetValueByReaderFieldName(SqlDataReader,"CustomName","string");
					queuerecordhisItem.CustomPhone=(string)GetValueByReaderFieldName(SqlDataReader,"CustomPhone","string");
					queuerecordhisItem.IsProcessed=(byte)GetValueByReaderFieldName(SqlDataReader,"IsProcessed","byte");
					queuerecordhisItem.IsAdd=(byte)GetValueByReaderFieldName(SqlDataReader,"IsAdd","byte");
					queuerecordhisItem.IsCall=(byte)GetValueByReaderFieldName(SqlDataReader,"IsCall","byte");
					queuerecordhisItem.CallTime=(DateTime)GetValueByReaderFieldName(SqlDataReader,"CallTime","DateTime");
					queuerecordhisItem.IsYY=(byte)GetValueByReaderFieldName(SqlDataReader,"IsYY","byte");
					queuerecordhisItem.YYNumber=(string)GetValueByReaderFieldName(SqlDataReader,"YYNumber","string");
					queuerecordhisItem.CheckTime=(DateTime)GetValueByReaderFieldName(SqlDataReader,"CheckTime","DateTime");
					queuerecordhisItem.IsFinish=(byte)GetValueByReaderFieldName(SqlDataReader,"IsFinish","byte");
					queuerecordhisItem.FinishTime=(DateTime)GetValueByReaderFieldName(SqlDataReader,"FinishTime","DateTime");
					queuerecordhisItem.Evaluation=(string)GetValueByReaderFieldName(SqlDataReader,"Evaluation","string");
					queuerecordhisItem.EvaluationTime=(DateTime)GetValueByReaderFieldName(SqlDataReader,"EvaluationTime","DateTime");
					queuerecordhisItem.Sorce=(int)GetValueByReaderFieldName(SqlDataReader,"Sorce","int");
					queuerecordhisItem.QueueLevel=(int)GetValueByReaderFieldName(SqlDataReader,"QueueLevel","int");
					queuerecordhisItem.Remark=(string)GetValueByReaderFieldName(SqlDataReader,"Remark","string");
					queuerecordhisItem.C1=(string)GetValueByReaderFieldName(SqlDataReader,"C1","string");
					queuerecordhisItem.C2=(string)GetValueByReaderFieldName(SqlDataReader,"C2","string");
					queuerecordhisItem.C3=(string)GetValueByReaderFieldName(SqlDataReader,"C3","string");
					queuerecordhisItem.N1=(decimal)GetValueByReaderFieldName(SqlDataReader,"N1","decimal");
					queuerecordhisItem.N2=(decimal)GetValueByReaderFieldName(SqlDataReader,"N2","decimal");
					queuerecordhisItem.N3=(decimal)GetValueByReaderFieldName(SqlDataReader,"N3","decimal");
					queuerecordhisItem.T1=(DateTime)GetValueByReaderFieldName(SqlDataReader,"T1","DateTime");
					queuerecordhisItem.T2=(DateTime)GetValueByReaderFieldName(SqlDataReader,"T2","DateTime");
					queuerecordhisItem.T3=(DateTime)GetValueByReaderFieldName(SqlDataReader,"T3","DateTime");
					list.Add(queuerecordhisItem);
				}
				
			}
			catch (Exception ex)
			{
				// Errors are handled as in the full load: the error is logged, reading stops, and
				// the exception is passed on to the caller.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing the reader here frees conn for the caller's next command, whether the
				// loop finished or threw.
				SqlDataReader.Close();
			}
			return list;
		}
	}
}
