/*
 * Maps two MySQL tables to objects: queuetimesplit gets full loads, exact-match loads and a paged
 * search, while queuetransferrecord gets insert, update and delete by ID, a single-row load, and
 * bulk column replacements. Every method writes its SQL with @ placeholders, swaps them for ?
 * before running, and passes the shared conn and trans to each command, so the calls join whatever
 * transaction is open on that connection. Each read maps rows column by column through
 * GetValueByReaderFieldName and closes the reader in finally, and errors raised while reading are
 * logged and rethrown. LoadqueuetransferrecordByID builds on TryLoadqueuetransferrecordByID, and
 * every public method overrides ObjectProxy, so callers can use the base type.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    /// <summary>
    /// MySqlObjectProxy类
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {

        #region queuetimesplit

        /// <summary>
        /// Reads every row of queuetimesplit with no WHERE or ORDER BY, so row order is whatever
        /// MySQL returns. An empty table gives an empty list rather than null.
        /// </summary>
        public override List<queuetimesplit> Loadqueuetimesplits()
        {
            MySqlCommand command = new MySqlCommand(@"SELECT 
				  `ID`
				, `StartTime`
				, `EndTime`
				FROM `queuetimesplit`".Replace("@", "?"), conn, trans);
            List<queuetimesplit> objs = new List<queuetimesplit>();
            // ExecuteReader sits outside the try, so a failed query throws to the caller. Errors
            // while reading rows are logged and rethrown.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuetimesplit obj = new queuetimesplit();
                                        // Each value is cast to the type named in the third
                                        // argument, so the helper has to return a boxed value of
                                        // exactly that type. A mismatch throws on the cast, and
                                        // the catch below logs and rethrows it.
                                        obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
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
                // Closing in finally frees the reader even when mapping throws. MySQL allows only
                // one open reader per connection, so a reader left open would block the next
                // command on conn.
                reader.Close();
            }
            return objs;
        }

        /// <summary>
        /// Returns only rows whose StartTime equals input_StartTime exactly; this is not a range
        /// query. No match gives an empty list.
        /// </summary>
        public override List<queuetimesplit> LoadqueuetimesplitsByStartTime(DateTime input_StartTime)
        {
            MySqlCommand command = new MySqlCommand(@"SELECT 
				  `ID`
				, `StartTime`
				, `EndTime`
				FROM `queuetimesplit` WHERE `StartTime`=@StartTime".Replace("@", "?"), conn, trans);
            // The parameter name has no prefix. After the Replace turns @StartTime into
            // ?StartTime, the name binds to that placeholder, and the explicit DateTime type fixes
            // how the value is sent.
            MySqlParameter p_input_StartTime = new MySqlParameter("StartTime", input_StartTime); p_input_StartTime.MySqlDbType = MySqlDbType.DateTime;command.Parameters.Add(p_input_StartTime);
            List<queuetimesplit> objs = new List<queuetimesplit>();
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuetimesplit obj = new queuetimesplit();
                                        obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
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
                reader.Close();
            }
            return objs;
        }

        /// <summary>
        /// Same exact-match load as the StartTime variant, keyed on EndTime instead. Any difference
        /// in the stored time value means the row is left out.
        /// </summary>
        public override List<queuetimesplit> LoadqueuetimesplitsByEndTime(DateTime input_EndTime)
        {
            MySqlCommand command = new MySqlCommand(@"SELECT 
				  `ID`
				, `StartTime`
				, `EndTime`
				FROM `queuetimesplit` WHERE `EndTime`=@EndTime".Replace("@", "?"), conn, trans);
            // The name binds to ?EndTime once the Replace has run.
            MySqlParameter p_input_EndTime = new MySqlParameter("EndTime", input_EndTime); p_input_EndTime.MySqlDbType = MySqlDbType.DateTime;command.Parameters.Add(p_input_EndTime);
            List<queuetimesplit> objs = new List<queuetimesplit>();
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuetimesplit obj = new queuetimesplit();
                                        obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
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
                reader.Close();
            }
            return objs;
        }

        /// <summary>
        /// Returns one page of queuetimesplit rows plus the total number of matching rows. Both
        /// come from a single round trip that runs two statements in one command.
        /// </summary>
        public override SearchModel<queuetimesplit> Searchqueuetimesplit(Search_queuetimesplit args)
        {
            SearchModel<queuetimesplit> result = new SearchModel<queuetimesplit>();
                        // WHERE 1=1 gives a fixed base clause, so the filter helpers below can
                        // append conditions whether or not any came before them.
                        StringBuilder strQuery = new StringBuilder(@"SELECT 
				  `ID`
				, `StartTime`
				, `EndTime`
				FROM `queuetimesplit` WHERE 1=1");
            // This one command carries the parameters for both the count and the page statements.
            // Both are built from the same filtered text, so they use the same parameter names.
            MySqlCommand commandRowCount = new MySqlCommand();
            // Both the query builder and the command are passed in, so the helper can add a
            // condition and its parameter together. What it does when args.ID is empty is decided
            // inside the helper.
            SetParameters_Equals(strQuery, commandRowCount, "ID", "as_ID", args.ID);
            // A From/To pair filters StartTime through the same helper pattern, and as_StartTime
            // is the base name for its parameters.
            SetParameters_Between(strQuery, commandRowCount, "StartTime", "as_StartTime", args.StartTimeFrom, args.StartTimeTo);
            SetParameters_Between(strQuery, commandRowCount, "EndTime", "as_EndTime", args.EndTimeFrom, args.EndTimeTo);
            // The count is built from the filtered query before ORDER BY and LIMIT are added, so
            // Total counts every match and not just the page. For example, 45 matching rows with a
            // page size of 10 give Total 45 and at most 10 objects.
            string strRowCount = string.Format("SELECT COUNT(*) FROM ({0}) as T", strQuery.ToString());
            // OrderBy is pasted straight into the SQL, so it is used only if it consists solely of
            // word characters, backticks, whitespace, commas and dots. "`StartTime` DESC, ID"
            // passes, but text with quotes, parentheses or semicolons is dropped, and no ORDER BY
            // is added at all.
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`\s,\.]+$"))
            {
                strQuery.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            // MySQL reads LIMIT offset,count, so Start 20 with PageSize 10 skips 20 rows and
            // returns up to the next 10.
            strQuery.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
            // The Replace runs on both statements, which are then joined with a semicolon so that
            // one ExecuteReader returns two result sets: the count first, then the page.
            commandRowCount.CommandText = strRowCount.Replace("@", "?") + ";" + strQuery.ToString().Replace("@", "?");
            commandRowCount.Connection = conn;
            commandRowCount.Transaction = trans;
            MySqlDataReader reader = commandRowCount.ExecuteReader();
            try
            {
                // The count statement always yields exactly one row, so Read's return value is not
                // checked before column 0 is read.
                reader.Read();
                result.Total = reader.GetDecimal(0);
                // NextResult moves from the count to the page rows. Without it, the loop below
                // would read the count result set instead.
                reader.NextResult();
                while (reader.Read())
                {
                    queuetimesplit obj = new queuetimesplit();
                                        obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    obj.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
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
                reader.Close();
            }
            return result;
        }
        #endregion


        #region queuetransferrecord

        /// <summary>
        /// Writes all thirteen columns from obj, including ID, which the caller supplies. It
        /// returns the affected-row count from ExecuteNonQuery, which is 1 for a single inserted
        /// row.
        /// </summary>
        public override int Insertqueuetransferrecord(queuetransferrecord obj)
        {
            MySqlCommand command = new MySqlCommand(@"INSERT INTO `queuetransferrecord`(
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
				) VALUES(
				  @ID
				, @RecordType
				, @CreatedTime
				, @QueueID
				, @C1
				, @C2
				, @C3
				, @N1
				, @N2
				, @N3
				, @T1
				, @T2
				, @T3
				)".Replace("@", "?"), conn, trans);
            // Parameters are bound by name, so the order they are added in does not have to match
            // the column order in the SQL. Each one gets an explicit MySqlDbType and is not left
            // for the provider to infer.
            MySqlParameter p_ID = new MySqlParameter("ID", obj.ID);p_ID.MySqlDbType = MySqlDbType.String;command.Parameters.Add(p_ID);
            MySqlParameter p_RecordType = new MySqlParameter("RecordType", obj.RecordType);p_RecordType.MySqlDbType = MySqlDbType.Int32;command.Parameters.Add(p_RecordType);
            MySqlParameter p_CreatedTime = new MySqlParameter("CreatedTime", obj.CreatedTime);p_CreatedTime.MySqlDbType = MySqlDbType.DateTime;command.Parameters.Add(p_CreatedTime);
            MySqlParameter p_QueueID = new MySqlParameter("QueueID", obj.QueueID);p_QueueID.MySqlDbType = MySqlDbType.String;command.Parameters.Add(p_QueueID);
            MySqlParameter p_C1 = new MySqlParameter("C1", obj.C1);p_C1.MySqlDbType = MySqlDbType.String;command.Parameters.Add(p_C1);
            MySqlParameter p_C2 = new MySqlParameter("C2", obj.C2);p_C2.MySqlDbType = MySqlDbType.String;command.Parameters.Add(p_C2);
            MySqlParameter p_C3 = new MySqlParameter("C3", obj.C3);p_C3.MySqlDbType = MySqlDbType.String;command.Parameters.Add(p_C3);
            MySqlParameter p_N1 = new MySqlParameter("N1", obj.N1);p_N1.MySqlDbType = MySqlDbType.Decimal;command.Parameters.Add(p_N1);
            MySqlParameter p_N2 = new MySqlParameter("N2", obj.N2);p_N2.MySqlDbType = MySqlDbType.Decimal;command.Parameters.Add(p_N2);
            MySqlParameter p_N3 = new MySqlParameter("N3", obj.N3);p_N3.MySqlDbType = MySqlDbType.Decimal;command.Parameters.Add(p_N3);
            MySqlParameter p_T1 = new MySqlParameter("T1", obj.T1);p_T1.MySqlDbType = MySqlDbType.DateTime;command.Parameters.Add(p_T1);
            MySqlParameter p_T2 = new MySqlParameter("T2", obj.T2);p_T2.MySqlDbType = MySqlDbType.DateTime;command.Parameters.Add(p_T2);
            MySqlParameter p_T3 = new MySqlParameter("T3", obj.T3);p_T3.MySqlDbType = MySqlDbType.DateTime;command.Parameters.Add(p_T3);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose ID equals obj.ID with obj's values, so
        /// any field the caller left at its default is written as that default. The result is what
        /// ExecuteNonQuery reports, and it is 0 when no row has the ID.
        /// </summary>
        public override int UpdatequeuetransferrecordByID(queuetransferrecord obj)
        {
            MySqlCommand command = new MySqlCommand(@"UPDATE `queuetransferrecord` SET 
				  `RecordType`=@RecordType
				, `CreatedTime`=@CreatedTime
				, `QueueID`=@QueueID
				, `C1`=@C1
				, `C2`=@C2
				, `C3`=@C3
				, `N1`=@N1
				, `N2`=@N2
				, `N3`=@N3
				, `T1`=@T1
				, `T2`=@T2
				, `T3`=@T3
 				WHERE `ID`=@ID".Replace("@", "?"), conn, trans);
            // ID is used only in the WHERE clause and is never written, so this method cannot
            // change a record's key.
            MySqlParameter p_ID = new MySqlParameter("ID", obj.ID); p_ID.MySqlDbType = MySqlDbType.String; command.Parameters.Add(p_ID);
            MySqlParameter p_RecordType = new MySqlParameter("RecordType", obj.RecordType); p_RecordType.MySqlDbType = MySqlDbType.Int32; command.Parameters.Add(p_RecordType);
            MySqlParameter p_CreatedTime = new MySqlParameter("CreatedTime", obj.CreatedTime); p_CreatedTime.MySqlDbType = MySqlDbType.DateTime; command.Parameters.Add(p_CreatedTime);
            MySqlParameter p_QueueID = new MySqlParameter("QueueID", obj.QueueID);p_QueueID.MySqlDbType = MySqlDbType.String;command.Parameters.Add(p_QueueID);
            MySqlParameter p_C1 = new MySqlParameter("C1", obj.C1);p_C1.MySqlDbType = MySqlDbType.String;command.Parameters.Add(p_C1);
            MySqlParameter p_C2 = new MySqlParameter("C2", obj.C2);p_C2.MySqlDbType = MySqlDbType.String;command.Parameters.Add(p_C2);
            MySqlParameter p_C3 = new MySqlParameter("C3", obj.C3);p_C3.MySqlDbType = MySqlDbType.String;command.Parameters.Add(p_C3);
            MySqlParameter p_N1 = new MySqlParameter("N1", obj.N1);p_N1.MySqlDbType = MySqlDbType.Decimal;command.Parameters.Add(p_N1);
            MySqlParameter p_N2 = new MySqlParameter("N2", obj.N2);p_N2.MySqlDbType = MySqlDbType.Decimal;command.Parameters.Add(p_N2);
            MySqlParameter p_N3 = new MySqlParameter("N3", obj.N3);p_N3.MySqlDbType = MySqlDbType.Decimal;command.Parameters.Add(p_N3);
            MySqlParameter p_T1 = new MySqlParameter("T1", obj.T1);p_T1.MySqlDbType = MySqlDbType.DateTime;command.Parameters.Add(p_T1);
            MySqlParameter p_T2 = new MySqlParameter("T2", obj.T2);p_T2.MySqlDbType = MySqlDbType.DateTime;command.Parameters.Add(p_T2);
            MySqlParameter p_T3 = new MySqlParameter("T3", obj.T3);p_T3.MySqlDbType = MySqlDbType.DateTime;command.Parameters.Add(p_T3);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes the row with the given ID and returns the reported row count, which is 0 when
        /// nothing matched.
        /// </summary>
        public override int DeletequeuetransferrecordByID(string input_ID)
        {
            MySqlCommand command = new MySqlCommand(@"DELETE FROM `queuetransferrecord` WHERE `ID`=@ID".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_ID = new MySqlParameter("ID", input_ID);p_input_ID.MySqlDbType = MySqlDbType.String;command.Parameters.Add(p_input_ID);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns null when no row has the ID. If several rows shared the ID, the loop would keep
        /// the last one. Errors while reading are logged and rethrown.
        /// </summary>
        public override queuetransferrecord TryLoadqueuetransferrecordByID(string input_ID)
        {
            // Selects the same thirteen columns that the insert writes, filtered by ID.
            MySqlCommand command = new MySqlCommand(@"SELECT 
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
 				FROM `queuetransferrecord` WHERE `ID`=@ID".Replace("@", "?"), conn, trans);
            MySqlParameter p_input_ID = new MySqlParameter("ID", input_ID);p_input_ID.MySqlDbType = MySqlDbType.String;command.Parameters.Add(p_input_ID);
            // obj stays null unless Read returns a row, and that null is how a missing record
            // reaches the caller.
            queuetransferrecord obj = null;
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    obj = new queuetransferrecord();
                                                            obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    // RecordType is unboxed as int and the N columns as decimal, so the helper
                    // must return those exact types for the casts to succeed.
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
            return obj;
        }

        /// <summary>
        /// Same lookup as the Try variant, but it throws instead of returning null, so callers that
        /// expect the record to exist do not need their own null check.
        /// </summary>
        public override queuetransferrecord LoadqueuetransferrecordByID(string input_ID)
        {
            queuetransferrecord obj = TryLoadqueuetransferrecordByID(input_ID);
            if (obj == null)
            {
                // The ExSys message carries the looked-up ID, so the log shows which record was
                // missing.
                throw new ExSys("The queuetransferrecord does not exist!\r\n"
                                                                + "ID: " + input_ID.ToString() 
                                                                );
            }
            return obj;
        }

        /// <summary>
        /// This is a bulk replacement, not an update of one record: every row whose RecordType
        /// equals ooo_obj is set to new_obj. For example, (1, 2) turns all rows of type 1 into type
        /// 2 and returns how many rows the server reports.
        /// </summary>
        public override int Updatequeuetransferrecord_RecordType(int ooo_obj, int new_obj)
        {
            // Both values travel as parameters, so ?new_obj and ?ooo_obj are bound by name no
            // matter where they appear in the statement.
            MySqlCommand command = new MySqlCommand(@"UPDATE `queuetransferrecord` SET `RecordType`=@new_obj WHERE `RecordType`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj); p_ooo_obj.MySqlDbType = MySqlDbType.Int32; command.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj = new MySqlParameter("new_obj", new_obj); p_new_obj.MySqlDbType = MySqlDbType.Int32; command.Parameters.Add(p_new_obj);
            return command.ExecuteNonQuery();
        }


        /// <summary>
        /// Replaces CreatedTime on every row whose stored value equals ooo_obj exactly, and returns
        /// the reported count.
        /// </summary>
        public override int Updatequeuetransferrecord_CreatedTime(DateTime ooo_obj, DateTime new_obj)
        {
            MySqlCommand command = new MySqlCommand(@"UPDATE `queuetransferrecord` SET `CreatedTime`=@new_obj WHERE `CreatedTime`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj); p_ooo_obj.MySqlDbType = MySqlDbType.DateTime; command.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj = new MySqlParameter("new_obj", new_obj); p_new_obj.MySqlDbType = MySqlDbType.DateTime; command.Parameters.Add(p_new_obj);
            return command.ExecuteNonQuery();
        }


        /// <summary>
        /// Replaces QueueID across every row that holds ooo_obj. Passing null as ooo_obj matches
        /// nothing, because = NULL is never true in SQL.
        /// </summary>
        public override int Updatequeuetransferrecord_QueueID(string ooo_obj, string new_obj)
        {
            MySqlCommand command = new MySqlCommand(@"UPDATE `queuetransferrecord` SET `QueueID`=@new_obj WHERE `QueueID`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj); p_ooo_obj.MySqlDbType = MySqlDbType.String; command.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj = new MySqlParameter("new_obj", new_obj); p_new_obj.MySqlDbType = MySqlDbType.String; command.Parameters.Add(p_new_obj);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces C1 on every row whose C1 equals ooo_obj, so one call can change many records.
        /// </summary>
        public override int Updatequeuetransferrecord_C1(string ooo_obj, string new_obj)
        {
            MySqlCommand command = new MySqlCommand(@"UPDATE `queuetransferrecord` SET `C1`=@new_obj WHERE `C1`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj); p_ooo_obj.MySqlDbType = MySqlDbType.String; command.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj = new MySqlParameter("new_obj", new_obj); p_new_obj.MySqlDbType = MySqlDbType.String; command.Parameters.Add(p_new_obj);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// The same bulk replacement for C2; the count it returns is the server's affected-row
        /// figure.
        /// </summary>
        public override int Updatequeuetransferrecord_C2(string ooo_obj, string new_obj)
        {
            MySqlCommand command = new MySqlCommand(@"UPDATE `queuetransferrecord` SET `C2`=@new_obj WHERE `C2`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj); p_ooo_obj.MySqlDbType = MySqlDbType.String; command.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj = new MySqlParameter("new_obj", new_obj); p_new_obj.MySqlDbType = MySqlDbType.String; command.Parameters.Add(p_new_obj);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// The same bulk replacement for C3. A null ooo_obj matches no rows, for the same reason as
        /// with QueueID.
        /// </summary>
        public override int Updatequeuetransferrecord_C3(string ooo_obj, string new_obj)
        {
            MySqlCommand command = new MySqlCommand(@"UPDATE `queuetransferrecord` SET `C3`=@new_obj WHERE `C3`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj); p_ooo_obj.MySqlDbType = MySqlDbType.String; command.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj = new MySqlParameter("new_obj", new_obj); p_new_obj.MySqlDbType = MySqlDbType.String; command.Parameters.Add(p_new_obj);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces N1 wherever it equals ooo_obj. The comparison is done in MySQL on the column's
        /// own decimal type, not in .NET.
        /// </summary>
        public override int Updatequeuetransferrecord_N1(decimal ooo_obj, decimal new_obj)
        {
            MySqlCommand command = new MySqlCommand(@"UPDATE `queuetransferrecord` SET `N1`=@new_obj WHERE `N1`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj); p_ooo_obj.MySqlDbType = MySqlDbType.Decimal; command.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj = new MySqlParameter("new_obj", new_obj); p_new_obj.MySqlDbType = MySqlDbType.Decimal; command.Parameters.Add(p_new_obj);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// The same bulk replacement for N2.
        /// </summary>
        public override int Updatequeuetransferrecord_N2(decimal ooo_obj, decimal new_obj)
        {
            MySqlCommand command = new MySqlCommand(@"UPDATE `queuetransferrecord` SET `N2`=@new_obj WHERE `N2`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj); p_ooo_obj.MySqlDbType = MySqlDbType.Decimal; command.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj = new MySqlParameter("new_obj", new_obj); p_new_obj.MySqlDbType = MySqlDbType.Decimal; command.Parameters.Add(p_new_obj);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// The same bulk replacement for N3.
        /// </summary>
        public override int Updatequeuetransferrecord_N3(decimal ooo_obj, decimal new_obj)
        {
            MySqlCommand command = new MySqlCommand(@"UPDATE `queuetransferrecord` SET `N3`=@new_obj WHERE `N3`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj); p_ooo_obj.MySqlDbType = MySqlDbType.Decimal; command.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj = new MySqlParameter("new_obj", new_obj); p_new_obj.MySqlDbType = MySqlDbType.Decimal; command.Parameters.Add(p_new_obj);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces T1 on every row whose T1 equals ooo_obj exactly, and returns the reported
        /// count.
        /// </summary>
        public override int Updatequeuetransferrecord_T1(DateTime ooo_obj, DateTime new_obj)
        {
            MySqlCommand command = new MySqlCommand(@"UPDATE `queuetransferrecord` SET `T1`=@new_obj WHERE `T1`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj); p_ooo_obj.MySqlDbType = MySqlDbType.DateTime; command.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj = new MySqlParameter("new_obj", new_obj); p_new_obj.MySqlDbType = MySqlDbType.DateTime; command.Parameters.Add(p_new_obj);
            return command.ExecuteNonQuery();
        }


        /// <summary>
        /// The same exact-match bulk replacement, applied to T2.
        /// </summary>
        public override int Updatequeuetransferrecord_T2(DateTime ooo_obj, DateTime new_obj)
        {
            MySqlCommand command = new MySqlCommand(@"UPDATE `queuetransferrecord` SET `T2`=@new_obj WHERE `T2`=@ooo_obj".Replace("@", "?"), conn, trans);
            MySqlParameter p_ooo_obj = new MySqlParameter("ooo_obj", ooo_obj); p_ooo_obj.MySqlDbType = MySqlDbType.DateTime; command.Parameters.Add(p_ooo_obj);
            MySqlParameter p_new_obj = new MySqlParameter("new_obj", new_obj); p_new_obj.MySqlDbType = MySqlDbType.DateTime; command.Parameters.Add(p_new_obj);
            return command.ExecuteNonQuery();
        }

        #endregion


    }

}
