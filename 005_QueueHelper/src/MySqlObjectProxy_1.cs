namespace Queue.Helper
{
	using System;
	using System.Collections.Generic;
	using MySql.Data.MySqlClient;
	public  partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns every service type whose Saturday-afternoon quota equals the given value
		/// exactly, in the order the database returns them; with no match the list is empty, never
		/// null.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesBySatAfternoonCount(int input_SatAfternoonCount)
		{
			// The column list must stay in step with the field reads below, since each read looks
			// its column up by name; a column missing here makes that read fail for every row.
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
				FROM `queueservertype` WHERE `SatAfternoonCount`=@SatAfternoonCount";
			// The SQL text is written with @ placeholders and every @ is turned into ? here,
			// because the parameter is named without a prefix and bound as ?SatAfternoonCount. Any
			// literal @ added to this SQL text, such as a user variable or an address inside a
			// string, would be rewritten as well.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			// The parameter is typed as Int32 so the value is sent as an integer to compare with
			// the quota column.
			MySqlParameter _input_SatAfternoonCount = new MySqlParameter("SatAfternoonCount", input_SatAfternoonCount);
			_input_SatAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(_input_SatAfternoonCount);
			// The list is created before the query runs so that a read failure still returns a
			// list.
			var local_queueservertypes = new List<queueservertype>() ;
			// The reader is opened outside the try block, so if execution throws there is no
			// reader to close and the exception reaches the caller unlogged.
			var dr = cmd.ExecuteReader();	
				try
				{
					// Every row is mapped in full, including the quota columns of all other days,
					// so the record can be used the same way as one loaded by any other filter.
					while (dr.Read())
					{
						var local_queueservertype = new queueservertype();
						// Each column is read by name with a type tag and then cast, so the tag
						// must agree with the cast; a mismatch, or a column type the helper does
						// not turn into that type, throws and stops the loop at this row.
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
						// The flag columns are read as byte rather than bool, so any nonzero value
						// in the row is carried through unchanged.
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
						// DateTime is a value type, so this cast only works when the helper
						// returns a DateTime for the column; a database NULL must be mapped by the
						// helper or the row fails.
						local_queueservertype.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
						local_queueservertype.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
						local_queueservertype.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
						local_queueservertypes.Add(local_queueservertype);
					}
				}
				catch (Exception err)
				{
					// A failure while reading is logged and swallowed, so the caller gets the rows
					// read before the failure, possibly none, and cannot tell a partial list from
					// a complete one. A failure in ExecuteReader itself happens before this try
					// block and is not caught here.
					LogHelper.Log.Error(err);
					
				}
				finally
				{
					// The reader is closed on every path because the connection is shared and
					// another command cannot run on it while this reader stays open.
					dr.Close();
				}
			// The list returned here may be shorter than the matching rows if the catch block
			// above ran.
			return local_queueservertypes;
		}
		/// <summary>
		/// Same as the Saturday-afternoon loader, but filtered by an exact match on the
		/// Sunday-morning quota; the empty, partial-read and reader-closing rules there hold here
		/// too.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesBySunMorningCount(int input_SunMorningCount)
		{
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
				FROM `queueservertype` WHERE `SunMorningCount`=@SunMorningCount";
			// The @ to ? rewrite binds the prefix-free parameter name below; a literal @ elsewhere
			// in this SQL would be rewritten too.
			MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter _input_SunMorningCount = new MySqlParameter("SunMorningCount", input_SunMorningCount);
			_input_SunMorningCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(_input_SunMorningCount);
			var local_queueservertypes = new List<queueservertype>() ;
			var dr = cmd.ExecuteReader();	
				try
				{
					while (dr.Read())
					{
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
						local_queueservertypes.Add(local_queueservertype);
					}
				}
				catch (Exception err)
				{
					// Read failures are logged and the rows gathered so far are still returned.
					LogHelper.Log.Error(err);
					
				}
				finally
				{
					// Closing in finally frees the shared connection for the next command even
					// after a failed read.
					dr.Close();
				}
			return local_queueservertypes;
		}
		/// <summary>
		/// Same as the Saturday-afternoon loader, but filtered by an exact match on the
		/// Sunday-afternoon quota; an empty result gives an empty list.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesBySunAfternoonCount(int input_SunAfternoonCount)
		{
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
			MySqlParameter _input_SunAfternoonCount = new MySqlParameter("SunAfternoonCount", input_SunAfternoonCount);
			_input_SunAfternoonCount.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(_input_SunAfternoonCount);
			var local_queueservertypes = new List<queueservertype>() ;
			var dr = cmd.ExecuteReader();	
				try
				{
					while (dr.Read())
					{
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
						local_queueservertypes.Add(local_queueservertype);
					}
				}
				catch (Exception err)
				{
					// Read failures are logged and the rows gathered so far are still returned, so
					// a short list does not prove fewer rows match.
					LogHelper.Log.Error(err);
					
				}
				finally
				{
					// Closing in finally frees the shared connection for the next command even
					// after a failed read.
					dr.Close();
				}
			return local_queueservertypes;
		}
	}
}
