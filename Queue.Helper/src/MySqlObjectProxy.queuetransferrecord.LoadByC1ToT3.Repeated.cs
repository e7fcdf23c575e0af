/*
 * Loads queuetransferrecord rows by equality on one of nine columns, C1 to C3, N1 to N3 and T1 to
 * T3, with one override per column. Each method builds a SELECT of all thirteen columns, binds the
 * argument as a single typed parameter and runs the command on the shared conn and trans members.
 * Each row then becomes a new entity through GetValueByReaderFieldName. Mapping errors are logged
 * through LogHelper and rethrown, and once a reader is opened it is closed before the method
 * returns or throws. Each call reads to the end and closes its reader, so the methods can run one
 * after another on the same connection, but two must not overlap on it.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns every row whose C1 equals the argument, as a new list. No match gives an empty
        /// list, never null. Several matching rows are all returned, and with no ORDER BY their
        /// order is whatever the server yields. The other eight methods repeat this body with only
        /// the filtered column and the parameter type changed.
        /// </summary>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByC1(string input_C1)
        {
            // Every "@" in the text becomes "?", the parameter marker prefix Connector/NET
            // accepts, so the query sent ends in `C1`=?C1. The replace covers the whole string, so
            // any "@" added to this query later, in a literal or a MySQL user variable, would also
            // be turned into a marker. The command runs on conn inside trans, so it sees rows
            // written earlier in that same transaction.
            MySqlCommand mysqlCommand = new MySqlCommand(@"SELECT 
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
				FROM `queuetransferrecord` WHERE `C1`=@C1".Replace("@", "?"), conn, trans);
            // The parameter is added under the bare name C1 and Connector/NET pairs it with the
            // ?C1 marker in the text, so this name must stay equal to the one after the marker.
            var _C1 = new MySqlParameter("C1", input_C1);
					// The type is set explicitly instead of being inferred from the value, so the
					// parameter still has a type when input_C1 is null and there is nothing to
					// infer from.
					_C1.MySqlDbType = MySqlDbType.String;
						// The parameter has to be in the collection before ExecuteReader, because
						// the ?C1 marker is bound only when the command runs. Running the command
						// without it raises an error; it does not match every row.
						mysqlCommand.Parameters.Add(_C1);
            List<queuetransferrecord> result = new List<queuetransferrecord>();
            // ExecuteReader sits outside the try. A failure to run the query, such as a closed
            // connection or an unknown column, is not logged here and reaches the caller as an
            // exception. Only errors raised while reading rows are caught below.
            var reader = mysqlCommand.ExecuteReader();
            try
            {
                // Read moves to the next row and returns false after the last one. With zero
                // matches the loop body never runs and the empty list is returned.
                while (reader.Read())
                {
                    // Each row needs a fresh entity. If one object were reused, every list entry
                    // would point to the same instance and all of them would show the last row's
                    // values.
                    queuetransferrecord entity = new queuetransferrecord();
                    // Columns are fetched by name, so the order of the SELECT list does not
                    // matter, but every name read here must be in it. The same mapping is repeated
                    // in all nine methods and has to be changed in each.
                    entity.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    // These casts unbox an object, so GetValueByReaderFieldName must return
                    // exactly a boxed int, decimal or DateTime. A null, or a value boxed as
                    // another type such as a long, throws here and ends the read through the catch
                    // below.
                    entity.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
                    entity.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
                    // A string cast succeeds on a null reference, so the string columns accept a
                    // null from GetValueByReaderFieldName, unlike the int, decimal and DateTime
                    // casts. A DBNull object would still fail this cast.
                    entity.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
                    entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    entity.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    entity.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    entity.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // An entity is added only after all thirteen fields are set, so a row that
                    // fails partway is left out of the result.
                    result.Add(entity);
                }
            }
            catch (Exception ex)
            {
                // Any failure while mapping a row is logged and rethrown, so the caller never gets
                // the rows mapped before it as if the list were complete.
                LogHelper.Log.Error(ex);
                // A bare throw keeps the original stack trace, so the caller sees the same failure
                // point that was just logged.
                throw;
            }
            finally
            {
                // Closing the reader in finally frees conn for the next command. Connector/NET
                // allows only one open reader per connection, so a reader left open would make
                // later commands on conn fail.
                reader.Close();
            }
            // Reached only after Read returns false with no error. The list holds one entity per
            // matching row, so three rows whose C1 is "x" give three entities.
            return result;
        }
        /// <summary>
        /// Looks up rows by C2 with the same body as the C1 lookup. The = comparison follows the
        /// MySQL collation of C2, so under a case-insensitive collation the argument "abc" also
        /// returns rows that hold "ABC", and the returned C2 can differ in case from the argument.
        /// </summary>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByC2(string input_C2)
        {
            // Only the WHERE column and the marker name differ from the C1 query. The SELECT list
            // must stay the same in all nine copies, because every copy reads all thirteen columns
            // by name.
            MySqlCommand mysqlCommand = new MySqlCommand(@"SELECT 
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
				FROM `queuetransferrecord` WHERE `C2`=@C2".Replace("@", "?"), conn, trans);
            // After the Replace, the name C2 pairs with the ?C2 marker. Copying this block for
            // another column means renaming three things together: the column in WHERE, the marker
            // and this parameter name.
            var _C2 = new MySqlParameter("C2", input_C2);
					// If input_C2 is null it is sent as NULL. The SQL comparison `C2`=NULL is
					// never true, so the empty list comes back. Rows whose C2 is NULL cannot be
					// fetched through this method.
					_C2.MySqlDbType = MySqlDbType.String;
						mysqlCommand.Parameters.Add(_C2);
            List<queuetransferrecord> result = new List<queuetransferrecord>();
            var reader = mysqlCommand.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuetransferrecord entity = new queuetransferrecord();
                    entity.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    entity.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
                    entity.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
                    entity.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
                    entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    entity.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    entity.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    entity.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // Rows go into the list in the order Read yields them. A caller that needs a
                    // stable order has to sort the list itself.
                    result.Add(entity);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Runs on success and on failure alike, after the catch has logged and rethrown.
                // That leaves conn free even when the caller handles the exception and goes on
                // using the same connection.
                reader.Close();
            }
            return result;
        }
        /// <summary>
        /// Looks up rows by C3, built like the C2 lookup. The whole value must be equal because the
        /// query uses = and not LIKE. An argument "ab" does not match a stored "abc", and a "%" in
        /// the argument has no wildcard meaning.
        /// </summary>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByC3(string input_C3)
        {
            MySqlCommand mysqlCommand = new MySqlCommand(@"SELECT 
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
				FROM `queuetransferrecord` WHERE `C3`=@C3".Replace("@", "?"), conn, trans);
            // The argument travels as a parameter, not as query text, so quotes or an "@" inside
            // input_C3 reach the server as data. The Replace on the query string runs before this
            // parameter exists and never touches the value.
            var _C3 = new MySqlParameter("C3", input_C3);
					_C3.MySqlDbType = MySqlDbType.String;
						mysqlCommand.Parameters.Add(_C3);
            List<queuetransferrecord> result = new List<queuetransferrecord>();
            var reader = mysqlCommand.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuetransferrecord entity = new queuetransferrecord();
                    entity.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    entity.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
                    entity.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
                    entity.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
                    entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    entity.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    entity.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    entity.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // Reached only when all thirteen reads for the row succeeded. An exception on
                    // any earlier field skips this line and leaves the loop.
                    result.Add(entity);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                reader.Close();
            }
            // Returns a list owned by the caller, separate from the reader, which is already
            // closed at this point.
            return result;
        }
        /// <summary>
        /// Same as the C1 lookup but compares N1 numerically, so an argument of 1.5 matches a
        /// stored 1.50.
        /// </summary>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByN1(decimal input_N1)
        {
            MySqlCommand mysqlCommand = new MySqlCommand(@"SELECT 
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
				FROM `queuetransferrecord` WHERE `N1`=@N1".Replace("@", "?"), conn, trans);
            // input_N1 is a non-nullable decimal, so this lookup always sends a value. Unlike the
            // string lookups, it can never send NULL, and rows whose N1 is NULL never match.
            var _N1 = new MySqlParameter("N1", input_N1);
					// The decimal type keeps the argument exact. If N1 stores two decimal places,
					// an argument of 1.505 matches no row, since no stored value can equal it.
					_N1.MySqlDbType = MySqlDbType.Decimal;
						mysqlCommand.Parameters.Add(_N1);
            List<queuetransferrecord> result = new List<queuetransferrecord>();
            var reader = mysqlCommand.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuetransferrecord entity = new queuetransferrecord();
                    entity.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    entity.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
                    entity.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
                    entity.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
                    entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    entity.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    entity.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    entity.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    // Same rule as the C1 lookup: a row whose decimal column comes back as
                    // anything but a boxed decimal stops the loop before it is added.
                    result.Add(entity);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                reader.Close();
            }
            return result;
        }
        /// <summary>
        /// Looks up rows by N2, built like the N1 lookup. An argument of 0 matches rows that store
        /// 0 or 0.00, but not rows where N2 is NULL.
        /// </summary>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByN2(decimal input_N2)
        {
            MySqlCommand mysqlCommand = new MySqlCommand(@"SELECT 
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
				FROM `queuetransferrecord` WHERE `N2`=@N2".Replace("@", "?"), conn, trans);
            // The parameter name must equal the text after the ?N2 marker. A mismatch leaves the
            // marker unbound and the command fails when it runs.
            var _N2 = new MySqlParameter("N2", input_N2);
					_N2.MySqlDbType = MySqlDbType.Decimal;
						mysqlCommand.Parameters.Add(_N2);
            List<queuetransferrecord> result = new List<queuetransferrecord>();
            var reader = mysqlCommand.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuetransferrecord entity = new queuetransferrecord();
                    entity.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    entity.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
                    entity.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
                    entity.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
                    entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    entity.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    entity.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    entity.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    result.Add(entity);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closing here releases conn whether the loop finished or was left by the rethrow.
                reader.Close();
            }
            return result;
        }
        /// <summary>
        /// Looks up rows by N3, built like the N1 lookup, with the same exact decimal comparison.
        /// </summary>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByN3(decimal input_N3)
        {
            MySqlCommand mysqlCommand = new MySqlCommand(@"SELECT 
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
				FROM `queuetransferrecord` WHERE `N3`=@N3".Replace("@", "?"), conn, trans);
            // The name N3 must match the ?N3 marker produced by the Replace in the query above.
            var _N3 = new MySqlParameter("N3", input_N3);
					_N3.MySqlDbType = MySqlDbType.Decimal;
						mysqlCommand.Parameters.Add(_N3);
            List<queuetransferrecord> result = new List<queuetransferrecord>();
            var reader = mysqlCommand.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuetransferrecord entity = new queuetransferrecord();
                    entity.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    entity.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
                    entity.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
                    entity.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
                    entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    entity.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    entity.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    entity.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    result.Add(entity);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                // The rethrow means a row that fails to map keeps the caller from getting any list
                // at all, even when earlier rows mapped correctly.
                throw;
            }
            finally
            {
                reader.Close();
            }
            return result;
        }
        /// <summary>
        /// Same as the C1 lookup but T1 must match exactly, time of day included. An argument at
        /// 00:00:00 finds only rows stored at midnight, not every row from that day.
        /// </summary>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByT1(DateTime input_T1)
        {
            MySqlCommand mysqlCommand = new MySqlCommand(@"SELECT 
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
				FROM `queuetransferrecord` WHERE `T1`=@T1".Replace("@", "?"), conn, trans);
            // DateTime is a value type, so input_T1 always carries a value. Passing
            // default(DateTime) does not mean "no filter"; it searches for that exact timestamp
            // and normally finds nothing.
            var _T1 = new MySqlParameter("T1", input_T1);
					// The value is typed as DateTime and compared exactly. An argument taken from
					// DateTime.Now includes the current time of day, so it normally matches only a
					// row stored at that same instant.
					_T1.MySqlDbType = MySqlDbType.DateTime;
						mysqlCommand.Parameters.Add(_T1);
            List<queuetransferrecord> result = new List<queuetransferrecord>();
            var reader = mysqlCommand.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuetransferrecord entity = new queuetransferrecord();
                    entity.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    entity.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
                    entity.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
                    entity.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
                    entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    entity.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    entity.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    entity.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    result.Add(entity);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                reader.Close();
            }
            return result;
        }
        /// <summary>
        /// Looks up rows by T2, built like the T1 lookup. To find every row from one day, a
        /// different query with a range condition is needed; an equality lookup like this one
        /// cannot do it.
        /// </summary>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByT2(DateTime input_T2)
        {
            MySqlCommand mysqlCommand = new MySqlCommand(@"SELECT 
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
				FROM `queuetransferrecord` WHERE `T2`=@T2".Replace("@", "?"), conn, trans);
            // The name T2 pairs with the ?T2 marker in the text.
            var _T2 = new MySqlParameter("T2", input_T2);
					_T2.MySqlDbType = MySqlDbType.DateTime;
						mysqlCommand.Parameters.Add(_T2);
            List<queuetransferrecord> result = new List<queuetransferrecord>();
            var reader = mysqlCommand.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuetransferrecord entity = new queuetransferrecord();
                    entity.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    entity.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
                    entity.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
                    entity.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
                    entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    entity.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    entity.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    entity.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    result.Add(entity);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                reader.Close();
            }
            return result;
        }
        /// <summary>
        /// Looks up rows by T3, the last of the nine copies. It shares the same exact-match rule
        /// and the same thirteen-column mapping, which must be kept in step with the other eight.
        /// </summary>
        public override List<queuetransferrecord> LoadqueuetransferrecordsByT3(DateTime input_T3)
        {
            MySqlCommand mysqlCommand = new MySqlCommand(@"SELECT 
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
				FROM `queuetransferrecord` WHERE `T3`=@T3".Replace("@", "?"), conn, trans);
            // The name T3 pairs with the ?T3 marker in the text, like the other eight lookups.
            var _T3 = new MySqlParameter("T3", input_T3);
					_T3.MySqlDbType = MySqlDbType.DateTime;
						mysqlCommand.Parameters.Add(_T3);
            List<queuetransferrecord> result = new List<queuetransferrecord>();
            // A query failure here, before the try, throws without being logged and without a
            // reader to close.
            var reader = mysqlCommand.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuetransferrecord entity = new queuetransferrecord();
                    entity.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    entity.RecordType = (int)GetValueByReaderFieldName(reader, "RecordType", "int");
                    entity.CreatedTime = (DateTime)GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
                    entity.QueueID = (string)GetValueByReaderFieldName(reader, "QueueID", "string");
                    entity.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    entity.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    entity.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    entity.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    entity.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    entity.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    entity.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    entity.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    entity.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    result.Add(entity);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Frees conn for the next command, whether the loop ended normally or was left by
                // the rethrow.
                reader.Close();
            }
            // The list holds every row whose T3 equals the argument, or none when nothing matches.
            return result;
        }
} }
