/*
 * Counts, deletes, loads and page-searches rows of the MySQL table queueyytime, with one method
 * per column used as an equality filter, plus a multi-filter search. Each method writes its SQL
 * with @ markers, rewrites any @ to ? and runs the command on the class fields conn and trans, so
 * calls share one connection and, when set, one transaction. Count methods turn a null or DBNull
 * scalar into 0, and delete methods return the affected-row count. Load methods map every reader
 * row into a queueyytime through GetValueByReaderFieldName, log and rethrow any read error, and
 * close the reader in finally. The search sends a COUNT over the filtered query and the ordered,
 * limited page query in one batch, and reads the two result sets in turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using NLog;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Static, so a single lock object is shared by every proxy instance in the process rather
        /// than one per instance.
        /// </summary>
        private static object _lockObj = new object();


        /// <summary>
        /// Counts rows whose EndTime equals the argument, compared as a MySQL DATETIME, so 10:00:00
        /// and 10:00:01 count as different times; the count is returned as a decimal rather than a
        /// long.
        /// </summary>
        public override decimal CountqueueyytimesByEndTime(System.DateTime input_EndTime)
        {
            // Every @ in the text becomes ? before the command is built; the command is bound to
            // the shared conn and trans, so when a transaction is open it runs inside it.
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyytime` WHERE `EndTime`=@EndTime".Replace("@", "?"), conn, trans);
            // The parameter type is fixed to DateTime instead of being inferred from the value.
            cmd.Parameters.Add(new MySqlParameter("EndTime", input_EndTime) { MySqlDbType = MySqlDbType.DateTime });
            object countObj = cmd.ExecuteScalar();
            // COUNT(*) yields a row even when nothing matches, so 0 normally comes back from the
            // database; the null and DBNull checks map a missing scalar to 0 as well.
            if (countObj == null || Convert.IsDBNull(countObj))
            {
                return 0;
            }
            else
            {
                // ExecuteScalar hands back the COUNT value as an object, and Convert.ToDecimal
                // turns it into the decimal the override returns, e.g. 7 becomes 7m.
                return Convert.ToDecimal(countObj);
            }
        }



        /// <summary>
        /// Counts rows whose TypeId equals the given string; it is sent as a String parameter, so
        /// matching follows the column's collation, not C# string equality.
        /// </summary>
        public override decimal CountqueueyytimesByTypeId(string input_TypeId)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyytime` WHERE `TypeId`=@TypeId".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("TypeId", input_TypeId) { MySqlDbType = MySqlDbType.String });
            object countObj = cmd.ExecuteScalar();
            if (countObj == null || Convert.IsDBNull(countObj))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(countObj);
            }
        }



        /// <summary>
        /// Same pattern as the EndTime count, filtering on MaxCount with an Int32 parameter; for
        /// example, MaxCount 5 counts only rows storing exactly 5.
        /// </summary>
        public override decimal CountqueueyytimesByMaxCount(int input_MaxCount)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyytime` WHERE `MaxCount`=@MaxCount".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("MaxCount", input_MaxCount) { MySqlDbType = MySqlDbType.Int32 });
            object countObj = cmd.ExecuteScalar();
            if (countObj == null || Convert.IsDBNull(countObj))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(countObj);
            }
        }



        /// <summary>
        /// Counts rows by exact HasCount value, bound as Int32; the null/DBNull guard gives 0 in
        /// the same way as the other counts.
        /// </summary>
        public override decimal CountqueueyytimesByHasCount(int input_HasCount)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyytime` WHERE `HasCount`=@HasCount".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("HasCount", input_HasCount) { MySqlDbType = MySqlDbType.Int32 });
            object countObj = cmd.ExecuteScalar();
            if (countObj == null || Convert.IsDBNull(countObj))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(countObj);
            }
        }



        /// <summary>
        /// Filters on Record with the byte bound as a MySQL Bit parameter, so the byte passed in is
        /// compared against the column's bit value.
        /// </summary>
        public override decimal CountqueueyytimesByRecord(byte input_Record)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM `queueyytime` WHERE `Record`=@Record".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("Record", input_Record) { MySqlDbType = MySqlDbType.Bit });
            object countObj = cmd.ExecuteScalar();
            if (countObj == null || Convert.IsDBNull(countObj))
            {
                return 0;
            }
            else
            {
                return Convert.ToDecimal(countObj);
            }
        }



        /// <summary>
        /// With no WHERE clause this removes every row in queueyytime and returns the number
        /// ExecuteNonQuery reports as affected, 0 for an empty table.
        /// </summary>
        public override int Deletequeueyytimes()
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyytime`".Replace("@", "?"), conn, trans);
            return cmd.ExecuteNonQuery();
        }



        /// <summary>
        /// Deletes rows whose Date equals the given DateTime and returns the affected-row count, 0
        /// when nothing matched; because Date is bound as DATETIME, the time-of-day part of the
        /// argument takes part in the match.
        /// </summary>
        public override int DeletequeueyytimesByDate(System.DateTime input_Date)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyytime` WHERE `Date`=@Date".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("Date", input_Date) { MySqlDbType = MySqlDbType.DateTime });
            return cmd.ExecuteNonQuery();
        }



        /// <summary>
        /// Deletes rows by exact StartTime and returns the number removed, as reported by
        /// ExecuteNonQuery.
        /// </summary>
        public override int DeletequeueyytimesByStartTime(System.DateTime input_StartTime)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyytime` WHERE `StartTime`=@StartTime".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("StartTime", input_StartTime) { MySqlDbType = MySqlDbType.DateTime });
            return cmd.ExecuteNonQuery();
        }



        /// <summary>
        /// Uses the same WHERE clause and parameter type as CountqueueyytimesByEndTime, so at the
        /// same moment the two select the same rows for the same value.
        /// </summary>
        public override int DeletequeueyytimesByEndTime(System.DateTime input_EndTime)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyytime` WHERE `EndTime`=@EndTime".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("EndTime", input_EndTime) { MySqlDbType = MySqlDbType.DateTime });
            return cmd.ExecuteNonQuery();
        }



        /// <summary>
        /// Deletes rows with a matching TypeId string, bound as a String parameter rather than
        /// placed in the SQL text.
        /// </summary>
        public override int DeletequeueyytimesByTypeId(string input_TypeId)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyytime` WHERE `TypeId`=@TypeId".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("TypeId", input_TypeId) { MySqlDbType = MySqlDbType.String });
            return cmd.ExecuteNonQuery();
        }



        /// <summary>
        /// Deletes rows whose MaxCount equals the Int32 argument and returns how many were removed.
        /// </summary>
        public override int DeletequeueyytimesByMaxCount(int input_MaxCount)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyytime` WHERE `MaxCount`=@MaxCount".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("MaxCount", input_MaxCount) { MySqlDbType = MySqlDbType.Int32 });
            return cmd.ExecuteNonQuery();
        }



        /// <summary>
        /// Deletes rows whose HasCount equals the Int32 argument; returns 0 when none match.
        /// </summary>
        public override int DeletequeueyytimesByHasCount(int input_HasCount)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyytime` WHERE `HasCount`=@HasCount".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("HasCount", input_HasCount) { MySqlDbType = MySqlDbType.Int32 });
            return cmd.ExecuteNonQuery();
        }



        /// <summary>
        /// Deletes rows whose Record matches the byte, bound as Bit just as in the Record count and
        /// load.
        /// </summary>
        public override int DeletequeueyytimesByRecord(byte input_Record)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueyytime` WHERE `Record`=@Record".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("Record", input_Record) { MySqlDbType = MySqlDbType.Bit });
            return cmd.ExecuteNonQuery();
        }



        /// <summary>
        /// Loads every row with no filter and no ORDER BY. The list is empty when the table is
        /// empty; a failure while reading a row is logged and rethrown.
        /// </summary>
        public override List<queueyytime> Loadqueueyytimes()
        {
            // The column list names the eight fields mapped below; the \r\n\t sequences only lay
            // out the SQL text.
            MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `Id`\r\n\t\t\t\t, `Date`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `TypeId`\r\n\t\t\t\t, `MaxCount`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queueyytime`".Replace("@", "?"), conn, trans);
            List<queueyytime> objs = new List<queueyytime>();
            // ExecuteReader runs before the try, so if the query itself fails, the exception
            // leaves without the log call in the catch, and there is no reader to close.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                // Each Read advances one row; an empty table ends the loop at once and an empty
                // list, not null, is returned.
                while (dr.Read())
                {
                    queueyytime obj = new queueyytime();
                    // GetValueByReaderFieldName returns an object that is unboxed or cast
                    // directly, so the boxed value for each column must be exactly the cast type;
                    // any other type throws InvalidCastException, which the catch logs and
                    // rethrows.
                    obj.Id = (string)GetValueByReaderFieldName(dr, "Id", "string");
                    obj.Date = (DateTime)GetValueByReaderFieldName(dr, "Date", "DateTime");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                    obj.TypeId = (string)GetValueByReaderFieldName(dr, "TypeId", "string");
                    obj.MaxCount = (int)GetValueByReaderFieldName(dr, "MaxCount", "int");
                    obj.HasCount = (int)GetValueByReaderFieldName(dr, "HasCount", "int");
                    // Record is requested with the type name "byte" and cast to byte, the same
                    // type the Record filters take.
                    obj.Record = (byte)GetValueByReaderFieldName(dr, "Record", "byte");
                    // The object is added only after all eight fields are set, so a row that fails
                    // midway never reaches the list.
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown, so the caller never gets a partial list
                // that looks complete.
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closing in finally frees the reader on success and on failure; while a
                // MySqlDataReader is open its connection cannot run another command, so later
                // calls on conn depend on this.
                dr.Close();
            }
            return objs;
        }



        /// <summary>
        /// Loads the rows whose Date equals the argument, mapping each row the same way as
        /// Loadqueueyytimes; an empty list means no row matched.
        /// </summary>
        public override List<queueyytime> LoadqueueyytimesByDate(System.DateTime input_Date)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `Id`\r\n\t\t\t\t, `Date`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `TypeId`\r\n\t\t\t\t, `MaxCount`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queueyytime` WHERE `Date`=@Date".Replace("@", "?"), conn, trans);
            // Date is bound as DATETIME, so both the date and the time of the argument are
            // compared.
            cmd.Parameters.Add(new MySqlParameter("Date", input_Date) { MySqlDbType = MySqlDbType.DateTime });
            List<queueyytime> objs = new List<queueyytime>();
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queueyytime obj = new queueyytime();
                    obj.Id = (string)GetValueByReaderFieldName(dr, "Id", "string");
                    obj.Date = (DateTime)GetValueByReaderFieldName(dr, "Date", "DateTime");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                    obj.TypeId = (string)GetValueByReaderFieldName(dr, "TypeId", "string");
                    obj.MaxCount = (int)GetValueByReaderFieldName(dr, "MaxCount", "int");
                    obj.HasCount = (int)GetValueByReaderFieldName(dr, "HasCount", "int");
                    obj.Record = (byte)GetValueByReaderFieldName(dr, "Record", "byte");
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                dr.Close();
            }
            return objs;
        }



        /// <summary>
        /// Loads rows with the exact StartTime given, in server order, with the same row mapping
        /// and reader cleanup as the other loads.
        /// </summary>
        public override List<queueyytime> LoadqueueyytimesByStartTime(System.DateTime input_StartTime)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `Id`\r\n\t\t\t\t, `Date`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `TypeId`\r\n\t\t\t\t, `MaxCount`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queueyytime` WHERE `StartTime`=@StartTime".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("StartTime", input_StartTime) { MySqlDbType = MySqlDbType.DateTime });
            List<queueyytime> objs = new List<queueyytime>();
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queueyytime obj = new queueyytime();
                    obj.Id = (string)GetValueByReaderFieldName(dr, "Id", "string");
                    obj.Date = (DateTime)GetValueByReaderFieldName(dr, "Date", "DateTime");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                    obj.TypeId = (string)GetValueByReaderFieldName(dr, "TypeId", "string");
                    obj.MaxCount = (int)GetValueByReaderFieldName(dr, "MaxCount", "int");
                    obj.HasCount = (int)GetValueByReaderFieldName(dr, "HasCount", "int");
                    obj.Record = (byte)GetValueByReaderFieldName(dr, "Record", "byte");
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                dr.Close();
            }
            return objs;
        }



        /// <summary>
        /// Loads rows matching the EndTime; if nothing changes between the calls, the list length
        /// equals what CountqueueyytimesByEndTime returns for the same value.
        /// </summary>
        public override List<queueyytime> LoadqueueyytimesByEndTime(System.DateTime input_EndTime)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `Id`\r\n\t\t\t\t, `Date`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `TypeId`\r\n\t\t\t\t, `MaxCount`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queueyytime` WHERE `EndTime`=@EndTime".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("EndTime", input_EndTime) { MySqlDbType = MySqlDbType.DateTime });
            List<queueyytime> objs = new List<queueyytime>();
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queueyytime obj = new queueyytime();
                    obj.Id = (string)GetValueByReaderFieldName(dr, "Id", "string");
                    obj.Date = (DateTime)GetValueByReaderFieldName(dr, "Date", "DateTime");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                    obj.TypeId = (string)GetValueByReaderFieldName(dr, "TypeId", "string");
                    obj.MaxCount = (int)GetValueByReaderFieldName(dr, "MaxCount", "int");
                    obj.HasCount = (int)GetValueByReaderFieldName(dr, "HasCount", "int");
                    obj.Record = (byte)GetValueByReaderFieldName(dr, "Record", "byte");
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                dr.Close();
            }
            return objs;
        }



        /// <summary>
        /// Loads rows for one TypeId; the string travels in a String parameter, never in the SQL
        /// text.
        /// </summary>
        public override List<queueyytime> LoadqueueyytimesByTypeId(string input_TypeId)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `Id`\r\n\t\t\t\t, `Date`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `TypeId`\r\n\t\t\t\t, `MaxCount`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queueyytime` WHERE `TypeId`=@TypeId".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("TypeId", input_TypeId) { MySqlDbType = MySqlDbType.String });
            List<queueyytime> objs = new List<queueyytime>();
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queueyytime obj = new queueyytime();
                    obj.Id = (string)GetValueByReaderFieldName(dr, "Id", "string");
                    obj.Date = (DateTime)GetValueByReaderFieldName(dr, "Date", "DateTime");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                    obj.TypeId = (string)GetValueByReaderFieldName(dr, "TypeId", "string");
                    obj.MaxCount = (int)GetValueByReaderFieldName(dr, "MaxCount", "int");
                    obj.HasCount = (int)GetValueByReaderFieldName(dr, "HasCount", "int");
                    obj.Record = (byte)GetValueByReaderFieldName(dr, "Record", "byte");
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                dr.Close();
            }
            return objs;
        }



        /// <summary>
        /// Loads rows whose MaxCount equals the Int32 argument, e.g. 5 returns only rows storing
        /// exactly 5.
        /// </summary>
        public override List<queueyytime> LoadqueueyytimesByMaxCount(int input_MaxCount)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `Id`\r\n\t\t\t\t, `Date`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `TypeId`\r\n\t\t\t\t, `MaxCount`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queueyytime` WHERE `MaxCount`=@MaxCount".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("MaxCount", input_MaxCount) { MySqlDbType = MySqlDbType.Int32 });
            List<queueyytime> objs = new List<queueyytime>();
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queueyytime obj = new queueyytime();
                    obj.Id = (string)GetValueByReaderFieldName(dr, "Id", "string");
                    obj.Date = (DateTime)GetValueByReaderFieldName(dr, "Date", "DateTime");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                    obj.TypeId = (string)GetValueByReaderFieldName(dr, "TypeId", "string");
                    obj.MaxCount = (int)GetValueByReaderFieldName(dr, "MaxCount", "int");
                    obj.HasCount = (int)GetValueByReaderFieldName(dr, "HasCount", "int");
                    obj.Record = (byte)GetValueByReaderFieldName(dr, "Record", "byte");
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                dr.Close();
            }
            return objs;
        }



        /// <summary>
        /// Loads rows whose HasCount equals the argument; a value no row holds gives an empty list.
        /// </summary>
        public override List<queueyytime> LoadqueueyytimesByHasCount(int input_HasCount)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `Id`\r\n\t\t\t\t, `Date`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `TypeId`\r\n\t\t\t\t, `MaxCount`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queueyytime` WHERE `HasCount`=@HasCount".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("HasCount", input_HasCount) { MySqlDbType = MySqlDbType.Int32 });
            List<queueyytime> objs = new List<queueyytime>();
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queueyytime obj = new queueyytime();
                    obj.Id = (string)GetValueByReaderFieldName(dr, "Id", "string");
                    obj.Date = (DateTime)GetValueByReaderFieldName(dr, "Date", "DateTime");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                    obj.TypeId = (string)GetValueByReaderFieldName(dr, "TypeId", "string");
                    obj.MaxCount = (int)GetValueByReaderFieldName(dr, "MaxCount", "int");
                    obj.HasCount = (int)GetValueByReaderFieldName(dr, "HasCount", "int");
                    obj.Record = (byte)GetValueByReaderFieldName(dr, "Record", "byte");
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                dr.Close();
            }
            return objs;
        }



        /// <summary>
        /// Loads rows with the given Record value, bound as Bit like the Record count and delete.
        /// </summary>
        public override List<queueyytime> LoadqueueyytimesByRecord(byte input_Record)
        {
            MySqlCommand cmd = new MySqlCommand("SELECT \r\n\t\t\t\t  `Id`\r\n\t\t\t\t, `Date`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `TypeId`\r\n\t\t\t\t, `MaxCount`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queueyytime` WHERE `Record`=@Record".Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("Record", input_Record) { MySqlDbType = MySqlDbType.Bit });
            List<queueyytime> objs = new List<queueyytime>();
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    queueyytime obj = new queueyytime();
                    obj.Id = (string)GetValueByReaderFieldName(dr, "Id", "string");
                    obj.Date = (DateTime)GetValueByReaderFieldName(dr, "Date", "DateTime");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                    obj.TypeId = (string)GetValueByReaderFieldName(dr, "TypeId", "string");
                    obj.MaxCount = (int)GetValueByReaderFieldName(dr, "MaxCount", "int");
                    obj.HasCount = (int)GetValueByReaderFieldName(dr, "HasCount", "int");
                    obj.Record = (byte)GetValueByReaderFieldName(dr, "Record", "byte");
                    objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                dr.Close();
            }
            return objs;
        }



        /// <summary>
        /// Builds one filtered query from the search arguments and returns both the number of all
        /// matching rows in Total and a single page of rows in Objs.
        /// </summary>
        public override SearchModel<queueyytime> Searchqueueyytime(Search_queueyytime args)
        {
            SearchModel<queueyytime> result = new Queue.Helper.SearchModel<queueyytime>();
            // WHERE 1=1 is true for every row, so the query stays valid when no condition is
            // added, and further conditions can follow it.
            StringBuilder sql = new StringBuilder("SELECT \r\n\t\t\t\t  `Id`\r\n\t\t\t\t, `Date`\r\n\t\t\t\t, `StartTime`\r\n\t\t\t\t, `EndTime`\r\n\t\t\t\t, `TypeId`\r\n\t\t\t\t, `MaxCount`\r\n\t\t\t\t, `HasCount`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queueyytime` WHERE 1=1");
            // The command starts empty so parameters can be added while the SQL is still being
            // built; its text, connection and transaction are set only after both statements are
            // complete.
            MySqlCommand cmd = new MySqlCommand();
            // Id and TypeId go to SetParameters_Equals, and the other columns go to
            // SetParameters_Between with a From/To pair, each with its own parameter name prefixed
            // as_.
            SetParameters_Equals(sql, cmd, "Id", "as_Id", args.Id);
            SetParameters_Between(sql, cmd, "Date", "as_Date", args.DateFrom, args.DateTo);
            SetParameters_Between(sql, cmd, "StartTime", "as_StartTime", args.StartTimeFrom, args.StartTimeTo);
            SetParameters_Between(sql, cmd, "EndTime", "as_EndTime", args.EndTimeFrom, args.EndTimeTo);
            SetParameters_Equals(sql, cmd, "TypeId", "as_TypeId", args.TypeId);
            SetParameters_Between(sql, cmd, "MaxCount", "as_MaxCount", args.MaxCountFrom, args.MaxCountTo);
            SetParameters_Between(sql, cmd, "HasCount", "as_HasCount", args.HasCountFrom, args.HasCountTo);
            // RecordFrom and RecordTo are cast to int? before being passed, unlike the other range
            // arguments.
            SetParameters_Between(sql, cmd, "Record", "as_Record", (int?)args.RecordFrom, (int?)args.RecordTo);
            // The count wraps the filtered query before ORDER BY and LIMIT are added, so Total
            // counts all matches, not just the page: with 45 matches, Start 20 and PageSize 10,
            // Total is 45 and Objs holds 10 rows.
            string countSql = string.Format("SELECT COUNT(*) FROM ({0}) as T", sql.ToString());

            // OrderBy goes into the SQL as raw text, so it is used only when every character is a
            // word character, whitespace, comma, backtick or dot; "`Date` DESC, Id" passes, while
            // text with parentheses or a semicolon fails and the page comes back with no ORDER BY.
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w\s,`\.]+$"))
            {
                sql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            // In LIMIT offset,count, Start is the number of rows skipped and PageSize the number
            // returned, e.g. Start 20 and PageSize 10 gives the 21st to 30th matches.
            sql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
            // Both statements go in one batch separated by ;, with the count first; they share the
            // parameters added above, and the @ to ? rewrite is applied to both texts.
            cmd.CommandText = countSql.Replace("@", "?") + ";" + sql.ToString().Replace("@", "?");
            cmd.Connection = conn;
            cmd.Transaction = trans;
            // The reader yields two result sets in batch order: one row holding the count, then
            // the page rows.
            MySqlDataReader dr = cmd.ExecuteReader();
            try
            {
                // Read and NextResult follow the statement order set in CommandText. If reading
                // fails here, the error is logged and rethrown, so no partial result is returned.
                dr.Read();
                // GetDecimal reads the single COUNT value, e.g. 45 becomes 45m in Total.
                result.Total = dr.GetDecimal(0);
                // NextResult moves from the count result set to the page rows; without it the loop
                // would find the count set exhausted and add no rows.
                dr.NextResult();
                while (dr.Read())
                {
                    queueyytime obj = new queueyytime();
                    obj.Id = (string)GetValueByReaderFieldName(dr, "Id", "string");
                    obj.Date = (DateTime)GetValueByReaderFieldName(dr, "Date", "DateTime");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                    obj.TypeId = (string)GetValueByReaderFieldName(dr, "TypeId", "string");
                    obj.MaxCount = (int)GetValueByReaderFieldName(dr, "MaxCount", "int");
                    obj.HasCount = (int)GetValueByReaderFieldName(dr, "HasCount", "int");
                    obj.Record = (byte)GetValueByReaderFieldName(dr, "Record", "byte");
                    // Rows are added in the order of the page query, which follows ORDER BY only
                    // when OrderBy passed the check above.
                    result.Objs.Add(obj);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // The reader is closed whether or not both result sets were read, which frees conn
                // for the next command.
                dr.Close();
            }
            // Objs holds at most PageSize rows while Total counts every match, so callers compare
            // the two to tell whether more pages exist.
            return result;
        }
    }
}
