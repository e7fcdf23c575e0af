/*
 * Reads and writes rows of the MySQL table `queueservergroup` through the shared `conn` connection
 * and `trans` transaction, so every command here runs inside whatever transaction the proxy
 * currently holds. Each method writes its SQL with @Name placeholders and swaps every @ for ?
 * before building the MySqlCommand. It then binds one typed parameter per placeholder and runs
 * ExecuteNonQuery, ExecuteScalar or a reader. Readers copy each column into a queueservergroup
 * through GetValueByReaderFieldName, log any failure through LogHelper before rethrowing, and
 * close in a finally block. Each Load… method for a single row calls its TryLoad… counterpart and
 * turns a null result into an ExSys exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        /// <remarks>
        /// The item will be updated totally, based on the condition.
        /// </remarks>
        public override int UpdatequeueservergroupByID(queueservergroup obj)
        {
            // Writes every column except ID for the rows whose ID equals obj.ID. Whatever obj
            // holds in each field replaces the stored value, so a partly filled obj overwrites the
            // other columns as well. ID itself is only the match key and cannot be changed by this
            // method.
            string sql = @"UPDATE `queueservergroup` SET 
				  `ParentID`=@ParentID
				, `GroupName`=@GroupName
				, `Remark`=@Remark
				, `ModifiedBy`=@ModifiedBy
				, `ModifiedTime`=@ModifiedTime
 				WHERE `ID`=@ID";
            // Every @ in the text becomes ?, so any literal @ later added to this SQL would be
            // rewritten too. Passing conn and trans makes the update part of the proxy's current
            // transaction.
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            // Parameter names carry no prefix and are matched to the ?Name placeholders by name,
            // so the order of these Add calls need not follow the SQL.
            param = new MySqlParameter("ID", obj.ID);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            param = new MySqlParameter("ParentID", obj.ParentID);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            param = new MySqlParameter("GroupName", obj.GroupName);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            param = new MySqlParameter("Remark", obj.Remark);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            param = new MySqlParameter("ModifiedBy", obj.ModifiedBy);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            // The value is taken from obj exactly as given; nothing in this method stamps the
            // current time, so the caller must set ModifiedTime before calling.
            param = new MySqlParameter("ModifiedTime", obj.ModifiedTime);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);


            // Returns the row count reported by ExecuteNonQuery, which is 0 when no row has this
            // ID.
            return cmd.ExecuteNonQuery();
        }

        /// <remarks>
        /// The item will be updated totally, based on the condition.
        /// </remarks>
        public override int UpdatequeueservergroupByGroupName(queueservergroup obj)
        {
            // Keyed on GroupName instead of ID, so ID is among the columns written. Every row
            // whose GroupName equals obj.GroupName receives obj's ID, ParentID, Remark, ModifiedBy
            // and ModifiedTime. If two rows shared a name, both would be given the same values.
            string sql = @"UPDATE `queueservergroup` SET 
				  `ID`=@ID
				, `ParentID`=@ParentID
				, `Remark`=@Remark
				, `ModifiedBy`=@ModifiedBy
				, `ModifiedTime`=@ModifiedTime
 				WHERE `GroupName`=@GroupName";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            // ID is bound here as a value to write, not as a match key.
            param = new MySqlParameter("ID", obj.ID);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            param = new MySqlParameter("ParentID", obj.ParentID);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            // GroupName is used only by the WHERE clause; it is not in the SET list, so the stored
            // name stays as it is.
            param = new MySqlParameter("GroupName", obj.GroupName);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            param = new MySqlParameter("Remark", obj.Remark);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            param = new MySqlParameter("ModifiedBy", obj.ModifiedBy);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            param = new MySqlParameter("ModifiedTime", obj.ModifiedTime);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);


            // Returns how many rows ExecuteNonQuery reports for that GroupName, 0 when none
            // matched.
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes the rows whose ID equals input_ID and returns the count ExecuteNonQuery reports,
        /// 0 when nothing matched, so callers can tell whether anything was deleted.
        /// </summary>
        public override int DeletequeueservergroupByID(string input_ID)
        {
            string sql = @"DELETE FROM `queueservergroup` WHERE `ID`=@ID";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("ID", input_ID);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Works like DeletequeueservergroupByID but matches on GroupName, so every row with that
        /// exact name is removed.
        /// </summary>
        public override int DeletequeueservergroupByGroupName(string input_GroupName)
        {
            string sql = @"DELETE FROM `queueservergroup` WHERE `GroupName`=@GroupName";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("GroupName", input_GroupName);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            return cmd.ExecuteNonQuery();
        }

        /// <remarks>
        /// The item will be loaded totally, based on the condition.
        /// </remarks>
        /// <returns>
        /// If failed, return null.
        /// </returns>
        public override queueservergroup TryLoadqueueservergroupByID(string input_ID)
        {
            // Selects the six columns that the loop below reads back by name; a column added or
            // renamed here needs a matching GetValueByReaderFieldName call.
            string sql = @"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
 				FROM `queueservergroup` WHERE `ID`=@ID";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("ID", input_ID);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);


            // Stays null when the query returns no row, and that null is how
            // LoadqueueservergroupByID detects a missing group.
            queueservergroup obj = null;
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {

                // The loop does not stop after the first row. If two rows matched, each would
                // replace obj and the one read last would be returned. With zero rows the body
                // never runs and obj stays null.
                while (reader.Read())
                {
                    obj = new queueservergroup();
                    // The column name passed here must match a name in the SELECT list above.
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.ParentID = (string)GetValueByReaderFieldName(reader, "ParentID", "string");
                    obj.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.ModifiedBy = (string)GetValueByReaderFieldName(reader, "ModifiedBy", "string");
                    // Unboxing with a (DateTime) cast cannot take null, so this read throws on a
                    // null value, while the string casts above accept null.
                    obj.ModifiedTime = (DateTime)GetValueByReaderFieldName(reader, "ModifiedTime", "DateTime");

                }
            }
            catch (Exception ex)
            {
                //Log the exception and rethrow
                LogHelper.Log.Error(ex);
                // throw; rethrows the same exception with its original stack trace after logging,
                // so callers still see the underlying database or cast error.
                throw;
            }
            finally
            {
                // Closing in finally frees the shared connection even when reading failed; a MySQL
                // connection cannot run another command while a reader on it is still open.
                reader.Close();
            }


            return obj;
        }

        /// <remarks>
        /// The item will be loaded totally, based on the condition.
        /// </remarks>
        /// <returns>
        /// If failed, raise an exception!
        /// </returns>
        public override queueservergroup LoadqueueservergroupByID(string input_ID)
        {
            // Delegates the query to TryLoadqueueservergroupByID and adds only the not-found
            // check, so both methods read the same columns and pick the same row.
            queueservergroup obj = TryLoadqueueservergroupByID(input_ID);
            if (obj == null)
            {
                // For input_ID "42" the message is the not-found text, a CRLF line break, then
                // "ID: 42".
                throw new ExSys("The queueservergroup does not exist!\r\nID: " + input_ID.ToString());
            }
            return obj;
        }

        /// <remarks>
        /// The item will be loaded totally, based on the condition.
        /// </remarks>
        /// <returns>
        /// If failed, return null.
        /// </returns>
        public override queueservergroup TryLoadqueueservergroupByGroupName(string input_GroupName)
        {
            // Same query shape as TryLoadqueueservergroupByID, filtered on GroupName. If several
            // rows share the name, the loop below leaves obj holding the last one read.
            string sql = @"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
 				FROM `queueservergroup` WHERE `GroupName`=@GroupName";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("GroupName", input_GroupName);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);


            // Null here is the "not found" result passed back to LoadqueueservergroupByGroupName.
            queueservergroup obj = null;
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {

                while (reader.Read())
                {
                    obj = new queueservergroup();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.ParentID = (string)GetValueByReaderFieldName(reader, "ParentID", "string");
                    obj.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.ModifiedBy = (string)GetValueByReaderFieldName(reader, "ModifiedBy", "string");
                    obj.ModifiedTime = (DateTime)GetValueByReaderFieldName(reader, "ModifiedTime", "DateTime");

                }
            }
            catch (Exception ex)
            {
                //Log the exception and rethrow
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                reader.Close();
            }


            return obj;
        }

        /// <remarks>
        /// The item will be loaded totally, based on the condition.
        /// </remarks>
        /// <returns>
        /// If failed, raise an exception!
        /// </returns>
        public override queueservergroup LoadqueueservergroupByGroupName(string input_GroupName)
        {
            // Throws ExSys when TryLoadqueueservergroupByGroupName finds no row; otherwise returns
            // the same object unchanged.
            queueservergroup obj = TryLoadqueueservergroupByGroupName(input_GroupName);
            if (obj == null)
            {
                throw new ExSys("The queueservergroup does not exist!\r\nGroupName: " + input_GroupName.ToString());
            }
            return obj;
        }
        /// <summary>
        /// Replaces one ParentID value across the whole table. For example, with ooo_obj "A" and
        /// new_obj "B", three rows whose ParentID is "A" all hold "B" afterwards, and 3 is
        /// returned.
        /// </summary>
        public override int Updatequeueservergroup_ParentID(string ooo_obj, string new_obj)
        {
            string sql = @"UPDATE `queueservergroup` SET `ParentID`=@new_obj WHERE `ParentID`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            // ooo_obj is bound first although it appears second in the SQL; the names decide the
            // match, not the order.
            param = new MySqlParameter("ooo_obj", ooo_obj);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);


            param = new MySqlParameter("new_obj", new_obj);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);


            // 0 means no row held ooo_obj; the method does not check whether new_obj is already in
            // use.
            return cmd.ExecuteNonQuery();
        }


        /// <summary>
        /// Replaces Remark wherever it equals ooo_obj; rows with any other remark are left
        /// untouched, and the reported row count is returned.
        /// </summary>
        public override int Updatequeueservergroup_Remark(string ooo_obj, string new_obj)
        {
            string sql = @"UPDATE `queueservergroup` SET `Remark`=@new_obj WHERE `Remark`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("ooo_obj", ooo_obj);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);


            param = new MySqlParameter("new_obj", new_obj);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);


            return cmd.ExecuteNonQuery();
        }


        /// <summary>
        /// Reassigns ModifiedBy from ooo_obj to new_obj on every matching row; ModifiedTime is not
        /// touched by this statement.
        /// </summary>
        public override int Updatequeueservergroup_ModifiedBy(string ooo_obj, string new_obj)
        {
            string sql = @"UPDATE `queueservergroup` SET `ModifiedBy`=@new_obj WHERE `ModifiedBy`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("ooo_obj", ooo_obj);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);


            param = new MySqlParameter("new_obj", new_obj);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);


            return cmd.ExecuteNonQuery();
        }


        /// <summary>
        /// Matches ModifiedTime by DateTime equality, so ooo_obj must equal the stored value
        /// exactly for a row to change; a value that differs matches nothing and 0 is returned.
        /// </summary>
        public override int Updatequeueservergroup_ModifiedTime(DateTime ooo_obj, DateTime new_obj)
        {
            string sql = @"UPDATE `queueservergroup` SET `ModifiedTime`=@new_obj WHERE `ModifiedTime`=@ooo_obj";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("ooo_obj", ooo_obj);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);


            param = new MySqlParameter("new_obj", new_obj);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);


            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Counts all rows. COUNT(*) yields one integer, which Convert.ToDecimal turns into the
        /// decimal result; for example, 5 rows give 5m.
        /// </summary>
        public override decimal Countqueueservergroups()
        {

            string sql = @"SELECT COUNT(*) FROM `queueservergroup`";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            object rlt = cmd.ExecuteScalar();

            // The null and DBNull checks map an absent result to 0, so callers get a number
            // whenever no exception is raised.
            if (rlt == null || Convert.IsDBNull(rlt))
                return 0;
            else
                return Convert.ToDecimal(rlt);
        }

        /// <summary>
        /// Counts rows with this exact ParentID and follows the same null-to-0 rule as
        /// Countqueueservergroups.
        /// </summary>
        public override decimal CountqueueservergroupsByParentID(string input_ParentID)
        {
            string sql = @"SELECT COUNT(*) FROM `queueservergroup` WHERE `ParentID`=@ParentID";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("ParentID", input_ParentID);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            object rlt = cmd.ExecuteScalar();

            if (rlt == null || Convert.IsDBNull(rlt))
                return 0;
            else
                return Convert.ToDecimal(rlt);
        }

        /// <summary>
        /// Counts rows whose Remark equals input_Remark; an absent scalar again becomes 0.
        /// </summary>
        public override decimal CountqueueservergroupsByRemark(string input_Remark)
        {
            string sql = @"SELECT COUNT(*) FROM `queueservergroup` WHERE `Remark`=@Remark";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("Remark", input_Remark);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            object rlt = cmd.ExecuteScalar();

            if (rlt == null || Convert.IsDBNull(rlt))
                return 0;
            else
                return Convert.ToDecimal(rlt);
        }

        /// <summary>
        /// Counts rows by ModifiedBy, in the same way as the other Count methods.
        /// </summary>
        public override decimal CountqueueservergroupsByModifiedBy(string input_ModifiedBy)
        {
            string sql = @"SELECT COUNT(*) FROM `queueservergroup` WHERE `ModifiedBy`=@ModifiedBy";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("ModifiedBy", input_ModifiedBy);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            object rlt = cmd.ExecuteScalar();

            if (rlt == null || Convert.IsDBNull(rlt))
                return 0;
            else
                return Convert.ToDecimal(rlt);
        }

        /// <summary>
        /// Counts rows whose ModifiedTime equals input_ModifiedTime by DateTime equality; no time
        /// range is involved.
        /// </summary>
        public override decimal CountqueueservergroupsByModifiedTime(DateTime input_ModifiedTime)
        {
            string sql = @"SELECT COUNT(*) FROM `queueservergroup` WHERE `ModifiedTime`=@ModifiedTime";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("ModifiedTime", input_ModifiedTime);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);

            object rlt = cmd.ExecuteScalar();

            if (rlt == null || Convert.IsDBNull(rlt))
                return 0;
            else
                return Convert.ToDecimal(rlt);
        }

        /// <summary>
        /// Deletes every row of the table with no condition and returns how many were removed. When
        /// trans is an open transaction, the caller's commit or rollback decides whether the
        /// deletion sticks.
        /// </summary>
        public override int Deletequeueservergroups()
        {
            string sql = @"DELETE FROM `queueservergroup`";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);


            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes only the rows with this ParentID; rows whose ParentID refers to one of the
        /// removed rows are not touched here.
        /// </summary>
        public override int DeletequeueservergroupsByParentID(string input_ParentID)
        {
            string sql = @"DELETE FROM `queueservergroup` WHERE `ParentID`=@ParentID";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("ParentID", input_ParentID);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes every row whose Remark equals input_Remark and returns the reported count.
        /// </summary>
        public override int DeletequeueservergroupsByRemark(string input_Remark)
        {
            string sql = @"DELETE FROM `queueservergroup` WHERE `Remark`=@Remark";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("Remark", input_Remark);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes every row with this ModifiedBy value and returns the reported count.
        /// </summary>
        public override int DeletequeueservergroupsByModifiedBy(string input_ModifiedBy)
        {
            string sql = @"DELETE FROM `queueservergroup` WHERE `ModifiedBy`=@ModifiedBy";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("ModifiedBy", input_ModifiedBy);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the rows whose ModifiedTime equals input_ModifiedTime under the same equality
        /// rule as CountqueueservergroupsByModifiedTime.
        /// </summary>
        public override int DeletequeueservergroupsByModifiedTime(DateTime input_ModifiedTime)
        {
            string sql = @"DELETE FROM `queueservergroup` WHERE `ModifiedTime`=@ModifiedTime";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("ModifiedTime", input_ModifiedTime);
            param.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(param);

            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Loads the whole table into a new list with one queueservergroup per row; an empty table
        /// gives an empty list, not null. No ORDER BY is given, so the list order is whatever the
        /// server returns.
        /// </summary>
        public override List<queueservergroup> Loadqueueservergroups()
        {
            string sql = @"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
				FROM `queueservergroup`";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);

            List<queueservergroup> rlt = new List<queueservergroup>();

            // If reading fails part way, the error is logged and rethrown.
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {

                while (reader.Read())
                {
                    // A fresh object per row keeps the list entries independent; reusing one
                    // instance would make every entry refer to the last row.
                    queueservergroup obj = new queueservergroup();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.ParentID = (string)GetValueByReaderFieldName(reader, "ParentID", "string");
                    obj.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.ModifiedBy = (string)GetValueByReaderFieldName(reader, "ModifiedBy", "string");
                    obj.ModifiedTime = (DateTime)GetValueByReaderFieldName(reader, "ModifiedTime", "DateTime");

                    // Rows are appended in read order, so a failure part way leaves the list
                    // partly filled, but the rethrow means it is never returned.
                    rlt.Add(obj);

                }
            }
            catch (Exception ex)
            {
                //Log the exception and rethrow
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Closed on both the success path and the error path, for the same reason as in
                // TryLoadqueueservergroupByID.
                reader.Close();
            }

            return rlt;
        }

        /// <summary>
        /// Returns all rows with this ParentID, an empty list when there are none; ordering is
        /// unspecified, as in Loadqueueservergroups.
        /// </summary>
        public override List<queueservergroup> LoadqueueservergroupsByParentID(string input_ParentID)
        {
            string sql = @"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
				FROM `queueservergroup` WHERE `ParentID`=@ParentID";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("ParentID", input_ParentID);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            // Created before the reader opens, so a query with no matches still returns a list.
            List<queueservergroup> rlt = new List<queueservergroup>();

            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {

                while (reader.Read())
                {
                    queueservergroup obj = new queueservergroup();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.ParentID = (string)GetValueByReaderFieldName(reader, "ParentID", "string");
                    obj.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.ModifiedBy = (string)GetValueByReaderFieldName(reader, "ModifiedBy", "string");
                    obj.ModifiedTime = (DateTime)GetValueByReaderFieldName(reader, "ModifiedTime", "DateTime");

                    rlt.Add(obj);

                }
            }
            catch (Exception ex)
            {
                //Log the exception and rethrow
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                reader.Close();
            }

            return rlt;
        }

        /// <summary>
        /// Returns every row whose Remark equals input_Remark; it uses the same read,
        /// log-and-rethrow and close steps as the other list loaders.
        /// </summary>
        public override List<queueservergroup> LoadqueueservergroupsByRemark(string input_Remark)
        {
            string sql = @"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
				FROM `queueservergroup` WHERE `Remark`=@Remark";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("Remark", input_Remark);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            List<queueservergroup> rlt = new List<queueservergroup>();

            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {

                while (reader.Read())
                {
                    queueservergroup obj = new queueservergroup();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.ParentID = (string)GetValueByReaderFieldName(reader, "ParentID", "string");
                    obj.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.ModifiedBy = (string)GetValueByReaderFieldName(reader, "ModifiedBy", "string");
                    obj.ModifiedTime = (DateTime)GetValueByReaderFieldName(reader, "ModifiedTime", "DateTime");

                    rlt.Add(obj);

                }
            }
            catch (Exception ex)
            {
                //Log the exception and rethrow
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                reader.Close();
            }

            return rlt;
        }

        /// <summary>
        /// Returns every group whose ModifiedBy matches, or an empty list. Read errors are logged
        /// and rethrown.
        /// </summary>
        public override List<queueservergroup> LoadqueueservergroupsByModifiedBy(string input_ModifiedBy)
        {
            // The filter uses = rather than LIKE, so % or _ in input_ModifiedBy are compared as
            // plain characters, not as wildcards.
            string sql = @"SELECT 
				  `ID`
				, `ParentID`
				, `GroupName`
				, `Remark`
				, `ModifiedBy`
				, `ModifiedTime`
				FROM `queueservergroup` WHERE `ModifiedBy`=@ModifiedBy";
            MySqlCommand cmd = new MySqlCommand(sql.Replace("@", "?"), conn, trans);
            MySqlParameter param;

            param = new MySqlParameter("ModifiedBy", input_ModifiedBy);
            param.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param);

            // Allocated before the reader opens, which is what makes the no-match result an empty
            // list rather than null.
            List<queueservergroup> rlt = new List<queueservergroup>();

            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {

                // Each matching row produces its own object, mapped column by column exactly as in
                // the other loaders.
                while (reader.Read())
                {
                    queueservergroup obj = new queueservergroup();
                    obj.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    obj.ParentID = (string)GetValueByReaderFieldName(reader, "ParentID", "string");
                    obj.GroupName = (string)GetValueByReaderFieldName(reader, "GroupName", "string");
                    obj.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    obj.ModifiedBy = (string)GetValueByReaderFieldName(reader, "ModifiedBy", "string");
                    obj.ModifiedTime = (DateTime)GetValueByReaderFieldName(reader, "ModifiedTime", "DateTime");

                    rlt.Add(obj);

                }
            }
            catch (Exception ex)
            {
                //Log the exception and rethrow
                LogHelper.Log.Error(ex);
                throw;
            }
            finally
            {
                // Releases the reader before returning, so the next command on conn can run.
                reader.Close();
            }

            return rlt;
        }

    }
}
