/*
 * Reads rows of the `queueyy` table into queueyy objects, with each method filtering on one column
 * by equality with its argument. Every method builds the same sixteen-column SELECT and binds the
 * argument as one typed parameter. It runs the query on the proxy's shared conn and trans, then
 * copies each reader row field by field through GetValueByReaderFieldName into a new queueyy. The
 * reader is closed in a finally block so the connection can take the next command, and errors
 * raised while reading are logged rather than thrown. The methods share no state beyond conn and
 * trans, so they can be called in any order once the connection is usable.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
	{
		/// <summary>
		/// Returns every row whose TypeID equals input_TypeID, in whatever order the server yields
		/// them, since the query has no ORDER BY.
		/// </summary>
		public override List<queueyy> LoadqueueyysByTypeID(string input_TypeID)
		{
			// The SQL is written with @ markers and each @ is replaced by ?, so "`TypeID`=@TypeID"
			// is sent as "`TypeID`=?TypeID", the ?-prefixed form the MySQL connector binds to the
			// parameter named TypeID. Passing this.trans enlists the query in the proxy's
			// transaction, so it also sees rows that transaction has written but not yet
			// committed.
			MySqlCommand mySqlCommand = new MySqlCommand("SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `TypeID`=@TypeID".Replace("@", "?"), this.conn, this.trans);
			// The value goes over as a bound parameter and is never spliced into the SQL text, so
			// quotes or backticks inside input_TypeID are compared as plain characters.
			MySqlParameter mySqlParameter = new MySqlParameter("TypeID", input_TypeID);
			mySqlParameter.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameter);
			// The list is created before the query runs, so a search with no matching row returns
			// an empty list, not null.
			List<queueyy> list = new List<queueyy>();
			// ExecuteReader sits outside the try, so a closed connection or a failing statement
			// throws straight to the caller instead of being logged, and no reader exists for the
			// finally to close.
			MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
			try
			{
				while (mySqlDataReader.Read())
				{
					// A new object is made for each row, and its sixteen properties are filled in
					// the same order as the SELECT list.
					queueyy queueyy = new queueyy();
					// The third argument tells the helper which type to produce. The cast is an
					// unboxing, so a boxed value of any other type makes it throw
					// InvalidCastException, which the catch below logs.
					queueyy.YYID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "YYID", "string");
					queueyy.CreateTime = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "CreateTime", "DateTime");
					queueyy.TypeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TypeID", "string");
					queueyy.TimeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TimeID", "string");
					queueyy.AllMax = (int)this.GetValueByReaderFieldName(mySqlDataReader, "AllMax", "int");
					queueyy.HasCount = (int)this.GetValueByReaderFieldName(mySqlDataReader, "HasCount", "int");
					queueyy.YYTimeout = (int)this.GetValueByReaderFieldName(mySqlDataReader, "YYTimeout", "int");
					queueyy.C1 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C1", "string");
					queueyy.C2 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C2", "string");
					queueyy.C3 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C3", "string");
					queueyy.N1 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N1", "decimal");
					queueyy.N2 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N2", "decimal");
					queueyy.N3 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N3", "decimal");
					queueyy.T1 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T1", "DateTime");
					queueyy.T2 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T2", "DateTime");
					queueyy.T3 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T3", "DateTime");
					// A row is added only after all sixteen fields have mapped, so a failure
					// partway through a row drops that row entirely.
					list.Add(queueyy);
				}
			}
			catch (Exception ex)
			{
				// Any exception during Read or mapping ends the loop early. The error is logged
				// and the rows gathered so far are returned, so a caller can receive a shorter
				// list with no exception.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing the reader frees the connection, because the MySQL connector allows only
				// one open reader per connection. Without this, the next command on conn would
				// fail for as long as this reader stayed open.
				mySqlDataReader.Close();
			}
			return list;
		}

		/// <summary>
		/// Same query, mapping and error handling as the TypeID search, but this one selects rows
		/// whose TimeID equals input_TimeID; no match gives an empty list.
		/// </summary>
		public override List<queueyy> LoadqueueyysByTimeID(string input_TimeID)
		{
			// Only the WHERE clause differs from the TypeID query: "`TimeID`=@TimeID" becomes
			// "`TimeID`=?TimeID" after the replace, and it binds to the parameter named TimeID.
			MySqlCommand mySqlCommand = new MySqlCommand("SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `TimeID`=@TimeID".Replace("@", "?"), this.conn, this.trans);
			MySqlParameter mySqlParameter = new MySqlParameter("TimeID", input_TimeID);
			// The parameter is typed String to match the string argument, as in the TypeID search.
			mySqlParameter.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameter);
			List<queueyy> list = new List<queueyy>();
			// A failure here propagates to the caller; only errors raised after the reader opens
			// are caught and logged.
			MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
			try
			{
				while (mySqlDataReader.Read())
				{
					queueyy queueyy = new queueyy();
					// The mapping is identical across all the Load methods, so a column added to
					// the SELECT needs a matching line in every one of them.
					queueyy.YYID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "YYID", "string");
					queueyy.CreateTime = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "CreateTime", "DateTime");
					queueyy.TypeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TypeID", "string");
					queueyy.TimeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TimeID", "string");
					queueyy.AllMax = (int)this.GetValueByReaderFieldName(mySqlDataReader, "AllMax", "int");
					queueyy.HasCount = (int)this.GetValueByReaderFieldName(mySqlDataReader, "HasCount", "int");
					queueyy.YYTimeout = (int)this.GetValueByReaderFieldName(mySqlDataReader, "YYTimeout", "int");
					queueyy.C1 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C1", "string");
					queueyy.C2 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C2", "string");
					queueyy.C3 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C3", "string");
					queueyy.N1 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N1", "decimal");
					queueyy.N2 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N2", "decimal");
					queueyy.N3 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N3", "decimal");
					queueyy.T1 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T1", "DateTime");
					queueyy.T2 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T2", "DateTime");
					queueyy.T3 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T3", "DateTime");
					list.Add(queueyy);
				}
			}
			catch (Exception ex)
			{
				// After a logged error, the list holds only the rows completed before the failure.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// The reader is released here whether reading finished or failed, leaving conn
				// free for the next query in the same transaction.
				mySqlDataReader.Close();
			}
			return list;
		}

		/// <summary>
		/// Selects rows whose AllMax equals input_AllMax exactly. For example, an argument of 5
		/// returns only rows storing 5, not rows with larger or smaller values.
		/// </summary>
		public override List<queueyy> LoadqueueyysByAllMax(int input_AllMax)
		{
			// After the replace, the filter reads "`AllMax`=?AllMax" and is bound to the Int32
			// parameter below.
			MySqlCommand mySqlCommand = new MySqlCommand("SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `AllMax`=@AllMax".Replace("@", "?"), this.conn, this.trans);
			MySqlParameter mySqlParameter = new MySqlParameter("AllMax", input_AllMax);
			// Int32 matches the C# int argument, so the value is sent as an integer rather than as
			// text.
			mySqlParameter.MySqlDbType = MySqlDbType.Int32;
			mySqlCommand.Parameters.Add(mySqlParameter);
			List<queueyy> list = new List<queueyy>();
			// With an open reader on conn, no other command can run on that connection until the
			// finally closes it.
			MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
			try
			{
				while (mySqlDataReader.Read())
				{
					queueyy queueyy = new queueyy();
					queueyy.YYID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "YYID", "string");
					queueyy.CreateTime = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "CreateTime", "DateTime");
					queueyy.TypeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TypeID", "string");
					queueyy.TimeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TimeID", "string");
					// AllMax, HasCount and YYTimeout are unboxed as int, so the helper must return
					// a boxed Int32 for these columns; any other boxed numeric type makes the cast
					// throw.
					queueyy.AllMax = (int)this.GetValueByReaderFieldName(mySqlDataReader, "AllMax", "int");
					queueyy.HasCount = (int)this.GetValueByReaderFieldName(mySqlDataReader, "HasCount", "int");
					queueyy.YYTimeout = (int)this.GetValueByReaderFieldName(mySqlDataReader, "YYTimeout", "int");
					queueyy.C1 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C1", "string");
					queueyy.C2 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C2", "string");
					queueyy.C3 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C3", "string");
					queueyy.N1 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N1", "decimal");
					queueyy.N2 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N2", "decimal");
					queueyy.N3 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N3", "decimal");
					queueyy.T1 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T1", "DateTime");
					queueyy.T2 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T2", "DateTime");
					queueyy.T3 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T3", "DateTime");
					list.Add(queueyy);
				}
			}
			catch (Exception ex)
			{
				// Logging swallows the exception, so callers cannot tell a failed read from a
				// short result set.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				mySqlDataReader.Close();
			}
			// The list is never null on this path, whether it holds zero, some or all of the
			// matching rows.
			return list;
		}

		/// <summary>
		/// Selects rows whose HasCount equals input_HasCount, using the same Int32 binding as the
		/// AllMax search.
		/// </summary>
		public override List<queueyy> LoadqueueyysByHasCount(int input_HasCount)
		{
			// The WHERE clause becomes "`HasCount`=?HasCount"; the name after ? must match the
			// parameter name given below, or the value is not bound.
			MySqlCommand mySqlCommand = new MySqlCommand("SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `HasCount`=@HasCount".Replace("@", "?"), this.conn, this.trans);
			MySqlParameter mySqlParameter = new MySqlParameter("HasCount", input_HasCount);
			// Typed Int32 to match the int argument.
			mySqlParameter.MySqlDbType = MySqlDbType.Int32;
			mySqlCommand.Parameters.Add(mySqlParameter);
			List<queueyy> list = new List<queueyy>();
			// Runs inside this.trans, so a HasCount changed earlier in the same transaction is
			// matched by its new value.
			MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
			try
			{
				while (mySqlDataReader.Read())
				{
					queueyy queueyy = new queueyy();
					queueyy.YYID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "YYID", "string");
					queueyy.CreateTime = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "CreateTime", "DateTime");
					queueyy.TypeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TypeID", "string");
					queueyy.TimeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TimeID", "string");
					queueyy.AllMax = (int)this.GetValueByReaderFieldName(mySqlDataReader, "AllMax", "int");
					queueyy.HasCount = (int)this.GetValueByReaderFieldName(mySqlDataReader, "HasCount", "int");
					queueyy.YYTimeout = (int)this.GetValueByReaderFieldName(mySqlDataReader, "YYTimeout", "int");
					queueyy.C1 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C1", "string");
					queueyy.C2 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C2", "string");
					queueyy.C3 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C3", "string");
					queueyy.N1 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N1", "decimal");
					queueyy.N2 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N2", "decimal");
					queueyy.N3 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N3", "decimal");
					queueyy.T1 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T1", "DateTime");
					queueyy.T2 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T2", "DateTime");
					queueyy.T3 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T3", "DateTime");
					list.Add(queueyy);
				}
			}
			catch (Exception ex)
			{
				// Errors after the reader opens are logged here and do not reach the caller.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// The reader is closed on both the normal and the failing path.
				mySqlDataReader.Close();
			}
			return list;
		}

		/// <summary>
		/// Selects rows whose YYTimeout equals input_YYTimeout exactly; a value of 0 matches only
		/// rows storing 0.
		/// </summary>
		public override List<queueyy> LoadqueueyysByYYTimeout(int input_YYTimeout)
		{
			// The filter becomes "`YYTimeout`=?YYTimeout" after the replace.
			MySqlCommand mySqlCommand = new MySqlCommand("SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `YYTimeout`=@YYTimeout".Replace("@", "?"), this.conn, this.trans);
			MySqlParameter mySqlParameter = new MySqlParameter("YYTimeout", input_YYTimeout);
			// Int32 binding, as for the other int filters.
			mySqlParameter.MySqlDbType = MySqlDbType.Int32;
			mySqlCommand.Parameters.Add(mySqlParameter);
			List<queueyy> list = new List<queueyy>();
			MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
			try
			{
				while (mySqlDataReader.Read())
				{
					queueyy queueyy = new queueyy();
					queueyy.YYID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "YYID", "string");
					queueyy.CreateTime = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "CreateTime", "DateTime");
					queueyy.TypeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TypeID", "string");
					queueyy.TimeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TimeID", "string");
					queueyy.AllMax = (int)this.GetValueByReaderFieldName(mySqlDataReader, "AllMax", "int");
					queueyy.HasCount = (int)this.GetValueByReaderFieldName(mySqlDataReader, "HasCount", "int");
					// The filter column is still read back from the row, so each returned object
					// carries the YYTimeout that was searched for.
					queueyy.YYTimeout = (int)this.GetValueByReaderFieldName(mySqlDataReader, "YYTimeout", "int");
					queueyy.C1 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C1", "string");
					queueyy.C2 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C2", "string");
					queueyy.C3 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C3", "string");
					queueyy.N1 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N1", "decimal");
					queueyy.N2 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N2", "decimal");
					queueyy.N3 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N3", "decimal");
					queueyy.T1 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T1", "DateTime");
					queueyy.T2 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T2", "DateTime");
					queueyy.T3 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T3", "DateTime");
					list.Add(queueyy);
				}
			}
			catch (Exception ex)
			{
				// The exception is logged and the partial list is returned below.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing here lets later commands reuse conn.
				mySqlDataReader.Close();
			}
			return list;
		}

		/// <summary>
		/// Selects rows whose C1 equals input_C1. Whether letter case or trailing spaces matter
		/// depends on the column's collation on the server, not on this code.
		/// </summary>
		public override List<queueyy> LoadqueueyysByC1(string input_C1)
		{
			// The filter becomes "`C1`=?C1" after the replace.
			MySqlCommand mySqlCommand = new MySqlCommand("SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `C1`=@C1".Replace("@", "?"), this.conn, this.trans);
			MySqlParameter mySqlParameter = new MySqlParameter("C1", input_C1);
			// C1, C2 and C3 are bound as String, like TypeID and TimeID.
			mySqlParameter.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameter);
			List<queueyy> list = new List<queueyy>();
			MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
			try
			{
				while (mySqlDataReader.Read())
				{
					queueyy queueyy = new queueyy();
					queueyy.YYID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "YYID", "string");
					queueyy.CreateTime = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "CreateTime", "DateTime");
					queueyy.TypeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TypeID", "string");
					queueyy.TimeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TimeID", "string");
					queueyy.AllMax = (int)this.GetValueByReaderFieldName(mySqlDataReader, "AllMax", "int");
					queueyy.HasCount = (int)this.GetValueByReaderFieldName(mySqlDataReader, "HasCount", "int");
					queueyy.YYTimeout = (int)this.GetValueByReaderFieldName(mySqlDataReader, "YYTimeout", "int");
					// The C columns are cast to string. Unlike the int, decimal and DateTime
					// casts, a string cast also accepts a null reference without throwing.
					queueyy.C1 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C1", "string");
					queueyy.C2 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C2", "string");
					queueyy.C3 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C3", "string");
					queueyy.N1 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N1", "decimal");
					queueyy.N2 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N2", "decimal");
					queueyy.N3 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N3", "decimal");
					queueyy.T1 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T1", "DateTime");
					queueyy.T2 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T2", "DateTime");
					queueyy.T3 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T3", "DateTime");
					list.Add(queueyy);
				}
			}
			catch (Exception ex)
			{
				// A logged error leaves the list with the rows completed so far.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// The reader is freed even when mapping threw.
				mySqlDataReader.Close();
			}
			return list;
		}

		/// <summary>
		/// Selects rows whose C2 equals input_C2; the query and mapping match the C1 search apart
		/// from the filtered column.
		/// </summary>
		public override List<queueyy> LoadqueueyysByC2(string input_C2)
		{
			// The filter becomes "`C2`=?C2" after the replace.
			MySqlCommand mySqlCommand = new MySqlCommand("SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `C2`=@C2".Replace("@", "?"), this.conn, this.trans);
			MySqlParameter mySqlParameter = new MySqlParameter("C2", input_C2);
			mySqlParameter.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameter);
			List<queueyy> list = new List<queueyy>();
			MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
			try
			{
				while (mySqlDataReader.Read())
				{
					queueyy queueyy = new queueyy();
					queueyy.YYID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "YYID", "string");
					queueyy.CreateTime = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "CreateTime", "DateTime");
					queueyy.TypeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TypeID", "string");
					queueyy.TimeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TimeID", "string");
					queueyy.AllMax = (int)this.GetValueByReaderFieldName(mySqlDataReader, "AllMax", "int");
					queueyy.HasCount = (int)this.GetValueByReaderFieldName(mySqlDataReader, "HasCount", "int");
					queueyy.YYTimeout = (int)this.GetValueByReaderFieldName(mySqlDataReader, "YYTimeout", "int");
					queueyy.C1 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C1", "string");
					// Every column is mapped, not only the filtered one, so each result is a full
					// row.
					queueyy.C2 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C2", "string");
					queueyy.C3 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C3", "string");
					queueyy.N1 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N1", "decimal");
					queueyy.N2 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N2", "decimal");
					queueyy.N3 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N3", "decimal");
					queueyy.T1 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T1", "DateTime");
					queueyy.T2 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T2", "DateTime");
					queueyy.T3 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T3", "DateTime");
					list.Add(queueyy);
				}
			}
			catch (Exception ex)
			{
				// Failures are logged, and the caller receives whatever was built before the
				// error.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// Closing the reader keeps conn usable for the next query in the transaction.
				mySqlDataReader.Close();
			}
			return list;
		}

		/// <summary>
		/// Selects rows whose C3 equals input_C3; this is the last of the three text-column
		/// searches and uses the same String binding.
		/// </summary>
		public override List<queueyy> LoadqueueyysByC3(string input_C3)
		{
			// The filter becomes "`C3`=?C3" after the replace.
			MySqlCommand mySqlCommand = new MySqlCommand("SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `C3`=@C3".Replace("@", "?"), this.conn, this.trans);
			MySqlParameter mySqlParameter = new MySqlParameter("C3", input_C3);
			mySqlParameter.MySqlDbType = MySqlDbType.String;
			mySqlCommand.Parameters.Add(mySqlParameter);
			List<queueyy> list = new List<queueyy>();
			MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
			try
			{
				while (mySqlDataReader.Read())
				{
					queueyy queueyy = new queueyy();
					queueyy.YYID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "YYID", "string");
					queueyy.CreateTime = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "CreateTime", "DateTime");
					queueyy.TypeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TypeID", "string");
					queueyy.TimeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TimeID", "string");
					queueyy.AllMax = (int)this.GetValueByReaderFieldName(mySqlDataReader, "AllMax", "int");
					queueyy.HasCount = (int)this.GetValueByReaderFieldName(mySqlDataReader, "HasCount", "int");
					queueyy.YYTimeout = (int)this.GetValueByReaderFieldName(mySqlDataReader, "YYTimeout", "int");
					queueyy.C1 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C1", "string");
					queueyy.C2 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C2", "string");
					queueyy.C3 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C3", "string");
					queueyy.N1 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N1", "decimal");
					queueyy.N2 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N2", "decimal");
					queueyy.N3 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N3", "decimal");
					queueyy.T1 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T1", "DateTime");
					queueyy.T2 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T2", "DateTime");
					queueyy.T3 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T3", "DateTime");
					list.Add(queueyy);
				}
			}
			catch (Exception ex)
			{
				// As in the other searches, the error is logged and not rethrown.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				mySqlDataReader.Close();
			}
			// Returns the filled list, or an empty one when nothing matched or the first row
			// failed.
			return list;
		}

		/// <summary>
		/// Selects rows whose N1 equals input_N1 by numeric equality. For example, an argument of
		/// 2.5 matches a stored 2.50 in a DECIMAL column, because the comparison is on the value
		/// and not the text.
		/// </summary>
		public override List<queueyy> LoadqueueyysByN1(decimal input_N1)
		{
			// The filter becomes "`N1`=?N1" after the replace.
			MySqlCommand mySqlCommand = new MySqlCommand("SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `AllMax`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `YYTimeout`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queueyy` WHERE `N1`=@N1".Replace("@", "?"), this.conn, this.trans);
			MySqlParameter mySqlParameter = new MySqlParameter("N1", input_N1);
			// Typed Decimal so the C# decimal is compared as an exact number rather than as a
			// string or a float.
			mySqlParameter.MySqlDbType = MySqlDbType.Decimal;
			mySqlCommand.Parameters.Add(mySqlParameter);
			List<queueyy> list = new List<queueyy>();
			MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
			try
			{
				while (mySqlDataReader.Read())
				{
					queueyy queueyy = new queueyy();
					queueyy.YYID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "YYID", "string");
					queueyy.CreateTime = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "CreateTime", "DateTime");
					queueyy.TypeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TypeID", "string");
					queueyy.TimeID = (string)this.GetValueByReaderFieldName(mySqlDataReader, "TimeID", "string");
					queueyy.AllMax = (int)this.GetValueByReaderFieldName(mySqlDataReader, "AllMax", "int");
					queueyy.HasCount = (int)this.GetValueByReaderFieldName(mySqlDataReader, "HasCount", "int");
					queueyy.YYTimeout = (int)this.GetValueByReaderFieldName(mySqlDataReader, "YYTimeout", "int");
					queueyy.C1 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C1", "string");
					queueyy.C2 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C2", "string");
					queueyy.C3 = (string)this.GetValueByReaderFieldName(mySqlDataReader, "C3", "string");
					// N1, N2 and N3 are unboxed as decimal, so the helper must return a boxed
					// decimal for these columns.
					queueyy.N1 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N1", "decimal");
					queueyy.N2 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N2", "decimal");
					queueyy.N3 = (decimal)this.GetValueByReaderFieldName(mySqlDataReader, "N3", "decimal");
					// T1, T2, T3 and CreateTime are unboxed as DateTime, a value type, so a null
					// result from the helper makes these casts throw.
					queueyy.T1 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T1", "DateTime");
					queueyy.T2 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T2", "DateTime");
					queueyy.T3 = (DateTime)this.GetValueByReaderFieldName(mySqlDataReader, "T3", "DateTime");
					list.Add(queueyy);
				}
			}
			catch (Exception ex)
			{
				// The logged exception ends the loop, and the partial list is returned.
				LogHelper.Log.Error(ex);
			}
			finally
			{
				// The reader is closed on every path, after which the method returns the list.
				mySqlDataReader.Close();
			}
			return list;
		}
	}
}
