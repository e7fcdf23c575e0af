/*
 * Stores, reads and updates rows of a single message table used as a queue, with every query built
 * as MySQL-style SQL text and run through DbHelper on a connection the caller supplies. Messages
 * come in through the StoreMessage overloads, which may first ask InternalExist whether a matching
 * row is already there. The Pop methods select the oldest rows still in the Ready state,
 * optionally filtered by target, category or type, copy them into MessageModel objects, and then
 * mark the same ids Popup with SetState. Rows leave the table through Delete, or through
 * ClearExpiredMessages once their ExpiredTime has passed, and DelayMessage pushes that time later.
 * The class holds no state between calls besides the table name, so a select and the following
 * state update are two separate statements on the given connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using RendaDex.DBUtility;
using RendaDex.Media.Constant;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Data access for message rows, inheriting PrepareSql from BaseDAO; every SQL string is passed
    /// through PrepareSql before it reaches DbHelper.
    /// </summary>
    public class MessageDAO:BaseDAO, IMessageDAO
    {
        /// <summary>
        /// Name of the table every statement in this class reads from or writes to; it is formatted
        /// straight into the SQL text rather than bound as a parameter.
        /// </summary>
        private const string TABLE_NAME = "messages";
        /// <summary>
        /// Inserts the message as a new row without checking for an existing one, so calling it
        /// twice with the same model attempts two inserts.
        /// </summary>
        public void StoreMessage(MessageModel message, DbConnection connection)
        {
            // The column list and the VALUES placeholders must stay in the same order, since each
            // placeholder fills the column at the same position.
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendFormat("INSERT INTO `{0}`", TABLE_NAME);
            sbSQL.Append("(`MessageId`,`SourceId`,`TargetId`,`Category`,`Type`,`Data`,`DataLength`");
            sbSQL.Append(",`CreateTime`,`ExpiredTime`,`Priority`,`State`)");
            sbSQL.Append(" VALUES (@mid,@sid,@tid, @category,@type,@data,@len,@ctime,@etime,@priority,@state);");
            // Every column value is bound as a named in-parameter; string ids are declared with
            // size 64, integers with size 4, and the Data blob and both timestamps with size 0.
            DbParameter[] prams = 
                        {
                            DbHelper.MakeInParameter("@mid", DbType.String,64,message.MessageId),
                            DbHelper.MakeInParameter("@sid", DbType.String,64,message.SourceId),
                            DbHelper.MakeInParameter("@tid", DbType.String,64,message.TargetId),
                            DbHelper.MakeInParameter("@category", DbType.Int32,4,message.Category),
                            DbHelper.MakeInParameter("@type", DbType.Int32,4,message.Type),
                            DbHelper.MakeInParameter("@data", DbType.Object,0,message.Data),
                            DbHelper.MakeInParameter("@len", DbType.Int32,4,message.DataLength),
                            DbHelper.MakeInParameter("@ctime", DbType.DateTime,0,message.CreateTime),
                            DbHelper.MakeInParameter("@etime", DbType.DateTime,0,message.ExpiredTime),
                            DbHelper.MakeInParameter("@priority", DbType.Int32,4,message.Priority),
                            DbHelper.MakeInParameter("@state", DbType.Int32,4,message.State)
                        };

            // Runs the insert on the caller's connection; nothing is returned, so a failed insert
            // surfaces only as whatever DbHelper throws.
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSQL), prams);
        }

        /// <summary>
        /// Same insert as the first overload, but when isSingleton is true it skips the insert if a
        /// row already exists for the same target, category and type.
        /// </summary>
        public void StoreMessage(MessageModel message, bool isSingleton, DbConnection connection)
        {
            // The Exist call matches all three of TargetId, Category and Type, so a message whose
            // type differs is still inserted; with isSingleton false the check is not run at all.
            if (isSingleton && Exist(message.TargetId, message.Category, message.Type,connection))
            {
                return;
            }

            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendFormat("INSERT INTO `{0}`", TABLE_NAME);
            sbSQL.Append("(`MessageId`,`SourceId`,`TargetId`,`Category`,`Type`,`Data`,`DataLength`");
            sbSQL.Append(",`CreateTime`,`ExpiredTime`,`Priority`,`State`)");
            sbSQL.Append(" VALUES (@mid,@sid,@tid, @category,@type,@data,@len,@ctime,@etime,@priority,@state);");

            DbParameter[] prams = 
                        {
                            DbHelper.MakeInParameter("@mid", DbType.String,64,message.MessageId),
                            DbHelper.MakeInParameter("@sid", DbType.String,64,message.SourceId),
                            DbHelper.MakeInParameter("@tid", DbType.String,64,message.TargetId),
                            DbHelper.MakeInParameter("@category", DbType.Int32,4,message.Category),
                            DbHelper.MakeInParameter("@type", DbType.Int32,4,message.Type),
                            DbHelper.MakeInParameter("@data", DbType.Object,0,message.Data),
                            DbHelper.MakeInParameter("@len", DbType.Int32,4,message.DataLength),
                            DbHelper.MakeInParameter("@ctime", DbType.DateTime,0,message.CreateTime),
                            DbHelper.MakeInParameter("@etime", DbType.DateTime,0,message.ExpiredTime),
                            DbHelper.MakeInParameter("@priority", DbType.Int32,4,message.Priority),
                            DbHelper.MakeInParameter("@state", DbType.Int32,4,message.State)
                        };

            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSQL), prams);
        }

        /// <summary>
        /// Like the previous overload, but checkOnlyCategory lets the caller widen the duplicate
        /// test so that type is ignored and any row with the same target and category blocks the
        /// insert.
        /// </summary>
        public void StoreMessage(MessageModel message, bool isSingleton, bool checkOnlyCategory, DbConnection connection)
        {
            // Example: with isSingleton true and checkOnlyCategory true, a stored row for target
            // "a", category 2, type 1 stops a new message for target "a", category 2, type 5; with
            // checkOnlyCategory false the same new message is inserted.
            if (isSingleton && InternalExist(message.TargetId, message.Category, message.Type,checkOnlyCategory,connection))
            {
                return;
            }

            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendFormat("INSERT INTO `{0}`", TABLE_NAME);
            sbSQL.Append("(`MessageId`,`SourceId`,`TargetId`,`Category`,`Type`,`Data`,`DataLength`");
            sbSQL.Append(",`CreateTime`,`ExpiredTime`,`Priority`,`State`)");

            sbSQL.Append(" VALUES (@mid,@sid,@tid, @category,@type,@data,@len,@ctime,@etime,@priority,@state);");



            DbParameter[] prams = 
                        {
                            DbHelper.MakeInParameter("@mid", DbType.String,64,message.MessageId),
                            DbHelper.MakeInParameter("@sid", DbType.String,64,message.SourceId),
                            DbHelper.MakeInParameter("@tid", DbType.String,64,message.TargetId),
                            DbHelper.MakeInParameter("@category", DbType.Int32,4,message.Category),
                            DbHelper.MakeInParameter("@type", DbType.Int32,4,message.Type),
                            DbHelper.MakeInParameter("@data", DbType.Object,0,message.Data),
                            DbHelper.MakeInParameter("@len", DbType.Int32,4,message.DataLength),
                            DbHelper.MakeInParameter("@ctime", DbType.DateTime,0,message.CreateTime),
                            DbHelper.MakeInParameter("@etime", DbType.DateTime,0,message.ExpiredTime),
                            DbHelper.MakeInParameter("@priority", DbType.Int32,4,message.Priority),
                            DbHelper.MakeInParameter("@state", DbType.Int32,4,message.State)
                        };

            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSQL), prams);
        }
       
        /// <summary>
        /// Reports whether any row exists for the given target, category and type, in any state, by
        /// delegating to InternalExist with the type included in the match.
        /// </summary>
        public bool Exist(string targetId, int category,int type, DbConnection connection)
        {
            return InternalExist(targetId,category, type, false, connection);
        }

        /// <summary>
        /// Category-only variant; it passes int.MinValue as the type only to fill the argument,
        /// because with checkOnlyCategory true InternalExist never puts type into the query.
        /// </summary>
        public bool Exist(string targetId, int category, DbConnection connection)
        {
            return InternalExist(targetId, category, int.MinValue,true, connection);
        }

        /// <summary>
        /// Counts rows matching the target and category, and also the type unless checkOnlyCategory
        /// is set, and returns true when the count is above zero; the State column is not part of
        /// the filter, so Popup rows also count.
        /// </summary>
        private bool InternalExist(string targetId, int category, int type,bool checkOnlyCategory,DbConnection connection)
        {
            StringBuilder sbSQL = new StringBuilder();
            DbParameter[] parms = null;
            sbSQL.AppendFormat("select count(*) from {0}", TABLE_NAME);
            // Each branch builds its own parameter array so the array holds exactly the
            // placeholders that appear in the WHERE clause chosen for that branch.
            if (checkOnlyCategory)
            {
                sbSQL.AppendFormat(" where targetId=@tid and category=@cat");
                parms = new DbParameter[]
                        {
                            DbHelper.MakeInParameter("@tid",DbType.String,0,targetId),                
                            DbHelper.MakeInParameter("@cat", DbType.Int32,4,category)
                        };
            }
            else
            {
                // The type column is wrapped in backticks here, while targetId and category are
                // written bare.
                sbSQL.AppendFormat(" where targetId=@tid and `type`=@type and category=@cat");
                parms = new DbParameter[]
                        {
                            DbHelper.MakeInParameter("@tid",DbType.String,0,targetId),
                            DbHelper.MakeInParameter("@type", DbType.Int32,4,type),                  
                            DbHelper.MakeInParameter("@cat", DbType.Int32,4,category)
                        };
            }


            // ExecuteScalar's result is turned into text and parsed back as an int, so a count of
            // 0 gives false and a count of 3 gives true.
            return int.Parse(DbHelper.ExecuteScalar(connection,
                        CommandType.Text, PrepareSql(sbSQL), parms).ToString() )> 0;
        }

        /// <summary>
        /// Returns every Ready message, oldest CreateTime first, and then marks all of them Popup
        /// in one update; with no Ready rows it returns an empty list and issues no update.
        /// </summary>
        public List<MessageModel> PopMessages(DbConnection connection)
        {
            List<MessageModel> msgs = new List<MessageModel>();
            List<string> messageIds = new List<string>();

            // The Ready state value is formatted into the SQL as a number, so only the enum's
            // integer value reaches the database.
            string sql = string.Format("SELECT MessageId,SourceId,TargetId,Category,Type,DataLength,`Data`,CreateTime,ExpiredTime,Priority,State FROM {0} where state={1} order by createtime asc",
                TABLE_NAME,(int)MessageStatusEnum.Ready);

            // The reader is disposed at the end of this block, before SetState runs, so the state
            // update is never issued while the reader is still open on the same connection.
            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql)))
            {
                MessageModel message = null;
                long dataLen = 0;
                byte[] msgBytes = null;
                // The ordinals used below follow the SELECT list: 0 MessageId, 1 SourceId, 2
                // TargetId, 3 Category, 4 Type, 5 DataLength, 6 Data, 7 CreateTime, 8 ExpiredTime,
                // 9 Priority, 10 State.
                while (rd.Read())
                {
                    message = new MessageModel();
                    message.MessageId = rd.GetString(0);
                    message.SourceId = rd.GetString(1);
                    message.TargetId = rd.GetString(2);
                    message.Category = rd.GetInt32(3);
                    message.Type = rd.GetInt32(4);
                    message.DataLength = rd.GetInt32(5);
                    // The blob is read only when the stored DataLength is positive; a length of
                    // zero or less leaves Data null rather than an empty array.
                    if (message.DataLength > 0)
                    {
                        msgBytes = new byte[message.DataLength];
                        // GetBytes copies from offset 0 of column 6 into the new array, taking at
                        // most DataLength bytes; for example, DataLength 5 gives a 5-byte array
                        // filled from the start of the blob.
                        dataLen = rd.GetBytes(6, 0, msgBytes, 0, message.DataLength);
                        message.Data = msgBytes;
                    }
                    else
                    {
                        // Rows with no payload length come back with Data null, so callers must
                        // handle a null payload.
                        message.Data = null;
                    }

                    message.CreateTime = rd.GetDateTime(7);
                    message.ExpiredTime = rd.GetDateTime(8);

                    message.Priority = rd.GetInt32(9);
                    message.State = rd.GetInt32(10);

                    messageIds.Add(message.MessageId);
                    msgs.Add(message);
                }
            }
            // The ids collected during the read are updated in a single statement by the list
            // overload of SetState.
            if (messageIds.Count > 0)
            {
                SetState(messageIds, (int)(MessageStatusEnum.Popup), connection);
            }

            // The returned models still carry the State value read from the row, which is Ready,
            // even though the database row has just been set to Popup.
            return msgs;
            
        }

        /// <summary>
        /// Same as the parameterless PopMessages, but returns at most count of the oldest Ready
        /// messages.
        /// </summary>
        public List<MessageModel> PopMessages(int count, DbConnection connection)
        {
            List<MessageModel> msgs = new List<MessageModel>();
            List<string> messageIds = new List<string>();

            // The format arguments are in the order count, table name, state, so {1} is the table,
            // {2} the state and {0} the limit; count 10 yields "limit 0,10", which means offset 0
            // and up to 10 rows.
            string sql = string.Format("SELECT MessageId,SourceId,TargetId,Category,Type,DataLength,`Data`,CreateTime,ExpiredTime,Priority,State FROM {1} where state={2} order by createtime asc limit 0,{0}", count, TABLE_NAME, (int)MessageStatusEnum.Ready);

            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql)))
            {
                MessageModel message = null;
                long dataLen = 0;
                byte[] msgBytes = null;
                while (rd.Read())
                {
                    message = new MessageModel();
                    message.MessageId = rd.GetString(0);
                    message.SourceId = rd.GetString(1);
                    message.TargetId = rd.GetString(2);
                    message.Category = rd.GetInt32(3);
                    message.Type = rd.GetInt32(4);
                    message.DataLength = rd.GetInt32(5);
                    if (message.DataLength > 0)
                    {
                        msgBytes = new byte[message.DataLength];
                        dataLen = rd.GetBytes(6, 0, msgBytes, 0, message.DataLength);
                        message.Data = msgBytes;
                    }
                    else
                    {
                        message.Data = null;
                    }

                    message.CreateTime = rd.GetDateTime(7);
                    message.ExpiredTime = rd.GetDateTime(8);

                    message.Priority = rd.GetInt32(9);
                    message.State = rd.GetInt32(10);

                    messageIds.Add(message.MessageId);
                    msgs.Add(message);
                }
            }
            if (messageIds.Count > 0)
            {
                SetState(messageIds, (int)(MessageStatusEnum.Popup), connection);
            }

            return msgs;

            
        }

        /// <summary>
        /// Pops up to count of the oldest Ready messages in one category and marks them Popup.
        /// </summary>
        public List<MessageModel> PopMessages(int count, int category, DbConnection connection)
        {
            List<MessageModel> msgs = new List<MessageModel>();
            List<string> messageIds = new List<string>();

            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("SELECT");
            sbSQL.Append(" MessageId,SourceId,TargetId,Category,Type");
            sbSQL.Append(",DataLength,`Data`,CreateTime,ExpiredTime,Priority");
            sbSQL.AppendFormat(",State FROM {0}", TABLE_NAME);
            // The category is bound as a parameter while the Ready state value is formatted in as
            // text.
            sbSQL.AppendFormat(" where category=@category and state={0}", (int)MessageStatusEnum.Ready);
            // The count is formatted into the LIMIT clause as text, so it is not bound as a
            // parameter like category.
            sbSQL.AppendFormat(" order by createtime asc limit 0,{0}", count);
            
            DbParameter[] parms = 
                        {
                            DbHelper.MakeInParameter("@category", DbType.Int32,4,category)
                        };

            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSQL),parms))
            {
                MessageModel message = null;
                long dataLen = 0;
                byte[] msgBytes = null;
                while (rd.Read())
                {
                    message = new MessageModel();
                    message.MessageId = rd.GetString(0);
                    message.SourceId = rd.GetString(1);
                    message.TargetId = rd.GetString(2);
                    // Category is taken from the argument instead of column 3, because the WHERE
                    // clause only returns rows whose category equals it.
                    message.Category = category;
                    message.Type = rd.GetInt32(4);
                    message.DataLength = rd.GetInt32(5);
                    if (message.DataLength > 0)
                    {
                        msgBytes = new byte[message.DataLength];
                        dataLen = rd.GetBytes(6, 0, msgBytes, 0, message.DataLength);
                        message.Data = msgBytes;
                    }
                    else
                    {
                        message.Data = null;
                    }

                    message.CreateTime = rd.GetDateTime(7);
                    message.ExpiredTime = rd.GetDateTime(8);

                    message.Priority = rd.GetInt32(9);
                    message.State = rd.GetInt32(10);

                    messageIds.Add(message.MessageId);
                    msgs.Add(message);
                }
            }
            if (messageIds.Count > 0)
            {
                SetState(messageIds, (int)(MessageStatusEnum.Popup), connection);
            }

            return msgs;
            
        }

        /// <summary>
        /// Pops up to count of the oldest Ready messages that match both category and type, then
        /// marks them Popup.
        /// </summary>
        public List<MessageModel> PopMessages(int count, int category, int type, DbConnection connection)
        {
            List<MessageModel> msgs = new List<MessageModel>();
            List<string> messageIds = new List<string>();
            StringBuilder sbSQL = new StringBuilder();

            sbSQL.Append("SELECT");
            sbSQL.Append(" MessageId,SourceId,TargetId,Category,Type");
            sbSQL.Append(",DataLength,`Data`,CreateTime,ExpiredTime,Priority");
            sbSQL.AppendFormat(",State FROM {0}", TABLE_NAME);
            sbSQL.AppendFormat(" where category=@category and `type`=@type and state={0}", (int)MessageStatusEnum.Ready);
            sbSQL.AppendFormat(" order by createtime asc limit 0,{0}", count);

        
            DbParameter[] parms = 
                        {
                            DbHelper.MakeInParameter("@category", DbType.Int32,4,category),
                            DbHelper.MakeInParameter("@type", DbType.Int32,4,type)
                        };

            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSQL), parms))
            {
                MessageModel message = null;
                long dataLen = 0;
                byte[] msgBytes = null;
                while (rd.Read())
                {
                    message = new MessageModel();
                    message.MessageId = rd.GetString(0);
                    message.SourceId = rd.GetString(1);
                    message.TargetId = rd.GetString(2);
                    // Both Category and Type are copied from the arguments because the filter
                    // guarantees the row holds those same values; columns 3 and 4 are left unread.
                    message.Category = category;
                    message.Type = type;
                    message.DataLength = rd.GetInt32(5);
                    if (message.DataLength > 0)
                    {
                        msgBytes = new byte[message.DataLength];
                        dataLen = rd.GetBytes(6, 0, msgBytes, 0, message.DataLength);
                        message.Data = msgBytes;
                    }
                    else
                    {
                        message.Data = null;
                    }

                    message.CreateTime = rd.GetDateTime(7);
                    message.ExpiredTime = rd.GetDateTime(8);

                    message.Priority = rd.GetInt32(9);
                    message.State = rd.GetInt32(10);

                    messageIds.Add(message.MessageId);
                    msgs.Add(message);
                }
            }
            if (messageIds.Count > 0)
            {
                SetState(messageIds, (int)(MessageStatusEnum.Popup), connection);
            }
            return msgs;
            
        }

        /// <summary>
        /// Takes the single oldest Ready message, marks it Popup and returns it, or returns null
        /// without any update when no row is Ready.
        /// </summary>
        public MessageModel PopMessage(DbConnection connection)
        {
            MessageModel message = null;
            // "limit 0,1" restricts the result to the first row of the CreateTime ascending order,
            // which is the earliest created Ready message.
            string sql = string.Format("SELECT  MessageId,SourceId,TargetId,Category,Type,DataLength,`Data`,CreateTime,ExpiredTime,Priority,State FROM {0} where state={1} order by createtime asc limit 0,1", 
                TABLE_NAME, (int)MessageStatusEnum.Ready);

            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql)))
            {              
                long dataLen = 0;
                byte[] msgBytes = null;
                // An if rather than a loop, since the query returns at most one row.
                if (rd.Read())
                {
                    message = new MessageModel();
                    message.MessageId = rd.GetString(0);
                    message.SourceId = rd.GetString(1);
                    message.TargetId = rd.GetString(2);
                    message.Category = rd.GetInt32(3);
                    message.Type = rd.GetInt32(4);
                    message.DataLength = rd.GetInt32(5);
                    if (message.DataLength > 0)
                    {
                        msgBytes = new byte[message.DataLength];
                        dataLen = rd.GetBytes(6, 0, msgBytes, 0, message.DataLength);
                        message.Data = msgBytes;
                    }
                    else
                    {
                        message.Data = null;
                    }

                    message.CreateTime = rd.GetDateTime(7);
                    message.ExpiredTime = rd.GetDateTime(8);

                    message.Priority = rd.GetInt32(9);
                    message.State = rd.GetInt32(10);

                   
                }
            }
            // The single-id overload of SetState is used because only one message is popped.
            if (message != null)
            {
                SetState(message.MessageId, (int)(MessageStatusEnum.Popup), connection);
            }

            return message;
            
        }

        /// <summary>
        /// Pops the oldest Ready message in the given category, or returns null if that category
        /// has none.
        /// </summary>
        public MessageModel PopMessage(int category, DbConnection connection)
        {
            MessageModel message = null;
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("SELECT");
            sbSQL.Append(" MessageId,SourceId,TargetId,Category,Type");
            sbSQL.Append(",DataLength,`Data`,CreateTime,ExpiredTime,Priority");
            sbSQL.AppendFormat(",State FROM {0}", TABLE_NAME);
            sbSQL.AppendFormat(" where category=@category and state={0}", (int)MessageStatusEnum.Ready);
            sbSQL.Append(" order by createtime asc limit 0,1");
           
            DbParameter[] parms = 
                        {
                            DbHelper.MakeInParameter("@category", DbType.Int32,4,category)                            
                        };

            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSQL), parms))
            {
                long dataLen = 0;
                byte[] msgBytes = null;
                if (rd.Read())
                {
                    message = new MessageModel();
                    message.MessageId = rd.GetString(0);
                    message.SourceId = rd.GetString(1);
                    message.TargetId = rd.GetString(2);
                    // Category comes from the argument because the WHERE clause fixes it; Type is
                    // still read from column 4.
                    message.Category = category;
                    message.Type = rd.GetInt32(4);
                    message.DataLength = rd.GetInt32(5);
                    if (message.DataLength > 0)
                    {
                        msgBytes = new byte[message.DataLength];
                        dataLen = rd.GetBytes(6, 0, msgBytes, 0, message.DataLength);
                        message.Data = msgBytes;
                    }
                    else
                    {
                        message.Data = null;
                    }

                    message.CreateTime = rd.GetDateTime(7);
                    message.ExpiredTime = rd.GetDateTime(8);

                    message.Priority = rd.GetInt32(9);
                    message.State = rd.GetInt32(10);
                }
            }
            if(message!=null)
            {
                SetState(message.MessageId, (int)(MessageStatusEnum.Popup), connection);
            }

            return message;
        }

        /// <summary>
        /// Pops the oldest Ready message matching both category and type, or returns null.
        /// </summary>
        public MessageModel PopMessage(int category, int type, DbConnection connection)
        {
            MessageModel message = null;            
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("SELECT");
            sbSQL.Append(" MessageId,SourceId,TargetId,Category,Type");
            sbSQL.Append(",DataLength,`Data`,CreateTime,ExpiredTime,Priority");
            sbSQL.AppendFormat(",State FROM {0}", TABLE_NAME);
            // Category and type are bound as parameters; only the state value is written into the
            // SQL text.
            sbSQL.AppendFormat(" where state={0} and category=@category and `type`=@type", (int)MessageStatusEnum.Ready);
            sbSQL.Append(" order by createtime asc limit 0,1");
            DbParameter[] parms = 
                        {
                            DbHelper.MakeInParameter("@category", DbType.Int32,4,category),
                            DbHelper.MakeInParameter("@type", DbType.Int32,4,type)
                        };

            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSQL),parms))
            {
              
                long dataLen = 0;
                byte[] msgBytes = null;
                if (rd.Read())
                {
                    message = new MessageModel();
                    message.MessageId = rd.GetString(0);
                    message.SourceId = rd.GetString(1);
                    message.TargetId = rd.GetString(2);
                    message.Category = category;
                    message.Type = rd.GetInt32(4);
                    message.DataLength = rd.GetInt32(5);
                    if (message.DataLength > 0)
                    {
                        msgBytes = new byte[message.DataLength];
                        dataLen = rd.GetBytes(6, 0, msgBytes, 0, message.DataLength);
                        message.Data = msgBytes;
                    }
                    else
                    {
                        message.Data = null;
                    }

                    message.CreateTime = rd.GetDateTime(7);
                    message.ExpiredTime = rd.GetDateTime(8);

                    message.Priority = rd.GetInt32(9);
                    message.State = rd.GetInt32(10);
                }
            }
            if (message != null)
            {
                SetState(message.MessageId, (int)(MessageStatusEnum.Popup), connection);
            }

            return message;
            
        }

        /// <summary>
        /// Pops the oldest Ready message addressed to one target id, or returns null.
        /// </summary>
        public MessageModel PopMessage(string targetId, DbConnection connection)
        {
            MessageModel message = null;
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("SELECT");
            sbSQL.Append(" MessageId,SourceId,TargetId,Category,Type");
            sbSQL.Append(",DataLength,`Data`,CreateTime,ExpiredTime,Priority");
            sbSQL.AppendFormat(",State FROM {0}", TABLE_NAME);
            sbSQL.AppendFormat(" where state={0} and TargetId=@tid", (int)MessageStatusEnum.Ready);
            sbSQL.Append(" order by createtime asc limit 0,1");
            
            DbParameter[] parms = 
                        {
                            DbHelper.MakeInParameter("@tid", DbType.String,64,targetId) 
                        };

            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSQL), parms))
            {
             
                long dataLen = 0;
                byte[] msgBytes = null;
                if (rd.Read())
                {
                    message = new MessageModel();
                    message.MessageId = rd.GetString(0);
                    message.SourceId = rd.GetString(1);
                    // TargetId is set from the argument, since the filter makes it equal to column
                    // 2.
                    message.TargetId = targetId;
                    message.Category = rd.GetInt32(3);
                    message.Type = rd.GetInt32(4);
                    message.DataLength = rd.GetInt32(5);
                    if (message.DataLength > 0)
                    {
                        msgBytes = new byte[message.DataLength];
                        dataLen = rd.GetBytes(6, 0, msgBytes, 0, message.DataLength);
                        message.Data = msgBytes;
                    }
                    else
                    {
                        message.Data = null;
                    }

                    message.CreateTime = rd.GetDateTime(7);
                    message.ExpiredTime = rd.GetDateTime(8);

                    message.Priority = rd.GetInt32(9);
                    message.State = rd.GetInt32(10);
                }
            }
            if (message != null)
            {
                SetState(message.MessageId, (int)(MessageStatusEnum.Popup), connection);
            }

            return message;
            
        }

        /// <summary>
        /// Pops the oldest Ready message for the given target and category, returning null when
        /// none matches.
        /// </summary>
        public MessageModel PopMessage(string targetId, int category, DbConnection connection)
        {
            MessageModel message = null;
           
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("SELECT");
            sbSQL.Append(" MessageId,SourceId,TargetId,Category,Type");
            sbSQL.Append(",DataLength,`Data`,CreateTime,ExpiredTime,Priority");
            sbSQL.AppendFormat(",State FROM {0}", TABLE_NAME);
            sbSQL.AppendFormat(" where state={0} and TargetId=@tid and category=@category", (int)MessageStatusEnum.Ready);
            sbSQL.Append(" order by createtime asc limit 0,1");

           
            DbParameter[] parms = 
                        {
                            DbHelper.MakeInParameter("@tid", DbType.String,64,targetId),
                            DbHelper.MakeInParameter("@category", DbType.Int32,4,category)
                        };

            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSQL), parms))
            {
             
                long dataLen = 0;
                byte[] msgBytes = null;
                if (rd.Read())
                {
                    message = new MessageModel();
                    message.MessageId = rd.GetString(0);
                    message.SourceId = rd.GetString(1);
                    message.TargetId = targetId;
                    message.Category = category;
                    message.Type = rd.GetInt32(4);
                    message.DataLength = rd.GetInt32(5);
                    if (message.DataLength > 0)
                    {
                        msgBytes = new byte[message.DataLength];
                        dataLen = rd.GetBytes(6, 0, msgBytes, 0, message.DataLength);
                        message.Data = msgBytes;
                    }
                    else
                    {
                        message.Data = null;
                    }

                    message.CreateTime = rd.GetDateTime(7);
                    message.ExpiredTime = rd.GetDateTime(8);

                    message.Priority = rd.GetInt32(9);
                    message.State = rd.GetInt32(10);
                }
            }
            if (message != null)
            {
                SetState(message.MessageId, (int)(MessageStatusEnum.Popup), connection);
            }

            return message;
        }

        /// <summary>
        /// Pops the oldest Ready message matching target, category and type together, or returns
        /// null.
        /// </summary>
        public MessageModel PopMessage(string targetId, int category, int type, DbConnection connection)
        {
            MessageModel message = null;
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("SELECT");
            sbSQL.Append(" MessageId,SourceId,TargetId,Category,Type");
            sbSQL.Append(",DataLength,`Data`,CreateTime,ExpiredTime,Priority");
            sbSQL.AppendFormat(",State FROM {0}", TABLE_NAME);
            sbSQL.AppendFormat(" where state={0} and TargetId=@tid and category=@category and `type`=@type", (int)MessageStatusEnum.Ready);
            sbSQL.Append(" order by createtime asc limit 0,1");
           
            DbParameter[] parms = 
                        {
                            DbHelper.MakeInParameter("@tid", DbType.String,64,targetId),
                            DbHelper.MakeInParameter("@category", DbType.Int32,4,category),
                            DbHelper.MakeInParameter("@type", DbType.Int32,4,type)
                           
                        };

            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSQL), parms))
            {
             
                long dataLen = 0;
                byte[] msgBytes = null;
                if (rd.Read())
                {
                    message = new MessageModel();
                    message.MessageId = rd.GetString(0);
                    message.SourceId = rd.GetString(1);
                    message.TargetId = targetId;
                    message.Category = category;
                    // Type is copied from the argument as well, so of the filter fields only State
                    // is read back from the row.
                    message.Type = type;
                    message.DataLength = rd.GetInt32(5);
                    if (message.DataLength > 0)
                    {
                        msgBytes = new byte[message.DataLength];
                        dataLen = rd.GetBytes(6, 0, msgBytes, 0, message.DataLength);
                        message.Data = msgBytes;
                    }
                    else
                    {
                        message.Data = null;
                    }

                    message.CreateTime = rd.GetDateTime(7);
                    message.ExpiredTime = rd.GetDateTime(8);

                    message.Priority = rd.GetInt32(9);
                    message.State = rd.GetInt32(10);
                }
            }
            if (message != null)
            {
                SetState(message.MessageId, (int)(MessageStatusEnum.Popup), connection);
            }

            return message;            
        }

        /// <summary>
        /// Sets one message's State to the given integer; an id that matches no row updates nothing
        /// and raises no error from this code.
        /// </summary>
        public void SetState(string messageId, int state, DbConnection connection)
        {
            StringBuilder sbSQL = new StringBuilder();
            // The state integer is formatted into the SET clause as text, while the message id is
            // bound as @mid.
            sbSQL.AppendFormat("update {0} set  `state`={1}", TABLE_NAME, state);
            sbSQL.Append(" where MessageId =@mid");
            DbParameter[] parms = 
                        {
                            DbHelper.MakeInParameter("@mid", DbType.String,64,messageId)
                        };

            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSQL), parms);
        }

        /// <summary>
        /// Sets State on all listed messages with one UPDATE using an IN list; an empty list issues
        /// no statement, and a null list fails at the Count access.
        /// </summary>
        public void SetState(List<string> messageIdSet, int state,DbConnection connection)
        {
            // Skipping the empty case avoids building "in ()", which is not valid SQL.
            if (messageIdSet.Count > 0)
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendFormat("update {0} set  `state`={1}", TABLE_NAME, state);
                string[] names = new string[messageIdSet.Count];
                DbParameter[] parms = new DbParameter[messageIdSet.Count];
                // Each id gets its own numbered placeholder so the values are bound rather than
                // written into the SQL text.
                for (int i = 0; i < messageIdSet.Count; i++)
                {
                    names[i] = "@mid" + i;
                    parms[i] = DbHelper.MakeInParameter(names[i], DbType.String, 64, messageIdSet[i]);
                }
                // For three ids this appends " where MessageId in (@mid0,@mid1,@mid2)", which
                // pairs with parms[0] to parms[2].
                sbSQL.AppendFormat(" where MessageId in ({0})", string.Join(",", names));

                DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSQL), parms);
            }
        }
        
        /// <summary>
        /// Deletes every row whose ExpiredTime is earlier than the moment of the call, whatever its
        /// state, so Ready messages that were never popped are removed too.
        /// </summary>
        public void ClearExpiredMessages(DbConnection connection)
        {
            // The cut-off is bound as @now from DateTime.Now, so it is the application's local
            // clock and not the database server's clock that decides expiry.
            string sql = string.Format("delete from {0} where ExpiredTime<@now",TABLE_NAME);
            DbParameter[] parms = 
                        {
                            DbHelper.MakeInParameter("@now", DbType.DateTime,0,DateTime.Now)
                        };

            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parms);            
        }

        /// <summary>
        /// Deletes one message by id; an unknown id deletes nothing.
        /// </summary>
        public void Delete(string messageId, DbConnection connection)
        {
            string sql = string.Format("delete from {0} where MessageId=@mid", TABLE_NAME);
            DbParameter[] parms = 
                        {
                            DbHelper.MakeInParameter("@mid", DbType.String,0,messageId),
                        };

            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql),parms);            
        }

        public void Delete(List<string> messageIdSet, DbConnection connection)
        {
            // Returning early on an empty list keeps the statement from ending in "in ()".
            if(messageIdSet.Count==0)return;
            string[] names = new string[messageIdSet.Count];
            DbParameter[] parms = new DbParameter[messageIdSet.Count];
            for (int i = 0; i < messageIdSet.Count; i++)
            {
                names[i] = "@mid" + i;
                parms[i] = DbHelper.MakeInParameter(names[i], DbType.String, 64, messageIdSet[i]);
            }
            string sql = string.Format("delete from {0} where MessageId in ({1})", TABLE_NAME,string.Join(",", names));
          

            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parms);
        }

        /// <summary>
        /// Pushes a message's ExpiredTime later by the given number of seconds without touching its
        /// state, so the row survives ClearExpiredMessages for that much longer.
        /// </summary>
        public void DelayMessage(string messageId, int seconds, DbConnection connection)
        {
            StringBuilder sbSQL = new StringBuilder();
            // MySQL's date_add adds the interval to the stored value; an ExpiredTime of 12:00:00
            // with seconds 30 becomes 12:00:30, and a negative value moves it earlier instead.
            sbSQL.AppendFormat("update {0} set `ExpiredTime`=date_add(`ExpiredTime`, interval {1} SECOND)", TABLE_NAME, seconds);
            sbSQL.Append(" where MessageId =@mid");
            DbParameter[] parms = 
                        {
                            DbHelper.MakeInParameter("@mid", DbType.String,64,messageId)
                        };

            DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSQL), parms);   
        }
    }
}
