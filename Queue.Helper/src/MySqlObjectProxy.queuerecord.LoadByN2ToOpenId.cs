/*
 * Loads queuerecord rows from MySQL by an exact match on one column: N2, N3, T1, T2, T3 or OpenId,
 * with one method per column. Each method builds the same 28-column SELECT with a single
 * placeholder and binds one typed parameter. It runs the query on the conn and trans fields held
 * by the proxy. Each row is turned into a new queuerecord through GetValueByReaderFieldName and
 * added to the returned list. The reader is closed in a finally block before the method returns or
 * throws. The N2, N3 and T2 loaders log and rethrow a read failure, while the T1, T3 and OpenId
 * loaders only log it and return the rows read so far.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;


namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns every queuerecord whose N2 equals the given value. The list is empty when
		/// nothing matches. A row that fails to read is logged and rethrown.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByN2(decimal input_N2)
		{
			// The mapping below reads columns by name, so any field added to the mapping must also
			// be added to this column list, and in the same way in each of the six queries.
			// `Check` is kept in backticks because CHECK is a reserved word in MySQL.
			string strSQL = @"SELECT 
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
				FROM `queuerecord` WHERE `N2`=@N2";

			// The SQL is written with @ and rewritten to ?, a marker the MySQL connector also
			// accepts, so the text sent ends in WHERE `N2`=?N2. Replace acts on the whole string,
			// so any @ later added anywhere in this SQL text would be rewritten too.
			strSQL = strSQL.Replace("@", "?");
			// conn and trans come from elsewhere in the proxy and are not opened or committed
			// here. When trans is set, this read runs inside that transaction and sees its
			// uncommitted writes.
			MySqlCommand cmd = new MySqlCommand(strSQL, conn, trans);

			
			// The parameter name carries no prefix, and the connector pairs it with the ?N2
			// marker. Setting MySqlDbType after construction pins the type sent instead of leaving
			// it to inference from the boxed value.
			MySqlParameter param0 = new MySqlParameter("N2", input_N2);
			param0.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param0);

			// Created before the read, so no rows returns an empty list, never null.
			var itemCollection = new List<queuerecord>();
			// ExecuteReader sits outside the try. A failure to run the query itself, such as an
			// SQL error or a closed connection, therefore propagates without being logged here.
			// Only failures while reading rows reach the catch.
			using (MySqlDataReader rdr = cmd.ExecuteReader())
			{
				try
				{
					// Read moves forward one row per pass and returns false after the last, so a
					// query matching three rows runs this body three times and one matching no
					// rows skips it.
					while (rdr.Read())
					{
						// A fresh object per row keeps the list entries independent. Reusing one
						// instance would leave the list holding the same reference once per row,
						// all showing the last row's values.
						queuerecord item = new queuerecord();

						
						// Each cast is an unboxing, so the helper must return exactly the type
						// named in its third argument. A mismatch throws InvalidCastException, which
						// the catch below logs and rethrows.
						item.ID = (string)GetValueByReaderFieldName(rdr, "ID", "string");
						
						item.Queue = (string)GetValueByReaderFieldName(rdr, "Queue", "string");
						
						item.WinNumber = (string)GetValueByReaderFieldName(rdr, "WinNumber", "string");
						
						item.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string");
						
						item.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string");
						
						// CreateTime, CheckTime and T1 to T3 are cast to non-nullable DateTime. If
						// the helper returns null for a missing value, these casts throw.
						item.CreateTime = (DateTime)GetValueByReaderFieldName(rdr, "CreateTime", "DateTime");
						
						item.CustomID = (string)GetValueByReaderFieldName(rdr, "CustomID", "string");
						
						item.CustomIDCard = (string)GetValueByReaderFieldName(rdr, "CustomIDCard", "string");
						
						item.CustomName = (string)GetValueByReaderFieldName(rdr, "CustomName", "string");
						
						item.CustomPhone = (string)GetValueByReaderFieldName(rdr, "CustomPhone", "string");
						
						// IsYY, Check and IsAdd unbox as byte, while QueueLevel and IsCall unbox
						// as int. An int 1 returned for IsYY would throw here even though the
						// value fits in a byte.
						item.IsYY = (byte)GetValueByReaderFieldName(rdr, "IsYY", "byte");
						
						item.YYNumber = (string)GetValueByReaderFieldName(rdr, "YYNumber", "string");
						
						item.Check = (byte)GetValueByReaderFieldName(rdr, "Check", "byte");
						
						item.CheckTime = (DateTime)GetValueByReaderFieldName(rdr, "CheckTime", "DateTime");
						
						item.QueueLevel = (int)GetValueByReaderFieldName(rdr, "QueueLevel", "int");
						
						item.IsAdd = (byte)GetValueByReaderFieldName(rdr, "IsAdd", "byte");
						
						item.IsCall = (int)GetValueByReaderFieldName(rdr, "IsCall", "int");
						
						item.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string");
						
						item.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string");
						
						item.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string");
						
						item.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string");
						
						// N1 to N3 unbox as decimal, so a double or long returned by the helper
						// would throw rather than convert.
						item.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
						
						item.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
						
						item.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
						
						item.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
						
						item.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
						
						item.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
						
						item.OpenId = (string)GetValueByReaderFieldName(rdr, "OpenId", "string");
						

						// The item is added only after all 28 fields are set, so a row whose
						// mapping throws never appears in the list.
						itemCollection.Add(item);
					}
				}
				catch (Exception ex)
				{
					// Any failure while reading is logged and rethrown.
					LogHelper.Log.Error(ex);
					// throw; rethrows the same exception object with its original stack trace. The
					// finally block still closes the reader before the exception leaves the
					// method.
					throw;
				}
				finally
				{
					// Close runs on success and on error. A MySQL connection serves one open
					// reader at a time, so the next command on conn needs this reader closed. The
					// enclosing using disposes it again afterwards.
					rdr.Close();
				}
			}

			// On the rethrow path this line is never reached, so a returned list here holds every
			// matching row, or none.
			return itemCollection;
		}

		/// <summary>
		/// Same as LoadqueuerecordsByN2, but matches on N3. The same rules on casts, read errors
		/// and reader closing apply.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByN3(decimal input_N3)
		{
			// Same 28 columns as the N2 query, differing only in the WHERE column.
			string strSQL = @"SELECT 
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
				FROM `queuerecord` WHERE `N3`=@N3";

			strSQL = strSQL.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(strSQL, conn, trans);

			
			// Bound as Decimal, the same type N3 is read back as below.
			MySqlParameter param0 = new MySqlParameter("N3", input_N3);
			param0.MySqlDbType = MySqlDbType.Decimal;
			cmd.Parameters.Add(param0);

			var itemCollection = new List<queuerecord>();
			// As in the N2 loader, a failure to execute the query is not caught here, and only
			// row-reading failures are logged.
			using (MySqlDataReader rdr = cmd.ExecuteReader())
			{
				try
				{
					while (rdr.Read())
					{
						// One new object per row, so entries in the list never share state.
						queuerecord item = new queuerecord();

						
						item.ID = (string)GetValueByReaderFieldName(rdr, "ID", "string");
						
						item.Queue = (string)GetValueByReaderFieldName(rdr, "Queue", "string");
						
						item.WinNumber = (string)GetValueByReaderFieldName(rdr, "WinNumber", "string");
						
						item.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string");
						
						item.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string");
						
						item.CreateTime = (DateTime)GetValueByReaderFieldName(rdr, "CreateTime", "DateTime");
						
						item.CustomID = (string)GetValueByReaderFieldName(rdr, "CustomID", "string");
						
						item.CustomIDCard = (string)GetValueByReaderFieldName(rdr, "CustomIDCard", "string");
						
						item.CustomName = (string)GetValueByReaderFieldName(rdr, "CustomName", "string");
						
						item.CustomPhone = (string)GetValueByReaderFieldName(rdr, "CustomPhone", "string");
						
						item.IsYY = (byte)GetValueByReaderFieldName(rdr, "IsYY", "byte");
						
						item.YYNumber = (string)GetValueByReaderFieldName(rdr, "YYNumber", "string");
						
						item.Check = (byte)GetValueByReaderFieldName(rdr, "Check", "byte");
						
						item.CheckTime = (DateTime)GetValueByReaderFieldName(rdr, "CheckTime", "DateTime");
						
						item.QueueLevel = (int)GetValueByReaderFieldName(rdr, "QueueLevel", "int");
						
						item.IsAdd = (byte)GetValueByReaderFieldName(rdr, "IsAdd", "byte");
						
						item.IsCall = (int)GetValueByReaderFieldName(rdr, "IsCall", "int");
						
						item.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string");
						
						item.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string");
						
						item.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string");
						
						item.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string");
						
						item.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
						
						item.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
						
						item.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
						
						item.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
						
						item.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
						
						item.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
						
						item.OpenId = (string)GetValueByReaderFieldName(rdr, "OpenId", "string");
						

						// Added only after every field mapped without throwing.
						itemCollection.Add(item);
					}
				}
				catch (Exception ex)
				{
					LogHelper.Log.Error(ex);
					// Because of this rethrow, a caller gets either every matching row or an
					// exception, never a partial list.
					throw;
				}
				finally
				{
					// Closing here keeps conn usable for the next command whichever way the block
					// exits.
					rdr.Close();
				}
			}

			return itemCollection;
		}

		/// <summary>
		/// Returns the records whose T1 equals the given value exactly. This is a point match on
		/// date and time, not a range over a day. Cast rules are as in LoadqueuerecordsByN2, but a
		/// read error is only logged and the rows read before it are returned.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByT1(DateTime input_T1)
		{
			// Same column list as the other loaders, filtered by equality on T1.
			string strSQL = @"SELECT 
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
				FROM `queuerecord` WHERE `T1`=@T1";

			strSQL = strSQL.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(strSQL, conn, trans);

			
			MySqlParameter param0 = new MySqlParameter("T1", input_T1);
			// MySqlDbType.DateTime binds the whole value, date and time of day together, which is
			// why only a stored value equal in both parts matches.
			param0.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param0);

			var itemCollection = new List<queuerecord>();
			using (MySqlDataReader rdr = cmd.ExecuteReader())
			{
				try
				{
					while (rdr.Read())
					{
						// Each row gets its own object, as in the N2 loader.
						queuerecord item = new queuerecord();

						
						item.ID = (string)GetValueByReaderFieldName(rdr, "ID", "string");
						
						item.Queue = (string)GetValueByReaderFieldName(rdr, "Queue", "string");
						
						item.WinNumber = (string)GetValueByReaderFieldName(rdr, "WinNumber", "string");
						
						item.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string");
						
						item.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string");
						
						item.CreateTime = (DateTime)GetValueByReaderFieldName(rdr, "CreateTime", "DateTime");
						
						item.CustomID = (string)GetValueByReaderFieldName(rdr, "CustomID", "string");
						
						item.CustomIDCard = (string)GetValueByReaderFieldName(rdr, "CustomIDCard", "string");
						
						item.CustomName = (string)GetValueByReaderFieldName(rdr, "CustomName", "string");
						
						item.CustomPhone = (string)GetValueByReaderFieldName(rdr, "CustomPhone", "string");
						
						item.IsYY = (byte)GetValueByReaderFieldName(rdr, "IsYY", "byte");
						
						item.YYNumber = (string)GetValueByReaderFieldName(rdr, "YYNumber", "string");
						
						item.Check = (byte)GetValueByReaderFieldName(rdr, "Check", "byte");
						
						item.CheckTime = (DateTime)GetValueByReaderFieldName(rdr, "CheckTime", "DateTime");
						
						item.QueueLevel = (int)GetValueByReaderFieldName(rdr, "QueueLevel", "int");
						
						item.IsAdd = (byte)GetValueByReaderFieldName(rdr, "IsAdd", "byte");
						
						item.IsCall = (int)GetValueByReaderFieldName(rdr, "IsCall", "int");
						
						item.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string");
						
						item.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string");
						
						item.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string");
						
						item.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string");
						
						item.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
						
						item.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
						
						item.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
						
						item.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
						
						item.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
						
						item.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
						
						item.OpenId = (string)GetValueByReaderFieldName(rdr, "OpenId", "string");
						

						// Only fully mapped rows reach the list, which matters here because an
						// error does not stop the list from being returned.
						itemCollection.Add(item);
					}
				}
				catch (Exception ex)
				{
					// There is no rethrow here. If the third matching row fails to map, the error
					// is logged and the caller gets a list of the first two with no sign that it
					// is short.
					LogHelper.Log.Error(ex);
				}
				finally
				{
					// Runs after a swallowed error too, so the reader is closed before the partial
					// list is returned.
					rdr.Close();
				}
			}

			// Reached both after a full read and after a logged error, so the count alone does not
			// show whether every match was loaded.
			return itemCollection;
		}

		/// <summary>
		/// Same as LoadqueuerecordsByT1, but matches on T2 and rethrows a read error.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByT2(DateTime input_T2)
		{
			// Same column list, filtered by exact equality on T2.
			string strSQL = @"SELECT 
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
				FROM `queuerecord` WHERE `T2`=@T2";

			strSQL = strSQL.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(strSQL, conn, trans);

			
			// Bound as DateTime with its time part, matching how T2 is read back below.
			MySqlParameter param0 = new MySqlParameter("T2", input_T2);
			param0.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param0);

			var itemCollection = new List<queuerecord>();
			// Query execution errors propagate unlogged, as in the other loaders.
			using (MySqlDataReader rdr = cmd.ExecuteReader())
			{
				try
				{
					while (rdr.Read())
					{
						queuerecord item = new queuerecord();

						
						item.ID = (string)GetValueByReaderFieldName(rdr, "ID", "string");
						
						item.Queue = (string)GetValueByReaderFieldName(rdr, "Queue", "string");
						
						item.WinNumber = (string)GetValueByReaderFieldName(rdr, "WinNumber", "string");
						
						item.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string");
						
						item.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string");
						
						item.CreateTime = (DateTime)GetValueByReaderFieldName(rdr, "CreateTime", "DateTime");
						
						item.CustomID = (string)GetValueByReaderFieldName(rdr, "CustomID", "string");
						
						item.CustomIDCard = (string)GetValueByReaderFieldName(rdr, "CustomIDCard", "string");
						
						item.CustomName = (string)GetValueByReaderFieldName(rdr, "CustomName", "string");
						
						item.CustomPhone = (string)GetValueByReaderFieldName(rdr, "CustomPhone", "string");
						
						item.IsYY = (byte)GetValueByReaderFieldName(rdr, "IsYY", "byte");
						
						item.YYNumber = (string)GetValueByReaderFieldName(rdr, "YYNumber", "string");
						
						item.Check = (byte)GetValueByReaderFieldName(rdr, "Check", "byte");
						
						item.CheckTime = (DateTime)GetValueByReaderFieldName(rdr, "CheckTime", "DateTime");
						
						item.QueueLevel = (int)GetValueByReaderFieldName(rdr, "QueueLevel", "int");
						
						item.IsAdd = (byte)GetValueByReaderFieldName(rdr, "IsAdd", "byte");
						
						item.IsCall = (int)GetValueByReaderFieldName(rdr, "IsCall", "int");
						
						item.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string");
						
						item.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string");
						
						item.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string");
						
						item.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string");
						
						item.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
						
						item.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
						
						item.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
						
						item.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
						
						item.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
						
						item.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
						
						item.OpenId = (string)GetValueByReaderFieldName(rdr, "OpenId", "string");
						

						// Added only after all fields mapped.
						itemCollection.Add(item);
					}
				}
				catch (Exception ex)
				{
					LogHelper.Log.Error(ex);
					// Rethrows after logging, so this loader never returns a partial list.
					throw;
				}
				finally
				{
					// The reader is closed before the exception or the result leaves the method.
					rdr.Close();
				}
			}

			return itemCollection;
		}

		/// <summary>
		/// Returns the records whose T3 equals the given date and time exactly. As in
		/// LoadqueuerecordsByT1, a read error is logged and swallowed, and the rows read before it
		/// are returned. The cast rules follow LoadqueuerecordsByN2.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByT3(DateTime input_T3)
		{
			// Same column list, filtered by equality on T3.
			string strSQL = @"SELECT 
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
				FROM `queuerecord` WHERE `T3`=@T3";

			strSQL = strSQL.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(strSQL, conn, trans);

			
			// Bound as DateTime, so both the date and the time of day must match a stored T3.
			MySqlParameter param0 = new MySqlParameter("T3", input_T3);
			param0.MySqlDbType = MySqlDbType.DateTime;
			cmd.Parameters.Add(param0);

			var itemCollection = new List<queuerecord>();
			// A failure to execute the query is not caught by the try below and reaches the caller
			// unlogged.
			using (MySqlDataReader rdr = cmd.ExecuteReader())
			{
				try
				{
					while (rdr.Read())
					{
						queuerecord item = new queuerecord();

						
						item.ID = (string)GetValueByReaderFieldName(rdr, "ID", "string");
						
						item.Queue = (string)GetValueByReaderFieldName(rdr, "Queue", "string");
						
						item.WinNumber = (string)GetValueByReaderFieldName(rdr, "WinNumber", "string");
						
						item.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string");
						
						item.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string");
						
						item.CreateTime = (DateTime)GetValueByReaderFieldName(rdr, "CreateTime", "DateTime");
						
						item.CustomID = (string)GetValueByReaderFieldName(rdr, "CustomID", "string");
						
						item.CustomIDCard = (string)GetValueByReaderFieldName(rdr, "CustomIDCard", "string");
						
						item.CustomName = (string)GetValueByReaderFieldName(rdr, "CustomName", "string");
						
						item.CustomPhone = (string)GetValueByReaderFieldName(rdr, "CustomPhone", "string");
						
						item.IsYY = (byte)GetValueByReaderFieldName(rdr, "IsYY", "byte");
						
						item.YYNumber = (string)GetValueByReaderFieldName(rdr, "YYNumber", "string");
						
						item.Check = (byte)GetValueByReaderFieldName(rdr, "Check", "byte");
						
						item.CheckTime = (DateTime)GetValueByReaderFieldName(rdr, "CheckTime", "DateTime");
						
						item.QueueLevel = (int)GetValueByReaderFieldName(rdr, "QueueLevel", "int");
						
						item.IsAdd = (byte)GetValueByReaderFieldName(rdr, "IsAdd", "byte");
						
						item.IsCall = (int)GetValueByReaderFieldName(rdr, "IsCall", "int");
						
						item.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string");
						
						item.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string");
						
						item.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string");
						
						item.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string");
						
						item.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
						
						item.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
						
						item.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
						
						item.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
						
						item.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
						
						item.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
						
						item.OpenId = (string)GetValueByReaderFieldName(rdr, "OpenId", "string");
						

						// Only rows whose 28 fields all mapped are added.
						itemCollection.Add(item);
					}
				}
				catch (Exception ex)
				{
					// Logged without a rethrow. After a failure on row n, the caller receives rows
					// 1 to n-1 and cannot distinguish that from a complete result.
					LogHelper.Log.Error(ex);
				}
				finally
				{
					// Closing the reader frees conn for the next command even after a swallowed
					// error.
					rdr.Close();
				}
			}

			// Returns whatever was collected, which is the full set only if no row failed.
			return itemCollection;
		}

		/// <summary>
		/// Returns the records whose OpenId equals the given string, using the same cast rules as
		/// LoadqueuerecordsByN2. A read error is logged and not rethrown, so a failure partway
		/// returns only the rows read before it.
		/// </summary>
		public override List<queuerecord> LoadqueuerecordsByOpenId(string input_OpenId)
		{
			// Same column list, filtered by equality on OpenId.
			string strSQL = @"SELECT 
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
				FROM `queuerecord` WHERE `OpenId`=@OpenId";

			strSQL = strSQL.Replace("@", "?");
			MySqlCommand cmd = new MySqlCommand(strSQL, conn, trans);

			
			// The OpenId travels as a parameter value and is not spliced into the SQL text, so
			// quotes or other characters in it do not alter the statement.
			MySqlParameter param0 = new MySqlParameter("OpenId", input_OpenId);
			// Typed as String, matching how OpenId is read back below.
			param0.MySqlDbType = MySqlDbType.String;
			cmd.Parameters.Add(param0);

			var itemCollection = new List<queuerecord>();
			// A failure to run the query escapes unlogged. Only row-reading errors reach the
			// catch.
			using (MySqlDataReader rdr = cmd.ExecuteReader())
			{
				try
				{
					while (rdr.Read())
					{
						queuerecord item = new queuerecord();

						
						item.ID = (string)GetValueByReaderFieldName(rdr, "ID", "string");
						
						item.Queue = (string)GetValueByReaderFieldName(rdr, "Queue", "string");
						
						item.WinNumber = (string)GetValueByReaderFieldName(rdr, "WinNumber", "string");
						
						item.TypeID = (string)GetValueByReaderFieldName(rdr, "TypeID", "string");
						
						item.TypeName = (string)GetValueByReaderFieldName(rdr, "TypeName", "string");
						
						item.CreateTime = (DateTime)GetValueByReaderFieldName(rdr, "CreateTime", "DateTime");
						
						item.CustomID = (string)GetValueByReaderFieldName(rdr, "CustomID", "string");
						
						item.CustomIDCard = (string)GetValueByReaderFieldName(rdr, "CustomIDCard", "string");
						
						item.CustomName = (string)GetValueByReaderFieldName(rdr, "CustomName", "string");
						
						item.CustomPhone = (string)GetValueByReaderFieldName(rdr, "CustomPhone", "string");
						
						item.IsYY = (byte)GetValueByReaderFieldName(rdr, "IsYY", "byte");
						
						item.YYNumber = (string)GetValueByReaderFieldName(rdr, "YYNumber", "string");
						
						item.Check = (byte)GetValueByReaderFieldName(rdr, "Check", "byte");
						
						item.CheckTime = (DateTime)GetValueByReaderFieldName(rdr, "CheckTime", "DateTime");
						
						item.QueueLevel = (int)GetValueByReaderFieldName(rdr, "QueueLevel", "int");
						
						item.IsAdd = (byte)GetValueByReaderFieldName(rdr, "IsAdd", "byte");
						
						item.IsCall = (int)GetValueByReaderFieldName(rdr, "IsCall", "int");
						
						item.Remark = (string)GetValueByReaderFieldName(rdr, "Remark", "string");
						
						item.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string");
						
						item.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string");
						
						item.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string");
						
						item.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
						
						item.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
						
						item.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
						
						item.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
						
						item.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
						
						item.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
						
						item.OpenId = (string)GetValueByReaderFieldName(rdr, "OpenId", "string");
						

						// Only fully mapped rows are added.
						itemCollection.Add(item);
					}
				}
				catch (Exception ex)
				{
					// As in the T1 and T3 loaders, the error is logged and swallowed rather than
					// rethrown.
					LogHelper.Log.Error(ex);
				}
				finally
				{
					// Runs on both paths, so the reader never stays open on conn after this
					// method.
					rdr.Close();
				}
			}

			// May be a partial list after a logged failure, or an empty list when no row has this
			// OpenId.
			return itemCollection;
		}
	}
}
