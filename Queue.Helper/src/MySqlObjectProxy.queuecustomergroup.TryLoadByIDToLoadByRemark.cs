/*
 * Reads, counts, rewrites and deletes rows of the MySQL table queuecustomergroup on behalf of the
 * partial class MySqlObjectProxy. Each method builds one SQL statement, converts its @ markers to
 * ? markers, binds typed MySqlParameter values and runs the command on the class's conn connection
 * inside its trans transaction, so all of these calls share whatever transaction the proxy
 * currently holds. Lookups map each row through GetValueByReaderFieldName into a
 * queuecustomergroup object, and LoadqueuecustomergroupByID builds on
 * TryLoadqueuecustomergroupByID. Counts come back as decimal, with 0 for a null or DBNull scalar.
 * Updates and deletes act on every row whose column matches, not on one record, and return the row
 * count from ExecuteNonQuery.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using NLog;
using System.Data.Common;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        public override queuecustomergroup TryLoadqueuecustomergroupByID(string input_ID)
        {
            // 查询列名列表
            string columnStrList =
                  "`ID`"
                + ", `Name`"
                + ", `ParentId`"
                + ", `Remark`"
                + ", `CreateTime`"
                + ", `CreateUserId`"
                + ", `ModifyTime`"
                + ", `ModifyUserId`"
                ;

            // 装载文本
            string tableSource = "`queuecustomergroup`";

            // 结果集
            queuecustomergroup result = null;

            #region SQL构造

            // Sql文本
            string sql =
                  "SELECT "
                + columnStrList + " "
                + "FROM "
                + tableSource + " "
                + "WHERE `ID`=@ID";

            // Sql参数
            const string parmID = "ID";

            #endregion

            // The Replace turns @ID into ?ID, so the parameter markers reach the MySQL connector
            // with the ? prefix that every statement in this class uses. The command joins the
            // proxy's current transaction through trans.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            // The parameter is registered under the bare name ID, which is the name the ?ID marker
            // refers to, and is typed as a string whatever text input_ID holds. A null input_ID
            // gives `ID = NULL`, which matches no row in SQL, so the method returns null.
            MySqlParameter paramID = new MySqlParameter(parmID, input_ID);
            paramID.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramID);


            // ExecuteReader runs before the try block, so an error raised while executing the
            // query propagates without being logged here, and no reader exists yet that would need
            // closing.
            MySqlDataReader reader = cmd.ExecuteReader();
            // Any error while reading rows is logged and rethrown.
            try
            {
                // Each row read overwrites result, so if several rows shared one ID, the object
                // built from the last row read would be returned.
                while (reader.Read())
                {
                    result = new queuecustomergroup();

                    // Each field is fetched by column name and cast to the property's type. A cast
                    // that does not match what GetValueByReaderFieldName returns throws inside the
                    // try, so it is logged and rethrown.
                    result.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    result.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    result.ParentId = (string)GetValueByReaderFieldName(reader, "ParentId", "string");
                    result.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    result.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    result.CreateUserId = (string)GetValueByReaderFieldName(reader, "CreateUserId", "string");
                    result.ModifyTime = (DateTime)GetValueByReaderFieldName(reader, "ModifyTime", "DateTime");
                    result.ModifyUserId = (string)GetValueByReaderFieldName(reader, "ModifyUserId", "string");

                }
            }
            catch (Exception ex)
            {
                // 记录错误日志
                LogHelper.Log.Error(ex);
                // A bare throw rethrows the same exception with its original stack trace, after it
                // has been logged once through LogHelper.
                throw;
            }
            finally
            {
                // The reader is closed on success and on error alike. Without this the connection
                // would stay busy with an open reader, and the next command on conn could fail.
                reader.Close();
            }


            // Null means no matching row.
            return result;
        }


        /// <summary>
        /// This is the same lookup as TryLoadqueuecustomergroupByID, but a missing row becomes an
        /// ExSys exception.
        /// </summary>
        public override queuecustomergroup LoadqueuecustomergroupByID(string input_ID)
        {
            // All querying is delegated to the Try variant, so both methods share the same SQL,
            // mapping, logging and transaction.
            queuecustomergroup qr_obj = TryLoadqueuecustomergroupByID(input_ID);

            // A null result only means no row matched. The ExSys message includes the requested ID
            // so the missing key can be seen in the error.
            if (qr_obj == null)
            {
                throw new ExSys(
                    "The queuecustomergroup does not exist!"
                    + "\r\n" + "ID: " + input_ID.ToString()
                    );
            }

            return qr_obj;
        }

        /// <summary>
        /// Renames groups by value: every row whose Name equals ooo_obj gets Name set to new_obj.
        /// For example, with three rows named A, calling this with A and B turns all three into B
        /// and returns the count for three rows. A null ooo_obj matches nothing, because `Name =
        /// NULL` is never true in SQL.
        /// </summary>
        public override int Updatequeuecustomergroup_Name(string ooo_obj, string new_obj)
        {
            #region SQL构造

            // 参数
            const string parmooo_obj = "ooo_obj";
            const string parmnew_obj = "new_obj";

            #endregion

            // The verbatim string is converted so that @new_obj and @ooo_obj become ?new_obj and
            // ?ooo_obj before the command is created on conn and trans.
            MySqlCommand cmd = new MySqlCommand(
@"UPDATE `queuecustomergroup` SET `Name`=@new_obj WHERE `Name`=@ooo_obj".Replace("@", "?")
                 , conn, trans);

            // Parameters are bound by name, so adding ooo_obj before new_obj does not affect which
            // value fills the SET clause and which fills the WHERE clause.
            MySqlParameter paramoooo_obj = new MySqlParameter(parmooo_obj, ooo_obj);
            paramoooo_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramoooo_obj);

            MySqlParameter paramnew_obj = new MySqlParameter(parmnew_obj, new_obj);
            paramnew_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramnew_obj);


            // The count returned by ExecuteNonQuery is passed straight back. It is 0 when no row
            // held the old value.
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Moves every row whose ParentId equals ooo_obj so that it points at new_obj instead.
        /// Calling it with an old parent id P and a new id Q reattaches all children of P to Q in
        /// one statement. A null ooo_obj matches no row.
        /// </summary>
        public override int Updatequeuecustomergroup_ParentId(string ooo_obj, string new_obj)
        {
            #region SQL构造

            // 参数
            const string parmooo_obj = "ooo_obj";
            const string parmnew_obj = "new_obj";

            #endregion

            MySqlCommand cmd = new MySqlCommand(
@"UPDATE `queuecustomergroup` SET `ParentId`=@new_obj WHERE `ParentId`=@ooo_obj".Replace("@", "?")
                 , conn, trans);

            MySqlParameter paramoooo_obj = new MySqlParameter(parmooo_obj, ooo_obj);
            paramoooo_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramoooo_obj);

            MySqlParameter paramnew_obj = new MySqlParameter(parmnew_obj, new_obj);
            paramnew_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramnew_obj);


            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Replaces the Remark text on every row where it equals ooo_obj. The match is a plain SQL
        /// equality on the whole value, not a pattern, and a null ooo_obj matches no row.
        /// </summary>
        public override int Updatequeuecustomergroup_Remark(string ooo_obj, string new_obj)
        {
            #region SQL构造

            // 参数
            const string parmooo_obj = "ooo_obj";
            const string parmnew_obj = "new_obj";

            #endregion

            MySqlCommand cmd = new MySqlCommand(
@"UPDATE `queuecustomergroup` SET `Remark`=@new_obj WHERE `Remark`=@ooo_obj".Replace("@", "?")
                 , conn, trans);

            MySqlParameter paramoooo_obj = new MySqlParameter(parmooo_obj, ooo_obj);
            paramoooo_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramoooo_obj);

            MySqlParameter paramnew_obj = new MySqlParameter(parmnew_obj, new_obj);
            paramnew_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramnew_obj);


            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Replaces CreateTime on every row whose stored CreateTime equals ooo_obj. Both values are
        /// sent as MySqlDbType.DateTime, so a row only changes when its stored timestamp compares
        /// equal to ooo_obj as the server receives it.
        /// </summary>
        public override int Updatequeuecustomergroup_CreateTime(DateTime ooo_obj, DateTime new_obj)
        {
            #region SQL构造

            // 参数
            const string parmooo_obj = "ooo_obj";
            const string parmnew_obj = "new_obj";

            #endregion

            MySqlCommand cmd = new MySqlCommand(
@"UPDATE `queuecustomergroup` SET `CreateTime`=@new_obj WHERE `CreateTime`=@ooo_obj".Replace("@", "?")
                 , conn, trans);

            MySqlParameter paramoooo_obj = new MySqlParameter(parmooo_obj, ooo_obj);
            paramoooo_obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(paramoooo_obj);

            MySqlParameter paramnew_obj = new MySqlParameter(parmnew_obj, new_obj);
            paramnew_obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(paramnew_obj);


            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Reassigns the CreateUserId of every row that currently holds ooo_obj to new_obj and
        /// returns the count from ExecuteNonQuery. A null ooo_obj matches no row.
        /// </summary>
        public override int Updatequeuecustomergroup_CreateUserId(string ooo_obj, string new_obj)
        {
            #region SQL构造

            // 参数
            const string parmooo_obj = "ooo_obj";
            const string parmnew_obj = "new_obj";

            #endregion

            MySqlCommand cmd = new MySqlCommand(
@"UPDATE `queuecustomergroup` SET `CreateUserId`=@new_obj WHERE `CreateUserId`=@ooo_obj".Replace("@", "?")
                 , conn, trans);

            MySqlParameter paramoooo_obj = new MySqlParameter(parmooo_obj, ooo_obj);
            paramoooo_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramoooo_obj);

            MySqlParameter paramnew_obj = new MySqlParameter(parmnew_obj, new_obj);
            paramnew_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramnew_obj);


            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Replaces ModifyTime on every row whose stored ModifyTime equals ooo_obj. Both parameters
        /// are typed DateTime, and the statement changes no other column, so CreateTime and the
        /// user ids stay as they were.
        /// </summary>
        public override int Updatequeuecustomergroup_ModifyTime(DateTime ooo_obj, DateTime new_obj)
        {
            #region SQL构造

            // 参数
            const string parmooo_obj = "ooo_obj";
            const string parmnew_obj = "new_obj";

            #endregion

            MySqlCommand cmd = new MySqlCommand(
@"UPDATE `queuecustomergroup` SET `ModifyTime`=@new_obj WHERE `ModifyTime`=@ooo_obj".Replace("@", "?")
                 , conn, trans);

            MySqlParameter paramoooo_obj = new MySqlParameter(parmooo_obj, ooo_obj);
            paramoooo_obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(paramoooo_obj);

            MySqlParameter paramnew_obj = new MySqlParameter(parmnew_obj, new_obj);
            paramnew_obj.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(paramnew_obj);


            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Reassigns ModifyUserId from ooo_obj to new_obj on every matching row. Like the other
        /// Update methods, it changes only this one column and leaves ModifyTime untouched.
        /// </summary>
        public override int Updatequeuecustomergroup_ModifyUserId(string ooo_obj, string new_obj)
        {
            #region SQL构造

            // 参数
            const string parmooo_obj = "ooo_obj";
            const string parmnew_obj = "new_obj";

            #endregion

            MySqlCommand cmd = new MySqlCommand(
@"UPDATE `queuecustomergroup` SET `ModifyUserId`=@new_obj WHERE `ModifyUserId`=@ooo_obj".Replace("@", "?")
                 , conn, trans);

            MySqlParameter paramoooo_obj = new MySqlParameter(parmooo_obj, ooo_obj);
            paramoooo_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramoooo_obj);

            MySqlParameter paramnew_obj = new MySqlParameter(parmnew_obj, new_obj);
            paramnew_obj.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramnew_obj);


            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Counts all rows in the table with COUNT(*), run on the same connection and transaction
        /// as the other methods, so rows written earlier in the transaction are visible to it.
        /// </summary>
        public override decimal Countqueuecustomergroups()
        {
            #region SQL构造

            // Sql文本
            string sql = @"SELECT COUNT(*) FROM `queuecustomergroup`".Replace("@", "?");

            #endregion

            // The text contains no @, so both Replace calls leave it unchanged, and the second
            // Replace has no effect either way.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            // ExecuteScalar returns the first column of the first row, which here is the single
            // COUNT(*) value.
            object obj = cmd.ExecuteScalar();

            // A null or DBNull scalar is reported as 0 instead of reaching Convert.ToDecimal.
            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }

            // COUNT(*) arrives as an integer object, and Convert.ToDecimal widens it, so a count
            // of 5 is returned as 5m.
            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Counts rows whose Name equals input_Name. Because the SQL uses equality, a null
        /// input_Name gives 0, as `Name = NULL` matches nothing.
        /// </summary>
        public override decimal CountqueuecustomergroupsByName(string input_Name)
        {
            #region SQL构造

            // Sql文本
            string sql =
                 @"SELECT COUNT(*) FROM `queuecustomergroup` WHERE `Name`=@Name".Replace("@", "?");
            const string parmName = "Name";

            #endregion

            // The first Replace has already turned @Name into ?Name, so this second Replace finds
            // no @ and leaves the text unchanged.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramName = new MySqlParameter(parmName, input_Name);
            paramName.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramName);

            object obj = cmd.ExecuteScalar();

            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }

            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Counts the rows whose ParentId equals input_ParentId. That is the number of rows
        /// LoadqueuecustomergroupsByParentId would return for the same value within the same
        /// transaction.
        /// </summary>
        public override decimal CountqueuecustomergroupsByParentId(string input_ParentId)
        {
            #region SQL构造

            // Sql文本
            string sql =
                 @"SELECT COUNT(*) FROM `queuecustomergroup` WHERE `ParentId`=@ParentId".Replace("@", "?");
            const string parmParentId = "ParentId";

            #endregion

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramParentId = new MySqlParameter(parmParentId, input_ParentId);
            paramParentId.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramParentId);

            object obj = cmd.ExecuteScalar();

            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }

            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Counts rows whose Remark exactly equals input_Remark. Text is compared by SQL equality,
        /// not by a pattern, and a null input counts nothing.
        /// </summary>
        public override decimal CountqueuecustomergroupsByRemark(string input_Remark)
        {
            #region SQL构造

            // Sql文本
            string sql =
                 @"SELECT COUNT(*) FROM `queuecustomergroup` WHERE `Remark`=@Remark".Replace("@", "?");
            const string parmRemark = "Remark";

            #endregion

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramRemark = new MySqlParameter(parmRemark, input_Remark);
            paramRemark.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramRemark);

            object obj = cmd.ExecuteScalar();

            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }

            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Counts rows whose CreateTime equals input_CreateTime. The parameter is typed DateTime,
        /// so only rows whose stored value compares equal to it are counted.
        /// </summary>
        public override decimal CountqueuecustomergroupsByCreateTime(DateTime input_CreateTime)
        {
            #region SQL构造

            // Sql文本
            string sql =
                 @"SELECT COUNT(*) FROM `queuecustomergroup` WHERE `CreateTime`=@CreateTime".Replace("@", "?");
            const string parmCreateTime = "CreateTime";

            #endregion

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramCreateTime = new MySqlParameter(parmCreateTime, input_CreateTime);
            paramCreateTime.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(paramCreateTime);

            object obj = cmd.ExecuteScalar();

            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }

            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Counts rows whose CreateUserId equals input_CreateUserId, returning 0 for a null scalar,
        /// a DBNull scalar or a null input.
        /// </summary>
        public override decimal CountqueuecustomergroupsByCreateUserId(string input_CreateUserId)
        {
            #region SQL构造

            // Sql文本
            string sql =
                 @"SELECT COUNT(*) FROM `queuecustomergroup` WHERE `CreateUserId`=@CreateUserId".Replace("@", "?");
            const string parmCreateUserId = "CreateUserId";

            #endregion

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramCreateUserId = new MySqlParameter(parmCreateUserId, input_CreateUserId);
            paramCreateUserId.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramCreateUserId);

            object obj = cmd.ExecuteScalar();

            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }

            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Counts rows whose ModifyTime equals input_ModifyTime, binding the value as
        /// MySqlDbType.DateTime, the same way the matching Update and Delete methods do.
        /// </summary>
        public override decimal CountqueuecustomergroupsByModifyTime(DateTime input_ModifyTime)
        {
            #region SQL构造

            // Sql文本
            string sql =
                 @"SELECT COUNT(*) FROM `queuecustomergroup` WHERE `ModifyTime`=@ModifyTime".Replace("@", "?");
            const string parmModifyTime = "ModifyTime";

            #endregion

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramModifyTime = new MySqlParameter(parmModifyTime, input_ModifyTime);
            paramModifyTime.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(paramModifyTime);

            object obj = cmd.ExecuteScalar();

            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }

            return Convert.ToDecimal(obj);
        }
        /// <summary>
        /// Counts rows whose ModifyUserId equals input_ModifyUserId. The shape is the same as the
        /// other Count methods: one bound string parameter and a scalar converted to decimal.
        /// </summary>
        public override decimal CountqueuecustomergroupsByModifyUserId(string input_ModifyUserId)
        {
            #region SQL构造

            // Sql文本
            string sql =
                 @"SELECT COUNT(*) FROM `queuecustomergroup` WHERE `ModifyUserId`=@ModifyUserId".Replace("@", "?");
            const string parmModifyUserId = "ModifyUserId";

            #endregion

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramModifyUserId = new MySqlParameter(parmModifyUserId, input_ModifyUserId);
            paramModifyUserId.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramModifyUserId);

            object obj = cmd.ExecuteScalar();

            if (obj == null || Convert.IsDBNull(obj))
            {
                return 0;
            }

            return Convert.ToDecimal(obj);
        }

        /// <summary>
        /// Deletes every row of the table, with no WHERE clause, and returns the number removed.
        /// Running inside trans, the delete stays subject to that transaction's outcome.
        /// </summary>
        public override int Deletequeuecustomergroups()
        {
            #region SQL构造

            // Sql文本
            string sql = @"DELETE FROM `queuecustomergroup`".Replace("@", "?");

            #endregion

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);



            // The affected-row count is the only result. An empty table gives 0.
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes every row whose Name equals input_Name. Several groups may share a name, so more
        /// than one row can go. A null input deletes nothing.
        /// </summary>
        public override int DeletequeuecustomergroupsByName(string input_Name)
        {
            #region SQL构造

            // Sql文本
            string sql =
                 @"DELETE FROM `queuecustomergroup` WHERE `Name`=@Name".Replace("@", "?");
            const string parmName = "Name";

            #endregion

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramName = new MySqlParameter(parmName, input_Name);
            paramName.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramName);


            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes every row whose ParentId equals input_ParentId, that is, all direct children of
        /// that parent id. Rows further down the hierarchy are not touched by this statement.
        /// </summary>
        public override int DeletequeuecustomergroupsByParentId(string input_ParentId)
        {
            #region SQL构造

            // Sql文本
            string sql =
                 @"DELETE FROM `queuecustomergroup` WHERE `ParentId`=@ParentId".Replace("@", "?");
            const string parmParentId = "ParentId";

            #endregion

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramParentId = new MySqlParameter(parmParentId, input_ParentId);
            paramParentId.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramParentId);


            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes the rows whose Remark equals input_Remark exactly and returns how many were
        /// removed.
        /// </summary>
        public override int DeletequeuecustomergroupsByRemark(string input_Remark)
        {
            #region SQL构造

            // Sql文本
            string sql =
                 @"DELETE FROM `queuecustomergroup` WHERE `Remark`=@Remark".Replace("@", "?");
            const string parmRemark = "Remark";

            #endregion

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramRemark = new MySqlParameter(parmRemark, input_Remark);
            paramRemark.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramRemark);


            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows whose CreateTime equals input_CreateTime, bound as DateTime. A row stays
        /// unless its stored value compares equal to the parameter.
        /// </summary>
        public override int DeletequeuecustomergroupsByCreateTime(DateTime input_CreateTime)
        {
            #region SQL构造

            // Sql文本
            string sql =
                 @"DELETE FROM `queuecustomergroup` WHERE `CreateTime`=@CreateTime".Replace("@", "?");
            const string parmCreateTime = "CreateTime";

            #endregion

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramCreateTime = new MySqlParameter(parmCreateTime, input_CreateTime);
            paramCreateTime.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(paramCreateTime);


            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes all rows created under input_CreateUserId, matched by SQL equality, and returns
        /// the count from ExecuteNonQuery.
        /// </summary>
        public override int DeletequeuecustomergroupsByCreateUserId(string input_CreateUserId)
        {
            #region SQL构造

            // Sql文本
            string sql =
                 @"DELETE FROM `queuecustomergroup` WHERE `CreateUserId`=@CreateUserId".Replace("@", "?");
            const string parmCreateUserId = "CreateUserId";

            #endregion

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramCreateUserId = new MySqlParameter(parmCreateUserId, input_CreateUserId);
            paramCreateUserId.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramCreateUserId);


            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes rows whose ModifyTime equals input_ModifyTime. The value is bound as
        /// MySqlDbType.DateTime, like the Count and Update methods for the same column.
        /// </summary>
        public override int DeletequeuecustomergroupsByModifyTime(DateTime input_ModifyTime)
        {
            #region SQL构造

            // Sql文本
            string sql =
                 @"DELETE FROM `queuecustomergroup` WHERE `ModifyTime`=@ModifyTime".Replace("@", "?");
            const string parmModifyTime = "ModifyTime";

            #endregion

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramModifyTime = new MySqlParameter(parmModifyTime, input_ModifyTime);
            paramModifyTime.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(paramModifyTime);


            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes every row whose ModifyUserId equals input_ModifyUserId. A null input matches no
        /// row, so it returns 0.
        /// </summary>
        public override int DeletequeuecustomergroupsByModifyUserId(string input_ModifyUserId)
        {
            #region SQL构造

            // Sql文本
            string sql =
                 @"DELETE FROM `queuecustomergroup` WHERE `ModifyUserId`=@ModifyUserId".Replace("@", "?");
            const string parmModifyUserId = "ModifyUserId";

            #endregion

            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramModifyUserId = new MySqlParameter(parmModifyUserId, input_ModifyUserId);
            paramModifyUserId.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramModifyUserId);


            return cmd.ExecuteNonQuery();
        }


        /// <summary>
        /// This returns every row with no filter or ordering. On a read error the error is logged
        /// and rethrown to the caller. A row is added only after all its fields are
        /// read, so a half-read row never appears.
        /// </summary>
        public override List<queuecustomergroup> Loadqueuecustomergroups()
        {
            // 查询列名列表
            string columnStrList =
                  "`ID`"
                + ", `Name`"
                + ", `ParentId`"
                + ", `Remark`"
                + ", `CreateTime`"
                + ", `CreateUserId`"
                + ", `ModifyTime`"
                + ", `ModifyUserId`"
                ;

            // 装载文本
            string tableSource = "`queuecustomergroup`";

            // 结果集
            #region SQL构造

            // Sql文本
            string sql =
                  "SELECT "
                + columnStrList + " "
                + "FROM "
                + tableSource;

            // The command is built without parameters. The SELECT text has no @, so the Replace
            // leaves it unchanged.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            #endregion


            // The list is created before the query runs, so a table with no rows yields an empty
            // list, never null.
            List<queuecustomergroup> result = new List<queuecustomergroup>();


            // The reader is opened outside the try, so an error while executing the query is not
            // logged by the catch below.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // One new object is created per row, and every column in the SELECT list is read
                // from that row before the object is added.
                while (reader.Read())
                {
                    queuecustomergroup queuecustomergroup_obj = new queuecustomergroup();

                    queuecustomergroup_obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    queuecustomergroup_obj.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    queuecustomergroup_obj.ParentId = (string)GetValueByReaderFieldName(reader, "ParentId", "string");
                    queuecustomergroup_obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    queuecustomergroup_obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    queuecustomergroup_obj.CreateUserId = (string)GetValueByReaderFieldName(reader, "CreateUserId", "string");
                    queuecustomergroup_obj.ModifyTime = (DateTime)GetValueByReaderFieldName(reader, "ModifyTime", "DateTime");
                    queuecustomergroup_obj.ModifyUserId = (string)GetValueByReaderFieldName(reader, "ModifyUserId", "string");

                    result.Add(queuecustomergroup_obj);
                }
            }
            catch (Exception ex)
            {
                // 记录错误日志
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // The reader is closed whether the loop finished or threw, which frees conn for
                // the next command in the same transaction.
                reader.Close();
            }


            return result;
        }
        /// <summary>
        /// Several groups may share a name, so a list is returned. It is empty when none match or
        /// the input is null. A read error is logged and rethrown.
        /// </summary>
        public override List<queuecustomergroup> LoadqueuecustomergroupsByName(string input_Name)
        {
            // 查询列名列表
            string columnStrList =
                  "`ID`"
                + ", `Name`"
                + ", `ParentId`"
                + ", `Remark`"
                + ", `CreateTime`"
                + ", `CreateUserId`"
                + ", `ModifyTime`"
                + ", `ModifyUserId`"
                ;

            // 装载文本
            string tableSource = "`queuecustomergroup`";

            // 结果集
            #region SQL构造

            // Sql文本
            string sql =
                  "SELECT "
                + columnStrList + " "
                + "FROM "
                + tableSource + " "
                + "WHERE `Name`=@Name";
            const string parmName = "Name";



            // The statement is `SELECT <columns> FROM `queuecustomergroup` WHERE `Name`=?Name`
            // after the Replace. Its text differs from TryLoadqueuecustomergroupByID only in the
            // WHERE column.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramName = new MySqlParameter(parmName, input_Name);
            paramName.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramName);

            #endregion


            // Starts empty, so a name with no matching rows returns an empty list to the caller.
            List<queuecustomergroup> result = new List<queuecustomergroup>();


            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Each matching row becomes its own object. With two groups named A, the list
                // holds two entries in the order the reader returns them.
                while (reader.Read())
                {
                    queuecustomergroup queuecustomergroup_obj = new queuecustomergroup();

                    queuecustomergroup_obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    queuecustomergroup_obj.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    queuecustomergroup_obj.ParentId = (string)GetValueByReaderFieldName(reader, "ParentId", "string");
                    queuecustomergroup_obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    queuecustomergroup_obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    queuecustomergroup_obj.CreateUserId = (string)GetValueByReaderFieldName(reader, "CreateUserId", "string");
                    queuecustomergroup_obj.ModifyTime = (DateTime)GetValueByReaderFieldName(reader, "ModifyTime", "DateTime");
                    queuecustomergroup_obj.ModifyUserId = (string)GetValueByReaderFieldName(reader, "ModifyUserId", "string");

                    result.Add(queuecustomergroup_obj);
                }
            }
            catch (Exception ex)
            {
                // 记录错误日志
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
        /// Returns the direct children of a parent id: every row whose ParentId equals
        /// input_ParentId. There is no ORDER BY, so the order of the list is whatever order the
        /// server returns. A null input gives an empty list, because `ParentId = NULL` is never
        /// true.
        /// </summary>
        public override List<queuecustomergroup> LoadqueuecustomergroupsByParentId(string input_ParentId)
        {
            // 查询列名列表
            string columnStrList =
                  "`ID`"
                + ", `Name`"
                + ", `ParentId`"
                + ", `Remark`"
                + ", `CreateTime`"
                + ", `CreateUserId`"
                + ", `ModifyTime`"
                + ", `ModifyUserId`"
                ;

            // 装载文本
            string tableSource = "`queuecustomergroup`";

            // 结果集
            #region SQL构造

            // Sql文本
            string sql =
                  "SELECT "
                + columnStrList + " "
                + "FROM "
                + tableSource + " "
                + "WHERE `ParentId`=@ParentId";
            const string parmParentId = "ParentId";



            // The WHERE marker @ParentId becomes ?ParentId, which the string parameter added next
            // fills.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramParentId = new MySqlParameter(parmParentId, input_ParentId);
            paramParentId.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramParentId);

            #endregion


            List<queuecustomergroup> result = new List<queuecustomergroup>();


            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // Rows are mapped one by one, and an object is added only after all eight of its
                // columns have been read, so an error during a row leaves that row out of the list
                // before the exception propagates.
                while (reader.Read())
                {
                    queuecustomergroup queuecustomergroup_obj = new queuecustomergroup();

                    queuecustomergroup_obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    queuecustomergroup_obj.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    queuecustomergroup_obj.ParentId = (string)GetValueByReaderFieldName(reader, "ParentId", "string");
                    queuecustomergroup_obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    queuecustomergroup_obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    queuecustomergroup_obj.CreateUserId = (string)GetValueByReaderFieldName(reader, "CreateUserId", "string");
                    queuecustomergroup_obj.ModifyTime = (DateTime)GetValueByReaderFieldName(reader, "ModifyTime", "DateTime");
                    queuecustomergroup_obj.ModifyUserId = (string)GetValueByReaderFieldName(reader, "ModifyUserId", "string");

                    result.Add(queuecustomergroup_obj);
                }
            }
            catch (Exception ex)
            {
                // 记录错误日志
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                reader.Close();
            }


            // The list may be empty but is never null. Its count equals what
            // CountqueuecustomergroupsByParentId reports for the same value within the same
            // transaction.
            return result;
        }
        /// <summary>
        /// Returns every row whose Remark equals input_Remark by whole-value SQL equality. The list
        /// is empty when nothing matches or the input is null, and read errors are logged and
        /// rethrown.
        /// </summary>
        public override List<queuecustomergroup> LoadqueuecustomergroupsByRemark(string input_Remark)
        {
            // 查询列名列表
            string columnStrList =
                  "`ID`"
                + ", `Name`"
                + ", `ParentId`"
                + ", `Remark`"
                + ", `CreateTime`"
                + ", `CreateUserId`"
                + ", `ModifyTime`"
                + ", `ModifyUserId`"
                ;

            // 装载文本
            string tableSource = "`queuecustomergroup`";

            // 结果集
            #region SQL构造

            // Sql文本
            string sql =
                  "SELECT "
                + columnStrList + " "
                + "FROM "
                + tableSource + " "
                + "WHERE `Remark`=@Remark";
            const string parmRemark = "Remark";



            // After the Replace the statement ends in WHERE `Remark`=?Remark, bound to the string
            // parameter added below.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            MySqlParameter paramRemark = new MySqlParameter(parmRemark, input_Remark);
            paramRemark.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(paramRemark);

            #endregion


            List<queuecustomergroup> result = new List<queuecustomergroup>();


            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuecustomergroup queuecustomergroup_obj = new queuecustomergroup();

                    queuecustomergroup_obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    queuecustomergroup_obj.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    queuecustomergroup_obj.ParentId = (string)GetValueByReaderFieldName(reader, "ParentId", "string");
                    queuecustomergroup_obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    queuecustomergroup_obj.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    queuecustomergroup_obj.CreateUserId = (string)GetValueByReaderFieldName(reader, "CreateUserId", "string");
                    queuecustomergroup_obj.ModifyTime = (DateTime)GetValueByReaderFieldName(reader, "ModifyTime", "DateTime");
                    queuecustomergroup_obj.ModifyUserId = (string)GetValueByReaderFieldName(reader, "ModifyUserId", "string");

                    result.Add(queuecustomergroup_obj);
                }
            }
            catch (Exception ex)
            {
                // 记录错误日志
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                reader.Close();
            }


            // The caller receives the filled list only after the reader has been closed in the
            // finally block.
            return result;
        }
    }
}
