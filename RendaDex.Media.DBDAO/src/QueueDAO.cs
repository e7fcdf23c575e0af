/*
 * Stores and reads rows of the queue_send table, each mapped to a QueueModel, with isSend kept in
 * the table as the text y or n. Add works as an upsert: it looks the id up with FindByID and then
 * either updates or inserts. The list queries inner-join player on deviceId to fill PlayerName, so
 * queue rows whose device has no player row never appear in them. The send-state updates build a
 * list of numbered id parameters through BuildIdList and report success when at least one row
 * changed. Every call uses a connection supplied by the caller and passes its SQL through
 * PrepareSql.
 */
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RendaDex.Media.Model.SecondaryDB;
using System.Data.Common;
using System.Data;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Implements IQueueDAO on top of BaseDAO, which supplies NewID and PrepareSql.
    /// </summary>
    internal class QueueDAO : BaseDAO, IQueueDAO
    {
        /// <summary>
        /// A null or empty id returns null without querying. Otherwise the first matching row is
        /// mapped and returned from inside the loop, and null is returned when no row matches.
        /// </summary>
        public QueueModel FindByID(string id, DbConnection connection)
        {

            if (string.IsNullOrEmpty(id))
            {
                return null;
            }

            //构建SQL语句
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from queue_send where id = @id");

            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), new DbParameter[]{
				DbHelper.MakeInParameter("@id",DbType.String,64,id)
			}))
            {
                while (rd.Read())
                {
                    QueueModel m = new QueueModel();
                    m.Id = rd["id"].ToString();
                    m.DeivceId = rd["deviceId"].ToString();
                    // int.Parse and DateTime.Parse receive the column text, so a null count or
                    // date column reaches them as an empty string and throws a FormatException.
                    m.AllCount = int.Parse(rd["allCount"].ToString());
                    m.Business = rd["business"].ToString();
                    m.BusinessCount = int.Parse(rd["businessCount"].ToString());
                    m.CreateTime = DateTime.Parse(rd["createTime"].ToString());
                    // IsSend is true only for the exact text "y"; "n", "Y", null or anything else
                    // reads as false.
                    m.IsSend = (rd["isSend"].ToString() == "y") ? true : false;
                    m.Number = rd["number"].ToString();
                    m.Window = rd["window"].ToString();

                    return m;
                }

                return null;
            }
        }

        /// <summary>
        /// Saves model under its Id, updating an existing row or inserting a new one. Returns
        /// model.Id when exactly one row was affected, or an empty string otherwise.
        /// </summary>
        public string Add(QueueModel model, DbConnection connection)
        {
            if (string.IsNullOrEmpty(model.Id))
            {
                // A missing Id is filled in on the caller's model itself, so the caller can read
                // the new key even if the save fails.
                model.Id = NewID();
            }

            //构建SQL语句
            StringBuilder sql = new StringBuilder();
            int result = 0;


            // The lookup decides the branch: a row found under this id is updated, otherwise a new
            // row is inserted.
            QueueModel queue = FindByID(model.Id, connection);

            if (queue != null)
            {
                // Every writable field is copied from model onto the loaded row, so the update
                // below writes model's values to all columns except id.
                queue.IsSend = model.IsSend;
                queue.Number = model.Number;
                queue.CreateTime = model.CreateTime;
                queue.Business = model.Business;
                queue.Window = model.Window;
                queue.BusinessCount = model.BusinessCount;
                queue.AllCount = model.AllCount;
                queue.DeivceId = model.DeivceId;

                sql.Append(@"update queue_send set
                                deviceId=@deviceId, 
                                number=@number,
                                window=@window,
                                business=@business,
                                createTime=@createTime,
                                businessCount=@businessCount,
                                allCount=@allCount,
                                isSend=@isSend");

                sql.Append(" where id = @id");

                DbParameter[] parameters = new DbParameter[]{                
				DbHelper.MakeInParameter("@id",DbType.String,64,queue.Id),
				DbHelper.MakeInParameter("@deviceId",DbType.String,64,queue.DeivceId),
				DbHelper.MakeInParameter("@number",DbType.String,100,queue.Number),
				DbHelper.MakeInParameter("@window",DbType.String,20,queue.Window),
				DbHelper.MakeInParameter("@business",DbType.String,20,queue.Business),
				DbHelper.MakeInParameter("@createTime",DbType.DateTime,50,queue.CreateTime),
				DbHelper.MakeInParameter("@businessCount",DbType.Int32,50,queue.BusinessCount),
				DbHelper.MakeInParameter("@allCount",DbType.Int32,50,queue.AllCount),
				DbHelper.MakeInParameter("@isSend",DbType.String,1,queue.IsSend ? "y" : "n")
			};

                //执行SQL语句
                result = DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
            }
            else
            {
                sql.Append("insert into queue_send ( ");
                sql.Append("id,deviceId,number,window,business,createTime,businessCount,allCount,isSend ");
                sql.Append(") ");

                sql.Append("values( ");
                sql.Append("@id,@deviceId,@number,@window,@business,@createTime,@businessCount,@allCount,@isSend ");
                sql.Append(")");

                // Column widths follow the update branch: number 100, window and business 20, and
                // isSend a single character holding y or n.
                DbParameter[] parameters = new DbParameter[]{                
				DbHelper.MakeInParameter("@id",DbType.String,64,model.Id),
				DbHelper.MakeInParameter("@deviceId",DbType.String,64,model.DeivceId),
				DbHelper.MakeInParameter("@number",DbType.String,100,model.Number),
				DbHelper.MakeInParameter("@window",DbType.String,20,model.Window),
				DbHelper.MakeInParameter("@business",DbType.String,20,model.Business),
				DbHelper.MakeInParameter("@createTime",DbType.DateTime,50,model.CreateTime),
				DbHelper.MakeInParameter("@businessCount",DbType.Int32,50,model.BusinessCount),
				DbHelper.MakeInParameter("@allCount",DbType.Int32,50,model.AllCount),
				DbHelper.MakeInParameter("@isSend",DbType.String,1,model.IsSend ? "y" : "n")
			};

                //执行SQL语句
                result = DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
            }


            //成功时返回记录ID
            return 1 == result ? model.Id : string.Empty;
        }

        /// <summary>
        /// Returns true when at least one row with this id was deleted.
        /// </summary>
        public bool Delete(string id, DbConnection connection)
        {
            //构建SQL语句
            string sql = "delete from queue_send where id=@id";

            // 返回是否删除成功
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), new DbParameter[]{
				DbHelper.MakeInParameter("@id",DbType.String,64,id)
			});
        }

        /// <summary>
        /// Returns one page of queue rows joined to their player. start is the number of rows to
        /// skip and limit the number of rows to return.
        /// </summary>
        public IList<QueueModel> PageFind(int start, int limit, string sort, string direction, string filter, DbConnection connection)
        {
            //构建SQL语句
            StringBuilder sql = new StringBuilder();

            sql.Append("select *,p.name as playerName from queue_send qs ");
            sql.Append("inner join player p ");
            sql.Append("on qs.deviceId = p.deviceId ");

            // filter is appended as given after where, so it must be a complete SQL condition that
            // can refer to the qs and p aliases.
            if (!string.IsNullOrEmpty(filter)) sql.Append("where " + filter);
            //添加排序语句
            if (!string.IsNullOrEmpty(sort) && sort.All(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == '.')) sql.Append(string.Format(" order by {0} {1}", sort, "desc".Equals(direction, StringComparison.OrdinalIgnoreCase) ? "desc" : "asc"));
            //添加数量限制语句
            sql.Append(string.Format(" limit {0},{1}", start, limit));

            List<QueueModel> queueList = new List<QueueModel>();

            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql)))
            {
                while (rd.Read())
                {
                    QueueModel m = new QueueModel();
                    m.Id = rd["id"].ToString();
                    m.DeivceId = rd["deviceId"].ToString();
                    m.PlayerName = rd["playerName"].ToString();
                    m.AllCount = int.Parse(rd["allCount"].ToString());
                    m.Business = rd["business"].ToString();
                    m.BusinessCount = int.Parse(rd["businessCount"].ToString());
                    m.CreateTime = DateTime.Parse(rd["createTime"].ToString());
                    m.IsSend = (rd["isSend"].ToString() == "y") ? true : false;
                    m.Number = rd["number"].ToString();
                    m.Window = rd["window"].ToString();

                    queueList.Add(m);
                }

                return queueList;
            }
        }

        /// <summary>
        /// Returns the rows not yet sent for one device, oldest first, so callers can process them
        /// in the order they were created.
        /// </summary>
        public IList<QueueModel> FindUnSend(string deviceId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();

            sql.Append("select *,p.name as playerName from queue_send qs ");
            sql.Append("inner join player p ");
            sql.Append("on qs.deviceId = p.deviceId ");
            sql.Append("where qs.isSend = 'n' and qs.deviceId = @deviceId order by qs.createtime asc");

            DbParameter[] parameters = new DbParameter[]{
				DbHelper.MakeInParameter("@deviceId",DbType.String,64,deviceId)			
			};

            List<QueueModel> queueList = new List<QueueModel>();

            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                while (rd.Read())
                {
                    QueueModel m = new QueueModel();
                    m.Id = rd["id"].ToString();
                    m.DeivceId = rd["deviceId"].ToString();
                    m.PlayerName = rd["playerName"].ToString();
                    m.AllCount = int.Parse(rd["allCount"].ToString());
                    m.Business = rd["business"].ToString();
                    m.BusinessCount = int.Parse(rd["businessCount"].ToString());
                    m.CreateTime = DateTime.Parse(rd["createTime"].ToString());
                    m.IsSend = (rd["isSend"].ToString() == "y") ? true : false;
                    m.Number = rd["number"].ToString();
                    m.Window = rd["window"].ToString();

                    queueList.Add(m);
                }

                return queueList;
            }

        }

        public bool SetSendState(List<string> ids, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();

            sql.Append("update queue_send set isSend = 'y' ");
            sql.Append("where id in ( ");
            sql.Append(BuildIdList(ids, parameters));
            sql.Append(")");

            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters.ToArray());
        }

        /// <summary>
        /// Same as SetSendState but sets isSend back to n.
        /// </summary>
        private bool SetSendStateN(List<string> ids, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();

            sql.Append("update queue_send set isSend = 'n' ");
            sql.Append("where id in ( ");
            sql.Append(BuildIdList(ids, parameters));
            sql.Append(")");

            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters.ToArray());
        }

        /// <summary>
        /// Only the Id of each model is used; every listed row is returned to the unsent state.
        /// </summary>
        public bool UpdateSendState(List<QueueModel> modes, DbConnection connection)
        {
            List<string> ids = new List<string>();

            foreach (var m in modes)
            {
                ids.Add(m.Id);
            }

            return SetSendStateN(ids, connection);
        }

        /// <summary>
        /// Gathers the ids from modes and passes them, together with a business count taken from
        /// the loop, to SetUpdateBusinessCountN.
        /// </summary>
        public bool UpdateBusinessCount(List<QueueModel> modes, DbConnection connection)
        {
            List<string> ids = new List<string>();

            int businessCount = 0;
            foreach (var m in modes)
            {
                businessCount = m.BusinessCount;
                ids.Add(m.Id);
            }

            return SetUpdateBusinessCountN(ids, businessCount, connection);
        }

        private bool SetUpdateBusinessCountN(List<string> ids, int businessCount, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();

            // businessCount is an int, so it is formatted into the SQL as plain digits, while the
            // ids are bound as parameters.
            sql.Append(string.Format("update queue_send set businessCount = {0} ", businessCount));
            sql.Append("where id in ( ");
            sql.Append(BuildIdList(ids, parameters));
            sql.Append(")");

            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters.ToArray());
        }

        //为ID列表生成参数占位符
        private string BuildIdList(List<string> ids, List<DbParameter> parameters)
        {
            // With no ids, the result is '' so that in ( ) stays valid SQL; it then matches only
            // rows whose id is the empty string.
            if (ids.Count == 0) return "''";

            List<string> names = new List<string>();
            for (int i = 0; i < ids.Count; i++)
            {
                // Names run @id0, @id1 and so on, and each parameter is appended to the caller's
                // list. Three ids produce "@id0,@id1,@id2", so the list must be built once per
                // command to avoid duplicate names.
                string name = "@id" + i;
                names.Add(name);
                parameters.Add(DbHelper.MakeInParameter(name, DbType.String, 64, ids[i]));
            }

            return string.Join(",", names.ToArray());
        }

        /// <summary>
        /// Returns queue rows joined to their player, newest first. startIndex is the number of
        /// rows skipped and lastIndex the number of rows returned, so 20 and 10 return the 21st to
        /// the 30th newest.
        /// </summary>
        public List<QueueModel> GetQueueData(int startIndex, int lastIndex, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();

            sql.Append(@"select *,p.name as playerName from queue_send qs inner join player p
            on qs.deviceId = p.deviceId order by qs.createTime desc limit @startIndex,@lastIndex");

            DbParameter[] parameters = new DbParameter[]{
				DbHelper.MakeInParameter("@startIndex",DbType.Int32,50,startIndex),
				DbHelper.MakeInParameter("@lastIndex",DbType.Int32,50,lastIndex)
			};

            List<QueueModel> modelList = new List<QueueModel>();

            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                while (rd.Read())
                {
                    QueueModel m = new QueueModel();
                    m.Id = rd["id"].ToString();
                    m.DeivceId = rd["deviceId"].ToString();
                    m.PlayerName = rd["playerName"].ToString();
                    m.AllCount = int.Parse(rd["allCount"].ToString());
                    m.Business = rd["business"].ToString();
                    m.BusinessCount = int.Parse(rd["businessCount"].ToString());
                    m.CreateTime = DateTime.Parse(rd["createTime"].ToString());
                    m.IsSend = (rd["isSend"].ToString() == "y") ? true : false;
                    m.Number = rd["number"].ToString();
                    m.Window = rd["window"].ToString();

                    modelList.Add(m);
                }

                return modelList;
            }


        }
    }
}
