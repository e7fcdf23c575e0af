/*
 * Runs SQL for two tables over the proxy's shared connection and transaction (this.conn,
 * this.trans): a filtered, paged search of queuetransferrecord_bak, and insert, update and delete
 * of queueuser rows. The search builds one SQL text from the args, wraps it in a COUNT query, then
 * sends the count and the page query as a single command and reads the two result sets in turn.
 * The queueuser methods each build a fixed statement, bind every column as a typed parameter, and
 * return the ExecuteNonQuery result. No method opens, commits or closes the connection or
 * transaction, so the caller must have set them up first.
 */
namespace Queue.Helper
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Text.RegularExpressions;

    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <summary>
        /// Returns one page of matching rows in model.Objs and the full match count in model.Total.
        /// Filters, ORDER BY and LIMIT all come from args and args.Info. If reading the results
        /// fails, the error is logged rather than thrown, so callers get whatever was filled before
        /// the failure. An error from ExecuteReader itself is outside the try and does propagate.
        /// </summary>
        public override SearchModel<queuetransferrecord_bak> Searchqueuetransferrecord_bak(Search_queuetransferrecord_bak args)
        {
            // Filled in place while the reader runs and returned even when a read error is caught.
            SearchModel<queuetransferrecord_bak> model = new SearchModel<queuetransferrecord_bak>();
            // The column list here fixes which fields the loop below can read by name. WHERE 1=1
            // keeps the statement valid when no filter is applied, and lets any condition follow
            // it as an AND clause.
            StringBuilder builder = new StringBuilder("SELECT \r\n\t\t\t\t  `ID`\r\n\t\t\t\t, `RecordType`\r\n\t\t\t\t, `CreatedTime`\r\n\t\t\t\t, `QueueID`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\tFROM `queuetransferrecord_bak` WHERE 1=1");
            // A single command collects the parameters for both the count query and the page
            // query, because both are sent in one CommandText.
            MySqlCommand command = new MySqlCommand();
            // Each helper receives the same builder and command, with a column name, a parameter
            // name prefixed "as_" and the value or From/To pair taken from args.
            this.SetParameters_Equals(builder, command, "ID", "as_ID", args.ID);
            this.SetParameters_Between(builder, command, "RecordType", "as_RecordType", args.RecordTypeFrom, args.RecordTypeTo);
            this.SetParameters_Between(builder, command, "CreatedTime", "as_CreatedTime", args.CreatedTimeFrom, args.CreatedTimeTo);
            this.SetParameters_Equals(builder, command, "QueueID", "as_QueueID", args.QueueID);
            this.SetParameters_Equals(builder, command, "C1", "as_C1", args.C1);
            this.SetParameters_Equals(builder, command, "C2", "as_C2", args.C2);
            this.SetParameters_Equals(builder, command, "C3", "as_C3", args.C3);
            this.SetParameters_Between(builder, command, "N1", "as_N1", args.N1From, args.N1To);
            this.SetParameters_Between(builder, command, "N2", "as_N2", args.N2From, args.N2To);
            this.SetParameters_Between(builder, command, "N3", "as_N3", args.N3From, args.N3To);
            this.SetParameters_Between(builder, command, "T1", "as_T1", args.T1From, args.T1To);
            this.SetParameters_Between(builder, command, "T2", "as_T2", args.T2From, args.T2To);
            this.SetParameters_Between(builder, command, "T3", "as_T3", args.T3From, args.T3To);
            // The count query is captured from the builder at this point, before ORDER BY and
            // LIMIT are appended. It therefore counts every row matching the filters, not just the
            // rows on one page. Anything added to the builder after this line affects only the
            // page query.
            string newValue = string.Format("SELECT COUNT(*) FROM ({0}) as T", builder.ToString());
            // OrderBy is used only if it is non-empty and made up entirely of word characters,
            // whitespace, commas, periods and backticks. For example, "CreatedTime DESC, ID"
            // passes. Text containing ";", quotes or parentheses fails, and the sort is then
            // dropped without an error, so rows come back in the database's own order.
            if (!string.IsNullOrEmpty(args.Info.OrderBy) && Regex.IsMatch(args.Info.OrderBy, @"^[\w\s,.`]+$"))
            {
                builder.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            // MySQL's LIMIT offset,count form. Start=20 and PageSize=10 gives " LIMIT 20,10",
            // which returns the 21st to 30th matching rows. Both values are formatted straight
            // into the text.
            builder.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
            // The two statements are joined with ";" and run as one batch. The count query comes
            // first, which is why the reader reads the total before moving to the rows. Every "@"
            // in the SQL becomes "?", so parameter markers reach the connector in ?name form.
            command.CommandText = newValue.Replace("@", "?") + ";" + builder.ToString().Replace("@", "?");
            command.Connection = this.conn;
            command.Transaction = this.trans;
            // Uses whatever connection and transaction the proxy currently holds. The reader must
            // be closed before this connection can run another command, which the finally block
            // ensures.
            MySqlDataReader reader = command.ExecuteReader();
            try
            {
                // The first result set is the single COUNT(*) row, read as a decimal into Total.
                reader.Read();
                model.Total = reader.GetDecimal(0);
                // Moves to the second result set, the page of rows. With zero matches the loop
                // body never runs and Objs stays as the model created it.
                reader.NextResult();
                while (reader.Read())
                {
                    queuetransferrecord_bak item = new queuetransferrecord_bak();
                    // Each column is fetched by name through the helper with a type tag, and the
                    // result is cast to the property's type. The tag, the cast and the property
                    // type must agree for every field.
                    item.ID = (string) this.GetValueByReaderFieldName(reader, "ID", "string");
                    item.RecordType = (int) this.GetValueByReaderFieldName(reader, "RecordType", "int");
                    item.CreatedTime = (DateTime) this.GetValueByReaderFieldName(reader, "CreatedTime", "DateTime");
                    item.QueueID = (string) this.GetValueByReaderFieldName(reader, "QueueID", "string");
                    item.C1 = (string) this.GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string) this.GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string) this.GetValueByReaderFieldName(reader, "C3", "string");
                    item.N1 = (decimal) this.GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal) this.GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal) this.GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.T1 = (DateTime) this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime) this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime) this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model.Objs.Add(item);
                }
            }
            catch (Exception exception)
            {
                // Swallows the exception after logging, so a partly read page is returned as if it
                // succeeded.
                LogHelper.Log.Error(exception);
            }
            finally
            {
                // Runs on success and on a caught error, releasing the connection for the next
                // command.
                reader.Close();
            }
            return model;
        }

        /// <summary>
        /// Inserts one queueuser row with all 21 columns taken from obj and returns the
        /// affected-row count from ExecuteNonQuery. The command joins this.trans, so the row is
        /// only durable if the caller's transaction commits.
        /// </summary>
        public override int Insertqueueuser(queueuser obj)
        {
            // Column order in the INSERT and the VALUES list must match one to one. Markers are
            // rewritten from "@" to "?" before the command is built.
            MySqlCommand command = new MySqlCommand("INSERT INTO `queueuser`(\r\n\t\t\t\t  `UserID`\r\n\t\t\t\t, `Account`\r\n\t\t\t\t, `Password`\r\n\t\t\t\t, `UserName`\r\n\t\t\t\t, `Sex`\r\n\t\t\t\t, `GroupID`\r\n\t\t\t\t, `Job`\r\n\t\t\t\t, `PowerID`\r\n\t\t\t\t, `Level`\r\n\t\t\t\t, `PhotoHash`\r\n\t\t\t\t, `Photo`\r\n\t\t\t\t, `Remark`\r\n\t\t\t\t, `C1`\r\n\t\t\t\t, `C2`\r\n\t\t\t\t, `C3`\r\n\t\t\t\t, `N1`\r\n\t\t\t\t, `N2`\r\n\t\t\t\t, `N3`\r\n\t\t\t\t, `T1`\r\n\t\t\t\t, `T2`\r\n\t\t\t\t, `T3`\r\n\t\t\t\t) VALUES(\r\n\t\t\t\t  @UserID\r\n\t\t\t\t, @Account\r\n\t\t\t\t, @Password\r\n\t\t\t\t, @UserName\r\n\t\t\t\t, @Sex\r\n\t\t\t\t, @GroupID\r\n\t\t\t\t, @Job\r\n\t\t\t\t, @PowerID\r\n\t\t\t\t, @Level\r\n\t\t\t\t, @PhotoHash\r\n\t\t\t\t, @Photo\r\n\t\t\t\t, @Remark\r\n\t\t\t\t, @C1\r\n\t\t\t\t, @C2\r\n\t\t\t\t, @C3\r\n\t\t\t\t, @N1\r\n\t\t\t\t, @N2\r\n\t\t\t\t, @N3\r\n\t\t\t\t, @T1\r\n\t\t\t\t, @T2\r\n\t\t\t\t, @T3\r\n\t\t\t\t)".Replace("@", "?"), this.conn, this.trans);
            // Parameters are named without a prefix and matched to the ?name markers. Every column
            // is bound with an explicit MySqlDbType rather than left to inference.
            MySqlParameter parameter = new MySqlParameter("UserID", obj.UserID);
            parameter.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter);
            MySqlParameter parameter2 = new MySqlParameter("Account", obj.Account);
            parameter2.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter2);
            MySqlParameter parameter3 = new MySqlParameter("Password", obj.Password);
            parameter3.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter3);
            MySqlParameter parameter4 = new MySqlParameter("UserName", obj.UserName);
            parameter4.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter4);
            MySqlParameter parameter5 = new MySqlParameter("Sex", obj.Sex);
            parameter5.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter5);
            MySqlParameter parameter6 = new MySqlParameter("GroupID", obj.GroupID);
            parameter6.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter6);
            MySqlParameter parameter7 = new MySqlParameter("Job", obj.Job);
            parameter7.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter7);
            MySqlParameter parameter8 = new MySqlParameter("PowerID", obj.PowerID);
            parameter8.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter8);
            // Level is the only Int32 column. Photo is bound as MediumBlob, the N columns as
            // Decimal, the T columns as DateTime, and all others as String.
            MySqlParameter parameter9 = new MySqlParameter("Level", obj.Level);
            parameter9.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter9);
            MySqlParameter parameter10 = new MySqlParameter("PhotoHash", obj.PhotoHash);
            parameter10.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter10);
            // The photo bytes are bound as a MediumBlob parameter, so the binary value is passed
            // through the parameter instead of being written into the SQL text.
            MySqlParameter parameter11 = new MySqlParameter("Photo", obj.Photo);
            parameter11.MySqlDbType = MySqlDbType.MediumBlob;
            command.Parameters.Add(parameter11);
            MySqlParameter parameter12 = new MySqlParameter("Remark", obj.Remark);
            parameter12.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter12);
            MySqlParameter parameter13 = new MySqlParameter("C1", obj.C1);
            parameter13.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter13);
            MySqlParameter parameter14 = new MySqlParameter("C2", obj.C2);
            parameter14.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter14);
            MySqlParameter parameter15 = new MySqlParameter("C3", obj.C3);
            parameter15.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter15);
            MySqlParameter parameter16 = new MySqlParameter("N1", obj.N1);
            parameter16.MySqlDbType = MySqlDbType.Decimal;
            command.Parameters.Add(parameter16);
            MySqlParameter parameter17 = new MySqlParameter("N2", obj.N2);
            parameter17.MySqlDbType = MySqlDbType.Decimal;
            command.Parameters.Add(parameter17);
            MySqlParameter parameter18 = new MySqlParameter("N3", obj.N3);
            parameter18.MySqlDbType = MySqlDbType.Decimal;
            command.Parameters.Add(parameter18);
            MySqlParameter parameter19 = new MySqlParameter("T1", obj.T1);
            parameter19.MySqlDbType = MySqlDbType.DateTime;
            command.Parameters.Add(parameter19);
            MySqlParameter parameter20 = new MySqlParameter("T2", obj.T2);
            parameter20.MySqlDbType = MySqlDbType.DateTime;
            command.Parameters.Add(parameter20);
            MySqlParameter parameter21 = new MySqlParameter("T3", obj.T3);
            parameter21.MySqlDbType = MySqlDbType.DateTime;
            command.Parameters.Add(parameter21);
            // Returns the count the server reports for the insert.
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Overwrites every column except UserID for the row whose UserID equals obj.UserID.
        /// Because all 20 other columns are set from obj, a partly filled object replaces stored
        /// values with whatever obj holds. Returns the ExecuteNonQuery count, which is 0 when no
        /// row has that UserID.
        /// </summary>
        public override int UpdatequeueuserByUserID(queueuser obj)
        {
            // UserID appears only in the WHERE clause, so this method cannot change a user's
            // UserID.
            MySqlCommand command = new MySqlCommand("UPDATE `queueuser` SET \r\n\t\t\t\t  `Account`=@Account\r\n\t\t\t\t, `Password`=@Password\r\n\t\t\t\t, `UserName`=@UserName\r\n\t\t\t\t, `Sex`=@Sex\r\n\t\t\t\t, `GroupID`=@GroupID\r\n\t\t\t\t, `Job`=@Job\r\n\t\t\t\t, `PowerID`=@PowerID\r\n\t\t\t\t, `Level`=@Level\r\n\t\t\t\t, `PhotoHash`=@PhotoHash\r\n\t\t\t\t, `Photo`=@Photo\r\n\t\t\t\t, `Remark`=@Remark\r\n\t\t\t\t, `C1`=@C1\r\n\t\t\t\t, `C2`=@C2\r\n\t\t\t\t, `C3`=@C3\r\n\t\t\t\t, `N1`=@N1\r\n\t\t\t\t, `N2`=@N2\r\n\t\t\t\t, `N3`=@N3\r\n\t\t\t\t, `T1`=@T1\r\n\t\t\t\t, `T2`=@T2\r\n\t\t\t\t, `T3`=@T3\r\n \t\t\t\tWHERE `UserID`=@UserID".Replace("@", "?"), this.conn, this.trans);
            // UserID is bound like every other field even though it serves only as the key. The
            // parameter set matches the one in Insertqueueuser.
            MySqlParameter parameter = new MySqlParameter("UserID", obj.UserID);
            parameter.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter);
            MySqlParameter parameter2 = new MySqlParameter("Account", obj.Account);
            parameter2.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter2);
            MySqlParameter parameter3 = new MySqlParameter("Password", obj.Password);
            parameter3.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter3);
            MySqlParameter parameter4 = new MySqlParameter("UserName", obj.UserName);
            parameter4.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter4);
            MySqlParameter parameter5 = new MySqlParameter("Sex", obj.Sex);
            parameter5.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter5);
            MySqlParameter parameter6 = new MySqlParameter("GroupID", obj.GroupID);
            parameter6.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter6);
            MySqlParameter parameter7 = new MySqlParameter("Job", obj.Job);
            parameter7.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter7);
            MySqlParameter parameter8 = new MySqlParameter("PowerID", obj.PowerID);
            parameter8.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter8);
            MySqlParameter parameter9 = new MySqlParameter("Level", obj.Level);
            parameter9.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter9);
            MySqlParameter parameter10 = new MySqlParameter("PhotoHash", obj.PhotoHash);
            parameter10.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter10);
            MySqlParameter parameter11 = new MySqlParameter("Photo", obj.Photo);
            parameter11.MySqlDbType = MySqlDbType.MediumBlob;
            command.Parameters.Add(parameter11);
            MySqlParameter parameter12 = new MySqlParameter("Remark", obj.Remark);
            parameter12.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter12);
            MySqlParameter parameter13 = new MySqlParameter("C1", obj.C1);
            parameter13.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter13);
            MySqlParameter parameter14 = new MySqlParameter("C2", obj.C2);
            parameter14.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter14);
            MySqlParameter parameter15 = new MySqlParameter("C3", obj.C3);
            parameter15.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter15);
            MySqlParameter parameter16 = new MySqlParameter("N1", obj.N1);
            parameter16.MySqlDbType = MySqlDbType.Decimal;
            command.Parameters.Add(parameter16);
            MySqlParameter parameter17 = new MySqlParameter("N2", obj.N2);
            parameter17.MySqlDbType = MySqlDbType.Decimal;
            command.Parameters.Add(parameter17);
            MySqlParameter parameter18 = new MySqlParameter("N3", obj.N3);
            parameter18.MySqlDbType = MySqlDbType.Decimal;
            command.Parameters.Add(parameter18);
            MySqlParameter parameter19 = new MySqlParameter("T1", obj.T1);
            parameter19.MySqlDbType = MySqlDbType.DateTime;
            command.Parameters.Add(parameter19);
            MySqlParameter parameter20 = new MySqlParameter("T2", obj.T2);
            parameter20.MySqlDbType = MySqlDbType.DateTime;
            command.Parameters.Add(parameter20);
            MySqlParameter parameter21 = new MySqlParameter("T3", obj.T3);
            parameter21.MySqlDbType = MySqlDbType.DateTime;
            command.Parameters.Add(parameter21);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Same whole-row overwrite as UpdatequeueuserByUserID, but the row is located by Account.
        /// Every other column is taken from obj, including UserID. Returns 0 when no row has that
        /// Account.
        /// </summary>
        public override int UpdatequeueuserByAccount(queueuser obj)
        {
            // UserID is in the SET list here, so updating by Account can give the stored row a new
            // UserID from obj. Account appears only in the WHERE clause and cannot change through
            // this path.
            MySqlCommand command = new MySqlCommand("UPDATE `queueuser` SET \r\n\t\t\t\t  `UserID`=@UserID\r\n\t\t\t\t, `Password`=@Password\r\n\t\t\t\t, `UserName`=@UserName\r\n\t\t\t\t, `Sex`=@Sex\r\n\t\t\t\t, `GroupID`=@GroupID\r\n\t\t\t\t, `Job`=@Job\r\n\t\t\t\t, `PowerID`=@PowerID\r\n\t\t\t\t, `Level`=@Level\r\n\t\t\t\t, `PhotoHash`=@PhotoHash\r\n\t\t\t\t, `Photo`=@Photo\r\n\t\t\t\t, `Remark`=@Remark\r\n\t\t\t\t, `C1`=@C1\r\n\t\t\t\t, `C2`=@C2\r\n\t\t\t\t, `C3`=@C3\r\n\t\t\t\t, `N1`=@N1\r\n\t\t\t\t, `N2`=@N2\r\n\t\t\t\t, `N3`=@N3\r\n\t\t\t\t, `T1`=@T1\r\n\t\t\t\t, `T2`=@T2\r\n\t\t\t\t, `T3`=@T3\r\n \t\t\t\tWHERE `Account`=@Account".Replace("@", "?"), this.conn, this.trans);
            // The full 21-parameter set is bound here too, Account included, since it supplies the
            // WHERE value.
            MySqlParameter parameter = new MySqlParameter("UserID", obj.UserID);
            parameter.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter);
            MySqlParameter parameter2 = new MySqlParameter("Account", obj.Account);
            parameter2.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter2);
            MySqlParameter parameter3 = new MySqlParameter("Password", obj.Password);
            parameter3.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter3);
            MySqlParameter parameter4 = new MySqlParameter("UserName", obj.UserName);
            parameter4.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter4);
            MySqlParameter parameter5 = new MySqlParameter("Sex", obj.Sex);
            parameter5.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter5);
            MySqlParameter parameter6 = new MySqlParameter("GroupID", obj.GroupID);
            parameter6.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter6);
            MySqlParameter parameter7 = new MySqlParameter("Job", obj.Job);
            parameter7.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter7);
            MySqlParameter parameter8 = new MySqlParameter("PowerID", obj.PowerID);
            parameter8.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter8);
            MySqlParameter parameter9 = new MySqlParameter("Level", obj.Level);
            parameter9.MySqlDbType = MySqlDbType.Int32;
            command.Parameters.Add(parameter9);
            MySqlParameter parameter10 = new MySqlParameter("PhotoHash", obj.PhotoHash);
            parameter10.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter10);
            MySqlParameter parameter11 = new MySqlParameter("Photo", obj.Photo);
            parameter11.MySqlDbType = MySqlDbType.MediumBlob;
            command.Parameters.Add(parameter11);
            MySqlParameter parameter12 = new MySqlParameter("Remark", obj.Remark);
            parameter12.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter12);
            MySqlParameter parameter13 = new MySqlParameter("C1", obj.C1);
            parameter13.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter13);
            MySqlParameter parameter14 = new MySqlParameter("C2", obj.C2);
            parameter14.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter14);
            MySqlParameter parameter15 = new MySqlParameter("C3", obj.C3);
            parameter15.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter15);
            MySqlParameter parameter16 = new MySqlParameter("N1", obj.N1);
            parameter16.MySqlDbType = MySqlDbType.Decimal;
            command.Parameters.Add(parameter16);
            MySqlParameter parameter17 = new MySqlParameter("N2", obj.N2);
            parameter17.MySqlDbType = MySqlDbType.Decimal;
            command.Parameters.Add(parameter17);
            MySqlParameter parameter18 = new MySqlParameter("N3", obj.N3);
            parameter18.MySqlDbType = MySqlDbType.Decimal;
            command.Parameters.Add(parameter18);
            MySqlParameter parameter19 = new MySqlParameter("T1", obj.T1);
            parameter19.MySqlDbType = MySqlDbType.DateTime;
            command.Parameters.Add(parameter19);
            MySqlParameter parameter20 = new MySqlParameter("T2", obj.T2);
            parameter20.MySqlDbType = MySqlDbType.DateTime;
            command.Parameters.Add(parameter20);
            MySqlParameter parameter21 = new MySqlParameter("T3", obj.T3);
            parameter21.MySqlDbType = MySqlDbType.DateTime;
            command.Parameters.Add(parameter21);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows whose UserID equals input_UserID and returns the count, 0 if none match. It
        /// runs inside this.trans, so the delete is undone if the caller rolls back.
        /// </summary>
        public override int DeletequeueuserByUserID(string input_UserID)
        {
            // Same "@" to "?" marker rewrite as the other statements, with one String parameter.
            MySqlCommand command = new MySqlCommand("DELETE FROM `queueuser` WHERE `UserID`=@UserID".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter = new MySqlParameter("UserID", input_UserID);
            parameter.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes rows whose Account equals input_Account and returns how many were removed. The
        /// count can exceed 1 if more than one row shares that Account, since the statement has no
        /// row limit.
        /// </summary>
        public override int DeletequeueuserByAccount(string input_Account)
        {
            // Mirrors DeletequeueuserByUserID with Account as the key column.
            MySqlCommand command = new MySqlCommand("DELETE FROM `queueuser` WHERE `Account`=@Account".Replace("@", "?"), this.conn, this.trans);
            MySqlParameter parameter = new MySqlParameter("Account", input_Account);
            parameter.MySqlDbType = MySqlDbType.String;
            command.Parameters.Add(parameter);
            return command.ExecuteNonQuery();
        }
    }
}
