/*
 * Reads and writes two MySQL tables with hand-written SQL on the connection and transaction held
 * in conn and trans. queuetimesplit rows are fetched by an exact StartTime or EndTime, or by a
 * filtered, sorted and paged search. queuetransferrecord rows are inserted, updated or deleted by
 * ID, loaded by ID, or have one column's value replaced in every row holding a given value. Each
 * method writes its SQL with @ markers, swaps them for the ? marker this MySQL provider reads,
 * binds typed parameters by name and executes at once. LoadqueuetransferrecordByID is built on
 * TryLoadqueuetransferrecordByID, and the other methods stand alone.
 */
namespace Queue.Helper
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;

    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns every queuetimesplit whose StartTime equals input_StartTime exactly. An empty
        /// list means no row matched.
        /// </summary>
        public override List<queuetimesplit> LoadqueuetimesplitsByStartTime(DateTime input_StartTime)
        {
            string commandText = @"SELECT 
				  `ID`
				, `StartTime`
				, `EndTime`
				FROM `queuetimesplit` WHERE `StartTime`=@StartTime";
            // The @ markers become ? markers here, and the parameter named StartTime, with no
            // prefix, is matched to ?StartTime by name. Every @ in the text is replaced, so a
            // literal @ cannot be used anywhere in this SQL.
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("StartTime", input_StartTime) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(item);
            List<queuetimesplit> list = new List<queuetimesplit>();
            // ExecuteReader sits outside the try, so a failure to run the query reaches the
            // caller, while a failure during reading is handled by the catch below.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // Each row becomes one queuetimesplit. GetValueByReaderFieldName reads a
                    // column by name with a type hint, and its object result is cast to the
                    // property's type.
                    queuetimesplit itemA = new queuetimesplit {
                        ID = (string) base.GetValueByReaderFieldName(reader, "ID", "string"),
                        StartTime = (DateTime) base.GetValueByReaderFieldName(reader, "StartTime", "DateTime"),
                        EndTime = (DateTime) base.GetValueByReaderFieldName(reader, "EndTime", "DateTime")
                    };
                    list.Add(itemA);
                }
            }
            catch (Exception exception)
            {
                // The error is logged and not rethrown, so the caller gets the rows read before
                // the failure, possibly none, with no sign that reading stopped early.
                LogHelper.Log.Error<Exception>(exception);
            }
            finally
            {
                // Closing in finally frees the connection for the next command whether or not
                // reading succeeded, because a MySQL connection allows only one open reader at a
                // time.
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Works like LoadqueuetimesplitsByStartTime but matches EndTime exactly, with the same
        /// handling of read errors and the same empty list when nothing matches.
        /// </summary>
        public override List<queuetimesplit> LoadqueuetimesplitsByEndTime(DateTime input_EndTime)
        {
            string commandText = @"SELECT 
				  `ID`
				, `StartTime`
				, `EndTime`
				FROM `queuetimesplit` WHERE `EndTime`=@EndTime";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("EndTime", input_EndTime) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(item);
            List<queuetimesplit> list = new List<queuetimesplit>();
            // As above, a failure in ExecuteReader itself propagates, because only the reading
            // loop is inside the try.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuetimesplit itemA = new queuetimesplit {
                        ID = (string) base.GetValueByReaderFieldName(reader, "ID", "string"),
                        StartTime = (DateTime) base.GetValueByReaderFieldName(reader, "StartTime", "DateTime"),
                        EndTime = (DateTime) base.GetValueByReaderFieldName(reader, "EndTime", "DateTime")
                    };
                    list.Add(itemA);
                }
            }
            catch (Exception exception)
            {
                // Logged and swallowed, so a partial list is returned, as in the StartTime lookup.
                LogHelper.Log.Error<Exception>(exception);
            }
            finally
            {
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Builds one filtered query and runs two statements in a single round trip: a count of all
        /// matches, then one page of rows. Both results come back in one SearchModel.
        /// </summary>
        public override SearchModel<queuetimesplit> Searchqueuetimesplit(Search_queuetimesplit args)
        {
            SearchModel<queuetimesplit> model = new SearchModel<queuetimesplit>();
            // WHERE 1=1 is always true, so the base text is valid with no filter, and each
            // condition added after it only narrows the match.
            StringBuilder builder = new StringBuilder(@"SELECT 
				  `ID`
				, `StartTime`
				, `EndTime`
				FROM `queuetimesplit` WHERE 1=1");
            MySqlCommand command = new MySqlCommand();
            // The three filter calls are given builder and command, so whatever conditions and
            // parameters they add land in the same text and the same parameter collection used
            // below.
            base.SetParameters_Equals(builder, command, "ID", "as_ID", args.ID);
            base.SetParameters_Between(builder, command, "StartTime", "as_StartTime", args.StartTimeFrom, args.StartTimeTo);
            base.SetParameters_Between(builder, command, "EndTime", "as_EndTime", args.EndTimeFrom, args.EndTimeTo);
            // The count is taken here, before ORDER BY and LIMIT are appended, so Total is the
            // number of all matching rows and not the size of the page. Example: 45 matches with
            // Start 20 and PageSize 10 gives Total 45 and at most 10 rows in Objs.
            string str2 = string.Format("SELECT COUNT(*) FROM ({0}) as T", builder.ToString());
            // OrderBy is inserted into the SQL as text, so it is used only when the regex accepts
            // it. It must be one or more comma-separated names of word characters, each optionally
            // in backticks and optionally followed by ASC or DESC, in any letter case. "StartTime
            // DESC, `ID`" passes, while text with a semicolon or parenthesis fails, and the query
            // then runs with no ORDER BY.
            if (!string.IsNullOrEmpty(args.Info.OrderBy)
                && Regex.IsMatch(args.Info.OrderBy, @"^\s*`?\w+`?(\s+(ASC|DESC))?(\s*,\s*`?\w+`?(\s+(ASC|DESC))?)*\s*$", RegexOptions.IgnoreCase))
            {
                builder.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            // MySQL reads LIMIT a,b as skip a rows, then return at most b. Start is therefore a
            // row offset, not a page number. Without an ORDER BY, the server chooses which rows
            // fall on the page.
            builder.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
            // The count statement and the page statement are joined by a semicolon into one
            // command, with the count first. They share one parameter collection, so each filter
            // value binds in both. The swap runs on the finished text, so any @ the filter calls
            // wrote becomes ? as well.
            command.CommandText = str2.Replace("@", "?") + ";" + builder.ToString().Replace("@", "?");
            // The command was created empty, so its connection and transaction must be attached
            // before ExecuteReader.
            command.Connection = this.conn;
            command.Transaction = this.trans;
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                // The first result set holds the single COUNT row, and NextResult then moves to
                // the page rows. This order must match the order of the statements in CommandText.
                reader.Read();
                model.Total = reader.GetDecimal(0);
                reader.NextResult();
                while (reader.Read())
                {
                    queuetimesplit item = new queuetimesplit {
                        ID = (string) base.GetValueByReaderFieldName(reader, "ID", "string"),
                        StartTime = (DateTime) base.GetValueByReaderFieldName(reader, "StartTime", "DateTime"),
                        EndTime = (DateTime) base.GetValueByReaderFieldName(reader, "EndTime", "DateTime")
                    };
                    model.Objs.Add(item);
                }
            }
            catch (Exception exception)
            {
                // Not rethrown, so a failure leaves the model as far as it was filled, for example
                // with Total set and Objs partly loaded.
                LogHelper.Log.Error<Exception>(exception);
            }
            finally
            {
                reader.Close();
            }
            // The model is returned even after a logged failure, so callers cannot tell a failed
            // search from a short result by the return value alone.
            return model;
        }

        /// <summary>
        /// Writes one queuetransferrecord row with all 13 columns taken from obj. It returns the
        /// affected-row count from ExecuteNonQuery, which is 1 when the row is written. There is no
        /// catch, so server errors reach the caller.
        /// </summary>
        public override int Insertqueuetransferrecord(queuetransferrecord obj)
        {
            string commandText = @"INSERT INTO `queuetransferrecord`(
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
				)";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            // Each parameter's MySqlDbType is set explicitly instead of inferred from the .NET
            // value. The types are String for ID, QueueID and C1 to C3, Int32 for RecordType,
            // Decimal for N1 to N3, and DateTime for CreatedTime and T1 to T3. Binding is by name,
            // so the order of the Add calls need not follow the column list.
            MySqlParameter item = new MySqlParameter("ID", obj.ID) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(item);
            MySqlParameter parameter2 = new MySqlParameter("RecordType", obj.RecordType) {
                MySqlDbType = MySqlDbType.Int32
            };
            command.Parameters.Add(parameter2);
            MySqlParameter parameter3 = new MySqlParameter("CreatedTime", obj.CreatedTime) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(parameter3);
            MySqlParameter parameter4 = new MySqlParameter("QueueID", obj.QueueID) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(parameter4);
            MySqlParameter parameter5 = new MySqlParameter("C1", obj.C1) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(parameter5);
            MySqlParameter parameter6 = new MySqlParameter("C2", obj.C2) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(parameter6);
            MySqlParameter parameter7 = new MySqlParameter("C3", obj.C3) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(parameter7);
            MySqlParameter parameter8 = new MySqlParameter("N1", obj.N1) {
                MySqlDbType = MySqlDbType.Decimal
            };
            command.Parameters.Add(parameter8);
            MySqlParameter parameter9 = new MySqlParameter("N2", obj.N2) {
                MySqlDbType = MySqlDbType.Decimal
            };
            command.Parameters.Add(parameter9);
            MySqlParameter parameter10 = new MySqlParameter("N3", obj.N3) {
                MySqlDbType = MySqlDbType.Decimal
            };
            command.Parameters.Add(parameter10);
            MySqlParameter parameter11 = new MySqlParameter("T1", obj.T1) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(parameter11);
            MySqlParameter parameter12 = new MySqlParameter("T2", obj.T2) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(parameter12);
            MySqlParameter parameter13 = new MySqlParameter("T3", obj.T3) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(parameter13);
            // Runs the INSERT and returns its affected-row count.
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites every column except ID in the row whose ID equals obj.ID. Any obj property
        /// left at its default value overwrites the stored value too. The result is the count the
        /// server reports, which is 0 when no row has that ID.
        /// </summary>
        public override int UpdatequeuetransferrecordByID(queuetransferrecord obj)
        {
            string commandText = @"UPDATE `queuetransferrecord` SET 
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
 				WHERE `ID`=@ID";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            // ID is bound first although it appears last in the SQL. Because ?ID is matched by
            // name, the position does not matter.
            MySqlParameter item = new MySqlParameter("ID", obj.ID) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(item);
            MySqlParameter parameter2 = new MySqlParameter("RecordType", obj.RecordType) {
                MySqlDbType = MySqlDbType.Int32
            };
            command.Parameters.Add(parameter2);
            MySqlParameter parameter3 = new MySqlParameter("CreatedTime", obj.CreatedTime) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(parameter3);
            MySqlParameter parameter4 = new MySqlParameter("QueueID", obj.QueueID) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(parameter4);
            MySqlParameter parameter5 = new MySqlParameter("C1", obj.C1) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(parameter5);
            MySqlParameter parameter6 = new MySqlParameter("C2", obj.C2) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(parameter6);
            MySqlParameter parameter7 = new MySqlParameter("C3", obj.C3) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(parameter7);
            MySqlParameter parameter8 = new MySqlParameter("N1", obj.N1) {
                MySqlDbType = MySqlDbType.Decimal
            };
            command.Parameters.Add(parameter8);
            MySqlParameter parameter9 = new MySqlParameter("N2", obj.N2) {
                MySqlDbType = MySqlDbType.Decimal
            };
            command.Parameters.Add(parameter9);
            MySqlParameter parameter10 = new MySqlParameter("N3", obj.N3) {
                MySqlDbType = MySqlDbType.Decimal
            };
            command.Parameters.Add(parameter10);
            MySqlParameter parameter11 = new MySqlParameter("T1", obj.T1) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(parameter11);
            MySqlParameter parameter12 = new MySqlParameter("T2", obj.T2) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(parameter12);
            MySqlParameter parameter13 = new MySqlParameter("T3", obj.T3) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(parameter13);
            // No exception is raised when nothing matched, so callers must check the returned
            // count to know whether the row existed.
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes the row with the given ID and returns the affected count. A missing ID gives 0,
        /// not an exception.
        /// </summary>
        public override int DeletequeuetransferrecordByID(string input_ID)
        {
            string commandText = @"DELETE FROM `queuetransferrecord` WHERE `ID`=@ID";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("ID", input_ID) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(item);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns null when no row has input_ID. The loop replaces record on each row read, so if
        /// several rows shared the ID the last one read would be returned.
        /// </summary>
        public override queuetransferrecord TryLoadqueuetransferrecordByID(string input_ID)
        {
            string commandText = @"SELECT 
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
 				FROM `queuetransferrecord` WHERE `ID`=@ID";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("ID", input_ID) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(item);
            queuetransferrecord record = null;
            // Outside the try, like the other readers, so a failing query propagates directly.
            // Read errors are logged and then rethrown by the catch.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // Reads all 13 columns, each with a type hint that matches its cast: int for
                    // RecordType, decimal for N1 to N3, DateTime for CreatedTime and T1 to T3, and
                    // string for the rest.
                    record = new queuetransferrecord {
                        ID = (string) base.GetValueByReaderFieldName(reader, "ID", "string"),
                        RecordType = (int) base.GetValueByReaderFieldName(reader, "RecordType", "int"),
                        CreatedTime = (DateTime) base.GetValueByReaderFieldName(reader, "CreatedTime", "DateTime"),
                        QueueID = (string) base.GetValueByReaderFieldName(reader, "QueueID", "string"),
                        C1 = (string) base.GetValueByReaderFieldName(reader, "C1", "string"),
                        C2 = (string) base.GetValueByReaderFieldName(reader, "C2", "string"),
                        C3 = (string) base.GetValueByReaderFieldName(reader, "C3", "string"),
                        N1 = (decimal) base.GetValueByReaderFieldName(reader, "N1", "decimal"),
                        N2 = (decimal) base.GetValueByReaderFieldName(reader, "N2", "decimal"),
                        N3 = (decimal) base.GetValueByReaderFieldName(reader, "N3", "decimal"),
                        T1 = (DateTime) base.GetValueByReaderFieldName(reader, "T1", "DateTime"),
                        T2 = (DateTime) base.GetValueByReaderFieldName(reader, "T2", "DateTime"),
                        T3 = (DateTime) base.GetValueByReaderFieldName(reader, "T3", "DateTime")
                    };
                }
            }
            catch (Exception exception)
            {
                // A failed read is logged and rethrown, so LoadqueuetransferrecordByID never
                // reports it as missing.
                LogHelper.Log.Error<Exception>(exception);
                throw;
            }
            finally
            {
                reader.Close();
            }
            // Returns null only when no row was read, because any exception during reading has
            // already left the method through the rethrow.
            return record;
        }

        /// <summary>
        /// Turns the null from TryLoadqueuetransferrecordByID into an ExSys exception whose message
        /// carries the ID. Read errors rethrown there pass through here unchanged.
        /// </summary>
        public override queuetransferrecord LoadqueuetransferrecordByID(string input_ID)
        {
            queuetransferrecord record = this.TryLoadqueuetransferrecordByID(input_ID);
            if (record == null)
            {
                throw new ExSys("The queuetransferrecord does not exist!\r\nID: " + input_ID.ToString(), new object[0]);
            }
            return record;
        }

        /// <summary>
        /// Not keyed by ID. Sets RecordType to new_obj in every row whose RecordType equals
        /// ooo_obj, and returns the count the server reports. Example: called with 1 and 2 when
        /// three rows have type 1, all three end up with type 2.
        /// </summary>
        public override int Updatequeuetransferrecord_RecordType(int ooo_obj, int new_obj)
        {
            // ooo_obj and new_obj are bound by name, so each appears once in the text and maps to
            // its own parameter.
            string commandText = @"UPDATE `queuetransferrecord` SET `RecordType`=@new_obj WHERE `RecordType`=@ooo_obj";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("ooo_obj", ooo_obj) {
                MySqlDbType = MySqlDbType.Int32
            };
            command.Parameters.Add(item);
            MySqlParameter parameter2 = new MySqlParameter("new_obj", new_obj) {
                MySqlDbType = MySqlDbType.Int32
            };
            command.Parameters.Add(parameter2);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces CreatedTime across every row holding ooo_obj. Only stored values exactly equal
        /// to ooo_obj are matched, so a value differing by any fraction is left alone.
        /// </summary>
        public override int Updatequeuetransferrecord_CreatedTime(DateTime ooo_obj, DateTime new_obj)
        {
            string commandText = @"UPDATE `queuetransferrecord` SET `CreatedTime`=@new_obj WHERE `CreatedTime`=@ooo_obj";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("ooo_obj", ooo_obj) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(item);
            MySqlParameter parameter2 = new MySqlParameter("new_obj", new_obj) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(parameter2);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Moves every record whose QueueID equals ooo_obj to new_obj in one statement, whatever
        /// its ID.
        /// </summary>
        public override int Updatequeuetransferrecord_QueueID(string ooo_obj, string new_obj)
        {
            string commandText = @"UPDATE `queuetransferrecord` SET `QueueID`=@new_obj WHERE `QueueID`=@ooo_obj";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("ooo_obj", ooo_obj) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(item);
            MySqlParameter parameter2 = new MySqlParameter("new_obj", new_obj) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(parameter2);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces C1 in every row whose C1 equals ooo_obj. The comparison is made by the server
        /// on the stored text.
        /// </summary>
        public override int Updatequeuetransferrecord_C1(string ooo_obj, string new_obj)
        {
            string commandText = @"UPDATE `queuetransferrecord` SET `C1`=@new_obj WHERE `C1`=@ooo_obj";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("ooo_obj", ooo_obj) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(item);
            MySqlParameter parameter2 = new MySqlParameter("new_obj", new_obj) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(parameter2);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Same bulk replacement as for C1, applied to C2.
        /// </summary>
        public override int Updatequeuetransferrecord_C2(string ooo_obj, string new_obj)
        {
            string commandText = @"UPDATE `queuetransferrecord` SET `C2`=@new_obj WHERE `C2`=@ooo_obj";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("ooo_obj", ooo_obj) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(item);
            MySqlParameter parameter2 = new MySqlParameter("new_obj", new_obj) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(parameter2);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Same bulk replacement as for C1, applied to C3.
        /// </summary>
        public override int Updatequeuetransferrecord_C3(string ooo_obj, string new_obj)
        {
            string commandText = @"UPDATE `queuetransferrecord` SET `C3`=@new_obj WHERE `C3`=@ooo_obj";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("ooo_obj", ooo_obj) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(item);
            MySqlParameter parameter2 = new MySqlParameter("new_obj", new_obj) {
                MySqlDbType = MySqlDbType.String
            };
            command.Parameters.Add(parameter2);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces N1 in every row whose N1 equals ooo_obj. Both values are sent as Decimal, so
        /// the match is numeric: for example, ooo_obj 5 matches a stored 5.00.
        /// </summary>
        public override int Updatequeuetransferrecord_N1(decimal ooo_obj, decimal new_obj)
        {
            string commandText = @"UPDATE `queuetransferrecord` SET `N1`=@new_obj WHERE `N1`=@ooo_obj";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("ooo_obj", ooo_obj) {
                MySqlDbType = MySqlDbType.Decimal
            };
            command.Parameters.Add(item);
            MySqlParameter parameter2 = new MySqlParameter("new_obj", new_obj) {
                MySqlDbType = MySqlDbType.Decimal
            };
            command.Parameters.Add(parameter2);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Same numeric bulk replacement as for N1, applied to N2.
        /// </summary>
        public override int Updatequeuetransferrecord_N2(decimal ooo_obj, decimal new_obj)
        {
            string commandText = @"UPDATE `queuetransferrecord` SET `N2`=@new_obj WHERE `N2`=@ooo_obj";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("ooo_obj", ooo_obj) {
                MySqlDbType = MySqlDbType.Decimal
            };
            command.Parameters.Add(item);
            MySqlParameter parameter2 = new MySqlParameter("new_obj", new_obj) {
                MySqlDbType = MySqlDbType.Decimal
            };
            command.Parameters.Add(parameter2);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Same numeric bulk replacement as for N1, applied to N3.
        /// </summary>
        public override int Updatequeuetransferrecord_N3(decimal ooo_obj, decimal new_obj)
        {
            string commandText = @"UPDATE `queuetransferrecord` SET `N3`=@new_obj WHERE `N3`=@ooo_obj";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("ooo_obj", ooo_obj) {
                MySqlDbType = MySqlDbType.Decimal
            };
            command.Parameters.Add(item);
            MySqlParameter parameter2 = new MySqlParameter("new_obj", new_obj) {
                MySqlDbType = MySqlDbType.Decimal
            };
            command.Parameters.Add(parameter2);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Replaces T1 in every row whose T1 equals ooo_obj exactly, binding both values as
        /// DateTime.
        /// </summary>
        public override int Updatequeuetransferrecord_T1(DateTime ooo_obj, DateTime new_obj)
        {
            string commandText = @"UPDATE `queuetransferrecord` SET `T1`=@new_obj WHERE `T1`=@ooo_obj";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("ooo_obj", ooo_obj) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(item);
            MySqlParameter parameter2 = new MySqlParameter("new_obj", new_obj) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(parameter2);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Same DateTime bulk replacement as for T1, applied to T2.
        /// </summary>
        public override int Updatequeuetransferrecord_T2(DateTime ooo_obj, DateTime new_obj)
        {
            string commandText = @"UPDATE `queuetransferrecord` SET `T2`=@new_obj WHERE `T2`=@ooo_obj";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("ooo_obj", ooo_obj) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(item);
            MySqlParameter parameter2 = new MySqlParameter("new_obj", new_obj) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(parameter2);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Same DateTime bulk replacement as for T1, applied to T3. The returned count tells how
        /// many rows held ooo_obj.
        /// </summary>
        public override int Updatequeuetransferrecord_T3(DateTime ooo_obj, DateTime new_obj)
        {
            string commandText = @"UPDATE `queuetransferrecord` SET `T3`=@new_obj WHERE `T3`=@ooo_obj";
            MySqlCommand command = new MySqlCommand(commandText.Replace("@", "?"), this.conn, this.trans);
            MySqlParameter item = new MySqlParameter("ooo_obj", ooo_obj) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(item);
            MySqlParameter parameter2 = new MySqlParameter("new_obj", new_obj) {
                MySqlDbType = MySqlDbType.DateTime
            };
            command.Parameters.Add(parameter2);
            return command.ExecuteNonQuery();
        }
    }
}
