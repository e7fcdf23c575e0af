/*
 * Deletes and loads rows of the MySQL table `queueyyinfo`, and each method filters on equality
 * with a single column. The delete methods bind one typed parameter and return the affected-row
 * count from ExecuteNonQuery. The load methods run one fixed SELECT of all 24 columns and map each
 * row into a new queueyyinfo through GetValueByReaderFieldName, closing the reader whether or not
 * mapping succeeds. Every command is built on the instance's conn and trans, so these calls join
 * whatever connection and transaction the object holds and need that connection open first. SQL
 * text is written with @ placeholders and rewritten to ? placeholders just before each command is
 * created.
 */
namespace Queue.Helper
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;

    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Removes every row whose PushState equals the argument, not only the first, and returns
        /// the row count the server reports. A result of 0 means nothing matched and is not treated
        /// as an error. When trans is set, the removal becomes permanent only once that transaction
        /// commits.
        /// </summary>
        public override int DeletequeueyyinfosByPushState(byte input_PushState)
        {
            // The parameter name has no prefix; it is bound to the ?PushState placeholder that the
            // Replace call on the SQL text produces.
            MySqlParameter item = new MySqlParameter("PushState", input_PushState);
            // Bit typing sends the byte as a bit value, so passing 1 targets rows whose PushState
            // bit is set and passing 0 targets rows where it is clear.
            item.MySqlDbType=MySqlDbType.Bit;
            // Replace rewrites every @ in the statement, so `PushState`=@PushState becomes
            // `PushState`=?PushState; any other @ added to this text later would be rewritten as
            // well. Passing conn and trans ties the command to the instance's shared connection
            // and transaction.
            MySqlCommand dbCommand = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `PushState`=@PushState".Replace("@", "?"), this.conn, this.trans);
            dbCommand.Parameters.Add(item);
            // ExecuteNonQuery needs conn to be open already. This method has no try block, so a
            // database error reaches the caller without being logged here.
            return dbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Follows the same steps as the PushState delete but filters on Record, which is also
        /// bit-typed, so the same 0 or 1 reading of the byte applies.
        /// </summary>
        public override int DeletequeueyyinfosByRecord(byte input_Record)
        {
            MySqlParameter item = new MySqlParameter("Record", input_Record);
            item.MySqlDbType=MySqlDbType.Bit;
            // After Replace the condition reads `Record`=?Record, which is the name the parameter
            // above was created with.
            MySqlCommand dbCommand = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `Record`=@Record".Replace("@", "?"), this.conn, this.trans);
            dbCommand.Parameters.Add(item);
            return dbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows whose C1 equals the string under the server's comparison rules for that
        /// column. Rows where C1 is SQL NULL never compare equal to anything, so no argument
        /// removes them.
        /// </summary>
        public override int DeletequeueyyinfosByC1(string input_C1)
        {
            MySqlParameter item = new MySqlParameter("C1", input_C1);
            // String typing sends the value as text; matching then follows the column's collation,
            // not C# string equality.
            item.MySqlDbType=MySqlDbType.String;
            MySqlCommand dbCommand = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `C1`=@C1".Replace("@", "?"), this.conn, this.trans);
            dbCommand.Parameters.Add(item);
            return dbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Same shape as the C1 delete, applied to C2; rows with a NULL C2 are never removed by
        /// this call.
        /// </summary>
        public override int DeletequeueyyinfosByC2(string input_C2)
        {
            MySqlParameter item = new MySqlParameter("C2", input_C2);
            item.MySqlDbType=MySqlDbType.String;
            MySqlCommand dbCommand = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `C2`=@C2".Replace("@", "?"), this.conn, this.trans);
            dbCommand.Parameters.Add(item);
            return dbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Same shape as the C1 delete, applied to C3; the return value counts every deleted row,
        /// and is 0 when none match.
        /// </summary>
        public override int DeletequeueyyinfosByC3(string input_C3)
        {
            MySqlParameter item = new MySqlParameter("C3", input_C3);
            item.MySqlDbType=MySqlDbType.String;
            MySqlCommand dbCommand = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `C3`=@C3".Replace("@", "?"), this.conn, this.trans);
            dbCommand.Parameters.Add(item);
            return dbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Decimal comparison on the server is numeric, so a row holding 2.50 is removed by passing
        /// 2.5m but not by passing 2.49m.
        /// </summary>
        public override int DeletequeueyyinfosByN1(decimal input_N1)
        {
            MySqlParameter item = new MySqlParameter("N1", input_N1);
            // Decimal typing keeps the value exact instead of passing it through a floating-point
            // type.
            item.MySqlDbType=MySqlDbType.Decimal;
            MySqlCommand dbCommand = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `N1`=@N1".Replace("@", "?"), this.conn, this.trans);
            dbCommand.Parameters.Add(item);
            return dbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Same numeric equality as the N1 delete, applied to N2.
        /// </summary>
        public override int DeletequeueyyinfosByN2(decimal input_N2)
        {
            MySqlParameter item = new MySqlParameter("N2", input_N2);
            item.MySqlDbType=MySqlDbType.Decimal;
            MySqlCommand dbCommand = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `N2`=@N2".Replace("@", "?"), this.conn, this.trans);
            dbCommand.Parameters.Add(item);
            return dbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Same numeric equality as the N1 delete, applied to N3.
        /// </summary>
        public override int DeletequeueyyinfosByN3(decimal input_N3)
        {
            MySqlParameter item = new MySqlParameter("N3", input_N3);
            item.MySqlDbType=MySqlDbType.Decimal;
            MySqlCommand dbCommand = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `N3`=@N3".Replace("@", "?"), this.conn, this.trans);
            dbCommand.Parameters.Add(item);
            return dbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// DateTime equality is exact to the stored precision. A value holding only a date, with
        /// its time at midnight, removes only rows whose T1 is that exact midnight instant, not
        /// every row on that day.
        /// </summary>
        public override int DeletequeueyyinfosByT1(DateTime input_T1)
        {
            MySqlParameter item = new MySqlParameter("T1", input_T1);
            // DateTime typing sends date and time together, so both parts have to match the stored
            // value.
            item.MySqlDbType=MySqlDbType.DateTime;
            MySqlCommand dbCommand = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `T1`=@T1".Replace("@", "?"), this.conn, this.trans);
            dbCommand.Parameters.Add(item);
            return dbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Same exact date-and-time match as the T1 delete, applied to T2.
        /// </summary>
        public override int DeletequeueyyinfosByT2(DateTime input_T2)
        {
            MySqlParameter item = new MySqlParameter("T2", input_T2);
            item.MySqlDbType=MySqlDbType.DateTime;
            MySqlCommand dbCommand = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `T2`=@T2".Replace("@", "?"), this.conn, this.trans);
            dbCommand.Parameters.Add(item);
            return dbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Same exact date-and-time match as the T1 delete, applied to T3.
        /// </summary>
        public override int DeletequeueyyinfosByT3(DateTime input_T3)
        {
            MySqlParameter item = new MySqlParameter("T3", input_T3);
            item.MySqlDbType=MySqlDbType.DateTime;
            MySqlCommand dbCommand = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `T3`=@T3".Replace("@", "?"), this.conn, this.trans);
            dbCommand.Parameters.Add(item);
            return dbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes by TypeName with string equality; rows whose TypeName is NULL stay in place.
        /// </summary>
        public override int DeletequeueyyinfosByTypeName(string input_TypeName)
        {
            MySqlParameter item = new MySqlParameter("TypeName", input_TypeName);
            item.MySqlDbType=MySqlDbType.String;
            MySqlCommand dbCommand = new MySqlCommand("DELETE FROM `queueyyinfo` WHERE `TypeName`=@TypeName".Replace("@", "?"), this.conn, this.trans);
            dbCommand.Parameters.Add(item);
            return dbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns every row of the table with no filter and no ORDER BY, so row order is whatever
        /// the server produces. An empty table gives an empty list, not null.
        /// </summary>
        public override List<queueyyinfo> Loadqueueyyinfos()
        {
            // The embedded \r\n\t sequences are only layout inside the SQL text. Columns are read
            // back by name, so reordering this list does not change the mapping, but removing a
            // name here means also removing its read in the loop below. Replace changes nothing in
            // this query because it has no placeholder.
            MySqlCommand command = new MySqlCommand("SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `YYStartTime`\r\n\t\t\t\t, `YYEndTime`\r\n\t\t\t\t, `IdCardNo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `OpenID`\r\n\t\t\t\t, `UserId`\r\n\t\t\t\t, `PushState`\r\n\t\t\t\t, `Record`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\tFROM `queueyyinfo`".Replace("@", "?"), this.conn, this.trans);
            List<queueyyinfo> list = new List<queueyyinfo>();
            // ExecuteReader is outside the try, so a failure while starting the query is not
            // logged here, and no Close is needed because no reader exists yet.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                // Read moves to the next row and returns false after the last one; exactly one new
                // queueyyinfo is built and added for each row.
                while (reader.Read())
                {
                    queueyyinfo item = new queueyyinfo();
                    // Each field passes a column name and a type tag, then unboxes the returned
                    // object. If that object is not exactly the cast type, an InvalidCastException
                    // is raised and handled by the catch below.
                    item.YYID = (string)this.GetValueByReaderFieldName(reader, "YYID", "string");
                    item.YYNumber = (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
                    // DateTime columns are cast straight to DateTime, a value type, so the
                    // returned object must be a boxed DateTime for the unboxing to succeed.
                    item.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
                    item.TimeID = (string)this.GetValueByReaderFieldName(reader, "TimeID", "string");
                    item.YYStartTime = (DateTime)this.GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                    item.YYEndTime = (DateTime)this.GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                    item.IdCardNo = (string)this.GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item.Phone = (string)this.GetValueByReaderFieldName(reader, "Phone", "string");
                    item.Name = (string)this.GetValueByReaderFieldName(reader, "Name", "string");
                    item.OpenID = (string)this.GetValueByReaderFieldName(reader, "OpenID", "string");
                    item.UserId = (string)this.GetValueByReaderFieldName(reader, "UserId", "string");
                    // PushState and Record are read with the byte tag and cast to byte, which
                    // matches the byte arguments of the bit-typed delete methods.
                    item.PushState = (byte)this.GetValueByReaderFieldName(reader, "PushState", "byte");
                    item.Record = (byte)this.GetValueByReaderFieldName(reader, "Record", "byte");
                    item.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
                    // Numeric columns use the decimal tag, and the cast must be to decimal because
                    // unboxing a boxed decimal as another numeric type fails.
                    item.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    item.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
                    // The record is added only after all 24 fields are set, so the list never
                    // holds a half-filled entry.
                    list.Add(item);
                }
            }
            catch (Exception exception)
            {
				// Any read or cast failure ends the loop. It is logged and then passed on to the
				// caller, so no partial list is returned in this case.
				LogHelper.Log.Error(exception);
				// throw; rethrows the same exception object with its original stack trace, so
				// callers see where the read actually failed.
				throw;
            }
            finally
            {
                // Closing in finally releases the reader on success and on failure. Connector/NET
                // allows one open reader per connection, so a reader left open would block the
                // next command on conn.
                reader.Close();
            }
            // The list is returned only after the reader has been closed by the finally block.
            return list;
        }

        /// <summary>
        /// Loads every row whose YYNumber equals the argument. Several rows can match, so a list is
        /// returned, and it is empty when none match.
        /// </summary>
        public override List<queueyyinfo> LoadqueueyyinfosByYYNumber(string input_YYNumber)
        {
            // Uses the same column list as the unfiltered load plus a WHERE on YYNumber; Replace
            // turns @YYNumber into ?YYNumber to match the parameter added below.
            MySqlCommand command = new MySqlCommand("SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `YYStartTime`\r\n\t\t\t\t, `YYEndTime`\r\n\t\t\t\t, `IdCardNo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `OpenID`\r\n\t\t\t\t, `UserId`\r\n\t\t\t\t, `PushState`\r\n\t\t\t\t, `Record`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\tFROM `queueyyinfo` WHERE `YYNumber`=@YYNumber".Replace("@", "?"), this.conn, this.trans);
            // The parameter takes the name item, so the per-row record in the loop is named item2.
            MySqlParameter item = new MySqlParameter("YYNumber", input_YYNumber);
            item.MySqlDbType=MySqlDbType.String;
            // The parameter must be added before ExecuteReader, which sends the statement together
            // with its bound values.
            command.Parameters.Add(item);
            List<queueyyinfo> list = new List<queueyyinfo>();
            // As in the unfiltered load, a failure here happens before the try, so it is neither
            // logged nor followed by a Close.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueyyinfo item2 = new queueyyinfo();
                    // The mapping is identical to the unfiltered load, field for field; a column
                    // added to the SELECT needs a matching line in every loader.
                    item2.YYID = (string)this.GetValueByReaderFieldName(reader, "YYID", "string");
                    item2.YYNumber = (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
                    item2.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item2.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
                    item2.TimeID = (string)this.GetValueByReaderFieldName(reader, "TimeID", "string");
                    item2.YYStartTime = (DateTime)this.GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                    item2.YYEndTime = (DateTime)this.GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                    item2.IdCardNo = (string)this.GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item2.Phone = (string)this.GetValueByReaderFieldName(reader, "Phone", "string");
                    item2.Name = (string)this.GetValueByReaderFieldName(reader, "Name", "string");
                    item2.OpenID = (string)this.GetValueByReaderFieldName(reader, "OpenID", "string");
                    item2.UserId = (string)this.GetValueByReaderFieldName(reader, "UserId", "string");
                    item2.PushState = (byte)this.GetValueByReaderFieldName(reader, "PushState", "byte");
                    item2.Record = (byte)this.GetValueByReaderFieldName(reader, "Record", "byte");
                    item2.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
                    item2.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
                    item2.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
                    item2.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
                    item2.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
                    item2.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
                    item2.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item2.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item2.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    item2.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
                    // Rows are appended in the order the reader returns them; with no ORDER BY,
                    // that order is decided by the server.
                    list.Add(item2);
                }
            }
            catch (Exception exception)
            {
				// Errors are logged and rethrown as in the unfiltered load, so the caller never
				// receives a partial list.
				LogHelper.Log.Error(exception);
				throw;
            }
            finally
            {
                // The reader is closed in finally so conn can run another command after this one,
                // even if mapping failed.
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Matches CreateTime exactly, so the argument must carry the same stored date and time as
        /// the row; a value that differs by one second finds nothing.
        /// </summary>
        public override List<queueyyinfo> LoadqueueyyinfosByCreateTime(DateTime input_CreateTime)
        {
            MySqlCommand command = new MySqlCommand("SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `YYStartTime`\r\n\t\t\t\t, `YYEndTime`\r\n\t\t\t\t, `IdCardNo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `OpenID`\r\n\t\t\t\t, `UserId`\r\n\t\t\t\t, `PushState`\r\n\t\t\t\t, `Record`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\tFROM `queueyyinfo` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("CreateTime", input_CreateTime);
            // DateTime typing sends both date and time, so a value with only a date compares
            // against midnight.
            item.MySqlDbType=MySqlDbType.DateTime;
            command.Parameters.Add(item);
            List<queueyyinfo> list = new List<queueyyinfo>();
            // The reader opens only after the CreateTime parameter is bound, since the statement
            // is sent with its values at this point.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueyyinfo item2 = new queueyyinfo();
                    // Each column is mapped exactly as in the unfiltered load, so the same
                    // InvalidCastException rule applies to every field.
                    item2.YYID = (string)this.GetValueByReaderFieldName(reader, "YYID", "string");
                    item2.YYNumber = (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
                    item2.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item2.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
                    item2.TimeID = (string)this.GetValueByReaderFieldName(reader, "TimeID", "string");
                    item2.YYStartTime = (DateTime)this.GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                    item2.YYEndTime = (DateTime)this.GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                    item2.IdCardNo = (string)this.GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item2.Phone = (string)this.GetValueByReaderFieldName(reader, "Phone", "string");
                    item2.Name = (string)this.GetValueByReaderFieldName(reader, "Name", "string");
                    item2.OpenID = (string)this.GetValueByReaderFieldName(reader, "OpenID", "string");
                    item2.UserId = (string)this.GetValueByReaderFieldName(reader, "UserId", "string");
                    item2.PushState = (byte)this.GetValueByReaderFieldName(reader, "PushState", "byte");
                    item2.Record = (byte)this.GetValueByReaderFieldName(reader, "Record", "byte");
                    item2.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
                    item2.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
                    item2.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
                    item2.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
                    item2.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
                    item2.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
                    item2.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item2.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item2.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    item2.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
                    // Each matching row yields one entry; if the filtered value is shared by many
                    // rows, all of them are returned.
                    list.Add(item2);
                }
            }
            catch (Exception exception)
            {
				// Logging happens here before the rethrow, so a caller that also logs will record
				// the same failure twice.
				LogHelper.Log.Error(exception);
				throw;
            }
            finally
            {
                // Closing in finally applies on both paths, as in the other loaders.
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Loads every row whose TypeID equals the argument by string equality; rows with a NULL
        /// TypeID are never returned.
        /// </summary>
        public override List<queueyyinfo> LoadqueueyyinfosByTypeID(string input_TypeID)
        {
            MySqlCommand command = new MySqlCommand("SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `YYStartTime`\r\n\t\t\t\t, `YYEndTime`\r\n\t\t\t\t, `IdCardNo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `OpenID`\r\n\t\t\t\t, `UserId`\r\n\t\t\t\t, `PushState`\r\n\t\t\t\t, `Record`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\tFROM `queueyyinfo` WHERE `TypeID`=@TypeID".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("TypeID", input_TypeID);
            // String typing means the match follows the column's collation rather than C# ordinal
            // comparison.
            item.MySqlDbType=MySqlDbType.String;
            command.Parameters.Add(item);
            List<queueyyinfo> list = new List<queueyyinfo>();
            // Any error raised while opening the reader reaches the caller directly, without the
            // logging that the loop's catch provides.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueyyinfo item2 = new queueyyinfo();
                    // Field mapping repeats the unfiltered load, so a change to one loader's
                    // mapping has to be copied into the others to keep them consistent.
                    item2.YYID = (string)this.GetValueByReaderFieldName(reader, "YYID", "string");
                    item2.YYNumber = (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
                    item2.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item2.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
                    item2.TimeID = (string)this.GetValueByReaderFieldName(reader, "TimeID", "string");
                    item2.YYStartTime = (DateTime)this.GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                    item2.YYEndTime = (DateTime)this.GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                    item2.IdCardNo = (string)this.GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item2.Phone = (string)this.GetValueByReaderFieldName(reader, "Phone", "string");
                    item2.Name = (string)this.GetValueByReaderFieldName(reader, "Name", "string");
                    item2.OpenID = (string)this.GetValueByReaderFieldName(reader, "OpenID", "string");
                    item2.UserId = (string)this.GetValueByReaderFieldName(reader, "UserId", "string");
                    item2.PushState = (byte)this.GetValueByReaderFieldName(reader, "PushState", "byte");
                    item2.Record = (byte)this.GetValueByReaderFieldName(reader, "Record", "byte");
                    item2.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
                    item2.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
                    item2.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
                    item2.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
                    item2.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
                    item2.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
                    item2.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item2.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item2.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    item2.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
                    // The record is appended only after all its fields are read.
                    list.Add(item2);
                }
            }
            catch (Exception exception)
            {
				// The exception is logged and then rethrown unchanged.
				LogHelper.Log.Error(exception);
				throw;
            }
            finally
            {
                // Releasing the reader here frees conn for the next command in the same
                // transaction.
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Loads every row whose TimeID equals the argument, using the same string matching as the
        /// TypeID loader.
        /// </summary>
        public override List<queueyyinfo> LoadqueueyyinfosByTimeID(string input_TimeID)
        {
            // After Replace the condition reads `TimeID`=?TimeID, which is the name of the
            // parameter added just below.
            MySqlCommand command = new MySqlCommand("SELECT \r\n\t\t\t\t  `YYID`\r\n\t\t\t\t, `YYNumber`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `TypeID`\r\n\t\t\t\t, `TimeID`\r\n\t\t\t\t, `YYStartTime`\r\n\t\t\t\t, `YYEndTime`\r\n\t\t\t\t, `IdCardNo`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `OpenID`\r\n\t\t\t\t, `UserId`\r\n\t\t\t\t, `PushState`\r\n\t\t\t\t, `Record`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t, `TypeName`\r\n\t\t\t\tFROM `queueyyinfo` WHERE `TimeID`=@TimeID".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("TimeID", input_TimeID);
            item.MySqlDbType=MySqlDbType.String;
            // The parameter is attached before execution; without it, the ?TimeID placeholder
            // would have no value when the statement is sent.
            command.Parameters.Add(item);
            List<queueyyinfo> list = new List<queueyyinfo>();
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queueyyinfo item2 = new queueyyinfo();
                    // Each field is read by column name, so the order of columns in the SELECT
                    // does not affect which property gets which value.
                    item2.YYID = (string)this.GetValueByReaderFieldName(reader, "YYID", "string");
                    item2.YYNumber = (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
                    item2.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item2.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
                    item2.TimeID = (string)this.GetValueByReaderFieldName(reader, "TimeID", "string");
                    item2.YYStartTime = (DateTime)this.GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                    item2.YYEndTime = (DateTime)this.GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                    item2.IdCardNo = (string)this.GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item2.Phone = (string)this.GetValueByReaderFieldName(reader, "Phone", "string");
                    item2.Name = (string)this.GetValueByReaderFieldName(reader, "Name", "string");
                    item2.OpenID = (string)this.GetValueByReaderFieldName(reader, "OpenID", "string");
                    item2.UserId = (string)this.GetValueByReaderFieldName(reader, "UserId", "string");
                    item2.PushState = (byte)this.GetValueByReaderFieldName(reader, "PushState", "byte");
                    item2.Record = (byte)this.GetValueByReaderFieldName(reader, "Record", "byte");
                    item2.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
                    item2.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
                    item2.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
                    item2.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
                    item2.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
                    item2.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
                    item2.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item2.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item2.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    item2.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
                    // One entry is added for each matching row, and the list stays empty when no
                    // row matches.
                    list.Add(item2);
                }
            }
            catch (Exception exception)
            {
				// The failure is logged and rethrown, so the caller gets either the full list or
				// an exception.
				LogHelper.Log.Error(exception);
				throw;
            }
            finally
            {
                // The reader is closed on every path before the method returns or the exception
                // leaves it.
                reader.Close();
            }
            return list;
        }
    }
}
