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
			MySqlParameter C1_p = new MySqlParameter("C1", input_C1);
			C1_p.MySqlDbType = MySqlDbType.String;
			queuetransferrecordCommand.Parameters.Add(C1_p);
            List<queuetransferrecord> objs = new List<queuetransferrecord>();
            // ExecuteReader is outside the try, so a failure to run the query reaches the caller.
            // Only errors during reading are logged and swallowed.
            MySqlDataReader reader = queuetransferrecordCommand.ExecuteReader();
			try
			{
				while (reader.Read())
				{
					queuetransferrecord obj = new queuetransferrecord();
					// The column list in the SELECT and the names read here must stay in step. A
					// name missing from the SELECT is not available to the reader.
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
				// A read error is logged and swallowed, and the caller gets the rows read before
				// it, possibly none. The caller cannot tell this from a genuine short result.
				Log.Error(e);
			}
			finally
			{
				// The reader is closed even after an error because the shared connection allows
				// only one open reader at a time.
				reader.Close();
			}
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
			}
			finally
			{
				reader.Close();
			}
			return objs;
        }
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
			}
			finally
			{
				reader.Close();
			}
			return objs;
        }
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
			}
			finally
			{
				reader.Close();
			}
			return objs;
        }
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
			}
			finally
			{
				reader.Close();
			}
			return objs;
        }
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
					obj.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
					
					objs.Add(obj);
				}
			}
			catch (Exception e)
			{
				Log.Error(e);
			}
			finally
			{
				reader.Close();
			}
			return objs;
        }
        
        /// <summary>
        /// This runs one paged search. Equality filters are applied to ID, QueueID and C1 to C3,
        /// and From/To ranges to RecordType, CreatedTime, N1 to N3 and T1 to T3. It returns the
        /// page rows in Objs and the full match count in Total.
        /// </summary>
        public override SearchModel<queuetransferrecord> Searchqueuetransferrecord(Search_queuetransferrecord args)
        {
             SearchModel<queuetransferrecord> searchModel = new SearchModel<queuetransferrecord>();

			// The count and the page are built from this one WHERE text, so both see the same
			// filters. "1=1" keeps the statement valid when no filter is given and lets every
			// condition be appended after it in the same way.
			StringBuilder sql = new StringBuilder(@"SELECT 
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
				FROM `queuetransferrecord` WHERE 1=1");

			// The command starts without text, connection or transaction. The filter calls fill in
			// its parameters first, and the rest is set just before execution.
			MySqlCommand queuetransferrecordCommand = new MySqlCommand();

			// Each call may append an AND condition to sql and add the matching parameter. The
			// "as_" prefix keeps these parameter names apart from the column names.
			SetParameters_Equals(sql, queuetransferrecordCommand, "ID", "as_ID", args.ID);
			SetParameters_Between(sql, queuetransferrecordCommand, "RecordType", "as_RecordType", args.RecordTypeFrom, args.RecordTypeTo);
			SetParameters_Between(sql, queuetransferrecordCommand, "CreatedTime", "as_CreatedTime", args.CreatedTimeFrom, args.CreatedTimeTo);
			SetParameters_Equals(sql, queuetransferrecordCommand, "QueueID", "as_QueueID", args.QueueID);
			SetParameters_Equals(sql, queuetransferrecordCommand, "C1", "as_C1", args.C1);
			SetParameters_Equals(sql, queuetransferrecordCommand, "C2", "as_C2", args.C2);
			SetParameters_Equals(sql, queuetransferrecordCommand, "C3", "as_C3", args.C3);
			SetParameters_Between(sql, queuetransferrecordCommand, "N1", "as_N1", args.N1From, args.N1To);
			SetParameters_Between(sql, queuetransferrecordCommand, "N2", "as_N2", args.N2From, args.N2To);
			SetParameters_Between(sql, queuetransferrecordCommand, "N3", "as_N3", args.N3From, args.N3To);
			SetParameters_Between(sql, queuetransferrecordCommand, "T1", "as_T1", args.T1From, args.T1To);
			SetParameters_Between(sql, queuetransferrecordCommand, "T2", "as_T2", args.T2From, args.T2To);
			SetParameters_Between(sql, queuetransferrecordCommand, "T3", "as_T3", args.T3From, args.T3To);


			// The count query wraps the filtered SELECT before ORDER BY and LIMIT are added. Total
			// therefore counts every match, not just the rows on the page. Moving this line below
			// the LIMIT append would make Total no larger than PageSize.
			string sqlCount = string.Format(@"SELECT COUNT(*) FROM ({0}) as T", sql.ToString());

			// OrderBy is pasted straight into the SQL, so it is accepted only if it is a
			// comma-separated list of plain or backticked column names, each optionally followed
			// by ASC or DESC, in any case. For example, "CreatedTime DESC, `ID`" passes. A value
			// that does not match is silently ignored, and the page comes back in the server's own
			// order.
			if(!string.IsNullOrEmpty(args.Info.OrderBy)
				&& Regex.IsMatch(args.Info.OrderBy, @"^\s*`?\w+`?(\s+(ASC|DESC))?(\s*,\s*`?\w+`?(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase))
			{
				sql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
			}
			// MySQL reads LIMIT as offset, then row count. Start = 40 and PageSize = 20 return
			// matches 41 to 60. Both values are formatted into the text rather than bound as
			// parameters.
			sql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));

			// Both statements go out in one command and share its parameters. The "@" to "?"
			// replacement is applied to each, so the markers match the parameter names the filter
			// calls added. Any literal "@" in the text would be replaced as well.
			queuetransferrecordCommand.CommandText = sqlCount.Replace("@", "?") 
				+ ";" + 
				sql.ToString().Replace("@", "?");

			// The connection and transaction are the ones shared by this proxy, so the search sees
			// uncommitted changes made in the same transaction.
			queuetransferrecordCommand.Connection = conn;
			queuetransferrecordCommand.Transaction = trans;

		    // Executing sits outside the try, so a failure to run the query reaches the caller
		    // instead of being logged here.
		    MySqlDataReader rdr = queuetransferrecordCommand.ExecuteReader();
			try
			{
				// The first result set is the single COUNT row. It must be read before NextResult
				// moves on to the page rows, and the order of the two statements above must match
				// this sequence.
				rdr.Read();
				// Total is read as a decimal from the COUNT column.
				searchModel.Total = rdr.GetDecimal(0);
				// This moves on to the second result set, the rows of the requested page.
				rdr.NextResult();
				while (rdr.Read())
				{
					queuetransferrecord obj = new queuetransferrecord();
					obj.ID = (string)GetValueByReaderFieldName(rdr, "ID", "string");
					obj.RecordType = (int)GetValueByReaderFieldName(rdr, "RecordType", "int");
					obj.CreatedTime = (DateTime)GetValueByReaderFieldName(rdr, "CreatedTime", "DateTime");
					obj.QueueID = (string)GetValueByReaderFieldName(rdr, "QueueID", "string");
					obj.C1 = (string)GetValueByReaderFieldName(rdr, "C1", "string");
					obj.C2 = (string)GetValueByReaderFieldName(rdr, "C2", "string");
					obj.C3 = (string)GetValueByReaderFieldName(rdr, "C3", "string");
					obj.N1 = (decimal)GetValueByReaderFieldName(rdr, "N1", "decimal");
					obj.N2 = (decimal)GetValueByReaderFieldName(rdr, "N2", "decimal");
					obj.N3 = (decimal)GetValueByReaderFieldName(rdr, "N3", "decimal");
					obj.T1 = (DateTime)GetValueByReaderFieldName(rdr, "T1", "DateTime");
					obj.T2 = (DateTime)GetValueByReaderFieldName(rdr, "T2", "DateTime");
					obj.T3 = (DateTime)GetValueByReaderFieldName(rdr, "T3", "DateTime");
					
                    searchModel.Objs.Add(obj);
				}
			}
			catch (Exception e)
			{
				// An error while reading is logged and swallowed. The model is returned with
				// whatever Total and rows were read before the error.
				Log.Error(e);
			}
			finally
			{
				// The reader is closed in every case because the connection can have only one open
				// reader. Leaving it open would make the next command on conn fail.
				rdr.Close();
			}

            return searchModel;
        }
	}

}
