/*
 * Loads every queueservertype row whose SunAfternoonCount equals a given integer and turns each
 * row into a new object. The method builds a parameterized SELECT on the class's conn and trans,
 * runs a reader, and copies each column by name through GetValueByReaderFieldName. Each copy uses
 * a cast that matches the type tag passed with it. Failures while reading are logged and rethrown,
 * and the reader is closed on both the normal and the failing path.
 */
namespace Queue.Helper
{
	using System;
	using System.Collections.Generic;
	using MySql.Data.MySqlClient;
	public  partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Same as the Saturday-afternoon loader, but filtered by an exact match on the
		/// Sunday-afternoon quota; an empty result gives an empty list.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesBySunAfternoonCount(int input_SunAfternoonCount)
		{
			// The filter is plain SQL equality. With input 0, rows whose SunAfternoonCount is 0
			// match, but rows where it is NULL do not, since NULL = 0 is never true. Every column
			// read in the loop below must appear in this SELECT list; the order of the list does
			// not have to match the order of the reads.
			string sql =
			@"SELECT 
				  `TypeID`
				, `GroupID`
				, `GroupName`
				, `TypeCode`
				, `TypeName`
				, `CallPrev`
				, `CallNumS`
				, `CallNumE`
				, `YYType`
				, `YYPrev`
				, `YYNumS`
				, `YYNumE`
				, `PlayerID`
				, `ProcessTimeout`
				, `NextTypeID`
				, `TypeLevel`
				, `TakeTicketTime`
				, `MonMorningCount`
				, `MonAfternoonCount`
				, `TueMorningCount`
				, `TueAfternoonCount`
				, `WedMorningCount`
				, `WedAfternoonCount`
				, `ThuMorningCount`
				, `ThuAfternoonCount`
				, `FriMorningCount`
				, `FriAfternoonCount`
				, `SatMorningCount`
				, `SatAfternoonCount`
				, `SunMorningCount`
				, `SunAfternoonCount`
				, `IsPassword`
				, `IsID`
				, `IsIC`
				, `IsCard`
				, `IsTerminated`
				, `AllowCallCount`
				, `RecallCount`
				, `Remark`
				, `PrintConfigId`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queueservertype` WHERE `SunAfternoonCount`=@SunAfternoonCount";
			// The @ to ? rewrite binds the prefix-free parameter name below; a literal @ elsewhere
			// in this SQL would be rewritten too.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			// The name has no prefix so that it binds to the ?SunAfternoonCount marker produced by
			// the rewrite above.
			MySqlParameter _input_SunAfternoonCount = new MySqlParameter("SunAfternoonCount", input_SunAfternoonCount);
			// The type is set to Int32, so the value is sent as a 32-bit integer, matching the int
			// argument.
			_input_SunAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(_input_SunAfternoonCount);
			var local_queueservertypes = new List<queueservertype>() ;
			// ExecuteReader runs outside the try block, so a failure while executing the query
			// reaches the caller unlogged. In that case no reader exists yet, so nothing is left
			// to close.
			var dr = cmd.ExecuteReader();	
				try
				{
					// Read returns false once no rows remain. A value that matches nothing
					// therefore leaves the list empty.
					while (dr.Read())
					{
						// A fresh object is made for each row, so no two list entries share state.
						var local_queueservertype = new queueservertype();
						local_queueservertype.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
						local_queueservertype.GroupID = (string)GetValueByReaderFieldName(dr, "GroupID", "string");
						local_queueservertype.GroupName = (string)GetValueByReaderFieldName(dr, "GroupName", "string");
						local_queueservertype.TypeCode = (string)GetValueByReaderFieldName(dr, "TypeCode", "string");
						local_queueservertype.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
						local_queueservertype.CallPrev = (string)GetValueByReaderFieldName(dr, "CallPrev", "string");
						local_queueservertype.CallNumS = (string)GetValueByReaderFieldName(dr, "CallNumS", "string");
						local_queueservertype.CallNumE = (string)GetValueByReaderFieldName(dr, "CallNumE", "string");
						local_queueservertype.YYType = (string)GetValueByReaderFieldName(dr, "YYType", "string");
						local_queueservertype.YYPrev = (string)GetValueByReaderFieldName(dr, "YYPrev", "string");
						local_queueservertype.YYNumS = (string)GetValueByReaderFieldName(dr, "YYNumS", "string");
						local_queueservertype.YYNumE = (string)GetValueByReaderFieldName(dr, "YYNumE", "string");
						local_queueservertype.PlayerID = (string)GetValueByReaderFieldName(dr, "PlayerID", "string");
						// Casting an object to int, byte, decimal or DateTime is an unboxing,
						// which throws unless the object is exactly that type. Each cast must stay
						// in step with the type tag passed alongside it.
						local_queueservertype.ProcessTimeout = (int)GetValueByReaderFieldName(dr, "ProcessTimeout", "int");
						local_queueservertype.NextTypeID = (string)GetValueByReaderFieldName(dr, "NextTypeID", "string");
						local_queueservertype.TypeLevel = (int)GetValueByReaderFieldName(dr, "TypeLevel", "int");
						local_queueservertype.TakeTicketTime = (string)GetValueByReaderFieldName(dr, "TakeTicketTime", "string");
						local_queueservertype.MonMorningCount = (int)GetValueByReaderFieldName(dr, "MonMorningCount", "int");
						local_queueservertype.MonAfternoonCount = (int)GetValueByReaderFieldName(dr, "MonAfternoonCount", "int");
						local_queueservertype.TueMorningCount = (int)GetValueByReaderFieldName(dr, "TueMorningCount", "int");
						local_queueservertype.TueAfternoonCount = (int)GetValueByReaderFieldName(dr, "TueAfternoonCount", "int");
						local_queueservertype.WedMorningCount = (int)GetValueByReaderFieldName(dr, "WedMorningCount", "int");
						local_queueservertype.WedAfternoonCount = (int)GetValueByReaderFieldName(dr, "WedAfternoonCount", "int");
						local_queueservertype.ThuMorningCount = (int)GetValueByReaderFieldName(dr, "ThuMorningCount", "int");
						local_queueservertype.ThuAfternoonCount = (int)GetValueByReaderFieldName(dr, "ThuAfternoonCount", "int");
						local_queueservertype.FriMorningCount = (int)GetValueByReaderFieldName(dr, "FriMorningCount", "int");
						local_queueservertype.FriAfternoonCount = (int)GetValueByReaderFieldName(dr, "FriAfternoonCount", "int");
						local_queueservertype.SatMorningCount = (int)GetValueByReaderFieldName(dr, "SatMorningCount", "int");
						local_queueservertype.SatAfternoonCount = (int)GetValueByReaderFieldName(dr, "SatAfternoonCount", "int");
						local_queueservertype.SunMorningCount = (int)GetValueByReaderFieldName(dr, "SunMorningCount", "int");
						local_queueservertype.SunAfternoonCount = (int)GetValueByReaderFieldName(dr, "SunAfternoonCount", "int");
						// The five flag columns are read as byte. A value of any other boxed type
						// makes the cast throw and ends the loop through the catch below.
						local_queueservertype.IsPassword = (byte)GetValueByReaderFieldName(dr, "IsPassword", "byte");
						local_queueservertype.IsID = (byte)GetValueByReaderFieldName(dr, "IsID", "byte");
						local_queueservertype.IsIC = (byte)GetValueByReaderFieldName(dr, "IsIC", "byte");
						local_queueservertype.IsCard = (byte)GetValueByReaderFieldName(dr, "IsCard", "byte");
						local_queueservertype.IsTerminated = (byte)GetValueByReaderFieldName(dr, "IsTerminated", "byte");
						local_queueservertype.AllowCallCount = (int)GetValueByReaderFieldName(dr, "AllowCallCount", "int");
						local_queueservertype.RecallCount = (int)GetValueByReaderFieldName(dr, "RecallCount", "int");
						local_queueservertype.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
						local_queueservertype.PrintConfigId = (string)GetValueByReaderFieldName(dr, "PrintConfigId", "string");
						local_queueservertype.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
						local_queueservertype.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
						local_queueservertype.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
						local_queueservertype.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
						local_queueservertype.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
						local_queueservertype.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
						local_queueservertype.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
						local_queueservertype.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
						local_queueservertype.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
						// The row is added only after all of its fields are set, so a row that
						// fails partway is never added.
						local_queueservertypes.Add(local_queueservertype);
					}
				}
				catch (Exception err)
				{
					// Read failures are logged and rethrown, so the rows gathered so far are never
					// returned as a short list.
					LogHelper.Log.Error(err);
					// The bare throw rethrows the original exception with its stack trace intact.
					// Writing throw err instead would restart the trace at this line.
					throw;
					
				}
				finally
				{
					// Closing in finally frees the shared connection for the next command even
					// after a failed read.
					dr.Close();
				}
			// This line is reached only when every row was read without error. The list may be
			// empty but is never null.
			return local_queueservertypes;
		}
	}
}
