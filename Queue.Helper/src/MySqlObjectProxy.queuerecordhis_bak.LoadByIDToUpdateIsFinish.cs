/*
 * Maps the queuerecordhis_bak MySQL table for the proxy. One method reads a row by ID into a
 * queuerecordhis_bak object, a second wraps it so that a missing row throws, and a series of
 * per-column methods swap one column value for another across every row that holds the old value.
 * Each command is written with @ markers, switched to the connector's ? prefix, bound to typed
 * parameters and run on the proxy's conn and trans fields, so all of them share whatever
 * connection and transaction the proxy holds at the time. Reads map columns through
 * GetValueByReaderFieldName and close the reader before returning, which frees the connection for
 * the next command.
 */
namespace Queue.Helper {
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public partial class MySqlObjectProxy : ObjectProxy {

        /// <summary>
        /// Runs one SELECT keyed on ID and returns the mapped object, or null when no row matches;
        /// Loadqueuerecordhis_bakByID builds on this for callers that need a guaranteed result. The
        /// SELECT names each column explicitly, so a column added to the table is not read until it
        /// is listed in the SQL and assigned below.
        /// </summary>
        public override queuerecordhis_bak TryLoadqueuerecordhis_bakByID(string input_ID) {
            // Every @ in the SQL text is replaced by ?, the placeholder prefix the MySQL connector
            // binds, so @ID becomes ?ID. Because the replacement covers the whole string, no
            // literal @ may appear in the text. The command runs on the proxy's conn and trans, so
            // inside a transaction it also sees that transaction's own uncommitted changes.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"SELECT 
				  `ID`
				, `Queue`
				, `WinID`
				, `WinName`
				, `UserID`
				, `UserName`
				, `TypeID`
				, `TypeName`
				, `CreateTime`
				, `StartTime`
				, `EndTime`
				, `WaitTime`
				, `ProcessTime`
				, `CustomID`
				, `CustomIDCard`
				, `CustomName`
				, `CustomPhone`
				, `IsProcessed`
				, `IsAdd`
				, `IsCall`
				, `CallTime`
				, `IsYY`
				, `YYNumber`
				, `CheckTime`
				, `IsFinish`
				, `FinishTime`
				, `Evaluation`
				, `EvaluationTime`
				, `Sorce`
				, `QueueLevel`
				, `Remark`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				, `OpenId`
 				FROM `queuerecordhis_bak` WHERE `ID`=@ID".Replace("@", "?"), this.conn, this.trans);
            // The parameter is named ID without a prefix, and the connector matches it to the ?ID
            // marker by name.
            MySql.Data.MySqlClient.MySqlParameter p_ID = new MySql.Data.MySqlClient.MySqlParameter("ID", input_ID);
            // Typing it as String makes the ID compare as text, so an ID such as 42 is sent as the
            // string '42' rather than as a number.
            p_ID.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_ID);
            // OBJ starts as null and is replaced only inside the read loop, so an ID with no
            // matching row yields null.
            queuerecordhis_bak OBJ = null;
            // The reader stays open until the finally block. While it is open, the same connection
            // cannot run another command, so nothing between here and the finally block may issue
            // one.
            MySql.Data.MySqlClient.MySqlDataReader reader = cmd.ExecuteReader();
            try {
                // Each row builds a fresh object and overwrites OBJ, so if duplicate IDs exist the
                // last row read is the one returned. With a single match the loop body runs once.
                while (reader.Read()) {
                    OBJ = new queuerecordhis_bak();
                    // GetValueByReaderFieldName takes the column name and a type tag and returns
                    // an object, which is then cast to the property's type.
                    OBJ.ID = (string)this.GetValueByReaderFieldName(reader, "ID", "string");
                    OBJ.Queue = (string)this.GetValueByReaderFieldName(reader, "Queue", "string");
                    OBJ.WinID = (string)this.GetValueByReaderFieldName(reader, "WinID", "string");
                    OBJ.WinName = (string)this.GetValueByReaderFieldName(reader, "WinName", "string");
                    OBJ.UserID = (string)this.GetValueByReaderFieldName(reader, "UserID", "string");
                    OBJ.UserName = (string)this.GetValueByReaderFieldName(reader, "UserName", "string");
                    OBJ.TypeID = (string)this.GetValueByReaderFieldName(reader, "TypeID", "string");
                    OBJ.TypeName = (string)this.GetValueByReaderFieldName(reader, "TypeName", "string");
                    // For value types such as DateTime the cast is an unbox. It succeeds only when
                    // the helper returns exactly a boxed DateTime; a null or any other type throws
                    // here and goes to the catch below.
                    OBJ.CreateTime = (DateTime)this.GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    OBJ.StartTime = (DateTime)this.GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    OBJ.EndTime = (DateTime)this.GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    OBJ.WaitTime = (int)this.GetValueByReaderFieldName(reader, "WaitTime", "int");
                    OBJ.ProcessTime = (int)this.GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    OBJ.CustomID = (string)this.GetValueByReaderFieldName(reader, "CustomID", "string");
                    OBJ.CustomIDCard = (string)this.GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    OBJ.CustomName = (string)this.GetValueByReaderFieldName(reader, "CustomName", "string");
                    OBJ.CustomPhone = (string)this.GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    // Flag columns are read with the byte tag and cast to byte. This matches the
                    // byte parameters that the update methods below take for the same columns.
                    OBJ.IsProcessed = (byte)this.GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    OBJ.IsAdd = (byte)this.GetValueByReaderFieldName(reader, "IsAdd", "byte");
                    OBJ.IsCall = (byte)this.GetValueByReaderFieldName(reader, "IsCall", "byte");
                    OBJ.CallTime = (DateTime)this.GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    OBJ.IsYY = (byte)this.GetValueByReaderFieldName(reader, "IsYY", "byte");
                    OBJ.YYNumber = (string)this.GetValueByReaderFieldName(reader, "YYNumber", "string");
                    OBJ.CheckTime = (DateTime)this.GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    OBJ.IsFinish = (byte)this.GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    OBJ.FinishTime = (DateTime)this.GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    OBJ.Evaluation = (string)this.GetValueByReaderFieldName(reader, "Evaluation", "string");
                    OBJ.EvaluationTime = (DateTime)this.GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    OBJ.Sorce = (int)this.GetValueByReaderFieldName(reader, "Sorce", "int");
                    OBJ.QueueLevel = (int)this.GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    OBJ.Remark = (string)this.GetValueByReaderFieldName(reader, "Remark", "string");
                    OBJ.C1 = (string)this.GetValueByReaderFieldName(reader, "C1", "string");
                    OBJ.C2 = (string)this.GetValueByReaderFieldName(reader, "C2", "string");
                    OBJ.C3 = (string)this.GetValueByReaderFieldName(reader, "C3", "string");
                    // N1 to N3 are read as decimal, so the helper must return a boxed decimal, not
                    // a double, for the unbox to succeed.
                    OBJ.N1 = (decimal)this.GetValueByReaderFieldName(reader, "N1", "decimal");
                    OBJ.N2 = (decimal)this.GetValueByReaderFieldName(reader, "N2", "decimal");
                    OBJ.N3 = (decimal)this.GetValueByReaderFieldName(reader, "N3", "decimal");
                    OBJ.T1 = (DateTime)this.GetValueByReaderFieldName(reader, "T1", "DateTime");
                    OBJ.T2 = (DateTime)this.GetValueByReaderFieldName(reader, "T2", "DateTime");
                    OBJ.T3 = (DateTime)this.GetValueByReaderFieldName(reader, "T3", "DateTime");
                    OBJ.OpenId = (string)this.GetValueByReaderFieldName(reader, "OpenId", "string");
                }
            }
            catch (Exception ex) {
                // Mapping errors are logged and rethrown, so a partly filled object is never
                // returned.
                LogHelper.Log.Error(ex);
                // A bare throw rethrows the same exception with its original stack trace after
                // logging, so callers still see the failure.
                throw;
            }
            finally {
                // Closing in finally releases the reader on every path, including the rethrow
                // above, so the next command on conn can run.
                reader.Close();
            }
            // A null here means no row matched the ID, and the caller has to handle that case.
            return OBJ;
        }

        /// <summary>
        /// Strict form of the lookup. It delegates to TryLoadqueuerecordhis_bakByID and turns a
        /// null result into an ExSys exception, so a normal return is never null. Errors from the
        /// query itself pass through unchanged.
        /// </summary>
        public override queuerecordhis_bak Loadqueuerecordhis_bakByID(string input_ID) {
            queuerecordhis_bak OBJ = this.TryLoadqueuerecordhis_bakByID(input_ID);
            if (OBJ == null) {
                // The message puts the requested ID on a second line after a CRLF; for example, an
                // ID of abc gives a second line reading "ID: abc".
                throw new ExSys("The queuerecordhis_bak does not exist!\r\nID: " + input_ID.ToString());
            }
            return OBJ;
        }

        /// <summary>
        /// Replaces one Queue value with another across the whole table rather than for a single
        /// record: every row whose Queue equals ooo_obj gets new_obj. The other Update methods
        /// below follow the same shape for their own column and C# type.
        /// </summary>
        public override int Updatequeuerecordhis_bak_Queue(string ooo_obj, string new_obj) {
            // The WHERE clause matches by value. If three rows hold Queue A, calling with (A, B)
            // changes all three, and a value that no row holds changes nothing and returns 0. SQL
            // NULL never satisfies =, so rows with NULL in the column are never matched.
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `Queue`=@new_obj WHERE `Queue`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            // Both parameters are bound by name to ?ooo_obj and ?new_obj, so the order of the Add
            // calls does not have to follow their order in the SQL.
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);
            // Returns the row count reported by ExecuteNonQuery. The change joins trans, so
            // rolling back that transaction undoes it.
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The same value-for-value swap on the WinID column: every row whose WinID equals ooo_obj
        /// is set to new_obj.
        /// </summary>
        public override int Updatequeuerecordhis_bak_WinID(string ooo_obj, string new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `WinID`=@new_obj WHERE `WinID`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// WinName is swapped separately from WinID, so a change made through this method leaves
        /// the WinID on the same rows as it was.
        /// </summary>
        public override int Updatequeuerecordhis_bak_WinName(string ooo_obj, string new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `WinName`=@new_obj WHERE `WinName`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// UserID and UserName are separate columns as well; changing one through these methods
        /// does not touch the other.
        /// </summary>
        public override int Updatequeuerecordhis_bak_UserID(string ooo_obj, string new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `UserID`=@new_obj WHERE `UserID`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        public override int Updatequeuerecordhis_bak_UserName(string ooo_obj, string new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `UserName`=@new_obj WHERE `UserName`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// TypeID is a text swap like the ones above and does not change TypeName on the rows it
        /// updates.
        /// </summary>
        public override int Updatequeuerecordhis_bak_TypeID(string ooo_obj, string new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `TypeID`=@new_obj WHERE `TypeID`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// TypeName has its own method in the same way, so keeping TypeID and TypeName consistent
        /// requires two calls.
        /// </summary>
        public override int Updatequeuerecordhis_bak_TypeName(string ooo_obj, string new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `TypeName`=@new_obj WHERE `TypeName`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// DateTime columns are matched by exact equality, so ooo_obj must equal the stored value
        /// as the server compares it. A value that differs in any part the column keeps, such as
        /// one second, matches no row.
        /// </summary>
        public override int Updatequeuerecordhis_bak_CreateTime(DateTime ooo_obj, DateTime new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `CreateTime`=@new_obj WHERE `CreateTime`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// StartTime follows the same exact-equality rule, and every row that shares that exact
        /// timestamp is moved to new_obj at once.
        /// </summary>
        public override int Updatequeuerecordhis_bak_StartTime(DateTime ooo_obj, DateTime new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `StartTime`=@new_obj WHERE `StartTime`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// EndTime is changed on its own. WaitTime and ProcessTime on the same rows are not
        /// recomputed by this method.
        /// </summary>
        public override int Updatequeuerecordhis_bak_EndTime(DateTime ooo_obj, DateTime new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `EndTime`=@new_obj WHERE `EndTime`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Both values are C# ints and cannot be null, so every call targets a concrete number. For
        /// example, (0, 5) sets WaitTime to 5 on every row that currently holds 0.
        /// </summary>
        public override int Updatequeuerecordhis_bak_WaitTime(int ooo_obj, int new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `WaitTime`=@new_obj WHERE `WaitTime`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// ProcessTime uses the same Int32 swap as WaitTime.
        /// </summary>
        public override int Updatequeuerecordhis_bak_ProcessTime(int ooo_obj, int new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `ProcessTime`=@new_obj WHERE `ProcessTime`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Int32;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The Custom* swaps that follow are text matches like the others, so a CustomID value
        /// shared by several rows is replaced in all of them.
        /// </summary>
        public override int Updatequeuerecordhis_bak_CustomID(string ooo_obj, string new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `CustomID`=@new_obj WHERE `CustomID`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Text matching uses the server's comparison rules for the column, so whether letter case
        /// counts depends on the column's collation, not on this code.
        /// </summary>
        public override int Updatequeuerecordhis_bak_CustomIDCard(string ooo_obj, string new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `CustomIDCard`=@new_obj WHERE `CustomIDCard`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        public override int Updatequeuerecordhis_bak_CustomName(string ooo_obj, string new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `CustomName`=@new_obj WHERE `CustomName`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The match is by exact text, so a value stored with different spacing or punctuation is a
        /// different string and is not changed.
        /// </summary>
        public override int Updatequeuerecordhis_bak_CustomPhone(string ooo_obj, string new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `CustomPhone`=@new_obj WHERE `CustomPhone`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Byte flags are sent as MySqlDbType.Bit. For example, IsProcessed (0, 1) sets the flag to
        /// 1 on every row where it is 0 and returns how many rows that was.
        /// </summary>
        public override int Updatequeuerecordhis_bak_IsProcessed(byte ooo_obj, byte new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `IsProcessed`=@new_obj WHERE `IsProcessed`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The same flag swap applied to IsAdd; it matches only rows whose current value equals
        /// ooo_obj.
        /// </summary>
        public override int Updatequeuerecordhis_bak_IsAdd(byte ooo_obj, byte new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `IsAdd`=@new_obj WHERE `IsAdd`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// IsCall is changed alone. CallTime on the same rows keeps its value and has its own
        /// method below.
        /// </summary>
        public override int Updatequeuerecordhis_bak_IsCall(byte ooo_obj, byte new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `IsCall`=@new_obj WHERE `IsCall`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Exact-match DateTime swap for CallTime, under the same equality rule as CreateTime.
        /// </summary>
        public override int Updatequeuerecordhis_bak_CallTime(DateTime ooo_obj, DateTime new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `CallTime`=@new_obj WHERE `CallTime`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Flag swap for IsYY. YYNumber on the same rows is a separate column and keeps its value.
        /// </summary>
        public override int Updatequeuerecordhis_bak_IsYY(byte ooo_obj, byte new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `IsYY`=@new_obj WHERE `IsYY`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Text swap for YYNumber. Rows whose YYNumber is NULL are never matched, whatever ooo_obj
        /// is.
        /// </summary>
        public override int Updatequeuerecordhis_bak_YYNumber(string ooo_obj, string new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `YYNumber`=@new_obj WHERE `YYNumber`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.String;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Like the other DateTime swaps, this has no range form: only rows whose CheckTime equals
        /// ooo_obj change.
        /// </summary>
        public override int Updatequeuerecordhis_bak_CheckTime(DateTime ooo_obj, DateTime new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `CheckTime`=@new_obj WHERE `CheckTime`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.DateTime;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Worked case: with rows whose IsFinish values are 0, 0 and 1, calling (0, 1) sets the
        /// first two rows to 1 and returns 2. FinishTime on those rows is not set by this method.
        /// </summary>
        public override int Updatequeuerecordhis_bak_IsFinish(byte ooo_obj, byte new_obj) {
            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(@"UPDATE `queuerecordhis_bak` SET `IsFinish`=@new_obj WHERE `IsFinish`=@ooo_obj".Replace("@", "?"), this.conn, this.trans);
            MySql.Data.MySqlClient.MySqlParameter p_ooo_obj = new MySql.Data.MySqlClient.MySqlParameter("ooo_obj", ooo_obj);
            p_ooo_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            cmd.Parameters.Add(p_ooo_obj);
            MySql.Data.MySqlClient.MySqlParameter p_new_obj = new MySql.Data.MySqlClient.MySqlParameter("new_obj", new_obj);
            p_new_obj.MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.Bit;
            cmd.Parameters.Add(p_new_obj);
            return cmd.ExecuteNonQuery();
        }
    }
}
