/*
 * Deletes and reads rows of the MySQL `queuerecord` table, with one method per filter column, as
 * overrides of ObjectProxy. Each method writes its SQL with @name markers and rewrites them to the
 * ?name form before building the command. It then binds one explicitly typed parameter and runs on
 * the shared conn and trans fields. The delete methods return the affected row count. The load
 * methods step through a reader, turn each named column into a queuerecord property through
 * GetValueByReaderFieldName, and close the reader before the list is returned, so the shared
 * connection is free for the next command.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
namespace Queue.Helper
{
    public partial class MySqlObjectProxy :ObjectProxy
    {
        /// <summary>
        /// Returns the number of rows ExecuteNonQuery reports as removed. For example, it returns 3
        /// if three rows had the given level, and 0 when none match.
        /// </summary>
        public override int DeletequeuerecordsByQueueLevel(int input_QueueLevel)
		{
			// Replace turns @QueueLevel into ?QueueLevel, and it rewrites every @ in the string,
			// so a literal @ added to this SQL would also become a marker. Passing trans puts the
			// delete in the same transaction as the proxy's other commands, so it is kept or
			// undone with them.
			MySqlCommand Command = new MySqlCommand("DELETE FROM `queuerecord` WHERE `QueueLevel`=@QueueLevel".Replace("@", "?"), conn, trans);
			// The parameter name has no prefix and must equal the text after the ? marker;
			// renaming only one side leaves the marker without a value.
			MySqlParameter param = new MySqlParameter("QueueLevel", input_QueueLevel);
			// The type is set explicitly instead of being inferred from the value, so the column
			// is compared as a 32-bit integer.
			param.MySqlDbType = MySqlDbType.Int32;
			Command.Parameters.Add(param);
			return Command.ExecuteNonQuery();
		}
		public override int DeletequeuerecordsByIsAdd(byte input_IsAdd)
		{
			MySqlCommand Command = new MySqlCommand("DELETE FROM `queuerecord` WHERE `IsAdd`=@IsAdd".Replace("@", "?"), conn, trans);
			MySqlParameter param = new MySqlParameter("IsAdd", input_IsAdd);
			// IsAdd arrives as a C# byte but is bound as MySqlDbType.Bit; the load methods read
			// the same column back as a byte.
			param.MySqlDbType = MySqlDbType.Bit;
			Command.Parameters.Add(param);
			return Command.ExecuteNonQuery();
		}
		public override int DeletequeuerecordsByIsCall(int input_IsCall)
		{
			MySqlCommand Command = new MySqlCommand("DELETE FROM `queuerecord` WHERE `IsCall`=@IsCall".Replace("@", "?"), conn, trans);
			MySqlParameter param = new MySqlParameter("IsCall", input_IsCall);
			// The argument is bound as a 32-bit integer, as in DeletequeuerecordsByQueueLevel.
			param.MySqlDbType = MySqlDbType.Int32;
			Command.Parameters.Add(param);
			return Command.ExecuteNonQuery();
		}
		/// <summary>
		/// Equality in SQL never matches NULL, so rows whose Remark is NULL stay in the table
		/// whatever argument is passed.
		/// </summary>
		public override int DeletequeuerecordsByRemark(string input_Remark)
		{
			MySqlCommand Command = new MySqlCommand("DELETE FROM `queuerecord` WHERE `Remark`=@Remark".Replace("@", "?"), conn, trans);
			MySqlParameter param = new MySqlParameter("Remark", input_Remark);
			// Whether the match ignores letter case or trailing spaces is decided by the column's
			// collation in MySQL, not by this code.
			param.MySqlDbType = MySqlDbType.String;
			Command.Parameters.Add(param);
			return Command.ExecuteNonQuery();
		}
		/// <summary>
		/// This follows the same pattern as DeletequeuerecordsByRemark but filters on C1, and the
		/// NULL rule there applies here too.
		/// </summary>
		public override int DeletequeuerecordsByC1(string input_C1)
		{
			MySqlCommand Command = new MySqlCommand("DELETE FROM `queuerecord` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
			MySqlParameter param = new MySqlParameter("C1", input_C1);
			param.MySqlDbType = MySqlDbType.String;
			Command.Parameters.Add(param);
			return Command.ExecuteNonQuery();
		}
		/// <summary>
		/// This follows the Remark pattern but filters on C2.
		/// </summary>
		public override int DeletequeuerecordsByC2(string input_C2)
		{
			MySqlCommand Command = new MySqlCommand("DELETE FROM `queuerecord` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
			MySqlParameter param = new MySqlParameter("C2", input_C2);
			param.MySqlDbType = MySqlDbType.String;
			Command.Parameters.Add(param);
			return Command.ExecuteNonQuery();
		}
		/// <summary>
		/// This follows the Remark pattern but filters on C3.
		/// </summary>
		public override int DeletequeuerecordsByC3(string input_C3)
		{
			MySqlCommand Command = new MySqlCommand("DELETE FROM `queuerecord` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
			MySqlParameter param = new MySqlParameter("C3", input_C3);
			param.MySqlDbType = MySqlDbType.String;
			Command.Parameters.Add(param);
			return Command.ExecuteNonQuery();
		}
		/// <summary>
		/// Decimal equality is numeric and exact, so 1.50 matches a stored 1.5 but 1.499 does not.
		/// </summary>
		public override int DeletequeuerecordsByN1(decimal input_N1)
		{
			MySqlCommand Command = new MySqlCommand("DELETE FROM `queuerecord` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
			MySqlParameter param = new MySqlParameter("N1", input_N1);
			param.MySqlDbType = MySqlDbType.Decimal;
			Command.Parameters.Add(param);
			return Command.ExecuteNonQuery();
		}
		/// <summary>
		/// This follows the same exact decimal match as N1, applied to N2.
		/// </summary>
		public override int DeletequeuerecordsByN2(decimal input_N2)
		{
			MySqlCommand Command = new MySqlCommand("DELETE FROM `queuerecord` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
			MySqlParameter param = new MySqlParameter("N2", input_N2);
			param.MySqlDbType = MySqlDbType.Decimal;
			Command.Parameters.Add(param);
			return Command.ExecuteNonQuery();
		}
		/// <summary>
		/// This follows the same exact decimal match as N1, applied to N3.
		/// </summary>
		public override int DeletequeuerecordsByN3(decimal input_N3)
		{
			MySqlCommand Command = new MySqlCommand("DELETE FROM `queuerecord` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
			MySqlParameter param = new MySqlParameter("N3", input_N3);
			param.MySqlDbType = MySqlDbType.Decimal;
			Command.Parameters.Add(param);
			return Command.ExecuteNonQuery();
		}
		/// <summary>
		/// The value is compared with =, so only rows whose T1 equals it to the stored precision
		/// are removed. A value that carries only a date part matches only rows stored at midnight
		/// on that day.
		/// </summary>
		public override int DeletequeuerecordsByT1(DateTime input_T1)
		{
			MySqlCommand Command = new MySqlCommand("DELETE FROM `queuerecord` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
			MySqlParameter param = new MySqlParameter("T1", input_T1);
			param.MySqlDbType = MySqlDbType.DateTime;
			Command.Parameters.Add(param);
			return Command.ExecuteNonQuery();
		}
		/// <summary>
		/// This follows the same exact time match as T1, applied to T2.
		/// </summary>
		public override int DeletequeuerecordsByT2(DateTime input_T2)
		{
			MySqlCommand Command = new MySqlCommand("DELETE FROM `queuerecord` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
			MySqlParameter param = new MySqlParameter("T2", input_T2);
			param.MySqlDbType = MySqlDbType.DateTime;
			Command.Parameters.Add(param);
			return Command.ExecuteNonQuery();
		}
		/// <summary>
		/// This follows the same exact time match as T1, applied to T3.
		/// </summary>
		public override int DeletequeuerecordsByT3(DateTime input_T3)
		{
			MySqlCommand Command = new MySqlCommand("DELETE FROM `queuerecord` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
			MySqlParameter param = new MySqlParameter("T3", input_T3);
			param.MySqlDbType = MySqlDbType.DateTime;
			Command.Parameters.Add(param);
			return Command.ExecuteNonQuery();
		}
		/// <summary>
		/// This is a string match with the same NULL and collation behaviour as
		/// DeletequeuerecordsByRemark.
		/// </summary>
		public override int DeletequeuerecordsByOpenId(string input_OpenId)
		{
			MySqlCommand Command = new MySqlCommand("DELETE FROM `queuerecord` WHERE `OpenId`=@OpenId".Replace("@", "?"), conn, trans);
			MySqlParameter param = new MySqlParameter("OpenId", input_OpenId);
			param.MySqlDbType = MySqlDbType.String;
			Command.Parameters.Add(param);
			return Command.ExecuteNonQuery();
		}
		/// <summary>
		/// Returns every row as a new list in whatever order the server sends, because the query
		/// has no ORDER BY. An empty table gives an empty list, not null.
		/// </summary>
		public override List<queuerecord> Loadqueuerecords()
		{
			// Backticks quote each column, and for `Check` they are required because CHECK is a
			// reserved word in MySQL. The Replace changes nothing here since this query has no @.
			MySqlCommand Command = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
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
				FROM `queuerecord`".Replace("@", "?"), conn, trans);
			// The list is only returned on success; if any row fails, the exception is rethrown
			// and the rows collected so far are discarded.
			var toreturn= new List<queuerecord>();
            // The reader is opened before the try, so the finally only ever closes a reader that
            // exists.
            MySqlDataReader Reader = Command.ExecuteReader();
			try
			{
				// Each pass moves to the next row, and Read returns false after the last row,
				// which ends the loop.
				while (Reader.Read())
				{
					// A new object is created per row, because reusing one would make every list
					// entry the same instance holding the last row's values.
					queuerecord item = new queuerecord();
					// Values are looked up by column name, so the SELECT order can change freely,
					// but every name passed here must appear in the SELECT list.
					item.ID = (string)GetValueByReaderFieldName(Reader, "ID", "string");
					item.Queue = (string)GetValueByReaderFieldName(Reader, "Queue", "string");
					item.WinNumber = (string)GetValueByReaderFieldName(Reader, "WinNumber", "string");
					item.TypeID = (string)GetValueByReaderFieldName(Reader, "TypeID", "string");
					item.TypeName = (string)GetValueByReaderFieldName(Reader, "TypeName", "string");
					// (DateTime) unboxes the returned object, so the helper must hand back a boxed
					// DateTime for this column.
					item.CreateTime = (DateTime)GetValueByReaderFieldName(Reader, "CreateTime", "DateTime");
					item.CustomID = (string)GetValueByReaderFieldName(Reader, "CustomID", "string");
					item.CustomIDCard = (string)GetValueByReaderFieldName(Reader, "CustomIDCard", "string");
					item.CustomName = (string)GetValueByReaderFieldName(Reader, "CustomName", "string");
					item.CustomPhone = (string)GetValueByReaderFieldName(Reader, "CustomPhone", "string");
					// The third argument names the expected type, and the byte cast requires a
					// boxed byte.
					item.IsYY = (byte)GetValueByReaderFieldName(Reader, "IsYY", "byte");
					item.YYNumber = (string)GetValueByReaderFieldName(Reader, "YYNumber", "string");
					item.Check = (byte)GetValueByReaderFieldName(Reader, "Check", "byte");
					item.CheckTime = (DateTime)GetValueByReaderFieldName(Reader, "CheckTime", "DateTime");
					// (int) is an unboxing cast, so a boxed long here would throw
					// InvalidCastException and reach the catch below.
					item.QueueLevel = (int)GetValueByReaderFieldName(Reader, "QueueLevel", "int");
					// IsAdd is read as a byte, matching the byte argument that
					// DeletequeuerecordsByIsAdd accepts.
					item.IsAdd = (byte)GetValueByReaderFieldName(Reader, "IsAdd", "byte");
					item.IsCall = (int)GetValueByReaderFieldName(Reader, "IsCall", "int");
					item.Remark = (string)GetValueByReaderFieldName(Reader, "Remark", "string");
					item.C1 = (string)GetValueByReaderFieldName(Reader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(Reader, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(Reader, "C3", "string");
					// The decimal columns need a boxed decimal in the same way, and a double would
					// fail the cast.
					item.N1 = (decimal)GetValueByReaderFieldName(Reader, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(Reader, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(Reader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(Reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(Reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(Reader, "T3", "DateTime");
					item.OpenId = (string)GetValueByReaderFieldName(Reader, "OpenId", "string");
					// The item is added only after every property is set, so a row that fails
					// midway never enters the list.
					toreturn.Add(item);
				}
			}
			catch (Exception ex)
			{
				// Any exception while reading or converting a row is logged and rethrown.
				LogHelper.Log.Error(ex);
				// A bare throw keeps the original stack trace, which throw ex would reset.
				throw;
			}
			finally
			{
				// This runs on success and on failure. The connector allows one open reader per
				// connection, so a reader left open would make the next command on conn fail.
				Reader.Close();
			}
			// After the loop, the reader is closed and the list holds one item per row read.
			return toreturn;
		}
		/// <summary>
		/// Reads rows the same way as Loadqueuerecords, but only those whose Queue equals the
		/// argument; as with the deletes, a NULL Queue never matches.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByQueue(string input_Queue)
		{
			MySqlCommand Command = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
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
				FROM `queuerecord` WHERE `Queue`=@Queue".Replace("@", "?"), conn, trans);
			// The parameter name must match the ?Queue marker produced by the Replace above.
			MySqlParameter param = new MySqlParameter("Queue", input_Queue);
			param.MySqlDbType = MySqlDbType.String;
			Command.Parameters.Add(param);
			var toreturn= new List<queuerecord>();
            // The parameter is bound before ExecuteReader, because the query is sent with its
            // values at that moment.
            MySqlDataReader Reader = Command.ExecuteReader();
			try
			{
				while (Reader.Read())
				{
					queuerecord item = new queuerecord();
					item.ID = (string)GetValueByReaderFieldName(Reader, "ID", "string");
					item.Queue = (string)GetValueByReaderFieldName(Reader, "Queue", "string");
					item.WinNumber = (string)GetValueByReaderFieldName(Reader, "WinNumber", "string");
					item.TypeID = (string)GetValueByReaderFieldName(Reader, "TypeID", "string");
					item.TypeName = (string)GetValueByReaderFieldName(Reader, "TypeName", "string");
					item.CreateTime = (DateTime)GetValueByReaderFieldName(Reader, "CreateTime", "DateTime");
					item.CustomID = (string)GetValueByReaderFieldName(Reader, "CustomID", "string");
					item.CustomIDCard = (string)GetValueByReaderFieldName(Reader, "CustomIDCard", "string");
					item.CustomName = (string)GetValueByReaderFieldName(Reader, "CustomName", "string");
					item.CustomPhone = (string)GetValueByReaderFieldName(Reader, "CustomPhone", "string");
					item.IsYY = (byte)GetValueByReaderFieldName(Reader, "IsYY", "byte");
					item.YYNumber = (string)GetValueByReaderFieldName(Reader, "YYNumber", "string");
					item.Check = (byte)GetValueByReaderFieldName(Reader, "Check", "byte");
					item.CheckTime = (DateTime)GetValueByReaderFieldName(Reader, "CheckTime", "DateTime");
					item.QueueLevel = (int)GetValueByReaderFieldName(Reader, "QueueLevel", "int");
					item.IsAdd = (byte)GetValueByReaderFieldName(Reader, "IsAdd", "byte");
					item.IsCall = (int)GetValueByReaderFieldName(Reader, "IsCall", "int");
					item.Remark = (string)GetValueByReaderFieldName(Reader, "Remark", "string");
					item.C1 = (string)GetValueByReaderFieldName(Reader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(Reader, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(Reader, "C3", "string");
					item.N1 = (decimal)GetValueByReaderFieldName(Reader, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(Reader, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(Reader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(Reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(Reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(Reader, "T3", "DateTime");
					item.OpenId = (string)GetValueByReaderFieldName(Reader, "OpenId", "string");
					toreturn.Add(item);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// The reader is released here even when a row conversion fails, so conn can serve
				// the next call.
				Reader.Close();
			}
			return toreturn;
		}
		/// <summary>
		/// Reads rows the same way as Loadqueuerecords, limited to one WinNumber; a missing number
		/// gives an empty list.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByWinNumber(string input_WinNumber)
		{
			MySqlCommand Command = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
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
				FROM `queuerecord` WHERE `WinNumber`=@WinNumber".Replace("@", "?"), conn, trans);
			// The value is bound as a string, so the match follows the column collation like the
			// other string filters.
			MySqlParameter param = new MySqlParameter("WinNumber", input_WinNumber);
			param.MySqlDbType = MySqlDbType.String;
			Command.Parameters.Add(param);
			var toreturn= new List<queuerecord>();
            MySqlDataReader Reader = Command.ExecuteReader();
			try
			{
				while (Reader.Read())
				{
					queuerecord item = new queuerecord();
					item.ID = (string)GetValueByReaderFieldName(Reader, "ID", "string");
					item.Queue = (string)GetValueByReaderFieldName(Reader, "Queue", "string");
					item.WinNumber = (string)GetValueByReaderFieldName(Reader, "WinNumber", "string");
					item.TypeID = (string)GetValueByReaderFieldName(Reader, "TypeID", "string");
					item.TypeName = (string)GetValueByReaderFieldName(Reader, "TypeName", "string");
					item.CreateTime = (DateTime)GetValueByReaderFieldName(Reader, "CreateTime", "DateTime");
					item.CustomID = (string)GetValueByReaderFieldName(Reader, "CustomID", "string");
					item.CustomIDCard = (string)GetValueByReaderFieldName(Reader, "CustomIDCard", "string");
					item.CustomName = (string)GetValueByReaderFieldName(Reader, "CustomName", "string");
					item.CustomPhone = (string)GetValueByReaderFieldName(Reader, "CustomPhone", "string");
					item.IsYY = (byte)GetValueByReaderFieldName(Reader, "IsYY", "byte");
					item.YYNumber = (string)GetValueByReaderFieldName(Reader, "YYNumber", "string");
					item.Check = (byte)GetValueByReaderFieldName(Reader, "Check", "byte");
					item.CheckTime = (DateTime)GetValueByReaderFieldName(Reader, "CheckTime", "DateTime");
					item.QueueLevel = (int)GetValueByReaderFieldName(Reader, "QueueLevel", "int");
					item.IsAdd = (byte)GetValueByReaderFieldName(Reader, "IsAdd", "byte");
					item.IsCall = (int)GetValueByReaderFieldName(Reader, "IsCall", "int");
					item.Remark = (string)GetValueByReaderFieldName(Reader, "Remark", "string");
					item.C1 = (string)GetValueByReaderFieldName(Reader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(Reader, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(Reader, "C3", "string");
					item.N1 = (decimal)GetValueByReaderFieldName(Reader, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(Reader, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(Reader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(Reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(Reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(Reader, "T3", "DateTime");
					item.OpenId = (string)GetValueByReaderFieldName(Reader, "OpenId", "string");
					toreturn.Add(item);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				Reader.Close();
			}
			// The list comes back empty, not null, when no row matches.
			return toreturn;
		}
		/// <summary>
		/// Same as Loadqueuerecords, limited to rows whose TypeID equals the argument.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByTypeID(string input_TypeID)
		{
			// The SELECT list is repeated in each load method, so a column added to one query must
			// also be read in that method's loop, and the other way round.
			MySqlCommand Command = new MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinNumber`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsYY`
				, `YYNumber`
				, `Check`
				, `CheckTime`
				, `QueueLevel`
				, `IsAdd`
				, `IsCall`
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
				FROM `queuerecord` WHERE `TypeID`=@TypeID".Replace("@", "?"), conn, trans);
			// The parameter name must match the ?TypeID marker after the Replace.
			MySqlParameter param = new MySqlParameter("TypeID", input_TypeID);
			param.MySqlDbType = MySqlDbType.String;
			Command.Parameters.Add(param);
			// The list is created before the query runs and is filled row by row inside the try.
			var toreturn= new List<queuerecord>();
            // A query failure here reaches the caller, and a row conversion failure below is
            // logged and rethrown.
            MySqlDataReader Reader = Command.ExecuteReader();
			try
			{
				// Every matching row is mapped with the same property reads as Loadqueuerecords.
				while (Reader.Read())
				{
					queuerecord item = new queuerecord();
					item.ID = (string)GetValueByReaderFieldName(Reader, "ID", "string");
					item.Queue = (string)GetValueByReaderFieldName(Reader, "Queue", "string");
					item.WinNumber = (string)GetValueByReaderFieldName(Reader, "WinNumber", "string");
					item.TypeID = (string)GetValueByReaderFieldName(Reader, "TypeID", "string");
					item.TypeName = (string)GetValueByReaderFieldName(Reader, "TypeName", "string");
					item.CreateTime = (DateTime)GetValueByReaderFieldName(Reader, "CreateTime", "DateTime");
					item.CustomID = (string)GetValueByReaderFieldName(Reader, "CustomID", "string");
					item.CustomIDCard = (string)GetValueByReaderFieldName(Reader, "CustomIDCard", "string");
					item.CustomName = (string)GetValueByReaderFieldName(Reader, "CustomName", "string");
					item.CustomPhone = (string)GetValueByReaderFieldName(Reader, "CustomPhone", "string");
					item.IsYY = (byte)GetValueByReaderFieldName(Reader, "IsYY", "byte");
					item.YYNumber = (string)GetValueByReaderFieldName(Reader, "YYNumber", "string");
					item.Check = (byte)GetValueByReaderFieldName(Reader, "Check", "byte");
					item.CheckTime = (DateTime)GetValueByReaderFieldName(Reader, "CheckTime", "DateTime");
					item.QueueLevel = (int)GetValueByReaderFieldName(Reader, "QueueLevel", "int");
					item.IsAdd = (byte)GetValueByReaderFieldName(Reader, "IsAdd", "byte");
					item.IsCall = (int)GetValueByReaderFieldName(Reader, "IsCall", "int");
					item.Remark = (string)GetValueByReaderFieldName(Reader, "Remark", "string");
					item.C1 = (string)GetValueByReaderFieldName(Reader, "C1", "string");
					item.C2 = (string)GetValueByReaderFieldName(Reader, "C2", "string");
					item.C3 = (string)GetValueByReaderFieldName(Reader, "C3", "string");
					item.N1 = (decimal)GetValueByReaderFieldName(Reader, "N1", "decimal");
					item.N2 = (decimal)GetValueByReaderFieldName(Reader, "N2", "decimal");
					item.N3 = (decimal)GetValueByReaderFieldName(Reader, "N3", "decimal");
					item.T1 = (DateTime)GetValueByReaderFieldName(Reader, "T1", "DateTime");
					item.T2 = (DateTime)GetValueByReaderFieldName(Reader, "T2", "DateTime");
					item.T3 = (DateTime)GetValueByReaderFieldName(Reader, "T3", "DateTime");
					item.OpenId = (string)GetValueByReaderFieldName(Reader, "OpenId", "string");
					// An item is added only once all of its properties have been read without
					// error.
					toreturn.Add(item);
				}
			}
			catch (Exception ex)
			{
				LogHelper.Log.Error(ex);
				throw;
			}
			finally
			{
				// Closing in finally frees the shared connection whether or not the loop
				// completed.
				Reader.Close();
			}
			// The method returns all matching rows, or an empty list when the TypeID matches
			// nothing.
			return toreturn;
		}

    }
}
