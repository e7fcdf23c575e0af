/*
 * Reads rows of the queueservertype table through MySQL Connector/NET and turns each into a
 * queueservertype object, filtered by equality on one column: ProcessTimeout, NextTypeID or
 * TypeLevel. Each method takes the same path: build a fixed SELECT with one filter, rewrite @ to
 * ?, bind one typed parameter, then run it on the class's shared conn and trans fields. Each row
 * is then copied field by field through GetValueByReaderFieldName with a cast. The methods return
 * a new list, close the reader in a finally block, and log read errors through LogHelper before
 * rethrowing them. Because conn and trans are shared, every query runs in whatever transaction is
 * current, and the reader must be closed before another command uses the connection.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Collections;


namespace Queue.Helper
{
	/// <summary>
	/// 精简数据提供器, MySQL.Data 连接适配器
	/// </summary>
	public partial class MySqlObjectProxy : ObjectProxy
	{

		/************************************************/
		/*********** Functions to Load Object ***********/
		/************************************************/

		public override List<queueservertype> LoadqueueservertypesByProcessTimeout(int input_ProcessTimeout)
		{
			// A table column is loaded only if it is named both in this list and in the mapping
			// loop below. Replace then changes every @ in this text to ?, the Connector/NET
			// parameter prefix, so the filter becomes `ProcessTimeout`=?ProcessTimeout and binds
			// to the parameter named ProcessTimeout. Any other @ written into this SQL would be
			// rewritten too. Rows whose ProcessTimeout is NULL never satisfy = and are never
			// returned.
			string strSQL = @"SELECT 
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
				FROM `queueservertype` WHERE `ProcessTimeout`=@ProcessTimeout";
			//command
			MySqlCommand cmd = new MySqlCommand(strSQL.Replace("@","?"), conn, trans);
			//parameter
			MySqlParameter parameterProcessTimeout = new MySqlParameter("ProcessTimeout", input_ProcessTimeout);
			//type
			parameterProcessTimeout.MySqlDbType = MySqlDbType.Int32; cmd.Parameters.Add(parameterProcessTimeout);

		
			// Created before the query runs, so the method returns a list even when nothing
			// matches. For example, if no row has ProcessTimeout 45, the loop body never runs and
			// an empty list comes back rather than null.
			List<queueservertype> objList = new List<queueservertype>();
			// ExecuteReader sits outside the try, so a failure to execute the query (bad SQL,
			// closed connection, transaction problem) propagates to the caller instead of being
			// logged; only errors raised while reading rows are logged and rethrown below.
			MySqlDataReader dr = cmd.ExecuteReader();
			// Its finally closes the reader on both the success and the failure path. A
			// Connector/NET connection allows one open reader at a time, so a reader left open
			// would make the next command on conn fail.
			try
			{
				// Read moves one row forward per call and returns false after the last row. The
				// SQL has no ORDER BY, so the order of rows, and of the list, is not guaranteed
				// between calls.
				while (dr.Read())
				{
					// A fresh object per row; reusing one instance would make every list entry the
					// same reference holding the last row's values.
					queueservertype obj = new queueservertype();
					// Fields are fetched by column name, so these lines need not follow the SELECT
					// order, but every name passed here must be selected above. The third argument
					// names the type to produce, and the cast in front must match it exactly,
					// because unboxing an object to a different type throws InvalidCastException.
					obj.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(dr, "GroupID", "string");
					obj.GroupName = (string)GetValueByReaderFieldName(dr, "GroupName", "string");
					obj.TypeCode = (string)GetValueByReaderFieldName(dr, "TypeCode", "string");
					obj.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
					obj.CallPrev = (string)GetValueByReaderFieldName(dr, "CallPrev", "string");
					obj.CallNumS = (string)GetValueByReaderFieldName(dr, "CallNumS", "string");
					obj.CallNumE = (string)GetValueByReaderFieldName(dr, "CallNumE", "string");
					obj.YYType = (string)GetValueByReaderFieldName(dr, "YYType", "string");
					obj.YYPrev = (string)GetValueByReaderFieldName(dr, "YYPrev", "string");
					obj.YYNumS = (string)GetValueByReaderFieldName(dr, "YYNumS", "string");
					obj.YYNumE = (string)GetValueByReaderFieldName(dr, "YYNumE", "string");
					obj.PlayerID = (string)GetValueByReaderFieldName(dr, "PlayerID", "string");
					// int, byte, decimal and DateTime are value types. If the helper hands back
					// null for one of these columns, the unboxing cast throws, and the whole load
					// ends through the catch below.
					obj.ProcessTimeout = (int)GetValueByReaderFieldName(dr, "ProcessTimeout", "int");
					obj.NextTypeID = (string)GetValueByReaderFieldName(dr, "NextTypeID", "string");
					obj.TypeLevel = (int)GetValueByReaderFieldName(dr, "TypeLevel", "int");
					obj.TakeTicketTime = (string)GetValueByReaderFieldName(dr, "TakeTicketTime", "string");
					obj.MonMorningCount = (int)GetValueByReaderFieldName(dr, "MonMorningCount", "int");
					obj.MonAfternoonCount = (int)GetValueByReaderFieldName(dr, "MonAfternoonCount", "int");
					obj.TueMorningCount = (int)GetValueByReaderFieldName(dr, "TueMorningCount", "int");
					obj.TueAfternoonCount = (int)GetValueByReaderFieldName(dr, "TueAfternoonCount", "int");
					obj.WedMorningCount = (int)GetValueByReaderFieldName(dr, "WedMorningCount", "int");
					obj.WedAfternoonCount = (int)GetValueByReaderFieldName(dr, "WedAfternoonCount", "int");
					obj.ThuMorningCount = (int)GetValueByReaderFieldName(dr, "ThuMorningCount", "int");
					obj.ThuAfternoonCount = (int)GetValueByReaderFieldName(dr, "ThuAfternoonCount", "int");
					obj.FriMorningCount = (int)GetValueByReaderFieldName(dr, "FriMorningCount", "int");
					obj.FriAfternoonCount = (int)GetValueByReaderFieldName(dr, "FriAfternoonCount", "int");
					obj.SatMorningCount = (int)GetValueByReaderFieldName(dr, "SatMorningCount", "int");
					obj.SatAfternoonCount = (int)GetValueByReaderFieldName(dr, "SatAfternoonCount", "int");
					obj.SunMorningCount = (int)GetValueByReaderFieldName(dr, "SunMorningCount", "int");
					obj.SunAfternoonCount = (int)GetValueByReaderFieldName(dr, "SunAfternoonCount", "int");
					// The flag columns are mapped to byte values, not bool, so the cast needs a
					// boxed byte for the "byte" type name.
					obj.IsPassword = (byte)GetValueByReaderFieldName(dr, "IsPassword", "byte");
					obj.IsID = (byte)GetValueByReaderFieldName(dr, "IsID", "byte");
					obj.IsIC = (byte)GetValueByReaderFieldName(dr, "IsIC", "byte");
					obj.IsCard = (byte)GetValueByReaderFieldName(dr, "IsCard", "byte");
					obj.IsTerminated = (byte)GetValueByReaderFieldName(dr, "IsTerminated", "byte");
					obj.AllowCallCount = (int)GetValueByReaderFieldName(dr, "AllowCallCount", "int");
					obj.RecallCount = (int)GetValueByReaderFieldName(dr, "RecallCount", "int");
					obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
					obj.PrintConfigId = (string)GetValueByReaderFieldName(dr, "PrintConfigId", "string");
					obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
					obj.C3 =(string)GetValueByReaderFieldName(dr, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					// T1 to T3 unbox to DateTime, a non-nullable type, so each must come back as a
					// DateTime for every matching row. The same holds for N1 to N3 as decimal.
					obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");


					objList.Add(obj);
				}
			}
			catch (Exception error)
			{
				// Errors during row mapping are logged and rethrown: the caller never receives the
				// rows completed before the failure as if they were a full list. A row that fails
				// midway is never added, because Add runs only after all fields are set.
				LogHelper.Log.Error(error);
				throw;
			}
			finally { dr.Close(); } 

			// Reached only when every matching row mapped without error. The list and its objects
			// are created here and not held anywhere else in this method.
			return objList;
		}

		/// <summary>
		/// Loads every service type whose NextTypeID equals the argument. Only the filter column
		/// and the String parameter type differ from the ProcessTimeout loader; the column list,
		/// connection, transaction and row mapping are the same.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByNextTypeID(string input_NextTypeID)
		{
			// After the @ to ? rewrite, the filter reads `NextTypeID`=?NextTypeID. Rows whose
			// NextTypeID is NULL never satisfy this equality, so they are never returned.
			string strSQL = @"SELECT 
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
				FROM `queueservertype` WHERE `NextTypeID`=@NextTypeID";
			//command
			MySqlCommand cmd = new MySqlCommand(strSQL.Replace("@","?"), conn, trans);
			//parameter
			MySqlParameter parameterNextTypeID = new MySqlParameter("NextTypeID", input_NextTypeID);
			//type
			parameterNextTypeID.MySqlDbType = MySqlDbType.String; cmd.Parameters.Add(parameterNextTypeID);

		
			// Exists before the query runs, so a value that no row points to yields an empty list
			// rather than null.
			List<queueservertype> objList = new List<queueservertype>();
			// If this call throws, dr is never assigned, which is why the reader is opened before
			// entering the try whose finally calls dr.Close().
			MySqlDataReader dr = cmd.ExecuteReader();
			// The reader is closed whether the loop finishes or a mapping error is rethrown.
			try
			{
				// Each Read moves to the next matching row; the loop exits when Read returns
				// false.
				while (dr.Read())
				{
					queueservertype obj = new queueservertype();
					// This mapping is repeated in all three loaders. A change to a column or a
					// field type must be made in every copy, or the loaders will fill objects
					// differently.
					obj.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(dr, "GroupID", "string");
					obj.GroupName = (string)GetValueByReaderFieldName(dr, "GroupName", "string");
					obj.TypeCode = (string)GetValueByReaderFieldName(dr, "TypeCode", "string");
					obj.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
					obj.CallPrev = (string)GetValueByReaderFieldName(dr, "CallPrev", "string");
					obj.CallNumS = (string)GetValueByReaderFieldName(dr, "CallNumS", "string");
					obj.CallNumE = (string)GetValueByReaderFieldName(dr, "CallNumE", "string");
					obj.YYType = (string)GetValueByReaderFieldName(dr, "YYType", "string");
					obj.YYPrev = (string)GetValueByReaderFieldName(dr, "YYPrev", "string");
					obj.YYNumS = (string)GetValueByReaderFieldName(dr, "YYNumS", "string");
					obj.YYNumE = (string)GetValueByReaderFieldName(dr, "YYNumE", "string");
					obj.PlayerID = (string)GetValueByReaderFieldName(dr, "PlayerID", "string");
					// ProcessTimeout and TypeLevel are read as int, so the casts need the helper
					// to return a boxed int for the "int" type name.
					obj.ProcessTimeout = (int)GetValueByReaderFieldName(dr, "ProcessTimeout", "int");
					obj.NextTypeID = (string)GetValueByReaderFieldName(dr, "NextTypeID", "string");
					obj.TypeLevel = (int)GetValueByReaderFieldName(dr, "TypeLevel", "int");
					obj.TakeTicketTime = (string)GetValueByReaderFieldName(dr, "TakeTicketTime", "string");
					obj.MonMorningCount = (int)GetValueByReaderFieldName(dr, "MonMorningCount", "int");
					obj.MonAfternoonCount = (int)GetValueByReaderFieldName(dr, "MonAfternoonCount", "int");
					obj.TueMorningCount = (int)GetValueByReaderFieldName(dr, "TueMorningCount", "int");
					obj.TueAfternoonCount = (int)GetValueByReaderFieldName(dr, "TueAfternoonCount", "int");
					obj.WedMorningCount = (int)GetValueByReaderFieldName(dr, "WedMorningCount", "int");
					obj.WedAfternoonCount = (int)GetValueByReaderFieldName(dr, "WedAfternoonCount", "int");
					obj.ThuMorningCount = (int)GetValueByReaderFieldName(dr, "ThuMorningCount", "int");
					obj.ThuAfternoonCount = (int)GetValueByReaderFieldName(dr, "ThuAfternoonCount", "int");
					obj.FriMorningCount = (int)GetValueByReaderFieldName(dr, "FriMorningCount", "int");
					obj.FriAfternoonCount = (int)GetValueByReaderFieldName(dr, "FriAfternoonCount", "int");
					obj.SatMorningCount = (int)GetValueByReaderFieldName(dr, "SatMorningCount", "int");
					obj.SatAfternoonCount = (int)GetValueByReaderFieldName(dr, "SatAfternoonCount", "int");
					obj.SunMorningCount = (int)GetValueByReaderFieldName(dr, "SunMorningCount", "int");
					obj.SunAfternoonCount = (int)GetValueByReaderFieldName(dr, "SunAfternoonCount", "int");
					obj.IsPassword = (byte)GetValueByReaderFieldName(dr, "IsPassword", "byte");
					obj.IsID = (byte)GetValueByReaderFieldName(dr, "IsID", "byte");
					obj.IsIC = (byte)GetValueByReaderFieldName(dr, "IsIC", "byte");
					obj.IsCard = (byte)GetValueByReaderFieldName(dr, "IsCard", "byte");
					obj.IsTerminated = (byte)GetValueByReaderFieldName(dr, "IsTerminated", "byte");
					obj.AllowCallCount = (int)GetValueByReaderFieldName(dr, "AllowCallCount", "int");
					obj.RecallCount = (int)GetValueByReaderFieldName(dr, "RecallCount", "int");
					obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
					obj.PrintConfigId = (string)GetValueByReaderFieldName(dr, "PrintConfigId", "string");
					obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
					obj.C3 =(string)GetValueByReaderFieldName(dr, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					// A row whose T columns cannot be produced as DateTime stops the whole load,
					// and no partial list is returned.
					obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");


					objList.Add(obj);
				}
			}
			catch (Exception error)
			{
				// Failures are logged and rethrown, so a short list means fewer matches, not a read
				// error.
				LogHelper.Log.Error(error);
				throw;
			}
			finally { dr.Close(); } 

			// Holds one object per matching row. For example, three rows pointing to the same next
			// type give a list of three.
			return objList;
		}

		/// <summary>
		/// Returns every service type whose TypeLevel equals the argument, using the shared
		/// connection and transaction, with the same mapping and error handling as the other two
		/// loaders.
		/// </summary>
		public override List<queueservertype> LoadqueueservertypesByTypeLevel(int input_TypeLevel)
		{
			// After the @ to ? rewrite, the filter reads `TypeLevel`=?TypeLevel and binds to the
			// Int32 parameter named TypeLevel. A row with TypeLevel 2 is matched only by an
			// argument of 2, since the comparison is plain equality.
			string strSQL = @"SELECT 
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
				FROM `queueservertype` WHERE `TypeLevel`=@TypeLevel";
			//command
			MySqlCommand cmd = new MySqlCommand(strSQL.Replace("@","?"), conn, trans);
			//parameter
			MySqlParameter parameterTypeLevel = new MySqlParameter("TypeLevel", input_TypeLevel);
			//type
			parameterTypeLevel.MySqlDbType = MySqlDbType.Int32; cmd.Parameters.Add(parameterTypeLevel);

		
			// Never null; empty when no row has the given TypeLevel.
			List<queueservertype> objList = new List<queueservertype>();
			// If this call throws, dr is never assigned, so opening the reader before the try
			// keeps the finally from closing a reader that does not exist.
			MySqlDataReader dr = cmd.ExecuteReader();
			// The command runs inside trans, so when trans is an open transaction, rows changed
			// earlier in it are visible to this query.
			try
			{
				// Each iteration maps one row to one object, so the list count equals the number
				// of rows with that TypeLevel.
				while (dr.Read())
				{
					// A new instance per row keeps the list entries independent of each other.
					queueservertype obj = new queueservertype();
					// Same by-name mapping as the two loaders above; each name here must match a
					// column in this method's SELECT list.
					obj.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
					obj.GroupID = (string)GetValueByReaderFieldName(dr, "GroupID", "string");
					obj.GroupName = (string)GetValueByReaderFieldName(dr, "GroupName", "string");
					obj.TypeCode = (string)GetValueByReaderFieldName(dr, "TypeCode", "string");
					obj.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
					obj.CallPrev = (string)GetValueByReaderFieldName(dr, "CallPrev", "string");
					obj.CallNumS = (string)GetValueByReaderFieldName(dr, "CallNumS", "string");
					obj.CallNumE = (string)GetValueByReaderFieldName(dr, "CallNumE", "string");
					obj.YYType = (string)GetValueByReaderFieldName(dr, "YYType", "string");
					obj.YYPrev = (string)GetValueByReaderFieldName(dr, "YYPrev", "string");
					obj.YYNumS = (string)GetValueByReaderFieldName(dr, "YYNumS", "string");
					obj.YYNumE = (string)GetValueByReaderFieldName(dr, "YYNumE", "string");
					obj.PlayerID = (string)GetValueByReaderFieldName(dr, "PlayerID", "string");
					obj.ProcessTimeout = (int)GetValueByReaderFieldName(dr, "ProcessTimeout", "int");
					obj.NextTypeID = (string)GetValueByReaderFieldName(dr, "NextTypeID", "string");
					obj.TypeLevel = (int)GetValueByReaderFieldName(dr, "TypeLevel", "int");
					obj.TakeTicketTime = (string)GetValueByReaderFieldName(dr, "TakeTicketTime", "string");
					obj.MonMorningCount = (int)GetValueByReaderFieldName(dr, "MonMorningCount", "int");
					obj.MonAfternoonCount = (int)GetValueByReaderFieldName(dr, "MonAfternoonCount", "int");
					obj.TueMorningCount = (int)GetValueByReaderFieldName(dr, "TueMorningCount", "int");
					obj.TueAfternoonCount = (int)GetValueByReaderFieldName(dr, "TueAfternoonCount", "int");
					obj.WedMorningCount = (int)GetValueByReaderFieldName(dr, "WedMorningCount", "int");
					obj.WedAfternoonCount = (int)GetValueByReaderFieldName(dr, "WedAfternoonCount", "int");
					obj.ThuMorningCount = (int)GetValueByReaderFieldName(dr, "ThuMorningCount", "int");
					obj.ThuAfternoonCount = (int)GetValueByReaderFieldName(dr, "ThuAfternoonCount", "int");
					obj.FriMorningCount = (int)GetValueByReaderFieldName(dr, "FriMorningCount", "int");
					obj.FriAfternoonCount = (int)GetValueByReaderFieldName(dr, "FriAfternoonCount", "int");
					obj.SatMorningCount = (int)GetValueByReaderFieldName(dr, "SatMorningCount", "int");
					obj.SatAfternoonCount = (int)GetValueByReaderFieldName(dr, "SatAfternoonCount", "int");
					obj.SunMorningCount = (int)GetValueByReaderFieldName(dr, "SunMorningCount", "int");
					obj.SunAfternoonCount = (int)GetValueByReaderFieldName(dr, "SunAfternoonCount", "int");
					// The five flags are read as byte here too, so each cast needs a boxed byte
					// from the helper.
					obj.IsPassword = (byte)GetValueByReaderFieldName(dr, "IsPassword", "byte");
					obj.IsID = (byte)GetValueByReaderFieldName(dr, "IsID", "byte");
					obj.IsIC = (byte)GetValueByReaderFieldName(dr, "IsIC", "byte");
					obj.IsCard = (byte)GetValueByReaderFieldName(dr, "IsCard", "byte");
					obj.IsTerminated = (byte)GetValueByReaderFieldName(dr, "IsTerminated", "byte");
					obj.AllowCallCount = (int)GetValueByReaderFieldName(dr, "AllowCallCount", "int");
					obj.RecallCount = (int)GetValueByReaderFieldName(dr, "RecallCount", "int");
					obj.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
					obj.PrintConfigId = (string)GetValueByReaderFieldName(dr, "PrintConfigId", "string");
					obj.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
					obj.C3 =(string)GetValueByReaderFieldName(dr, "C3", "string");
					// N1 to N3 unbox to decimal, so the helper must return a decimal for these. A
					// boxed double, for example, would throw InvalidCastException inside the try.
					obj.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");


					// Appending keeps the list in the order the reader delivered the rows.
					objList.Add(obj);
				}
			}
			catch (Exception error)
			{
				// Only reading and mapping errors reach this catch; they are logged and rethrown, so
				// the rows collected so far are not returned.
				LogHelper.Log.Error(error);
				throw;
			}
			finally { dr.Close(); } 

			// Returned after the finally has closed the reader; reaching this line means every
			// matching row was mapped.
			return objList;
		}
	}
}
