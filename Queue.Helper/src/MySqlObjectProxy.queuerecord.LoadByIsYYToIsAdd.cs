/*
 * Loads `queuerecord` rows from MySQL, each method filtering on one column by equality: IsYY,
 * YYNumber, Check, CheckTime, QueueLevel or IsAdd. Every method builds the same 28-column SELECT,
 * binds one typed parameter, and runs it on the shared `conn` and `trans`. Each row is copied into
 * a new `queuerecord` by column name through `GetValueByReaderFieldName`. An error while reading
 * rows is logged and the rows read so far are returned, but an error from `ExecuteReader` itself
 * reaches the caller. The reader is closed in a finally block so the connection is free for the
 * next command.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data.Common;
using System.Collections;



namespace Queue.Helper
{
    public partial class MySqlObjectProxy :ObjectProxy
    {
      
		/// <summary>
		/// Overrides the `ObjectProxy` member, so callers holding an `ObjectProxy` reach this MySQL
		/// query. Returns every row whose `IsYY` equals the given flag, or an empty list when none
		/// match.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByIsYY(byte input_IsYY)
		{ 
			// `Replace('@', '?')` turns the marker `WHERE `IsYY`=@IsYY` into `WHERE `IsYY`=?IsYY`,
			// which MySql.Data also accepts as a parameter prefix. It swaps every '@' in the whole
			// string, so any column name or literal containing '@' added later would change too.
			string sql = "SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinNumber`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `Check`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecord` WHERE `IsYY`=@IsYY".Replace('@', '?');

            // The parameter is added under the bare name "IsYY", and the connector pairs it with
            // the `?IsYY` marker. The value travels separately from the SQL text, so the input is
            // never spliced into the statement.
            MySqlParameter par = new MySqlParameter("IsYY",input_IsYY);
		    // Sent as a BIT value to match the flag column, so a caller passes 1 to find set flags
		    // and 0 to find cleared ones.
		    par.MySqlDbType = MySqlDbType.Bit;
		    // `conn` and `trans` are shared class state. The connection must already be open, and
		    // the query runs inside whatever transaction the proxy holds, so it sees that
		    // transaction's uncommitted writes.
		    MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
		    cmd.Parameters.Add(par);
		    List<queuerecord> list = new List<queuerecord>();
            // `ExecuteReader` sits outside the try block. A SQL or connection error here
            // propagates to the caller unlogged, and there is no reader for the finally block to
            // close.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                // Each `Read` advances one row. On an empty result the loop body never runs and
                // the method returns an empty list, not null.
                while (dr.Read())
                {
                    queuerecord v = new queuerecord();
					// Values are looked up by column name, not ordinal, so the order of columns in
					// the SELECT does not matter. A name must still match a selected column
					// exactly.
					v.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
					v.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
					v.WinNumber = (string)GetValueByReaderFieldName(dr, "WinNumber", "string");
					v.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
					v.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
					// Value-type casts such as `(DateTime)` are unboxing conversions. If the
					// helper returns null or a boxed value of another type, the cast throws, the
					// catch below logs it, and reading stops.
					v.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
					v.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
					v.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
					v.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
					v.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
					// The flag is unboxed as `byte`, so the helper must already have converted the
					// BIT column to a boxed byte. A boxed `ulong` or `bool` would fail this cast.
					v.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
					v.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
					v.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
					v.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
					v.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
					v.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
					v.IsCall = (int)GetValueByReaderFieldName(dr, "IsCall", "int");
					v.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
					v.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
					v.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
					v.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
					// The three N columns are unboxed as `decimal` and must come back from the
					// helper as exactly that type.
					v.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					v.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					v.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					v.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					v.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					v.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
					v.OpenId = (string)GetValueByReaderFieldName(dr, "OpenId", "string");
					// A record is added only after all 28 fields are set. A row that fails partway
					// is dropped, never half-filled.
					list.Add(v);
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while reading rows is logged and swallowed. The caller then
                // receives the rows read before the failure, with no sign that the list is
                // incomplete.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closing in finally frees the connection. MySql.Data allows only one open reader
                // per connection, so a later command on `conn` would fail if this reader stayed
                // open.
                dr.Close();
            }
            // The list holds zero or more records in whatever order the server returned them,
            // since the query has no ORDER BY.
            return list; 
        } 
		/// <summary>
		/// Returns every row whose `YYNumber` equals the given string, using the same column
		/// mapping and error handling as the IsYY lookup.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByYYNumber(string input_YYNumber)
		{ 
			// In SQL, a comparison with = against NULL is never true. This lookup therefore cannot
			// find rows whose `YYNumber` is NULL, whatever is passed.
			string sql = "SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinNumber`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `Check`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecord` WHERE `YYNumber`=@YYNumber".Replace('@', '?');

            MySqlParameter par = new MySqlParameter("YYNumber",input_YYNumber);
		    // Typed as a string parameter. Whether "ab" matches "AB" or a value with trailing
		    // spaces depends on the column's collation on the server.
		    par.MySqlDbType = MySqlDbType.String;
		    MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
		    cmd.Parameters.Add(par);
		    List<queuerecord> list = new List<queuerecord>();
            // The same rule holds here: a failure to execute escapes to the caller, while a
            // failure during reading is logged.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queuerecord v = new queuerecord();
					v.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
					v.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
					v.WinNumber = (string)GetValueByReaderFieldName(dr, "WinNumber", "string");
					v.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
					v.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
					v.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
					v.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
					v.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
					v.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
					v.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
					v.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
					// The filter column is read back like any other, so every returned record's
					// `YYNumber` equals the input as the server compares it.
					v.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
					v.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
					v.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
					v.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
					v.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
					v.IsCall = (int)GetValueByReaderFieldName(dr, "IsCall", "int");
					v.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
					v.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
					v.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
					v.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
					v.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					v.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					v.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					v.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					v.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					v.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
					v.OpenId = (string)GetValueByReaderFieldName(dr, "OpenId", "string");
					list.Add(v);
                }
            }
            catch (Exception ex)
            {
                // Mapping errors are logged and swallowed here as well, so a short list can mean
                // either fewer matches or a failed row.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                dr.Close();
            }
            // Returned after the reader is closed; the list does not depend on the reader or
            // connection afterwards.
            return list; 
        } 
		/// <summary>
		/// Returns every row whose `Check` flag equals the given byte.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByCheck(byte input_Check)
		{ 
			// `Check` is backquoted throughout because CHECK is a MySQL reserved word; without the
			// quotes the statement would not parse.
			string sql = "SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinNumber`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `Check`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecord` WHERE `Check`=@Check".Replace('@', '?');

            MySqlParameter par = new MySqlParameter("Check",input_Check);
		    // Bound as BIT like the other flag filters, so 1 and 0 are the meaningful inputs.
		    par.MySqlDbType = MySqlDbType.Bit;
		    MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
		    cmd.Parameters.Add(par);
		    List<queuerecord> list = new List<queuerecord>();
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queuerecord v = new queuerecord();
					v.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
					v.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
					v.WinNumber = (string)GetValueByReaderFieldName(dr, "WinNumber", "string");
					v.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
					v.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
					v.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
					v.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
					v.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
					v.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
					v.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
					v.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
					v.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
					// Read back through the same byte unboxing as IsYY and IsAdd, so all three
					// flag columns must come from the helper as boxed bytes.
					v.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
					v.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
					v.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
					v.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
					v.IsCall = (int)GetValueByReaderFieldName(dr, "IsCall", "int");
					v.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
					v.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
					v.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
					v.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
					v.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					v.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					v.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					v.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					v.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					v.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
					v.OpenId = (string)GetValueByReaderFieldName(dr, "OpenId", "string");
					list.Add(v);
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed; rows already added stay in the list.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Runs whether reading finished or threw, so the connection is ready for the
                // caller's next command either way.
                dr.Close();
            }
            return list; 
        } 
		/// <summary>
		/// Returns rows whose `CheckTime` exactly equals the given moment. This is not a range
		/// query.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByCheckTime(DateTime input_CheckTime)
		{ 
			string sql = "SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinNumber`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `Check`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecord` WHERE `CheckTime`=@CheckTime".Replace('@', '?');

            // Equality is exact, so the caller must pass the stored value at the precision the
            // column keeps. A time off by one second returns an empty list.
            MySqlParameter par = new MySqlParameter("CheckTime",input_CheckTime);
		    // Bound as DATETIME. The `DateTime` is sent as given; its `Kind` does not shift it to
		    // another time zone.
		    par.MySqlDbType = MySqlDbType.DateTime;
		    MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
		    cmd.Parameters.Add(par);
		    List<queuerecord> list = new List<queuerecord>();
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queuerecord v = new queuerecord();
					v.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
					v.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
					v.WinNumber = (string)GetValueByReaderFieldName(dr, "WinNumber", "string");
					v.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
					v.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
					v.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
					v.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
					v.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
					v.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
					v.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
					v.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
					v.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
					v.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
					// `CheckTime` is unboxed as `DateTime`, as are `CreateTime` and T1 to T3. A
					// NULL time column can only load if the helper substitutes a real `DateTime`
					// for it.
					v.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
					v.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
					v.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
					v.IsCall = (int)GetValueByReaderFieldName(dr, "IsCall", "int");
					v.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
					v.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
					v.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
					v.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
					v.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					v.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					v.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					v.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					v.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					v.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
					v.OpenId = (string)GetValueByReaderFieldName(dr, "OpenId", "string");
					list.Add(v);
                }
            }
            catch (Exception ex)
            {
                // A cast failure on any of the five time columns ends the loop here with the
                // partial list.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                dr.Close();
            }
            // The result is empty when no row has exactly this `CheckTime`.
            return list; 
        } 
		/// <summary>
		/// Returns every row whose `QueueLevel` equals the given integer, for example all rows at
		/// level 2.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByQueueLevel(int input_QueueLevel)
		{ 
			string sql = "SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinNumber`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `Check`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecord` WHERE `QueueLevel`=@QueueLevel".Replace('@', '?');

            MySqlParameter par = new MySqlParameter("QueueLevel",input_QueueLevel);
		    // Bound as a 32-bit integer, matching the `int` read back into `QueueLevel`.
		    par.MySqlDbType = MySqlDbType.Int32;
		    MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
		    cmd.Parameters.Add(par);
		    List<queuerecord> list = new List<queuerecord>();
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queuerecord v = new queuerecord();
					v.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
					v.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
					v.WinNumber = (string)GetValueByReaderFieldName(dr, "WinNumber", "string");
					v.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
					v.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
					v.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
					v.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
					v.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
					v.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
					v.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
					v.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
					v.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
					v.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
					v.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
					// Unboxed as `int`. If the column were widened to BIGINT, the helper would
					// have to convert it, or this cast would throw.
					v.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
					v.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
					v.IsCall = (int)GetValueByReaderFieldName(dr, "IsCall", "int");
					v.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
					v.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
					v.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
					v.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
					v.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					v.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					v.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					v.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					v.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					v.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
					v.OpenId = (string)GetValueByReaderFieldName(dr, "OpenId", "string");
					list.Add(v);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // As in the other lookups, closing here ends the reader's hold on the shared
                // connection.
                dr.Close();
            }
            // Rows come back in server order; callers that need a particular sequence must sort
            // them themselves.
            return list; 
        } 
		/// <summary>
		/// Returns every row whose `IsAdd` flag equals the given byte.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByIsAdd(byte input_IsAdd)
		{ 
			string sql = "SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Queue`\r\n\t\t\t\t, `WinNumber`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `CustomID`\r\n\t\t\t\t, `CustomIDCard`\r\n\t\t\t\t, `CustomName`\r\n\t\t\t\t, `CustomPhone`\r\n\t\t\t\t, `IsYY`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `Check`\r\n\t\t\t\t, `CheckTime`\r\n\t\t\t\t, `QueueLevel`\r\n\t\t\t\t, `IsAdd`\r\n\t\t\t\t, `IsCall`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `OpenId`\r\n\t\t\t\tFROM `queuerecord` WHERE `IsAdd`=@IsAdd".Replace('@', '?');

            MySqlParameter par = new MySqlParameter("IsAdd",input_IsAdd);
		    // The BIT binding matches the IsYY and Check filters, so 1 selects set flags and 0
		    // selects cleared ones.
		    par.MySqlDbType = MySqlDbType.Bit;
		    MySqlCommand cmd = new MySqlCommand(sql, conn, trans);
		    cmd.Parameters.Add(par);
		    List<queuerecord> list = new List<queuerecord>();
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queuerecord v = new queuerecord();
					v.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
					v.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
					v.WinNumber = (string)GetValueByReaderFieldName(dr, "WinNumber", "string");
					v.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
					v.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
					v.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
					v.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
					v.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
					v.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
					v.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
					v.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
					v.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
					v.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
					v.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
					v.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
					// `IsAdd` is read as a byte, while `IsCall` on the next line is read as an
					// `int`, so the two status columns differ in type.
					v.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
					v.IsCall = (int)GetValueByReaderFieldName(dr, "IsCall", "int");
					v.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
					v.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
					v.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
					v.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
					v.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
					v.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
					v.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
					v.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
					v.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
					v.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
					v.OpenId = (string)GetValueByReaderFieldName(dr, "OpenId", "string");
					list.Add(v);
                }
            }
            catch (Exception ex)
            {
                // Logs and continues to the finally block, so the method itself never throws once
                // `ExecuteReader` has succeeded.
                LogHelper.Log.Error(ex);
            }
            finally
            {
                // Closing here frees the shared connection for the next command.
                dr.Close();
            }
            // Empty when no row matches, and possibly partial if a row failed to map.
            return list; 
        } 
    }
}
