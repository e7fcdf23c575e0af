/*
 * Counts, deletes and loads rows of the MySQL table queuetransferrecord_bak. Apart from the
 * unfiltered delete and load, each method filters on one column by exact equality. Every method
 * writes its SQL with @-markers and rewrites them to ?-markers. Each runs the command on the
 * shared conn and trans fields, so all of them join whatever transaction trans holds. Count
 * methods return COUNT(*) as a decimal, Delete methods return the number of affected rows, and
 * Load methods map each reader row into a queuetransferrecord_bak through
 * GetValueByReaderFieldName. None of these methods opens the connection, so conn must already be
 * open when any of them is called.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;

using MySql.Data.MySqlClient;


namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// 返回在表queuetransferrecord_bak中的记录条数
		/// </summary>
		public override decimal Countqueuetransferrecord_baksByCreatedTime(DateTime input_CreatedTime)
		{
			// Counts rows whose CreatedTime equals the argument exactly; this is a point match,
			// not a range, so a stored value one second away is not counted.
			var sql = @"SELECT COUNT(*) FROM `queuetransferrecord_bak` WHERE `CreatedTime`=@CreatedTime";
			// Turns @CreatedTime into ?CreatedTime, the marker form bound here. Replace swaps
			// every @ in the text, so a literal @ added to this SQL later would be rewritten too.
			sql = sql.Replace("@","?");
			// Building on the shared conn and trans means that, while trans holds an open
			// transaction, the count also sees rows changed earlier through that same transaction
			// but not yet committed.
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			// The parameter name has no prefix; it must equal the marker's name, CreatedTime, or
			// the value is not bound.
			var p_CreatedTime = new MySqlParameter("CreatedTime",input_CreatedTime);
			p_CreatedTime.MySqlDbType = MySqlDbType.DateTime;
			
			cmd.Parameters.Add(p_CreatedTime);
			
			// COUNT(*) without GROUP BY always yields exactly one row, so the scalar is the number
			// of matches, and 0 when nothing matches.
			var ret = cmd.ExecuteScalar();
			// The null and DBNull guard covers a scalar with no value; with COUNT(*) it acts only
			// as a fallback that also yields 0.
			if(ret == null || Convert.IsDBNull(ret))
			{
				return 0;
			}
			else
			{
				// The count arrives as a boxed integer and Convert.ToDecimal widens it to fit the
				// decimal return type declared by the override, e.g. 12 matching rows give 12m.
				return Convert.ToDecimal(ret);
			}
		}
		/// <summary>
		/// 返回在表queuetransferrecord_bak中的记录条数
		/// </summary>
		public override decimal Countqueuetransferrecord_baksByQueueID(string input_QueueID)
		{
			// Counts rows by QueueID. The comparison is a string =, so case and trailing-space
			// handling follow the column's collation in the database.
			var sql = @"SELECT COUNT(*) FROM `queuetransferrecord_bak` WHERE `QueueID`=@QueueID";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_QueueID = new MySqlParameter("QueueID",input_QueueID);
			// SQL = never matches NULL, so rows whose QueueID is NULL are never counted by this
			// method, whatever argument is passed.
			p_QueueID.MySqlDbType = MySqlDbType.String;
			
			cmd.Parameters.Add(p_QueueID);
			
			// ExecuteScalar returns the first column of the first row, here the single COUNT(*)
			// value.
			var ret = cmd.ExecuteScalar();
			if(ret == null || Convert.IsDBNull(ret))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}
		/// <summary>
		/// 返回在表queuetransferrecord_bak中的记录条数
		/// </summary>
		public override decimal Countqueuetransferrecord_baksByC1(string input_C1)
		{
			// The C1, C2 and C3 counts differ only in the column named here. The marker in the SQL
			// and the parameter name must stay identical for binding to work.
			var sql = @"SELECT COUNT(*) FROM `queuetransferrecord_bak` WHERE `C1`=@C1";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_C1 = new MySqlParameter("C1",input_C1);
			// The column is sent as a string, so the comparison is textual and follows the
			// column's collation.
			p_C1.MySqlDbType = MySqlDbType.String;
			
			cmd.Parameters.Add(p_C1);
			
			var ret = cmd.ExecuteScalar();
			if(ret == null || Convert.IsDBNull(ret))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}
		/// <summary>
		/// 返回在表queuetransferrecord_bak中的记录条数
		/// </summary>
		public override decimal Countqueuetransferrecord_baksByC2(string input_C2)
		{
			// Counts rows whose C2 equals the argument; rows with a NULL C2 never match.
			var sql = @"SELECT COUNT(*) FROM `queuetransferrecord_bak` WHERE `C2`=@C2";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_C2 = new MySqlParameter("C2",input_C2);
			p_C2.MySqlDbType = MySqlDbType.String;
			
			cmd.Parameters.Add(p_C2);
			
			var ret = cmd.ExecuteScalar();
			if(ret == null || Convert.IsDBNull(ret))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}
		/// <summary>
		/// 返回在表queuetransferrecord_bak中的记录条数
		/// </summary>
		public override decimal Countqueuetransferrecord_baksByC3(string input_C3)
		{
			// Counts rows whose C3 equals the argument; an empty string matches only rows that
			// store an empty string, not rows holding NULL.
			var sql = @"SELECT COUNT(*) FROM `queuetransferrecord_bak` WHERE `C3`=@C3";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_C3 = new MySqlParameter("C3",input_C3);
			p_C3.MySqlDbType = MySqlDbType.String;
			
			cmd.Parameters.Add(p_C3);
			
			var ret = cmd.ExecuteScalar();
			if(ret == null || Convert.IsDBNull(ret))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}
		/// <summary>
		/// 返回在表queuetransferrecord_bak中的记录条数
		/// </summary>
		public override decimal Countqueuetransferrecord_baksByN1(decimal input_N1)
		{
			// Counts rows by N1. Equality on a decimal column is numeric, so a stored 2.50 matches
			// an argument of 2.5m.
			var sql = @"SELECT COUNT(*) FROM `queuetransferrecord_bak` WHERE `N1`=@N1";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_N1 = new MySqlParameter("N1",input_N1);
			p_N1.MySqlDbType = MySqlDbType.Decimal;
			
			cmd.Parameters.Add(p_N1);
			
			var ret = cmd.ExecuteScalar();
			if(ret == null || Convert.IsDBNull(ret))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}
		/// <summary>
		/// 返回在表queuetransferrecord_bak中的记录条数
		/// </summary>
		public override decimal Countqueuetransferrecord_baksByN2(decimal input_N2)
		{
			// Counts rows whose N2 equals the argument numerically, with the same exact-match rule
			// as N1.
			var sql = @"SELECT COUNT(*) FROM `queuetransferrecord_bak` WHERE `N2`=@N2";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_N2 = new MySqlParameter("N2",input_N2);
			p_N2.MySqlDbType = MySqlDbType.Decimal;
			
			cmd.Parameters.Add(p_N2);
			
			var ret = cmd.ExecuteScalar();
			if(ret == null || Convert.IsDBNull(ret))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}
		/// <summary>
		/// 返回在表queuetransferrecord_bak中的记录条数
		/// </summary>
		public override decimal Countqueuetransferrecord_baksByN3(decimal input_N3)
		{
			// Counts rows by N3. A value that differs only in a digit beyond the column's stored
			// scale may still compare as unequal.
			var sql = @"SELECT COUNT(*) FROM `queuetransferrecord_bak` WHERE `N3`=@N3";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_N3 = new MySqlParameter("N3",input_N3);
			p_N3.MySqlDbType = MySqlDbType.Decimal;
			
			cmd.Parameters.Add(p_N3);
			
			var ret = cmd.ExecuteScalar();
			if(ret == null || Convert.IsDBNull(ret))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}
		/// <summary>
		/// 返回在表queuetransferrecord_bak中的记录条数
		/// </summary>
		public override decimal Countqueuetransferrecord_baksByT1(DateTime input_T1)
		{
			// Counts rows whose T1 equals the argument exactly; widen to a range query if
			// near-matches are needed.
			var sql = @"SELECT COUNT(*) FROM `queuetransferrecord_bak` WHERE `T1`=@T1";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_T1 = new MySqlParameter("T1",input_T1);
			p_T1.MySqlDbType = MySqlDbType.DateTime;
			
			cmd.Parameters.Add(p_T1);
			
			var ret = cmd.ExecuteScalar();
			if(ret == null || Convert.IsDBNull(ret))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}
		/// <summary>
		/// 返回在表queuetransferrecord_bak中的记录条数
		/// </summary>
		public override decimal Countqueuetransferrecord_baksByT2(DateTime input_T2)
		{
			// Counts rows by T2 with the same exact date-time equality as T1.
			var sql = @"SELECT COUNT(*) FROM `queuetransferrecord_bak` WHERE `T2`=@T2";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_T2 = new MySqlParameter("T2",input_T2);
			p_T2.MySqlDbType = MySqlDbType.DateTime;
			
			cmd.Parameters.Add(p_T2);
			
			var ret = cmd.ExecuteScalar();
			if(ret == null || Convert.IsDBNull(ret))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}
		/// <summary>
		/// 返回在表queuetransferrecord_bak中的记录条数
		/// </summary>
		public override decimal Countqueuetransferrecord_baksByT3(DateTime input_T3)
		{
			// Counts rows by T3; the argument's date and time parts must both match the stored
			// value.
			var sql = @"SELECT COUNT(*) FROM `queuetransferrecord_bak` WHERE `T3`=@T3";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_T3 = new MySqlParameter("T3",input_T3);
			p_T3.MySqlDbType = MySqlDbType.DateTime;
			
			cmd.Parameters.Add(p_T3);
			
			var ret = cmd.ExecuteScalar();
			if(ret == null || Convert.IsDBNull(ret))
			{
				return 0;
			}
			else
			{
				return Convert.ToDecimal(ret);
			}
		}
		
		/// <summary>
		/// 删除表queuetransferrecord_bak中的所有记录
		/// </summary>
		public override int Deletequeuetransferrecord_baks()
		{
			// With no WHERE clause, every row of the table is removed.
			var sql = @"DELETE FROM `queuetransferrecord_bak`";
			// There are no markers here, so the Replace leaves the text unchanged.
			sql = sql.Replace("@","?");
			
			var cmd = new MySqlCommand(sql, conn, trans);
			
			// Returns the number of rows removed, 0 on an empty table; while trans holds an open
			// transaction, those rows come back if it is rolled back.
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 删除在表queuetransferrecord_bak中的记录
		/// </summary>
		public override int Deletequeuetransferrecord_baksByRecordType(int input_RecordType)
		{
			// Deletes every row with the given RecordType, not just the first match.
			var sql = @"DELETE FROM `queuetransferrecord_bak` WHERE `RecordType`=@RecordType";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_RecordType = new MySqlParameter("RecordType",input_RecordType);
			// The RecordType argument is bound as a 32-bit integer, matching the int argument.
			p_RecordType.MySqlDbType = MySqlDbType.Int32;
			
			cmd.Parameters.Add(p_RecordType);
			
			// Returns the affected-row count, e.g. 3 when three rows carry RecordType 2, and 0
			// when none do.
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 删除在表queuetransferrecord_bak中的记录
		/// </summary>
		public override int Deletequeuetransferrecord_baksByCreatedTime(DateTime input_CreatedTime)
		{
			// Deletes rows whose CreatedTime matches to the stored precision; rows created a
			// moment earlier or later remain.
			var sql = @"DELETE FROM `queuetransferrecord_bak` WHERE `CreatedTime`=@CreatedTime";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_CreatedTime = new MySqlParameter("CreatedTime",input_CreatedTime);
			p_CreatedTime.MySqlDbType = MySqlDbType.DateTime;
			
			cmd.Parameters.Add(p_CreatedTime);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 删除在表queuetransferrecord_bak中的记录
		/// </summary>
		public override int Deletequeuetransferrecord_baksByQueueID(string input_QueueID)
		{
			// Deletes all rows for one QueueID. Rows with a NULL QueueID are never removed by this
			// method.
			var sql = @"DELETE FROM `queuetransferrecord_bak` WHERE `QueueID`=@QueueID";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_QueueID = new MySqlParameter("QueueID",input_QueueID);
			p_QueueID.MySqlDbType = MySqlDbType.String;
			
			cmd.Parameters.Add(p_QueueID);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 删除在表queuetransferrecord_bak中的记录
		/// </summary>
		public override int Deletequeuetransferrecord_baksByC1(string input_C1)
		{
			// Deletes rows whose C1 equals the argument under the column's collation.
			var sql = @"DELETE FROM `queuetransferrecord_bak` WHERE `C1`=@C1";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_C1 = new MySqlParameter("C1",input_C1);
			p_C1.MySqlDbType = MySqlDbType.String;
			
			cmd.Parameters.Add(p_C1);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 删除在表queuetransferrecord_bak中的记录
		/// </summary>
		public override int Deletequeuetransferrecord_baksByC2(string input_C2)
		{
			// Deletes rows by C2, following the same pattern as the C1 delete.
			var sql = @"DELETE FROM `queuetransferrecord_bak` WHERE `C2`=@C2";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_C2 = new MySqlParameter("C2",input_C2);
			p_C2.MySqlDbType = MySqlDbType.String;
			
			cmd.Parameters.Add(p_C2);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 删除在表queuetransferrecord_bak中的记录
		/// </summary>
		public override int Deletequeuetransferrecord_baksByC3(string input_C3)
		{
			// Deletes rows by C3. The ?C3 marker and the parameter name "C3" must agree.
			var sql = @"DELETE FROM `queuetransferrecord_bak` WHERE `C3`=@C3";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_C3 = new MySqlParameter("C3",input_C3);
			p_C3.MySqlDbType = MySqlDbType.String;
			
			cmd.Parameters.Add(p_C3);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 删除在表queuetransferrecord_bak中的记录
		/// </summary>
		public override int Deletequeuetransferrecord_baksByN1(decimal input_N1)
		{
			// Deletes rows whose N1 equals the argument numerically, so 2.50 and 2.5 count as the
			// same value.
			var sql = @"DELETE FROM `queuetransferrecord_bak` WHERE `N1`=@N1";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_N1 = new MySqlParameter("N1",input_N1);
			p_N1.MySqlDbType = MySqlDbType.Decimal;
			
			cmd.Parameters.Add(p_N1);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 删除在表queuetransferrecord_bak中的记录
		/// </summary>
		public override int Deletequeuetransferrecord_baksByN2(decimal input_N2)
		{
			// Deletes rows by N2 with exact numeric equality.
			var sql = @"DELETE FROM `queuetransferrecord_bak` WHERE `N2`=@N2";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_N2 = new MySqlParameter("N2",input_N2);
			p_N2.MySqlDbType = MySqlDbType.Decimal;
			
			cmd.Parameters.Add(p_N2);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 删除在表queuetransferrecord_bak中的记录
		/// </summary>
		public override int Deletequeuetransferrecord_baksByN3(decimal input_N3)
		{
			// Deletes rows by N3 with exact numeric equality.
			var sql = @"DELETE FROM `queuetransferrecord_bak` WHERE `N3`=@N3";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_N3 = new MySqlParameter("N3",input_N3);
			p_N3.MySqlDbType = MySqlDbType.Decimal;
			
			cmd.Parameters.Add(p_N3);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 删除在表queuetransferrecord_bak中的记录
		/// </summary>
		public override int Deletequeuetransferrecord_baksByT1(DateTime input_T1)
		{
			// Deletes rows whose T1 equals the argument exactly.
			var sql = @"DELETE FROM `queuetransferrecord_bak` WHERE `T1`=@T1";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_T1 = new MySqlParameter("T1",input_T1);
			p_T1.MySqlDbType = MySqlDbType.DateTime;
			
			cmd.Parameters.Add(p_T1);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 删除在表queuetransferrecord_bak中的记录
		/// </summary>
		public override int Deletequeuetransferrecord_baksByT2(DateTime input_T2)
		{
			// Deletes rows by T2; an exact timestamp is required for a row to go.
			var sql = @"DELETE FROM `queuetransferrecord_bak` WHERE `T2`=@T2";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_T2 = new MySqlParameter("T2",input_T2);
			p_T2.MySqlDbType = MySqlDbType.DateTime;
			
			cmd.Parameters.Add(p_T2);
			
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// 删除在表queuetransferrecord_bak中的记录
		/// </summary>
		public override int Deletequeuetransferrecord_baksByT3(DateTime input_T3)
		{
			// Deletes rows by T3; the return value tells how many rows matched.
			var sql = @"DELETE FROM `queuetransferrecord_bak` WHERE `T3`=@T3";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_T3 = new MySqlParameter("T3",input_T3);
			p_T3.MySqlDbType = MySqlDbType.DateTime;
			
			cmd.Parameters.Add(p_T3);
			
			return cmd.ExecuteNonQuery();
		}
		
		#region 查询多行记录并返回
		/// <summary>
		/// 从数据库里查出多行记录
		/// </summary>
		public override List<queuetransferrecord_bak> Loadqueuetransferrecord_baks()
		{
			// Names the columns explicitly. Fields are later read by name, not by position, so
			// reordering this list does not change the mapping.
			var sql = @"SELECT 
				  `ID`
				, `RecordType`
				, `CreatedTime`
				, `QueueID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuetransferrecord_bak`";
			// There are no markers in this unfiltered query, so the Replace changes nothing.
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			// The list is created before reading, so an empty table yields an empty list, not
			// null.
			var ret = new List<queuetransferrecord_bak>();
			// ExecuteReader sits outside the try, so a failure to run the query reaches the caller
			// unlogged, and there is then no reader to close.
			var reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{

					var m = new queuetransferrecord_bak();
					// GetValueByReaderFieldName reads a column by name with a type hint. For int,
					// decimal and DateTime fields the cast unboxes, so the helper must return
					// exactly that boxed type; null or any other type throws and ends up in the
					// catch.
					m.ID = (string)GetValueByReaderFieldName(reader, "ID","string");
					m.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType","int");
					m.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime","DateTime");
					m.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID","string");
					m.C1 = (string)GetValueByReaderFieldName(reader, "C1","string");
					m.C2 = (string)GetValueByReaderFieldName(reader, "C2","string");
					m.C3 = (string)GetValueByReaderFieldName(reader, "C3","string");
					m.N1 = (decimal)GetValueByReaderFieldName(reader, "N1","decimal");
					m.N2 = (decimal)GetValueByReaderFieldName(reader, "N2","decimal");
					m.N3 = (decimal)GetValueByReaderFieldName(reader, "N3","decimal");
					m.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1","DateTime");
					m.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2","DateTime");
					m.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3","DateTime");

					// Each row is added only after all 13 fields are set, so a failure midway
					// never adds a half-filled record.
					ret.Add(m);

				}
			}
			catch (Exception ex)
			{
				// The exception is logged and swallowed, so the caller receives the rows built
				// before the failure with no sign that the list is incomplete.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// The reader is closed on every path. MySqlClient allows one open reader per
				// connection, so leaving it open would make the next command on conn fail.
				reader.Close();
			}
			
			// The whole table is held in memory at once; the size of the result grows with the
			// table.
			return ret;
		}
		/// <summary>
		/// 从数据库里查出多行记录
		/// </summary>
		public override List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByRecordType(int input_RecordType)
		{
			// Loads every row with the given RecordType, using the same column list and mapping as
			// the unfiltered load.
			var sql = @"SELECT 
				  `ID`
				, `RecordType`
				, `CreatedTime`
				, `QueueID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuetransferrecord_bak` WHERE `RecordType`=@RecordType";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_RecordType = new MySqlParameter("RecordType",input_RecordType);
			p_RecordType.MySqlDbType = MySqlDbType.Int32;
			// The parameter must be added before ExecuteReader runs, because the command is sent
			// with its bound values at that point.
			cmd.Parameters.Add(p_RecordType);
			
			
			var ret = new List<queuetransferrecord_bak>();
			// Opening the reader here, outside the try, means errors from the query itself
			// propagate to the caller.
			var reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{

					var m = new queuetransferrecord_bak();
					m.ID = (string)GetValueByReaderFieldName(reader, "ID","string");
					// RecordType is unboxed as int, so the helper must hand back a boxed Int32 for
					// this column.
					m.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType","int");
					m.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime","DateTime");
					m.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID","string");
					m.C1 = (string)GetValueByReaderFieldName(reader, "C1","string");
					m.C2 = (string)GetValueByReaderFieldName(reader, "C2","string");
					m.C3 = (string)GetValueByReaderFieldName(reader, "C3","string");
					m.N1 = (decimal)GetValueByReaderFieldName(reader, "N1","decimal");
					m.N2 = (decimal)GetValueByReaderFieldName(reader, "N2","decimal");
					m.N3 = (decimal)GetValueByReaderFieldName(reader, "N3","decimal");
					m.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1","DateTime");
					m.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2","DateTime");
					m.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3","DateTime");

					ret.Add(m);

				}
			}
			catch (Exception ex)
			{
				// Mapping errors are only logged; the list returned may be shorter than the number
				// of matching rows.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing here frees conn for the next command, even when the loop exits early
				// through the catch.
				reader.Close();
			}
			
			return ret;
		}
		/// <summary>
		/// 从数据库里查出多行记录
		/// </summary>
		public override List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByCreatedTime(DateTime input_CreatedTime)
		{
			// Loads rows whose CreatedTime equals the argument exactly; no range or date-only
			// comparison is made.
			var sql = @"SELECT 
				  `ID`
				, `RecordType`
				, `CreatedTime`
				, `QueueID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuetransferrecord_bak` WHERE `CreatedTime`=@CreatedTime";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_CreatedTime = new MySqlParameter("CreatedTime",input_CreatedTime);
			// The argument is bound as a date-time value to match the CreatedTime column.
			p_CreatedTime.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(p_CreatedTime);
			
			
			var ret = new List<queuetransferrecord_bak>();
			// Errors raised while opening the reader are not caught here.
			var reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{

					var m = new queuetransferrecord_bak();
					m.ID = (string)GetValueByReaderFieldName(reader, "ID","string");
					m.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType","int");
					// A NULL stored CreatedTime cannot unbox to DateTime and would end the read
					// through the catch.
					m.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime","DateTime");
					m.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID","string");
					m.C1 = (string)GetValueByReaderFieldName(reader, "C1","string");
					m.C2 = (string)GetValueByReaderFieldName(reader, "C2","string");
					m.C3 = (string)GetValueByReaderFieldName(reader, "C3","string");
					m.N1 = (decimal)GetValueByReaderFieldName(reader, "N1","decimal");
					m.N2 = (decimal)GetValueByReaderFieldName(reader, "N2","decimal");
					m.N3 = (decimal)GetValueByReaderFieldName(reader, "N3","decimal");
					m.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1","DateTime");
					m.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2","DateTime");
					m.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3","DateTime");

					ret.Add(m);

				}
			}
			catch (Exception ex)
			{
				// The log entry is the only trace of a read failure; the method still returns
				// normally.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// The reader closes even when mapping throws, keeping the shared connection
				// usable.
				reader.Close();
			}
			
			return ret;
		}
		/// <summary>
		/// 从数据库里查出多行记录
		/// </summary>
		public override List<queuetransferrecord_bak> Loadqueuetransferrecord_baksByQueueID(string input_QueueID)
		{
			// Loads all rows for one QueueID; rows with a NULL QueueID never match.
			var sql = @"SELECT 
				  `ID`
				, `RecordType`
				, `CreatedTime`
				, `QueueID`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuetransferrecord_bak` WHERE `QueueID`=@QueueID";
			sql = sql.Replace("@","?");
			MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
			var p_QueueID = new MySqlParameter("QueueID",input_QueueID);
			// The QueueID is bound as a string, so matching follows the column's collation.
			p_QueueID.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(p_QueueID);
			
			
			var ret = new List<queuetransferrecord_bak>();
			// The query runs here; rows are streamed one at a time by the loop below.
			var reader = cmd.ExecuteReader();
			try
			{
				while (reader.Read())
				{

					var m = new queuetransferrecord_bak();
					m.ID = (string)GetValueByReaderFieldName(reader, "ID","string");
					m.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType","int");
					m.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime","DateTime");
					// The string casts accept null, so a NULL QueueID or C column maps to null
					// without throwing.
					m.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID","string");
					m.C1 = (string)GetValueByReaderFieldName(reader, "C1","string");
					m.C2 = (string)GetValueByReaderFieldName(reader, "C2","string");
					m.C3 = (string)GetValueByReaderFieldName(reader, "C3","string");
					m.N1 = (decimal)GetValueByReaderFieldName(reader, "N1","decimal");
					m.N2 = (decimal)GetValueByReaderFieldName(reader, "N2","decimal");
					m.N3 = (decimal)GetValueByReaderFieldName(reader, "N3","decimal");
					m.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1","DateTime");
					m.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2","DateTime");
					m.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3","DateTime");

					// Rows are appended in the order the reader returns them; the query has no
					// ORDER BY, so that order is not fixed.
					ret.Add(m);

				}
			}
			catch (Exception ex)
			{
				// Any failure after the first rows leaves those rows in the result while the rest
				// are dropped.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// The reader is closed before returning in every case, so the connection can run
				// the next command.
				reader.Close();
			}
			
			return ret;
		}
		#endregion
	}
}
