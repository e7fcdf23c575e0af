/*
 * Counts, deletes, loads and pages rows of the `queuebwuser` table, running every command on the
 * proxy's shared `conn` and `trans` fields so all calls take part in the same connection and
 * transaction. Each query is written with `@Name` markers, and every `@` in the SQL text is then
 * replaced with `?` so the markers match the MySQL `?Name` style for the unprefixed parameter
 * names added to the command. Load and search methods turn each reader row into a `queuebwuser`
 * through `GetValueByReaderFieldName`. They log, rather than rethrow, any exception raised while
 * reading rows. The search method sends a count statement and a paged select in one batch and
 * reads the two result sets in order.
 */
namespace Queue.Helper
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Text;
    using System.Text.RegularExpressions;

    public partial class MySqlObjectProxy : ObjectProxy
    {

        /// <summary>
        /// Counts rows whose `Type` equals the argument, declaring the parameter as `Bit`.
        /// `COUNT(*)` yields 0 when nothing matches, and the null/DBNull guard below also returns 0
        /// if the scalar comes back empty.
        /// </summary>
        public override decimal CountqueuebwusersByType(byte input_Type)
        {
            MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queuebwuser` WHERE `Type`=@Type".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter value = new MySqlParameter("Type", input_Type);
            value.MySqlDbType = MySqlDbType.Bit;
            command.Parameters.Add(value);
            // `ExecuteScalar` returns the single count value boxed as an object.
            // `Convert.ToDecimal` turns it into the decimal this method returns, so a count of 42
            // becomes 42M.
            object obj2 = command.ExecuteScalar();
            if ((obj2 != null) && !Convert.IsDBNull(obj2))
            {
                return Convert.ToDecimal(obj2);
            }
            return 0M;
        }

        /// <summary>
        /// This is an equality test and not a range, so only rows whose stored `CreateTime` equals
        /// the given `DateTime` are counted.
        /// </summary>
        public override decimal CountqueuebwusersByCreateTime(DateTime input_CreateTime)
        {
            MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queuebwuser` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter value = new MySqlParameter("CreateTime", input_CreateTime);
            value.MySqlDbType = MySqlDbType.Datetime;
            command.Parameters.Add(value);
            object obj2 = command.ExecuteScalar();
            if ((obj2 != null) && !Convert.IsDBNull(obj2))
            {
                return Convert.ToDecimal(obj2);
            }
            return 0M;
        }

        /// <summary>
        /// Same pattern as the `Type` count, applied to the `Record` column, which is also sent as
        /// `Bit`.
        /// </summary>
        public override decimal CountqueuebwusersByRecord(byte input_Record)
        {
            MySqlCommand command = new MySqlCommand("SELECT COUNT(*) FROM `queuebwuser` WHERE `Record`=@Record".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter value = new MySqlParameter("Record", input_Record);
            value.MySqlDbType = MySqlDbType.Bit;
            command.Parameters.Add(value);
            object obj2 = command.ExecuteScalar();
            if ((obj2 != null) && !Convert.IsDBNull(obj2))
            {
                return Convert.ToDecimal(obj2);
            }
            return 0M;
        }

        /// <summary>
        /// The statement has no WHERE clause, so every row of the table is removed. The return
        /// value is the affected-row count from `ExecuteNonQuery`, for example 0 on an empty table.
        /// The `@` replacement has nothing to change here.
        /// </summary>
        public override int Deletequeuebwusers()
        {
            return new MySqlCommand("DELETE FROM `queuebwuser`".Replace("@", "?"), this.conn, this.trans).ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every row whose `Phone` equals the argument, not just the first match. It
        /// returns how many rows were deleted, or 0 when none matched.
        /// </summary>
        public override int DeletequeuebwusersByPhone(string input_Phone)
        {
            MySqlCommand command = new MySqlCommand("DELETE FROM `queuebwuser` WHERE `Phone`=@Phone".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter value = new MySqlParameter("Phone", input_Phone);
            value.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(value);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes all rows with the given `IdCardNo` and returns the affected-row count.
        /// </summary>
        public override int DeletequeuebwusersByIdCardNo(string input_IdCardNo)
        {
            MySqlCommand command = new MySqlCommand("DELETE FROM `queuebwuser` WHERE `IdCardNo`=@IdCardNo".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter value = new MySqlParameter("IdCardNo", input_IdCardNo);
            value.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(value);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes all rows with the given `Name`. It is an exact equality match with no wildcard
        /// handling, and it returns the affected-row count.
        /// </summary>
        public override int DeletequeuebwusersByName(string input_Name)
        {
            MySqlCommand command = new MySqlCommand("DELETE FROM `queuebwuser` WHERE `Name`=@Name".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter value = new MySqlParameter("Name", input_Name);
            value.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(value);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes all rows whose `Type` equals the argument. As in the count methods, the
        /// parameter is declared `Bit`.
        /// </summary>
        public override int DeletequeuebwusersByType(byte input_Type)
        {
            MySqlCommand command = new MySqlCommand("DELETE FROM `queuebwuser` WHERE `Type`=@Type".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter value = new MySqlParameter("Type", input_Type);
            value.MySqlDbType = MySqlDbType.Bit;
            command.Parameters.Add(value);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes rows whose `CreateTime` exactly equals the argument. Rows created at other
        /// instants, even on the same day, are kept.
        /// </summary>
        public override int DeletequeuebwusersByCreateTime(DateTime input_CreateTime)
        {
            MySqlCommand command = new MySqlCommand("DELETE FROM `queuebwuser` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter value = new MySqlParameter("CreateTime", input_CreateTime);
            value.MySqlDbType = MySqlDbType.Datetime;
            command.Parameters.Add(value);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes all rows whose `Record` equals the argument, with the parameter declared `Bit`.
        /// </summary>
        public override int DeletequeuebwusersByRecord(byte input_Record)
        {
            MySqlCommand command = new MySqlCommand("DELETE FROM `queuebwuser` WHERE `Record`=@Record".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter value = new MySqlParameter("Record", input_Record);
            value.MySqlDbType = MySqlDbType.Bit;
            command.Parameters.Add(value);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads the whole table into a new list. There is no ORDER BY, so the list order is
        /// whatever the server returns.
        /// </summary>
        public override List<queuebwuser> Loadqueuebwusers()
        {
            // The `\r\n\t` sequences are only whitespace inside the SQL. The column names listed
            // here must match the names passed to `GetValueByReaderFieldName` below.
            MySqlCommand command = new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IdCardNo`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `Type`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queuebwuser`".Replace("@", "?"), this.conn, this.trans);
            List<queuebwuser> list = new List<queuebwuser>();
            // `ExecuteReader` sits outside the try block, so a failure while executing the query
            // reaches the caller. Only failures while reading rows are caught and logged.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuebwuser item = new queuebwuser();
                    // Each helper result is cast straight to the property type. If the type-name
                    // string and the cast disagree, the cast throws `InvalidCastException`, which
                    // the catch below logs.
                    item.ID = (string) this.GetValueByReaderFieldName(reader, "ID", "string");
                    item.Phone = (string) this.GetValueByReaderFieldName(reader, "Phone", "string");
                    item.IdCardNo = (string) this.GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item.Name = (string) this.GetValueByReaderFieldName(reader, "Name", "string");
                    item.Type = (byte)this.GetValueByReaderFieldName(reader, "Type", "byte");
                    item.CreateTime = (DateTime) this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item.Record = (byte)this.GetValueByReaderFieldName(reader, "Record", "byte");
                    list.Add(item);
                }
            }
            catch (Exception exception)
            {
                // Logging ends the loop without rethrowing. The caller receives the items added
                // before the failure and gets no error signal.
                LogHelper.Log.Error(exception);
            }
            finally
            {
                // Closing in `finally` frees the connection for its next command, because a MySQL
                // connection allows only one open reader at a time.
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Returns every row whose `Phone` equals the argument, mapped field by field the same way
        /// as the full load. The list is empty when nothing matches.
        /// </summary>
        public override List<queuebwuser> LoadqueuebwusersByPhone(string input_Phone)
        {
            MySqlCommand command = new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IdCardNo`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `Type`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queuebwuser` WHERE `Phone`=@Phone".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter value = new MySqlParameter("Phone", input_Phone);
            value.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(value);
            List<queuebwuser> list = new List<queuebwuser>();
            // Reading and error handling follow the full load: execution errors propagate, and
            // row-mapping errors are logged and leave a partial list.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuebwuser item = new queuebwuser();
                    item.ID = (string) this.GetValueByReaderFieldName(reader, "ID", "string");
                    item.Phone = (string) this.GetValueByReaderFieldName(reader, "Phone", "string");
                    item.IdCardNo = (string) this.GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item.Name = (string) this.GetValueByReaderFieldName(reader, "Name", "string");
                    item.Type = (byte)this.GetValueByReaderFieldName(reader, "Type", "byte");
                    item.CreateTime = (DateTime) this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item.Record = (byte)this.GetValueByReaderFieldName(reader, "Record", "byte");
                    list.Add(item);
                }
            }
            catch (Exception exception)
            {
                LogHelper.Log.Error(exception);
            }
            finally
            {
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Returns all rows with the given `IdCardNo`. Several rows can share it, so the result is
        /// a list and not a single item.
        /// </summary>
        public override List<queuebwuser> LoadqueuebwusersByIdCardNo(string input_IdCardNo)
        {
            MySqlCommand command = new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IdCardNo`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `Type`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queuebwuser` WHERE `IdCardNo`=@IdCardNo".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter value = new MySqlParameter("IdCardNo", input_IdCardNo);
            value.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(value);
            List<queuebwuser> list = new List<queuebwuser>();
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuebwuser item = new queuebwuser();
                    item.ID = (string) this.GetValueByReaderFieldName(reader, "ID", "string");
                    item.Phone = (string) this.GetValueByReaderFieldName(reader, "Phone", "string");
                    item.IdCardNo = (string) this.GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item.Name = (string) this.GetValueByReaderFieldName(reader, "Name", "string");
                    item.Type = (byte)this.GetValueByReaderFieldName(reader, "Type", "byte");
                    item.CreateTime = (DateTime) this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item.Record = (byte)this.GetValueByReaderFieldName(reader, "Record", "byte");
                    list.Add(item);
                }
            }
            catch (Exception exception)
            {
                LogHelper.Log.Error(exception);
            }
            finally
            {
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Returns all rows whose `Name` equals the argument exactly.
        /// </summary>
        public override List<queuebwuser> LoadqueuebwusersByName(string input_Name)
        {
            MySqlCommand command = new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IdCardNo`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `Type`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queuebwuser` WHERE `Name`=@Name".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter value = new MySqlParameter("Name", input_Name);
            value.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(value);
            List<queuebwuser> list = new List<queuebwuser>();
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuebwuser item = new queuebwuser();
                    item.ID = (string) this.GetValueByReaderFieldName(reader, "ID", "string");
                    item.Phone = (string) this.GetValueByReaderFieldName(reader, "Phone", "string");
                    item.IdCardNo = (string) this.GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item.Name = (string) this.GetValueByReaderFieldName(reader, "Name", "string");
                    item.Type = (byte)this.GetValueByReaderFieldName(reader, "Type", "byte");
                    item.CreateTime = (DateTime) this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item.Record = (byte)this.GetValueByReaderFieldName(reader, "Record", "byte");
                    list.Add(item);
                }
            }
            catch (Exception exception)
            {
                LogHelper.Log.Error(exception);
            }
            finally
            {
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Returns rows whose `Type` equals the argument. The filter parameter is declared `Bit`,
        /// while the column is read back through the `"byte"` type name.
        /// </summary>
        public override List<queuebwuser> LoadqueuebwusersByType(byte input_Type)
        {
            MySqlCommand command = new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IdCardNo`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `Type`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queuebwuser` WHERE `Type`=@Type".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter value = new MySqlParameter("Type", input_Type);
            value.MySqlDbType = MySqlDbType.Bit;
            command.Parameters.Add(value);
            List<queuebwuser> list = new List<queuebwuser>();
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuebwuser item = new queuebwuser();
                    item.ID = (string) this.GetValueByReaderFieldName(reader, "ID", "string");
                    item.Phone = (string) this.GetValueByReaderFieldName(reader, "Phone", "string");
                    item.IdCardNo = (string) this.GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item.Name = (string) this.GetValueByReaderFieldName(reader, "Name", "string");
                    item.Type = (byte)this.GetValueByReaderFieldName(reader, "Type", "byte");
                    item.CreateTime = (DateTime) this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item.Record = (byte)this.GetValueByReaderFieldName(reader, "Record", "byte");
                    list.Add(item);
                }
            }
            catch (Exception exception)
            {
                LogHelper.Log.Error(exception);
            }
            finally
            {
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Returns rows whose `CreateTime` exactly equals the argument. Use the search method for a
        /// From/To range.
        /// </summary>
        public override List<queuebwuser> LoadqueuebwusersByCreateTime(DateTime input_CreateTime)
        {
            MySqlCommand command = new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IdCardNo`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `Type`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queuebwuser` WHERE `CreateTime`=@CreateTime".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter value = new MySqlParameter("CreateTime", input_CreateTime);
            value.MySqlDbType = MySqlDbType.Datetime;
            command.Parameters.Add(value);
            List<queuebwuser> list = new List<queuebwuser>();
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuebwuser item = new queuebwuser();
                    item.ID = (string) this.GetValueByReaderFieldName(reader, "ID", "string");
                    item.Phone = (string) this.GetValueByReaderFieldName(reader, "Phone", "string");
                    item.IdCardNo = (string) this.GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item.Name = (string) this.GetValueByReaderFieldName(reader, "Name", "string");
                    item.Type = (byte)this.GetValueByReaderFieldName(reader, "Type", "byte");
                    item.CreateTime = (DateTime) this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item.Record = (byte)this.GetValueByReaderFieldName(reader, "Record", "byte");
                    list.Add(item);
                }
            }
            catch (Exception exception)
            {
                LogHelper.Log.Error(exception);
            }
            finally
            {
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Returns rows whose `Record` equals the argument, with the parameter declared `Bit`.
        /// </summary>
        public override List<queuebwuser> LoadqueuebwusersByRecord(byte input_Record)
        {
            MySqlCommand command = new MySqlCommand("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IdCardNo`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `Type`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queuebwuser` WHERE `Record`=@Record".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter value = new MySqlParameter("Record", input_Record);
            value.MySqlDbType = MySqlDbType.Bit;
            command.Parameters.Add(value);
            List<queuebwuser> list = new List<queuebwuser>();
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuebwuser item = new queuebwuser();
                    item.ID = (string) this.GetValueByReaderFieldName(reader, "ID", "string");
                    item.Phone = (string) this.GetValueByReaderFieldName(reader, "Phone", "string");
                    item.IdCardNo = (string) this.GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item.Name = (string) this.GetValueByReaderFieldName(reader, "Name", "string");
                    item.Type = (byte)this.GetValueByReaderFieldName(reader, "Type", "byte");
                    item.CreateTime = (DateTime) this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item.Record = (byte)this.GetValueByReaderFieldName(reader, "Record", "byte");
                    list.Add(item);
                }
            }
            catch (Exception exception)
            {
                LogHelper.Log.Error(exception);
            }
            finally
            {
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Builds one filtered query from `args`, then sends a count of all matches and one page of
        /// rows in a single batch. The count goes to `model.Total` and the rows to `model.Objs`.
        /// </summary>
        public override SearchModel<queuebwuser> Searchqueuebwuser(Search_queuebwuser args)
        {
            SearchModel<queuebwuser> model = new SearchModel<queuebwuser>();
            // `WHERE 1=1` is always true, so with no filters the query matches every row. It also
            // gives the conditions appended by the helper calls below an existing WHERE to attach
            // to.
            StringBuilder sql = new StringBuilder("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `Phone`\r\n\t\t\t\t, `IdCardNo`\r\n\t\t\t\t, `Name`\r\n\t\t\t\t, `Type`\r\n\t\t\t\t, `CreateTime`\r\n\t\t\t\t, `Record`\r\n\t\t\t\tFROM `queuebwuser` WHERE 1=1");
            // The command starts without text, connection or transaction. The helper calls can add
            // parameters to it while the SQL is still being built, and the rest is filled in once
            // both statements are ready.
            MySqlCommand command = new MySqlCommand();
            // Each helper receives the shared StringBuilder and command, the column name, a
            // parameter name prefix and the filter value or values. The SQL text and parameter
            // collection are built together, so these calls must come before the count text is
            // taken.
            this.SetParameters_Equals(sql, command, "ID", "as_ID", args.ID);
            this.SetParameters_Equals(sql, command, "Phone", "as_Phone", args.Phone);
            this.SetParameters_Equals(sql, command, "IdCardNo", "as_IdCardNo", args.IdCardNo);
            this.SetParameters_Equals(sql, command, "Name", "as_Name", args.Name);
            // The byte range bounds for `Type` and `Record` are cast to `int?` before being passed
            // to the between helper, while the `CreateTime` bounds are passed as they are.
            this.SetParameters_Between(sql, command, "Type", "as_Type", (int?) args.TypeFrom, (int?) args.TypeTo);
            this.SetParameters_Between(sql, command, "CreateTime", "as_CreateTime", args.CreateTimeFrom, args.CreateTimeTo);
            this.SetParameters_Between(sql, command, "Record", "as_Record", (int?) args.RecordFrom, (int?) args.RecordTo);
            // The count wraps the filtered SELECT as a derived table and is captured before ORDER
            // BY and LIMIT are appended. `Total` therefore counts all matches, not just the page.
            // For example, with 57 matches, Start 20 and PageSize 10, `Total` is 57 and `Objs`
            // holds 10 rows.
            string str = string.Format("SELECT COUNT(*) FROM ({0}) as T", sql.ToString());
            // `OrderBy` is inserted as raw SQL text. It is only appended when it consists solely
            // of word characters, backticks, dots, commas and whitespace, so "`CreateTime` DESC,
            // Name" passes while "Name(1)" fails on the parentheses. A rejected or empty value
            // silently leaves the rows unordered.
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w`.,\s]+$"))
            {
                sql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            // `LIMIT offset,count` skips `Start` rows and returns at most `PageSize`. Start 0 with
            // PageSize 20 gives the first 20 matching rows, and a Start past the last match gives
            // an empty page.
            sql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
            // The two statements are joined with `;` into one command text, and the `@` to `?`
            // replacement is applied to both. Both statements embed the same filter, so they share
            // the parameters that the helpers added to this one command.
            command.CommandText = str.Replace("@", "?") + ";" + sql.ToString().Replace("@", "?");
            command.Connection = this.conn;
            command.Transaction = this.trans;
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                // The first result set is the single-row count, read as a decimal from column 0.
                // That count must be consumed before the page rows.
                reader.Read();
                model.Total = reader.GetDecimal(0);
                // `NextResult` moves on to the paged SELECT. Without this call, the loop below
                // would read the count result set instead of the data rows.
                reader.NextResult();
                while (reader.Read())
                {
                    queuebwuser item = new queuebwuser();
                    item.ID = (string) this.GetValueByReaderFieldName(reader, "ID", "string");
                    item.Phone = (string) this.GetValueByReaderFieldName(reader, "Phone", "string");
                    item.IdCardNo = (string) this.GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item.Name = (string) this.GetValueByReaderFieldName(reader, "Name", "string");
                    item.Type = (byte)this.GetValueByReaderFieldName(reader, "Type", "byte");
                    item.CreateTime = (DateTime) this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item.Record = (byte)this.GetValueByReaderFieldName(reader, "Record", "byte");
                    model.Objs.Add(item);
                }
            }
            catch (Exception exception)
            {
                // After a logged failure the model is still returned, with whatever `Total` and
                // items were set before the error.
                LogHelper.Log.Error(exception);
            }
            finally
            {
                // The reader is closed on every path, so the shared connection is free for the
                // next command even after a logged failure.
                reader.Close();
            }
            return model;
        }
    }
}
