/*
 * Keeps a queue of exchange items in the DataExchange table and moves finished items into the
 * DataExchangeLog table. Items enter through Add and are read back with FindById or FindByState.
 * SetState advances them: state 1 stamps OutTime, and state 2 writes a log row through AddLog and
 * then removes the item with DeleteById. ClearTimeout sends state-0 items older than a given age
 * through the same state-2 path. Statements use ?-prefixed parameters and backtick-quoted names,
 * run on a connection owned by the caller, and keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using RendaDex.DBUtility;
using RendaDex.Media.Model.DB;
using RendaDex.Media.IDAO;

namespace RendaDex.Media.DBDAO
{
    public class DataExchangeDAO : BaseDAO,IDataExchangeDAO
    {
        /// <summary>
        /// Queue table for live items. Rows leave it when they reach state 2.
        /// </summary>
        private const string TABLENORMAL = "DataExchange";
        /// <summary>
        /// Log table that receives a copy of each item as it finishes, with an extra LogTime
        /// column.
        /// </summary>
        private const string TABLELOG = "DataExchangeLog";
        /// <summary>
        /// 添加数据交换数据（返回主键ID，失败返回空）
        /// </summary>
        /// <param name="model"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public string Add(DataExchangeModel model, DbConnection connection)
        {
            // A missing Id is generated here and written back into the caller's model, so the
            // caller can read it even if the return value is ignored.
            if (string.IsNullOrEmpty(model.Id))
            {
                model.Id = Guid.NewGuid().ToString();
            }
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendFormat("INSERT INTO {0}",TABLENORMAL);
            strSQL.Append("(`Id`, `TargetId`,`Category`, `Type`, `InTime`, `State`, `OutTime`, `Content`)");
            strSQL.Append(" VALUES (?id, ?tid, ?cat,?type, ?in, ?state, ?out, ?content)");
            DbParameter[] parameters ={
                                          DbHelper.MakeInParameter("?id", DbType.String,64,model.Id), 
                                          DbHelper.MakeInParameter("?tid", DbType.String,64,model.TargetId),  
                                          DbHelper.MakeInParameter("?cat", DbType.Int32,4,model.Category), 
                                          DbHelper.MakeInParameter("?type", DbType.Int32,4,model.Type),
                                          DbHelper.MakeInParameter("?in", DbType.DateTime,0,model.InTime),
                                          DbHelper.MakeInParameter("?state", DbType.Int32,4,model.State),
                                          DbHelper.MakeInParameter("?out", DbType.DateTime,0,model.OutTime),
                                          DbHelper.MakeInParameter("?content", DbType.String,int.MaxValue,model .Content)
                                      };
            // Returns the Id when a row was written and an empty string when no row was affected.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSQL.ToString(), parameters) > 0 ? model.Id : string.Empty;
        }

        /// <summary>
        /// 修改指定ID的数据状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="state">0-接收,1-处理中，2-已完成</param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public void SetState(string id,int state, DbConnection connection)
        {
            // The item is loaded first. A missing id throws before anything is written, and state
            // 2 needs the full row to build the log entry.
            DataExchangeModel model = FindById(id, connection);
            if (model == null)
            {
                throw new ArgumentNullException("指定ID的交换数据不存在！");
            }            
            // Only states 1 and 2 write anything. Any other value only checks that the id exists.
            string strSQL;
            DbParameter[] parameters=null;
            // The time is taken once, so the row and the in-memory model get the same OutTime.
            DateTime setTime = DateTime.Now;
            //处理中，修改处理时间
            if (state ==1)
            {
                // State 1 stamps OutTime with the current time; the item stays in the queue.
                strSQL = string.Format("update {0} set state=?state,outTime=?out where Id=?id",TABLENORMAL);
                parameters = new DbParameter[]{
                                          DbHelper.MakeInParameter("?state", DbType.Int32,4,state),
                                          DbHelper.MakeInParameter("?id", DbType.String,64,id),
                                          DbHelper.MakeInParameter("?out", DbType.DateTime,0,setTime)
                                      };
                DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSQL,parameters);

                // Keeps the in-memory model in step with the OutTime just written.
                model.OutTime = setTime;
            }
            //已完成，则进入日志保留
            if (state==2)
            {
                // State 2 copies the item into the log and then deletes it from the queue. After
                // that the id is no longer found by FindById.
                model.State = state;
                // The log entry is built after State is set to 2, so the log row records the
                // finished state rather than the state stored in the queue.
                DataExchangeLogModel log = new DataExchangeLogModel(model);
                try
                {
                    // The log row is written before the delete, so the item stays in the queue
                    // when AddLog throws.
                    AddLog(log, connection);
                    DeleteById(id, connection);
                }
                catch (Exception ex)
                {
                    // Errors from logging or deleting are written to nlog and not rethrown.
                    // Callers of SetState, including ClearTimeout, see no failure from this step.
                    BaseDAO.nlog.Error(ex);
                }
            }
        }

        /// <summary>
        /// 清除指定的ID的数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public void DeleteById(string id, DbConnection connection)
        {
            // Deleting an id that is not present affects no rows and raises nothing, and no count
            // is returned to the caller.
            string strSQL = string.Format("delete from {0} where Id=?id",TABLENORMAL);
            DbParameter[] parameters ={ DbHelper.MakeInParameter("?id", DbType.String,64,id) };
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSQL, parameters);
        }

        /// <summary>
        /// 查询指定ID的交换数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public DataExchangeModel FindById(string id, DbConnection connection)
        {
            DataExchangeModel model = null;
            // Id is not selected because it is set from the argument. The reader ordinals below
            // follow this select list, so reordering the columns means renumbering the Get calls.
            string strSQL = string.Format("select `TargetId`,`Category`,`Type`,`InTime`,`State`,`OutTime`,`Content` from {0} where Id=?id",TABLENORMAL);
            DbParameter[] pars = { DbHelper.MakeInParameter("?id", DbType.String,64,id) };
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, strSQL,pars))
            {
                if (reader.Read())
                {
                    model = new DataExchangeModel();
                    model.Id = id;
                    model.TargetId = reader.GetString(0);
                    model.Category = reader.GetInt32(1);
                    model.Type = reader.GetInt32(2);
                    model.InTime = reader.GetDateTime(3);
                    model.State = reader.GetInt32(4);
                    // OutTime is the only column checked for DBNull. When it is NULL, the model
                    // keeps its default OutTime.
                    if (!reader.IsDBNull(5))
                    {
                        model.OutTime = reader.GetDateTime(5);
                    }
                    model.Content = reader.GetString(6);
                }
            }
            return model;            
        }
        /// <summary>
        /// 查询指定状态的交换数据
        /// </summary>
        /// <param name="state">0-接收,1-处理中,2-已完成</param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<DataExchangeModel> FindByState(int state, DbConnection connection)
        {
            List<DataExchangeModel> models = new List<DataExchangeModel>();
            // State is left out of this select and filled from the argument, so OutTime sits at
            // ordinal 5 and Content at 6, the same positions as in FindById.
            string strSQL = string.Format("select `Id`,`TargetId`,`Category`,`Type`,`InTime`,`OutTime`,`Content` from {0} where `State`=?state",TABLENORMAL);
            DbParameter[] pars = { DbHelper.MakeInParameter("?state", DbType.Int32,4, state) };
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, strSQL,pars))
            {
                DataExchangeModel model = null;
                while (reader.Read())
                {
                    model = new DataExchangeModel();
                    model.Id = reader.GetString(0);
                    model.TargetId = reader.GetString(1);
                    model.Category = reader.GetInt32(2);
                    model.Type = reader.GetInt32(3);
                    model.InTime = reader.GetDateTime(4);
                    model.State = state;
                    if (!reader.IsDBNull(5))
                    {
                        model.OutTime = reader.GetDateTime(5);
                    }
                    model.Content = reader.GetString(6);
                    models.Add(model);
                }
            }
            // When no row has the given state, the list comes back empty, never null.
            return models;   
        }

        /// <summary>
        /// 清除超时数据
        /// </summary>
        /// <param name="timeoutSeconds">超时设置（秒）</param>
        /// <param name="connection"></param>
        public void ClearTimeout(int timeoutSeconds, DbConnection connection)
        {
            // Only items still in state 0 with an InTime older than the cutoff qualify. Items in
            // state 1 are never cleared here.
            string strSQL = string.Format("select id from {0} where state=?state and inTime<?dt",TABLENORMAL);
            // The cutoff is now minus timeoutSeconds. At 12:00:00 with 300, the cutoff is
            // 11:55:00, so an item received at 11:54:59 matches. A negative value moves the cutoff
            // into the future, so every state-0 item matches.
            DbParameter[] parameters ={ DbHelper.MakeInParameter("?state", DbType.Int32,4,0), DbHelper.MakeInParameter("?dt", DbType.DateTime,0,DateTime.Now.AddSeconds(0-timeoutSeconds)) };

            // The ids are gathered first and the reader is closed before any SetState call, so no
            // other command runs on the connection while the reader is open.
            List<string> timeoutIds = new List<string>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, strSQL, parameters))
            {
                while (reader.Read())
                {
                    timeoutIds.Add(reader.GetString(0));
                }
            }
            foreach (string id in timeoutIds)
            {
                // Each id goes through the state-2 path, so it is logged and removed. A failure
                // while logging or deleting one id is caught inside SetState and the loop moves
                // on.
                SetState(id, 2, connection);
            }
        }

        /// <summary>
        /// 添加数据交换日志
        /// </summary>
        /// <param name="model"></param>
        /// <param name="connection"></param>
        public void AddLog(DataExchangeLogModel model, DbConnection connection)
        {
            // Uses the same columns as the queue insert plus LogTime, and the log model supplies
            // every value, LogTime included.
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendFormat("INSERT INTO {0}",TABLELOG);
            strSQL.Append("(`Id`, `TargetId`, `Category`,`Type`, `InTime`, `State`, `OutTime`, `Content`,`LogTime`)");
            strSQL.Append(" VALUES (?id, ?tid,?cat, ?type, ?in, ?state, ?out, ?content,?ltime)");
            DbParameter[] parameters ={
                                          DbHelper.MakeInParameter("?id", DbType.String,64,model.Id), 
                                          DbHelper.MakeInParameter("?tid", DbType.String,64,model.TargetId),
                                          DbHelper.MakeInParameter("?cat", DbType.Int32,4,model.Category), 
                                          DbHelper.MakeInParameter("?type", DbType.Int32,4,model.Type), 
                                          DbHelper.MakeInParameter("?in", DbType.DateTime,0,model.InTime),                                          
                                          DbHelper.MakeInParameter("?state", DbType.Int32,4,model.State),
                                          DbHelper.MakeInParameter("?out", DbType.DateTime,0,model.OutTime),                                       
                                          DbHelper.MakeInParameter("?content", DbType.String,int.MaxValue,model .Content), 
                                          DbHelper.MakeInParameter("?ltime", DbType.DateTime,0,model.LogTime)
                                      };
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSQL.ToString(), parameters);            
        }
    }
}
