/*
 * Deletes and loads rows of the MySQL table `queueservertype` through the connection and
 * transaction held in the class fields conn and trans, which every command here is built on. Each
 * delete method removes the rows whose single named column equals the argument and returns the
 * affected-row count. The two load methods run a SELECT naming each column, walk the reader row by
 * row, and copy every column into a new queueservertype object added to a list. The SQL text is
 * written with @ placeholders that are rewritten to ? before the command is created, and
 * parameters are added under the bare column name to match. No method here opens, commits or
 * closes conn or trans, so the caller must have them ready before any call.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		#region 删除方法


		/// <summary>
		/// Removes every row whose `IsCard` equals the argument and returns how many rows went. For
		/// example, input 1 with three matching rows returns 3, and a value no row holds returns 0.
		/// Server errors are not caught here and reach the caller.
		/// </summary>
		public override int DeletequeueservertypesByIsCard(byte input_IsCard)
		{
			// The text after the @ marker must match the parameter name added below. After the
			// rewrite on the next line the server sees ?IsCard.
			string commandText = "DELETE FROM `queueservertype` WHERE `IsCard`=@IsCard";
			// Every @ in the text is replaced, not only the placeholder, so a literal @ added to
			// this SQL would change as well.
			commandText = commandText.Replace("@", "?");
			// Passing trans enlists the delete in the caller's transaction when one is set, so the
			// rows are removed for good only when that transaction commits.
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			// The byte argument is sent typed as Bit, the same column that the load methods read
			// back with a byte cast.
			MySqlParameter param = new MySqlParameter("IsCard", input_IsCard);			param.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param);
			// ExecuteNonQuery returns the number of rows the server reports as deleted.
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same steps as the IsCard delete, matching on `IsTerminated`. An argument of 0 removes
		/// every row whose column holds 0, which may be a large share of the table.
		/// </summary>
		public override int DeletequeueservertypesByIsTerminated(byte input_IsTerminated)
		{
			string commandText = "DELETE FROM `queueservertype` WHERE `IsTerminated`=@IsTerminated";
			commandText = commandText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			// Typed as Bit like the other byte flag columns.
			MySqlParameter param = new MySqlParameter("IsTerminated", input_IsTerminated);			param.MySqlDbType = MySqlDbType.Bit;
			cmd.Parameters.Add(param);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Exact integer match. For example, input 2 removes rows holding 2 but leaves rows holding
		/// 3.
		/// </summary>
		public override int DeletequeueservertypesByAllowCallCount(int input_AllowCallCount)
		{
			string commandText = "DELETE FROM `queueservertype` WHERE `AllowCallCount`=@AllowCallCount";
			commandText = commandText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			// Int32 matches the int argument and the int cast used when this column is loaded.
			MySqlParameter param = new MySqlParameter("AllowCallCount", input_AllowCallCount);			param.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same exact-match delete on `RecallCount`. Returns 0 when no row holds the given count.
		/// </summary>
		public override int DeletequeueservertypesByRecallCount(int input_RecallCount)
		{
			string commandText = "DELETE FROM `queueservertype` WHERE `RecallCount`=@RecallCount";
			commandText = commandText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			// Sent as Int32, consistent with the int read of `RecallCount` in the load methods.
			MySqlParameter param = new MySqlParameter("RecallCount", input_RecallCount);			param.MySqlDbType = MySqlDbType.Int32;
			cmd.Parameters.Add(param);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Equality on `Remark` is decided by MySQL under the column's collation. Whether 'abc'
		/// also matches 'ABC' depends on that collation, not on this code.
		/// </summary>
		public override int DeletequeueservertypesByRemark(string input_Remark)
		{
			string commandText = "DELETE FROM `queueservertype` WHERE `Remark`=@Remark";
			commandText = commandText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			// Sent as a string parameter, so quotes or other SQL characters in the remark are
			// passed as data, not as SQL.
			MySqlParameter param = new MySqlParameter("Remark", input_Remark);			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Exact string match on `PrintConfigId`. Every row sharing that value is removed, not just
		/// one.
		/// </summary>
		public override int DeletequeueservertypesByPrintConfigId(string input_PrintConfigId)
		{
			string commandText = "DELETE FROM `queueservertype` WHERE `PrintConfigId`=@PrintConfigId";
			commandText = commandText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			// String-typed parameter, bound by the name PrintConfigId that the rewritten
			// ?PrintConfigId placeholder refers to.
			MySqlParameter param = new MySqlParameter("PrintConfigId", input_PrintConfigId);			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Deletes by exact match on `C1`. It follows the same string pattern as the Remark delete,
		/// including collation-dependent comparison.
		/// </summary>
		public override int DeletequeueservertypesByC1(string input_C1)
		{
			string commandText = "DELETE FROM `queueservertype` WHERE `C1`=@C1";
			commandText = commandText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			// The parameter name C1 must stay identical to the placeholder text for the binding to
			// succeed.
			MySqlParameter param = new MySqlParameter("C1", input_C1);			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same pattern on `C2`. Returns the count of rows removed.
		/// </summary>
		public override int DeletequeueservertypesByC2(string input_C2)
		{
			string commandText = "DELETE FROM `queueservertype` WHERE `C2`=@C2";
			commandText = commandText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			MySqlParameter param = new MySqlParameter("C2", input_C2);			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same pattern on `C3`. Returns the count of rows removed.
		/// </summary>
		public override int DeletequeueservertypesByC3(string input_C3)
		{
			string commandText = "DELETE FROM `queueservertype` WHERE `C3`=@C3";
			commandText = commandText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			MySqlParameter param = new MySqlParameter("C3", input_C3);			param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Decimal equality is numeric, so an argument of 1.5 matches a stored 1.50. A value
		/// differing only in a later digit, such as 1.51, does not match.
		/// </summary>
		public override int DeletequeueservertypesByN1(decimal input_N1)
		{
			string commandText = "DELETE FROM `queueservertype` WHERE `N1`=@N1";
			commandText = commandText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			// Typed Decimal to match the decimal cast used when `N1` is loaded.
			MySqlParameter param = new MySqlParameter("N1", input_N1);			param.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same numeric-equality delete on `N2`.
		/// </summary>
		public override int DeletequeueservertypesByN2(decimal input_N2)
		{
			string commandText = "DELETE FROM `queueservertype` WHERE `N2`=@N2";
			commandText = commandText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			MySqlParameter param = new MySqlParameter("N2", input_N2);			param.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same numeric-equality delete on `N3`.
		/// </summary>
		public override int DeletequeueservertypesByN3(decimal input_N3)
		{
			string commandText = "DELETE FROM `queueservertype` WHERE `N3`=@N3";
			commandText = commandText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			MySqlParameter param = new MySqlParameter("N3", input_N3);			param.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Matches the whole stored date and time, not the day alone. Passing a date at midnight
		/// removes only rows stored at exactly that moment, not rows later the same day.
		/// </summary>
		public override int DeletequeueservertypesByT1(DateTime input_T1)
		{
			string commandText = "DELETE FROM `queueservertype` WHERE `T1`=@T1";
			commandText = commandText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			// Sent as DateTime, matching the DateTime cast used when `T1` is loaded.
			MySqlParameter param = new MySqlParameter("T1", input_T1);			param.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same full date-and-time equality delete on `T2`.
		/// </summary>
		public override int DeletequeueservertypesByT2(DateTime input_T2)
		{
			string commandText = "DELETE FROM `queueservertype` WHERE `T2`=@T2";
			commandText = commandText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			MySqlParameter param = new MySqlParameter("T2", input_T2);			param.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param);
			return cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Same full date-and-time equality delete on `T3`.
		/// </summary>
		public override int DeletequeueservertypesByT3(DateTime input_T3)
		{
			string commandText = "DELETE FROM `queueservertype` WHERE `T3`=@T3";
			commandText = commandText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			MySqlParameter param = new MySqlParameter("T3", input_T3);			param.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param);
			return cmd.ExecuteNonQuery();
		}

		#endregion //DeleteByMethod


		#region 查询方法 - 所有数据
		// 列名：`TypeID`, 数据类型: string, 可空类型: false
		// 列名：`GroupID`, 数据类型: string, 可空类型: false
		// 列名：`GroupName`, 数据类型: string, 可空类型: false
		// 列名：`TypeCode`, 数据类型: string, 可空类型: false
		// 列名：`TypeName`, 数据类型: string, 可空类型: false
		// 列名：`CallPrev`, 数据类型: string, 可空类型: false
		// 列名：`CallNumS`, 数据类型: string, 可空类型: false
		// 列名：`CallNumE`, 数据类型: string, 可空类型: false
		// 列名：`YYType`, 数据类型: string, 可空类型: false
		// 列名：`YYPrev`, 数据类型: string, 可空类型: false
		// 列名：`YYNumS`, 数据类型: string, 可空类型: false
		// 列名：`YYNumE`, 数据类型: string, 可空类型: false
		// 列名：`PlayerID`, 数据类型: string, 可空类型: false
		// 列名：`ProcessTimeout`, 数据类型: int, 可空类型: false
		// 列名：`NextTypeID`, 数据类型: string, 可空类型: false
		// 列名：`TypeLevel`, 数据类型: int, 可空类型: false
		// 列名：`TakeTicketTime`, 数据类型: string, 可空类型: false
		// 列名：`MonMorningCount`, 数据类型: int, 可空类型: false
		// 列名：`MonAfternoonCount`, 数据类型: int, 可空类型: false
		// 列名：`TueMorningCount`, 数据类型: int, 可空类型: false
		// 列名：`TueAfternoonCount`, 数据类型: int, 可空类型: false
		// 列名：`WedMorningCount`, 数据类型: int, 可空类型: false
		// 列名：`WedAfternoonCount`, 数据类型: int, 可空类型: false
		// 列名：`ThuMorningCount`, 数据类型: int, 可空类型: false
		// 列名：`ThuAfternoonCount`, 数据类型: int, 可空类型: false
		// 列名：`FriMorningCount`, 数据类型: int, 可空类型: false
		// 列名：`FriAfternoonCount`, 数据类型: int, 可空类型: false
		// 列名：`SatMorningCount`, 数据类型: int, 可空类型: false
		// 列名：`SatAfternoonCount`, 数据类型: int, 可空类型: false
		// 列名：`SunMorningCount`, 数据类型: int, 可空类型: false
		// 列名：`SunAfternoonCount`, 数据类型: int, 可空类型: false
		// 列名：`IsPassword`, 数据类型: byte, 可空类型: false
		// 列名：`IsID`, 数据类型: byte, 可空类型: false
		// 列名：`IsIC`, 数据类型: byte, 可空类型: false
		// 列名：`IsCard`, 数据类型: byte, 可空类型: false
		// 列名：`IsTerminated`, 数据类型: byte, 可空类型: false
		// 列名：`AllowCallCount`, 数据类型: int, 可空类型: false
		// 列名：`RecallCount`, 数据类型: int, 可空类型: false
		// 列名：`Remark`, 数据类型: string, 可空类型: false
		// 列名：`PrintConfigId`, 数据类型: string, 可空类型: false
		// 列名：`C1`, 数据类型: string, 可空类型: false
		// 列名：`C2`, 数据类型: string, 可空类型: false
		// 列名：`C3`, 数据类型: string, 可空类型: false
		// 列名：`N1`, 数据类型: decimal, 可空类型: false
		// 列名：`N2`, 数据类型: decimal, 可空类型: false
		// 列名：`N3`, 数据类型: decimal, 可空类型: false
		// 列名：`T1`, 数据类型: DateTime, 可空类型: false
		// 列名：`T2`, 数据类型: DateTime, 可空类型: false
		// 列名：`T3`, 数据类型: DateTime, 可空类型: false
		// 主键：`TypeID`, 数据类型: string, 可空类型: false




		/// <summary>
		/// 查询方法 - 加载所有数据
		/// </summary>
		/// <returns>List类型(queueservertype)数据集合</returns>
		public override List<queueservertype> Loadqueueservertypes()
		{
			// Each column is named explicitly, and the reads below pass these same names to
			// GetValueByReaderFieldName, so adding or renaming a column means changing both
			// places. The embedded line breaks and tabs only lay out the text and do not change
			// the query.
			string commandText = "SELECT \r\n\t\t\t\t" 
				+ "  `TypeID`\r\n\t\t\t\t"  
				+ ", `GroupID`\r\n\t\t\t\t"  
				+ ", `GroupName`\r\n\t\t\t\t"  
				+ ", `TypeCode`\r\n\t\t\t\t"  
				+ ", `TypeName`\r\n\t\t\t\t"  
				+ ", `CallPrev`\r\n\t\t\t\t"  
				+ ", `CallNumS`\r\n\t\t\t\t"  
				+ ", `CallNumE`\r\n\t\t\t\t"  
				+ ", `YYType`\r\n\t\t\t\t"  
				+ ", `YYPrev`\r\n\t\t\t\t"  
				+ ", `YYNumS`\r\n\t\t\t\t"  
				+ ", `YYNumE`\r\n\t\t\t\t"  
				+ ", `PlayerID`\r\n\t\t\t\t"  
				+ ", `ProcessTimeout`\r\n\t\t\t\t"  
				+ ", `NextTypeID`\r\n\t\t\t\t"  
				+ ", `TypeLevel`\r\n\t\t\t\t"  
				+ ", `TakeTicketTime`\r\n\t\t\t\t"  
				+ ", `MonMorningCount`\r\n\t\t\t\t"  
				+ ", `MonAfternoonCount`\r\n\t\t\t\t"  
				+ ", `TueMorningCount`\r\n\t\t\t\t"  
				+ ", `TueAfternoonCount`\r\n\t\t\t\t"  
				+ ", `WedMorningCount`\r\n\t\t\t\t"  
				+ ", `WedAfternoonCount`\r\n\t\t\t\t"  
				+ ", `ThuMorningCount`\r\n\t\t\t\t"  
				+ ", `ThuAfternoonCount`\r\n\t\t\t\t"  
				+ ", `FriMorningCount`\r\n\t\t\t\t"  
				+ ", `FriAfternoonCount`\r\n\t\t\t\t"  
				+ ", `SatMorningCount`\r\n\t\t\t\t"  
				+ ", `SatAfternoonCount`\r\n\t\t\t\t"  
				+ ", `SunMorningCount`\r\n\t\t\t\t"  
				+ ", `SunAfternoonCount`\r\n\t\t\t\t"  
				+ ", `IsPassword`\r\n\t\t\t\t"  
				+ ", `IsID`\r\n\t\t\t\t"  
				+ ", `IsIC`\r\n\t\t\t\t"  
				+ ", `IsCard`\r\n\t\t\t\t"  
				+ ", `IsTerminated`\r\n\t\t\t\t"  
				+ ", `AllowCallCount`\r\n\t\t\t\t"  
				+ ", `RecallCount`\r\n\t\t\t\t"  
				+ ", `Remark`\r\n\t\t\t\t"  
				+ ", `PrintConfigId`\r\n\t\t\t\t"  
				+ ", `C1`\r\n\t\t\t\t"  
				+ ", `C2`\r\n\t\t\t\t"  
				+ ", `C3`\r\n\t\t\t\t"  
				+ ", `N1`\r\n\t\t\t\t"  
				+ ", `N2`\r\n\t\t\t\t"  
				+ ", `N3`\r\n\t\t\t\t"  
				+ ", `T1`\r\n\t\t\t\t"  
				+ ", `T2`\r\n\t\t\t\t"  
				+ ", `T3`\r\n\t\t\t\t"  
				+ "FROM `queueservertype`";

			// This SELECT has no @ in it, so the rewrite leaves the text unchanged.
			commandText = commandText.Replace("@", "?");
			// No parameters and no WHERE clause, so the whole table is returned. With no ORDER BY,
			// the list order is whatever order the server yields.
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);


			// Filled one entry per row. If the table is empty, the loop never runs and this empty
			// list is returned.
			List<queueservertype> queueservertypes = new List<queueservertype>();
			// Declared outside the loop and reassigned for every row.
			queueservertype queueservertype = null;
			// The query starts outside the try. A failure here reaches the caller without the
			// logging below, and there is no reader to close.
			MySqlDataReader reader = cmd.ExecuteReader();

			try
			{
				// Read moves to the next row and returns false after the last one, which ends the
				// loop.
				while (reader.Read())
				{
					// A fresh object per row keeps the list entries distinct. Reusing one instance
					// would leave every entry showing the last row's values.
					queueservertype = new queueservertype();
					// Each value comes back as object and is cast to the property's type. A
					// runtime type that differs from the cast, such as a long unboxed as int,
					// throws InvalidCastException and lands in the catch below.
					queueservertype.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					queueservertype.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					queueservertype.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					queueservertype.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					queueservertype.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					queueservertype.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					queueservertype.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					queueservertype.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					queueservertype.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					queueservertype.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					queueservertype.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					queueservertype.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					queueservertype.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					// Unboxed as int, so the object returned for this column must be exactly an
					// int for the cast to succeed.
					queueservertype.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					queueservertype.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					queueservertype.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					queueservertype.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					queueservertype.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					queueservertype.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					queueservertype.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					queueservertype.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					queueservertype.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					queueservertype.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					queueservertype.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					queueservertype.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					queueservertype.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					queueservertype.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					queueservertype.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					queueservertype.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					queueservertype.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					queueservertype.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					// The flag columns are cast to byte, the same kind the delete methods send as
					// Bit.
					queueservertype.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					queueservertype.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					queueservertype.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					queueservertype.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					queueservertype.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					queueservertype.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					queueservertype.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					queueservertype.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					queueservertype.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					queueservertype.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					queueservertype.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					queueservertype.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					// The decimal columns keep their exact stored value through this cast.
					queueservertype.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					queueservertype.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					queueservertype.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					// The DateTime columns are read as full date-and-time values.
					queueservertype.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					queueservertype.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					queueservertype.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					// The object is added only after all of its properties are set, so a row that
					// throws partway through is never in the list.
					queueservertypes.Add(queueservertype);
				}
			}
			catch (Exception ex)
			{
				// A read error is logged and rethrown. The caller never gets the rows read before
				// the error as a complete list; for example, a failure on the 4th row does not
				// return 3 records.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing in finally releases the reader even when a row fails. MySql.Data allows
				// only one open reader per connection, so the next command on conn depends on
				// this.
				reader.Close();
			}
			// Returned only after the loop finishes; on an empty table this is an empty list, not
			// null.
			return queueservertypes;
		}

		#endregion


		#region 查询方法 - 按条件查询

		/// <summary>
		/// 查询方法 - 按 `GroupID` 查询，加载一定数量的数据
		/// </summary>
		/// <param name="input_GroupID">匹配条件：参数输入 GroupID</param>
		/// <returns>List类型(queueservertype)数据集合</returns>
		public override List<queueservertype> LoadqueueservertypesByGroupID(string input_GroupID)
		{
			// Same column list as the unfiltered load, plus a filter on `GroupID`. Both lists and
			// both sets of reads must be kept in step when a column changes.
			string commandText = "SELECT \r\n\t\t\t\t" 
				+ "  `TypeID`\r\n\t\t\t\t"  
				+ ", `GroupID`\r\n\t\t\t\t"  
				+ ", `GroupName`\r\n\t\t\t\t"  
				+ ", `TypeCode`\r\n\t\t\t\t"  
				+ ", `TypeName`\r\n\t\t\t\t"  
				+ ", `CallPrev`\r\n\t\t\t\t"  
				+ ", `CallNumS`\r\n\t\t\t\t"  
				+ ", `CallNumE`\r\n\t\t\t\t"  
				+ ", `YYType`\r\n\t\t\t\t"  
				+ ", `YYPrev`\r\n\t\t\t\t"  
				+ ", `YYNumS`\r\n\t\t\t\t"  
				+ ", `YYNumE`\r\n\t\t\t\t"  
				+ ", `PlayerID`\r\n\t\t\t\t"  
				+ ", `ProcessTimeout`\r\n\t\t\t\t"  
				+ ", `NextTypeID`\r\n\t\t\t\t"  
				+ ", `TypeLevel`\r\n\t\t\t\t"  
				+ ", `TakeTicketTime`\r\n\t\t\t\t"  
				+ ", `MonMorningCount`\r\n\t\t\t\t"  
				+ ", `MonAfternoonCount`\r\n\t\t\t\t"  
				+ ", `TueMorningCount`\r\n\t\t\t\t"  
				+ ", `TueAfternoonCount`\r\n\t\t\t\t"  
				+ ", `WedMorningCount`\r\n\t\t\t\t"  
				+ ", `WedAfternoonCount`\r\n\t\t\t\t"  
				+ ", `ThuMorningCount`\r\n\t\t\t\t"  
				+ ", `ThuAfternoonCount`\r\n\t\t\t\t"  
				+ ", `FriMorningCount`\r\n\t\t\t\t"  
				+ ", `FriAfternoonCount`\r\n\t\t\t\t"  
				+ ", `SatMorningCount`\r\n\t\t\t\t"  
				+ ", `SatAfternoonCount`\r\n\t\t\t\t"  
				+ ", `SunMorningCount`\r\n\t\t\t\t"  
				+ ", `SunAfternoonCount`\r\n\t\t\t\t"  
				+ ", `IsPassword`\r\n\t\t\t\t"  
				+ ", `IsID`\r\n\t\t\t\t"  
				+ ", `IsIC`\r\n\t\t\t\t"  
				+ ", `IsCard`\r\n\t\t\t\t"  
				+ ", `IsTerminated`\r\n\t\t\t\t"  
				+ ", `AllowCallCount`\r\n\t\t\t\t"  
				+ ", `RecallCount`\r\n\t\t\t\t"  
				+ ", `Remark`\r\n\t\t\t\t"  
				+ ", `PrintConfigId`\r\n\t\t\t\t"  
				+ ", `C1`\r\n\t\t\t\t"  
				+ ", `C2`\r\n\t\t\t\t"  
				+ ", `C3`\r\n\t\t\t\t"  
				+ ", `N1`\r\n\t\t\t\t"  
				+ ", `N2`\r\n\t\t\t\t"  
				+ ", `N3`\r\n\t\t\t\t"  
				+ ", `T1`\r\n\t\t\t\t"  
				+ ", `T2`\r\n\t\t\t\t"  
				+ ", `T3`\r\n\t\t\t\t"  
				+ "FROM `queueservertype` WHERE `GroupID`=@GroupID";

			// Here the rewrite matters: @GroupID becomes ?GroupID, which binds to the parameter
			// named GroupID below.
			commandText = commandText.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(commandText ,conn ,trans);
			// The group id is passed as a string parameter, not concatenated into the SQL. The
			// match follows the column's collation, and rows of other groups are not returned.
			MySqlParameter param = new MySqlParameter("GroupID", input_GroupID);		param.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param);

		
			// Holds only rows whose `GroupID` equals the argument.
			List<queueservertype> queueservertypes = new List<queueservertype>();
			queueservertype queueservertype = null;
			// Started outside the try, so a failure to run the query is neither logged here nor
			// followed by a reader close.
			MySqlDataReader reader = cmd.ExecuteReader();

			try
			{
				// One pass per matching row. A group id no row holds ends the loop immediately.
				while (reader.Read())
				{
					// A new instance per row, for the same reason as in the unfiltered load.
					queueservertype = new queueservertype();
					queueservertype.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
					queueservertype.GroupID = (string)GetValueByReaderFieldName(reader, "GroupID", "string");
					queueservertype.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
					queueservertype.TypeCode = (string)GetValueByReaderFieldName(reader, "TypeCode", "string");
					queueservertype.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
					queueservertype.CallPrev = (string)GetValueByReaderFieldName(reader, "CallPrev", "string");
					queueservertype.CallNumS = (string)GetValueByReaderFieldName(reader, "CallNumS", "string");
					queueservertype.CallNumE = (string)GetValueByReaderFieldName(reader, "CallNumE", "string");
					queueservertype.YYType = (string)GetValueByReaderFieldName(reader, "YYType", "string");
					queueservertype.YYPrev = (string)GetValueByReaderFieldName(reader, "YYPrev", "string");
					queueservertype.YYNumS = (string)GetValueByReaderFieldName(reader, "YYNumS", "string");
					queueservertype.YYNumE = (string)GetValueByReaderFieldName(reader, "YYNumE", "string");
					queueservertype.PlayerID = (string)GetValueByReaderFieldName(reader, "PlayerID", "string");
					// Unboxed as int, so a value of any other runtime type throws and is logged
					// and rethrown by the catch.
					queueservertype.ProcessTimeout = (int)GetValueByReaderFieldName(reader, "ProcessTimeout", "int");
					queueservertype.NextTypeID = (string)GetValueByReaderFieldName(reader, "NextTypeID", "string");
					queueservertype.TypeLevel = (int)GetValueByReaderFieldName(reader, "TypeLevel", "int");
					queueservertype.TakeTicketTime = (string)GetValueByReaderFieldName(reader, "TakeTicketTime", "string");
					queueservertype.MonMorningCount = (int)GetValueByReaderFieldName(reader, "MonMorningCount", "int");
					queueservertype.MonAfternoonCount = (int)GetValueByReaderFieldName(reader, "MonAfternoonCount", "int");
					queueservertype.TueMorningCount = (int)GetValueByReaderFieldName(reader, "TueMorningCount", "int");
					queueservertype.TueAfternoonCount = (int)GetValueByReaderFieldName(reader, "TueAfternoonCount", "int");
					queueservertype.WedMorningCount = (int)GetValueByReaderFieldName(reader, "WedMorningCount", "int");
					queueservertype.WedAfternoonCount = (int)GetValueByReaderFieldName(reader, "WedAfternoonCount", "int");
					queueservertype.ThuMorningCount = (int)GetValueByReaderFieldName(reader, "ThuMorningCount", "int");
					queueservertype.ThuAfternoonCount = (int)GetValueByReaderFieldName(reader, "ThuAfternoonCount", "int");
					queueservertype.FriMorningCount = (int)GetValueByReaderFieldName(reader, "FriMorningCount", "int");
					queueservertype.FriAfternoonCount = (int)GetValueByReaderFieldName(reader, "FriAfternoonCount", "int");
					queueservertype.SatMorningCount = (int)GetValueByReaderFieldName(reader, "SatMorningCount", "int");
					queueservertype.SatAfternoonCount = (int)GetValueByReaderFieldName(reader, "SatAfternoonCount", "int");
					queueservertype.SunMorningCount = (int)GetValueByReaderFieldName(reader, "SunMorningCount", "int");
					queueservertype.SunAfternoonCount = (int)GetValueByReaderFieldName(reader, "SunAfternoonCount", "int");
					// Flag columns read as byte, matching the Bit-typed deletes above.
					queueservertype.IsPassword = (byte)GetValueByReaderFieldName(reader, "IsPassword", "byte");
					queueservertype.IsID = (byte)GetValueByReaderFieldName(reader, "IsID", "byte");
					queueservertype.IsIC = (byte)GetValueByReaderFieldName(reader, "IsIC", "byte");
					queueservertype.IsCard = (byte)GetValueByReaderFieldName(reader, "IsCard", "byte");
					queueservertype.IsTerminated = (byte)GetValueByReaderFieldName(reader, "IsTerminated", "byte");
					queueservertype.AllowCallCount = (int)GetValueByReaderFieldName(reader, "AllowCallCount", "int");
					queueservertype.RecallCount = (int)GetValueByReaderFieldName(reader, "RecallCount", "int");
					queueservertype.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
					queueservertype.PrintConfigId = (string)GetValueByReaderFieldName(reader, "PrintConfigId", "string");
					queueservertype.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					queueservertype.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					queueservertype.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					// Decimal columns read with an exact cast.
					queueservertype.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					queueservertype.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					queueservertype.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					// DateTime columns are read as full date-and-time values.
					queueservertype.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					queueservertype.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					queueservertype.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					// Added only once every property of this row has been read without error.
					queueservertypes.Add(queueservertype);
				}
			}
			catch (Exception ex)
			{
				// The read error is logged and rethrown, so a list of only the rows completed
				// before the failure is never returned.
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Released on both the success and the failure path, so conn can run another
				// command afterward.
				reader.Close();
			}
			// Returns an empty list, not null, when no rows match.
			return queueservertypes;
		}
		#endregion


	}
}
