/*
 * Loads queuetransferrecord rows from MySQL by equality on one of nine columns (C1 to C3, N1 to
 * N3, T1 to T3). Each method builds the same thirteen-column SELECT with a single parameter and
 * runs it on the class's conn and trans fields. It then maps each row into a new object through
 * GetValueByReaderFieldName. The methods share no state but those two fields. Each opens and
 * closes its own reader, so they can be called in any order, but not while another reader on the
 * same connection is still open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Windows.Forms;
using LogHelper;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
	public partial class MySqlObjectProxy : ObjectProxy
    {
		/// <summary>
		/// conn must be open before the call, since an ADO.NET ExecuteReader on a closed connection
		/// throws InvalidOperationException.
		/// </summary>
		public override List<queuetransferrecord> LoadqueuetransferrecordsByC1(string input_C1)
        {
            // This loads every record whose C1 equals the given text exactly. The same shape
            // repeats for each field below. It returns an empty list when nothing matches.
            string sql = @"SELECT 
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
				FROM `queuetransferrecord` WHERE `C1`=@C1";
			// MySql.Data binds "?name" markers here, so "@" is rewritten to "?" and the parameter
			// is added under the bare name "C1". Any other "@" in the text would be rewritten too.
			MySqlCommand queuetransferrecordCommand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			// input_C1 travels as a parameter value, not inside the SQL text, so the Replace call
			// never touches it; a quote or "@" in the input stays part of the compared value.
			MySqlParameter C1_p = new MySqlParameter("C1", input_C1);
			// Rows whose C1 is NULL are never returned, whatever input_C1 holds, because an SQL =
			// test against NULL is never true.
			C1_p.MySqlDbType = MySqlDbType.String;
			queuetransferrecordCommand.Parameters.Add(C1_p);
            // Filled only by the loop below. When the loop throws, the partly filled list is
            // dropped and the caller gets the exception instead.
            List<queuetransferrecord> objs = new List<queuetransferrecord>();
            // ExecuteReader is outside the try, so a failure to run the query reaches the caller.
            // Errors during reading are logged and rethrown.
            MySqlDataReader reader = queuetransferrecordCommand.ExecuteReader();
			try
			{
				// There is no ORDER BY, so the rows come back in whatever order the server sends
				// them and callers must not depend on it.
				while (reader.Read())
				{
					// Each row gets its own object, so entries in the list never share state.
					// Columns are read by name, so the order of columns in the SELECT does not
					// matter.
					queuetransferrecord obj = new queuetransferrecord();
					// The column list in the SELECT and the names read here must stay in step. A
					// name missing from the SELECT is not available to the reader.
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					// These casts unbox, so the helper must return a boxed value of exactly the
					// cast type. A boxed long for RecordType throws InvalidCastException, and null
					// for an int, decimal or DateTime field throws NullReferenceException; either
					// is logged and rethrown below.
					obj.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
					obj.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
					obj.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					// N1 to N3 must come back as boxed decimal for the same reason. A double from
					// the helper fails the cast rather than being converted.
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					// An object is added only after all thirteen fields are set, so a cast failure
					// on any column leaves that row out and also ends the whole call.
					objs.Add(obj);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
				// A plain throw keeps the original stack trace. The finally block still runs
				// before the exception reaches the caller.
				throw;
			}
			finally
			{
				// The reader is closed even after an error because the shared connection allows
				// only one open reader at a time.
				reader.Close();
			}
			// The list is new on every call, so the caller may change it without affecting later
			// loads.
			return objs;
        }
        public override List<queuetransferrecord> LoadqueuetransferrecordsByC2(string input_C2)
        {
            string sql = @"SELECT 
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
				FROM `queuetransferrecord` WHERE `C2`=@C2";
			MySqlCommand queuetransferrecordCommand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter C2_p = new MySqlParameter("C2", input_C2);
			C2_p.MySqlDbType = MySqlDbType.String;
			queuetransferrecordCommand.Parameters.Add(C2_p);
            List<queuetransferrecord> objs = new List<queuetransferrecord>();
            MySqlDataReader reader = queuetransferrecordCommand.ExecuteReader();
			try
			{
				// Every matching row is returned. Several rows with the same C2 each give their
				// own object, and nothing removes duplicates by ID.
				while (reader.Read())
				{
					queuetransferrecord obj = new queuetransferrecord();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
					obj.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
					obj.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					objs.Add(obj);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return objs;
        }
        /// <summary>
        /// Filters on C3. As in the other string loaders, = follows the column's collation, so
        /// whether case or trailing spaces count is set by the table, not by this code.
        /// </summary>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByC3(string input_C3)
        {
            string sql = @"SELECT 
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
				FROM `queuetransferrecord` WHERE `C3`=@C3";
			// A new command is built on each call and nothing is cached between loaders.
			MySqlCommand queuetransferrecordCommand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter C3_p = new MySqlParameter("C3", input_C3);
			C3_p.MySqlDbType = MySqlDbType.String;
			queuetransferrecordCommand.Parameters.Add(C3_p);
            List<queuetransferrecord> objs = new List<queuetransferrecord>();
            MySqlDataReader reader = queuetransferrecordCommand.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuetransferrecord obj = new queuetransferrecord();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
					// CreatedTime is mapped like T1 to T3. Whatever the helper returns for a
					// stored date must be a boxed DateTime, or the cast throws.
					obj.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
					obj.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					objs.Add(obj);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return objs;
        }
        /// <summary>
        /// This matches N1 by exact decimal equality. It finds only rows whose stored value equals
        /// input_N1 at the column's scale.
        /// </summary>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByN1(decimal input_N1)
        {
            string sql = @"SELECT 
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
				FROM `queuetransferrecord` WHERE `N1`=@N1";
			MySqlCommand queuetransferrecordCommand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			// Numbers are compared by value, not as text. An input of 1.5m matches a stored 1.50,
			// because DECIMAL values compare equal whatever their scale.
			MySqlParameter N1_p = new MySqlParameter("N1", input_N1);
			// The type is pinned to Decimal so the value is sent as a number rather than being
			// inferred.
			N1_p.MySqlDbType = MySqlDbType.Decimal;
			queuetransferrecordCommand.Parameters.Add(N1_p);
            List<queuetransferrecord> objs = new List<queuetransferrecord>();
            MySqlDataReader reader = queuetransferrecordCommand.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuetransferrecord obj = new queuetransferrecord();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
					obj.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
					obj.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					objs.Add(obj);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return objs;
        }
        /// <summary>
        /// Filters on N2 by numeric equality. An input with more decimal places than the column
        /// keeps, such as 1.505 against a two-place column, equals no stored value and returns an
        /// empty list.
        /// </summary>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByN2(decimal input_N2)
        {
            string sql = @"SELECT 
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
				FROM `queuetransferrecord` WHERE `N2`=@N2";
			MySqlCommand queuetransferrecordCommand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter N2_p = new MySqlParameter("N2", input_N2);
			N2_p.MySqlDbType = MySqlDbType.Decimal;
			queuetransferrecordCommand.Parameters.Add(N2_p);
            List<queuetransferrecord> objs = new List<queuetransferrecord>();
            MySqlDataReader reader = queuetransferrecordCommand.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuetransferrecord obj = new queuetransferrecord();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
					obj.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
					obj.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					objs.Add(obj);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return objs;
        }
        public override List<queuetransferrecord> LoadqueuetransferrecordsByN3(decimal input_N3)
        {
            string sql = @"SELECT 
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
				FROM `queuetransferrecord` WHERE `N3`=@N3";
			// When trans is set, the query runs inside it, so rows written earlier in that
			// transaction are included.
			MySqlCommand queuetransferrecordCommand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter N3_p = new MySqlParameter("N3", input_N3);
			N3_p.MySqlDbType = MySqlDbType.Decimal;
			queuetransferrecordCommand.Parameters.Add(N3_p);
            List<queuetransferrecord> objs = new List<queuetransferrecord>();
            MySqlDataReader reader = queuetransferrecordCommand.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuetransferrecord obj = new queuetransferrecord();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
					obj.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
					obj.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					objs.Add(obj);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return objs;
        }
        /// <summary>
        /// This matches T1 by exact DateTime equality, so a value that differs only in its time
        /// part matches nothing. A range needs the search below.
        /// </summary>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByT1(DateTime input_T1)
        {
            string sql = @"SELECT 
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
				FROM `queuetransferrecord` WHERE `T1`=@T1";
			MySqlCommand queuetransferrecordCommand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			// input_T1 is passed on with no time-zone or rounding step in this method. It must be
			// on the same clock and precision as the stored values to match.
			MySqlParameter T1_p = new MySqlParameter("T1", input_T1);
			// The type is pinned to DateTime so the value is sent as a date-time rather than being
			// inferred.
			T1_p.MySqlDbType = MySqlDbType.DateTime;
			queuetransferrecordCommand.Parameters.Add(T1_p);
            List<queuetransferrecord> objs = new List<queuetransferrecord>();
            MySqlDataReader reader = queuetransferrecordCommand.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuetransferrecord obj = new queuetransferrecord();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
					obj.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
					obj.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					objs.Add(obj);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return objs;
        }
        /// <summary>
        /// Filters on T2 with the same exact-match rule as the T1 loader, so a range or day-based
        /// lookup cannot be built on it.
        /// </summary>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByT2(DateTime input_T2)
        {
            string sql = @"SELECT 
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
				FROM `queuetransferrecord` WHERE `T2`=@T2";
			MySqlCommand queuetransferrecordCommand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter T2_p = new MySqlParameter("T2", input_T2);
			T2_p.MySqlDbType = MySqlDbType.DateTime;
			queuetransferrecordCommand.Parameters.Add(T2_p);
            List<queuetransferrecord> objs = new List<queuetransferrecord>();
            MySqlDataReader reader = queuetransferrecordCommand.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuetransferrecord obj = new queuetransferrecord();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
					obj.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
					obj.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					objs.Add(obj);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return objs;
        }
        /// <summary>
        /// The table's columns appear in all nine loaders. A column added to the table must be
        /// added to every SELECT and every mapping block, or the loaders will disagree.
        /// </summary>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByT3(DateTime input_T3)
        {
            string sql = @"SELECT 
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
				FROM `queuetransferrecord` WHERE `T3`=@T3";
			MySqlCommand queuetransferrecordCommand = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
			MySqlParameter T3_p = new MySqlParameter("T3", input_T3);
			T3_p.MySqlDbType = MySqlDbType.DateTime;
			queuetransferrecordCommand.Parameters.Add(T3_p);
            List<queuetransferrecord> objs = new List<queuetransferrecord>();
            MySqlDataReader reader = queuetransferrecordCommand.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuetransferrecord obj = new queuetransferrecord();
					obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
					obj.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
					obj.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
					obj.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
					obj.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
					// T3 is the last column read. The object is complete only after this
					// assignment, and only then is it added to the list.
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					objs.Add(obj);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
				throw;
			}
			finally
			{
				reader.Close();
			}
			return objs;
        }
	}

}
