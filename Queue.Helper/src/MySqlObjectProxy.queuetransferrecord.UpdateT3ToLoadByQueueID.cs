/*
 * Runs SQL against the queuetransferrecord table through MySQL Connector/NET for a class that
 * overrides an ObjectProxy base. It rewrites T3, counts rows, deletes rows and loads full rows,
 * each either over the whole table or filtered by equality on one column. Every method builds its
 * own MySqlCommand on the class's shared conn and trans, so each statement runs inside whatever
 * transaction trans holds and needs conn open first. Markers are written with @ and turned into ?
 * before the command is built, and each value is bound with an explicit MySqlDbType. Loads map
 * each row to a queuetransferrecord through GetValueByReaderFieldName and close the reader before
 * returning.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Rewrites T3 from one exact timestamp to another in every row that holds it, not just one
        /// row, and returns the count ExecuteNonQuery reports. For example, three rows sharing the
        /// old value all move together and the result is 3, while no match gives 0.
        /// </summary>
        public override int Updatequeuetransferrecord_T3(DateTime ooo_obj, DateTime new_obj)
        {
            // The Replace turns @ooo_obj and @new_obj into ?ooo_obj and ?new_obj, and the
            // parameters below, named without a prefix, bind to those markers. Every @ in the text
            // is rewritten, so a literal @ added to this SQL would be turned into ? as well.
            MySqlCommand cmd = new MySqlCommand(@"UPDATE `queuetransferrecord` SET `T3`=@new_obj WHERE `T3`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj);
                // Typed as DateTime, so a row matches only when its T3 equals ooo_obj exactly.
                // Rows whose T3 is NULL never match, since NULL = value is not true in SQL.
                p_ooo_obj.MySqlDbType = MySqlDbType.DateTime;
                cmd.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj = new MySqlParameter("new_obj", new_obj);
                p_new_obj.MySqlDbType = MySqlDbType.DateTime;
                cmd.Parameters.Add(p_new_obj);
            // Runs in trans, so the rewrite is committed or undone together with the rest of that
            // transaction's work.
            return cmd.ExecuteNonQuery();
        }
            
            		    /// <summary>
            		    /// Counts every row. COUNT(*) yields one row even for an empty table, so an
            		    /// empty table returns 0 from the query itself, and the guard below maps an
            		    /// absent or DBNull scalar to 0 too.
            		    /// </summary>
            		    public override decimal Countqueuetransferrecords()
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuetransferrecord`".Replace("@", "?"), conn, trans);
			// ExecuteScalar reads only the first column of the first row, which here is the count.
			object returnValue = cmd.ExecuteScalar();
            if (returnValue == null || Convert.IsDBNull(returnValue))
                return 0;
            // Convert.ToDecimal widens the integer count, so a count of 42 becomes 42m; decimal is
            // the return type the overridden base method fixes.
            return Convert.ToDecimal(returnValue);
        }

          	  /// <summary>
          	  /// Counts rows whose RecordType equals the argument, bound as Int32, with the same
          	  /// guard and conversion as the unfiltered count. A type with no rows gives 0m.
          	  /// </summary>
          	  public override decimal CountqueuetransferrecordsByRecordType(int input_RecordType)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `RecordType`=@RecordType".Replace("@", "?"), conn, trans);
              MySqlParameter p_RecordType = new MySqlParameter("RecordType", input_RecordType);
                  p_RecordType.MySqlDbType = MySqlDbType.Int32;
                  cmd.Parameters.Add(p_RecordType);
            object returnValue = cmd.ExecuteScalar();
            if (returnValue == null || Convert.IsDBNull(returnValue))
                return 0;
            return Convert.ToDecimal(returnValue);
        }
          	  /// <summary>
          	  /// Matches CreatedTime exactly, time part included, so a row stored one second after
          	  /// the argument is not counted.
          	  /// </summary>
          	  public override decimal CountqueuetransferrecordsByCreatedTime(DateTime input_CreatedTime)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `CreatedTime`=@CreatedTime".Replace("@", "?"), conn, trans);
              MySqlParameter p_CreatedTime = new MySqlParameter("CreatedTime", input_CreatedTime);
                  p_CreatedTime.MySqlDbType = MySqlDbType.DateTime;
                  cmd.Parameters.Add(p_CreatedTime);
            object returnValue = cmd.ExecuteScalar();
            if (returnValue == null || Convert.IsDBNull(returnValue))
                return 0;
            return Convert.ToDecimal(returnValue);
        }
          	  /// <summary>
          	  /// Equality on QueueID bound as a string. Rows whose QueueID is NULL are never
          	  /// counted, because NULL = value is not true in SQL.
          	  /// </summary>
          	  public override decimal CountqueuetransferrecordsByQueueID(string input_QueueID)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `QueueID`=@QueueID".Replace("@", "?"), conn, trans);
              MySqlParameter p_QueueID = new MySqlParameter("QueueID", input_QueueID);
                  p_QueueID.MySqlDbType = MySqlDbType.String;
                  cmd.Parameters.Add(p_QueueID);
            object returnValue = cmd.ExecuteScalar();
            if (returnValue == null || Convert.IsDBNull(returnValue))
                return 0;
            return Convert.ToDecimal(returnValue);
        }
          	  /// <summary>
          	  /// The three C-column counts differ only in the column named in the SQL and the
          	  /// parameter name, and each binds its argument as MySqlDbType.String.
          	  /// </summary>
          	  public override decimal CountqueuetransferrecordsByC1(string input_C1)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
              MySqlParameter p_C1 = new MySqlParameter("C1", input_C1);
                  p_C1.MySqlDbType = MySqlDbType.String;
                  cmd.Parameters.Add(p_C1);
            object returnValue = cmd.ExecuteScalar();
            if (returnValue == null || Convert.IsDBNull(returnValue))
                return 0;
            return Convert.ToDecimal(returnValue);
        }
          	  /// <summary>
          	  /// Same shape as the C1 count, with C2 in both the WHERE clause and the parameter
          	  /// name. The two names must agree for the value to bind to the marker.
          	  /// </summary>
          	  public override decimal CountqueuetransferrecordsByC2(string input_C2)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
              MySqlParameter p_C2 = new MySqlParameter("C2", input_C2);
                  p_C2.MySqlDbType = MySqlDbType.String;
                  cmd.Parameters.Add(p_C2);
            object returnValue = cmd.ExecuteScalar();
            if (returnValue == null || Convert.IsDBNull(returnValue))
                return 0;
            return Convert.ToDecimal(returnValue);
        }
          	  /// <summary>
          	  /// Counts rows whose C3 equals the argument. NULL C3 values are left out, as with C1
          	  /// and C2.
          	  /// </summary>
          	  public override decimal CountqueuetransferrecordsByC3(string input_C3)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
              MySqlParameter p_C3 = new MySqlParameter("C3", input_C3);
                  p_C3.MySqlDbType = MySqlDbType.String;
                  cmd.Parameters.Add(p_C3);
            object returnValue = cmd.ExecuteScalar();
            if (returnValue == null || Convert.IsDBNull(returnValue))
                return 0;
            return Convert.ToDecimal(returnValue);
        }
          	  /// <summary>
          	  /// Decimal columns compare by numeric value, so an argument of 1.5 counts rows stored
          	  /// as 1.50.
          	  /// </summary>
          	  public override decimal CountqueuetransferrecordsByN1(decimal input_N1)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
              MySqlParameter p_N1 = new MySqlParameter("N1", input_N1);
                  p_N1.MySqlDbType = MySqlDbType.Decimal;
                  cmd.Parameters.Add(p_N1);
            object returnValue = cmd.ExecuteScalar();
            if (returnValue == null || Convert.IsDBNull(returnValue))
                return 0;
            return Convert.ToDecimal(returnValue);
        }
          	  /// <summary>
          	  /// Same decimal equality as N1, applied to N2.
          	  /// </summary>
          	  public override decimal CountqueuetransferrecordsByN2(decimal input_N2)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
              MySqlParameter p_N2 = new MySqlParameter("N2", input_N2);
                  p_N2.MySqlDbType = MySqlDbType.Decimal;
                  cmd.Parameters.Add(p_N2);
            object returnValue = cmd.ExecuteScalar();
            if (returnValue == null || Convert.IsDBNull(returnValue))
                return 0;
            return Convert.ToDecimal(returnValue);
        }
          	  /// <summary>
          	  /// Same decimal equality as N1, applied to N3.
          	  /// </summary>
          	  public override decimal CountqueuetransferrecordsByN3(decimal input_N3)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
              MySqlParameter p_N3 = new MySqlParameter("N3", input_N3);
                  p_N3.MySqlDbType = MySqlDbType.Decimal;
                  cmd.Parameters.Add(p_N3);
            object returnValue = cmd.ExecuteScalar();
            if (returnValue == null || Convert.IsDBNull(returnValue))
                return 0;
            return Convert.ToDecimal(returnValue);
        }
          	  /// <summary>
          	  /// Exact timestamp match on T1, bound as DateTime; only rows equal to the full value,
          	  /// time included, are counted.
          	  /// </summary>
          	  public override decimal CountqueuetransferrecordsByT1(DateTime input_T1)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
              MySqlParameter p_T1 = new MySqlParameter("T1", input_T1);
                  p_T1.MySqlDbType = MySqlDbType.DateTime;
                  cmd.Parameters.Add(p_T1);
            object returnValue = cmd.ExecuteScalar();
            if (returnValue == null || Convert.IsDBNull(returnValue))
                return 0;
            return Convert.ToDecimal(returnValue);
        }
          	  /// <summary>
          	  /// Exact timestamp match on T2, as for T1.
          	  /// </summary>
          	  public override decimal CountqueuetransferrecordsByT2(DateTime input_T2)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
              MySqlParameter p_T2 = new MySqlParameter("T2", input_T2);
                  p_T2.MySqlDbType = MySqlDbType.DateTime;
                  cmd.Parameters.Add(p_T2);
            object returnValue = cmd.ExecuteScalar();
            if (returnValue == null || Convert.IsDBNull(returnValue))
                return 0;
            return Convert.ToDecimal(returnValue);
        }
          	  /// <summary>
          	  /// Counts exactly the rows that Updatequeuetransferrecord_T3 would rewrite for the
          	  /// same old value, since both filter on T3 equal to one timestamp.
          	  /// </summary>
          	  public override decimal CountqueuetransferrecordsByT3(DateTime input_T3)
        {
            MySqlCommand cmd = new MySqlCommand(@"SELECT COUNT(*) FROM `queuetransferrecord` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
              MySqlParameter p_T3 = new MySqlParameter("T3", input_T3);
                  p_T3.MySqlDbType = MySqlDbType.DateTime;
                  cmd.Parameters.Add(p_T3);
            object returnValue = cmd.ExecuteScalar();
            if (returnValue == null || Convert.IsDBNull(returnValue))
                return 0;
            return Convert.ToDecimal(returnValue);
        }
           
		
        /// <summary>
        /// Removes every row, because there is no WHERE clause. The return is the number of rows
        /// deleted, which is 0 on an empty table. Like every command here, it is part of trans.
        /// </summary>
        public override int Deletequeuetransferrecords()
        {
            // Replace finds no @ in this text and leaves it as is.
            MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queuetransferrecord`".Replace("@", "?"), conn, trans);
            return cmd.ExecuteNonQuery();
        }

          	  /// <summary>
          	  /// Deletes all rows with that RecordType and returns how many went. Within one
          	  /// transaction, CountqueuetransferrecordsByRecordType with the same value gives the
          	  /// number this would remove.
          	  /// </summary>
          	  public override int DeletequeuetransferrecordsByRecordType(int input_RecordType)
        {
            MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queuetransferrecord` WHERE `RecordType`=@RecordType".Replace("@", "?"), conn, trans);
              MySqlParameter p_RecordType = new MySqlParameter("RecordType", input_RecordType);
                  p_RecordType.MySqlDbType = MySqlDbType.Int32;
                  cmd.Parameters.Add(p_RecordType);
            return cmd.ExecuteNonQuery();
        }
          	  /// <summary>
          	  /// Deletes only rows whose CreatedTime equals the argument to the exact time, not
          	  /// every row of that day.
          	  /// </summary>
          	  public override int DeletequeuetransferrecordsByCreatedTime(DateTime input_CreatedTime)
        {
            MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queuetransferrecord` WHERE `CreatedTime`=@CreatedTime".Replace("@", "?"), conn, trans);
              MySqlParameter p_CreatedTime = new MySqlParameter("CreatedTime", input_CreatedTime);
                  p_CreatedTime.MySqlDbType = MySqlDbType.DateTime;
                  cmd.Parameters.Add(p_CreatedTime);
            return cmd.ExecuteNonQuery();
        }
          	  /// <summary>
          	  /// Removes every record for one QueueID. An unmatched QueueID deletes nothing and
          	  /// returns 0.
          	  /// </summary>
          	  public override int DeletequeuetransferrecordsByQueueID(string input_QueueID)
        {
            MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queuetransferrecord` WHERE `QueueID`=@QueueID".Replace("@", "?"), conn, trans);
              MySqlParameter p_QueueID = new MySqlParameter("QueueID", input_QueueID);
                  p_QueueID.MySqlDbType = MySqlDbType.String;
                  cmd.Parameters.Add(p_QueueID);
            return cmd.ExecuteNonQuery();
        }
          	  /// <summary>
          	  /// Deletes rows whose C1 equals the argument. Rows with NULL C1 are never removed by
          	  /// this filter.
          	  /// </summary>
          	  public override int DeletequeuetransferrecordsByC1(string input_C1)
        {
            MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queuetransferrecord` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
              MySqlParameter p_C1 = new MySqlParameter("C1", input_C1);
                  p_C1.MySqlDbType = MySqlDbType.String;
                  cmd.Parameters.Add(p_C1);
            return cmd.ExecuteNonQuery();
        }
          	  /// <summary>
          	  /// Deletes rows whose C2 equals the argument, under the same rules as C1.
          	  /// </summary>
          	  public override int DeletequeuetransferrecordsByC2(string input_C2)
        {
            MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queuetransferrecord` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
              MySqlParameter p_C2 = new MySqlParameter("C2", input_C2);
                  p_C2.MySqlDbType = MySqlDbType.String;
                  cmd.Parameters.Add(p_C2);
            return cmd.ExecuteNonQuery();
        }
          	  /// <summary>
          	  /// Deletes rows whose C3 equals the argument, under the same rules as C1.
          	  /// </summary>
          	  public override int DeletequeuetransferrecordsByC3(string input_C3)
        {
            MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queuetransferrecord` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
              MySqlParameter p_C3 = new MySqlParameter("C3", input_C3);
                  p_C3.MySqlDbType = MySqlDbType.String;
                  cmd.Parameters.Add(p_C3);
            return cmd.ExecuteNonQuery();
        }
          	  /// <summary>
          	  /// Deletes by numeric equality on N1, so 2 and 2.00 select the same rows.
          	  /// </summary>
          	  public override int DeletequeuetransferrecordsByN1(decimal input_N1)
        {
            MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queuetransferrecord` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
              MySqlParameter p_N1 = new MySqlParameter("N1", input_N1);
                  p_N1.MySqlDbType = MySqlDbType.Decimal;
                  cmd.Parameters.Add(p_N1);
            return cmd.ExecuteNonQuery();
        }
          	  /// <summary>
          	  /// Deletes by numeric equality on N2.
          	  /// </summary>
          	  public override int DeletequeuetransferrecordsByN2(decimal input_N2)
        {
            MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queuetransferrecord` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
              MySqlParameter p_N2 = new MySqlParameter("N2", input_N2);
                  p_N2.MySqlDbType = MySqlDbType.Decimal;
                  cmd.Parameters.Add(p_N2);
            return cmd.ExecuteNonQuery();
        }
          	  /// <summary>
          	  /// Deletes by numeric equality on N3.
          	  /// </summary>
          	  public override int DeletequeuetransferrecordsByN3(decimal input_N3)
        {
            MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queuetransferrecord` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
              MySqlParameter p_N3 = new MySqlParameter("N3", input_N3);
                  p_N3.MySqlDbType = MySqlDbType.Decimal;
                  cmd.Parameters.Add(p_N3);
            return cmd.ExecuteNonQuery();
        }
          	  /// <summary>
          	  /// Deletes rows whose T1 equals the argument exactly.
          	  /// </summary>
          	  public override int DeletequeuetransferrecordsByT1(DateTime input_T1)
        {
            MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queuetransferrecord` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
              MySqlParameter p_T1 = new MySqlParameter("T1", input_T1);
                  p_T1.MySqlDbType = MySqlDbType.DateTime;
                  cmd.Parameters.Add(p_T1);
            return cmd.ExecuteNonQuery();
        }
          	  /// <summary>
          	  /// Deletes rows whose T2 equals the argument exactly.
          	  /// </summary>
          	  public override int DeletequeuetransferrecordsByT2(DateTime input_T2)
        {
            MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queuetransferrecord` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
              MySqlParameter p_T2 = new MySqlParameter("T2", input_T2);
                  p_T2.MySqlDbType = MySqlDbType.DateTime;
                  cmd.Parameters.Add(p_T2);
            return cmd.ExecuteNonQuery();
        }
          	  /// <summary>
          	  /// Deletes rows whose T3 equals the argument exactly. These are the same rows
          	  /// CountqueuetransferrecordsByT3 counts for that value.
          	  /// </summary>
          	  public override int DeletequeuetransferrecordsByT3(DateTime input_T3)
        {
            MySqlCommand cmd = new MySqlCommand(@"DELETE FROM `queuetransferrecord` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
              MySqlParameter p_T3 = new MySqlParameter("T3", input_T3);
                  p_T3.MySqlDbType = MySqlDbType.DateTime;
                  cmd.Parameters.Add(p_T3);
            return cmd.ExecuteNonQuery();
        }
           
		
		
        /// <summary>
        /// Loads every row of the table with all thirteen columns. A read error is logged and then
        /// passed on to the caller.
        /// </summary>
        public override List<queuetransferrecord> Loadqueuetransferrecords()
        {
            // Filled row by row as the reader advances, so an empty table returns an empty list.
            List<queuetransferrecord> returnList = new List<queuetransferrecord>();
            // Columns are read back by name, so their order in this SELECT does not change the
            // mapping, but every name read below must appear here.
            MySqlCommand cmd = new MySqlCommand(@"
    SELECT 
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
    FROM `queuetransferrecord`".Replace("@", "?"), conn, trans);
            // ExecuteReader sits outside the try, so a failure to run the query is not logged here
            // and there is no reader to close.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuetransferrecord fromdb = new queuetransferrecord();
                    // GetValueByReaderFieldName takes the column name and a type name. Each result
                    // is then unboxed with a cast, which throws InvalidCastException unless the
                    // object is exactly that type; a boxed long cast with (int) fails, for
                    // example. Such a throw lands in the catch below.
                    fromdb.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    fromdb.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
                    fromdb.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
                    fromdb.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
                    fromdb.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    fromdb.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    fromdb.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    fromdb.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    fromdb.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    fromdb.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    fromdb.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    fromdb.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    fromdb.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // A record is added only after all thirteen fields are set, so a field that
                    // fails to map never adds a half-filled record.
                    returnList.Add(fromdb);
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading is logged and rethrown, so the caller never takes
                // a partial list for a complete one.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closing in finally frees the connection on every path. Connector/NET allows one
                // open reader per connection, so a reader left open would make the next command on
                // conn fail.
                reader.Close();
            }
			return returnList;
        }
          	  /// <summary>
          	  /// Loads the rows whose RecordType equals the argument. There is no ORDER BY, so rows
          	  /// come in whatever order MySQL returns them.
          	  /// </summary>
          	  public override List<queuetransferrecord> LoadqueuetransferrecordsByRecordType(int input_RecordType)
        {
            // The list is created before the query runs, so the result is never null.
            List<queuetransferrecord> returnList = new List<queuetransferrecord>();
            MySqlCommand cmd = new MySqlCommand(@"
    SELECT 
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
    FROM `queuetransferrecord` WHERE `RecordType`=@RecordType".Replace("@", "?"), conn, trans);
              // The parameter is added after the command is built and before ExecuteReader,
              // because the value must be bound before the query runs.
              MySqlParameter p_RecordType = new MySqlParameter("RecordType", input_RecordType);
                  p_RecordType.MySqlDbType = MySqlDbType.Int32;
                  cmd.Parameters.Add(p_RecordType);
            // Same pattern as the unfiltered load: a failure to execute reaches the caller, and a
            // failure while reading is logged and rethrown.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // The mapping is the same as in the unfiltered load. Renaming or adding a
                    // column means changing the SELECT and these lines in all four loads here.
                    queuetransferrecord fromdb = new queuetransferrecord();
                    fromdb.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    fromdb.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
                    fromdb.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
                    fromdb.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
                    fromdb.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    fromdb.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    fromdb.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    fromdb.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    fromdb.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    fromdb.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    fromdb.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    fromdb.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    fromdb.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    returnList.Add(fromdb);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Runs on every path, including the rethrow above.
                reader.Close();
            }
			return returnList;
        }
          	  /// <summary>
          	  /// Returns rows whose CreatedTime equals the argument exactly, so rows that differ in
          	  /// any time part are left out of the list.
          	  /// </summary>
          	  public override List<queuetransferrecord> LoadqueuetransferrecordsByCreatedTime(DateTime input_CreatedTime)
        {
            List<queuetransferrecord> returnList = new List<queuetransferrecord>();
            MySqlCommand cmd = new MySqlCommand(@"
    SELECT 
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
    FROM `queuetransferrecord` WHERE `CreatedTime`=@CreatedTime".Replace("@", "?"), conn, trans);
              // Bound as DateTime, matching the type used by the count and delete filters on
              // CreatedTime.
              MySqlParameter p_CreatedTime = new MySqlParameter("CreatedTime", input_CreatedTime);
                  p_CreatedTime.MySqlDbType = MySqlDbType.DateTime;
                  cmd.Parameters.Add(p_CreatedTime);
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Each Read advances one row and returns false after the last, which ends the
                // loop; zero matches give an empty list.
                while (reader.Read())
                {
                    queuetransferrecord fromdb = new queuetransferrecord();
                    fromdb.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    fromdb.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
                    fromdb.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
                    fromdb.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
                    fromdb.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    fromdb.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    fromdb.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    fromdb.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    fromdb.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    fromdb.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    fromdb.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    fromdb.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    fromdb.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // Records are appended in the order the reader returns them.
                    returnList.Add(fromdb);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged here, so a caller that also logs it records it twice.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closes the reader before the list is returned or the exception leaves, so conn
                // can take the next command.
                reader.Close();
            }
			return returnList;
        }
          	  /// <summary>
          	  /// Returns every record of one QueueID with no limit applied, so all matching rows
          	  /// are read into memory at once.
          	  /// </summary>
          	  public override List<queuetransferrecord> LoadqueuetransferrecordsByQueueID(string input_QueueID)
        {
            List<queuetransferrecord> returnList = new List<queuetransferrecord>();
            MySqlCommand cmd = new MySqlCommand(@"
    SELECT 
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
    FROM `queuetransferrecord` WHERE `QueueID`=@QueueID".Replace("@", "?"), conn, trans);
              // Bound as String, the same type the count and delete by QueueID use.
              MySqlParameter p_QueueID = new MySqlParameter("QueueID", input_QueueID);
                  p_QueueID.MySqlDbType = MySqlDbType.String;
                  cmd.Parameters.Add(p_QueueID);
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuetransferrecord fromdb = new queuetransferrecord();
                    fromdb.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    fromdb.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
                    fromdb.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
                    // QueueID is read back from the row even though every row here matched the
                    // argument.
                    fromdb.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
                    fromdb.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    fromdb.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    fromdb.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    fromdb.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    fromdb.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    fromdb.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    fromdb.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    fromdb.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    fromdb.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    returnList.Add(fromdb);
                }
            }
            catch (Exception ex)
            {
                // Logs the failure before the rethrow. A failure inside GetValueByReaderFieldName
                // or a cast ends the whole load.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closes the reader on success and failure alike, after which the method either
                // returns the list or lets the exception continue.
                reader.Close();
            }
			return returnList;
        }
    }
}
