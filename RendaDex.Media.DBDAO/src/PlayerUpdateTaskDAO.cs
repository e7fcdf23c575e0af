/*
 * Stores and reads rows of the player_update_task table, which hold two kinds of record. Rows with
 * bak0 equal to '1' are package records: they are read back by FindByPackageName and
 * GetUpdatePackList. The other rows are per-device tasks, which the pack-path and last-task
 * queries select by excluding bak0 '1'. Every method runs its own command on the caller's
 * connection through DbHelper, and most first pass the SQL through PrepareSql. Task rows are
 * created with Add. They are read through the join with player on mac = deviceId. They move from
 * state 0 to 1, 2 or 3 through the SetTask methods. Each read copies the same columns into a
 * PlayerUpdateTaskModel field by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data;
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model;

namespace RendaDex.Media.DBDAO
{
    public class PlayerUpdateTaskDAO : BaseDAO, IPlayerUpdateTaskDAO
    {
        /// <summary>
        /// Returns the newest task with state 0 for the given device, or null when there is none.
        /// The inner join on player means a task whose mac has no matching player.deviceId is never
        /// returned, even when its state is 0. The join also supplies PlayerName from player.name.
        /// </summary>
        public PlayerUpdateTaskModel GetUnfinishedTaskByMac(string mac, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select pt.* ,p.name");
            sb.Append(" from player_update_task as pt ");
            sb.Append(" inner join player as p ");
            sb.Append(" on pt.mac = p.deviceId ");
            // Sorting by createTime DESC puts the newest pending task first. The reader below
            // takes only that first row, so older pending tasks for the same mac are ignored.
            sb.Append(" where pt.[state]=0 and mac=@mac order by createTime DESC");

            DbParameter[] parameters = { DbHelper.MakeInParameter("@mac", DbType.String, 50, mac) };

            PlayerUpdateTaskModel model = null;
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sb), parameters))
            {
                // Only one row is consumed. Any further rows are discarded when the reader is
                // disposed at the end of the using block.
                if (dr.Read())
                {
                    model = new PlayerUpdateTaskModel();
                    model.Id = dr["id"].ToString();
                    model.Mac = dr["mac"].ToString();
                    model.PlayerName = dr["name"].ToString();
                    model.PackageName = dr["packageName"].ToString();
                    // A NULL column turns into an empty string through ToString, so a missing date
                    // reads back as the current application time instead of failing. For example,
                    // a task whose finishTime is still NULL gets FinishTime equal to DateTime.Now
                    // at the moment of the read.
                    model.CreateTime = string.IsNullOrEmpty(dr["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["createTime"].ToString());
                    model.FinishTime = string.IsNullOrEmpty(dr["finishTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["finishTime"].ToString());
                    // When the column is NULL, State is left at whatever value the model's
                    // constructor gives it, rather than being set to 0 explicitly.
                    if (!(dr["state"] is DBNull)) model.State = Convert.ToInt32(dr["state"]);
                    model.Remark = dr["remark"].ToString();
                    model.Bak0 = dr["bak0"].ToString();
                    model.Bak1 = dr["bak1"].ToString();
                    model.Bak2 = dr["bak2"].ToString();
                }
            }
            // The result is null when no row matched, so callers must check for null before using
            // it.
            return model;
        }

        /// <summary>
        /// 设置任务状态为未知
        /// </summary>
        /// <param name="taskID"></param>
        /// <returns></returns>
        public int SetTaskUnkown(string taskID, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder(string.Empty);
            // State 3 is the value this method writes for an unknown outcome. finishTime is
            // stamped at the same time, so the row also records when the task was closed.
            sb.Append("UPDATE player_update_task set state=3, finishTime=@finishTime where id=@id");

            // finishTime comes from the application server's clock (DateTime.Now), not from the
            // database clock.
            DbParameter[] parameters = {
                                           DbHelper.MakeInParameter("@id", DbType.String,50, taskID),
                                           DbHelper.MakeInParameter("@finishTime",DbType.DateTime,50,DateTime.Now)
                                       };

            // Returns the number of rows changed. The result is 0 when no task has this id, so
            // callers can detect a missing task.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sb), parameters);
        }

        /// <summary>
        /// 设置任务成功
        /// </summary>
        /// <param name="taskID"></param>
        /// <returns></returns>
        public int SetTaskFinished(string taskID, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder(string.Empty);
            // State 1 is the value written for a finished task. This method differs from
            // SetTaskUnkown and SetTaskError only in this number.
            sb.Append("UPDATE player_update_task set state=1, finishTime=@finishTime where id=@id");

            DbParameter[] parameters = {
                                           DbHelper.MakeInParameter("@id", DbType.String,50, taskID),
                                           DbHelper.MakeInParameter("@finishTime",DbType.DateTime,50,DateTime.Now)
                                       };

            return DbHelper.ExecuteNonQuery(connection,CommandType.Text, PrepareSql(sb), parameters);
        }

        /// <summary>
        /// 设置任务状态
        /// </summary>
        /// <param name="taskID"></param>
        /// <returns></returns>
        public int SetTaskError(string taskID, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder(string.Empty);
            // State 2 is the value written for a failed task. The finishTime stamp is applied
            // exactly as in the other state setters.
            sb.Append("UPDATE player_update_task set state=2, finishTime=@finishTime where id=@id");

            DbParameter[] parameters = {
                                           DbHelper.MakeInParameter("@id", DbType.String,50, taskID),
                                           DbHelper.MakeInParameter("@finishTime",DbType.DateTime,50,DateTime.Now)
                                       };

            return DbHelper.ExecuteNonQuery(connection,CommandType.Text, PrepareSql(sb), parameters);
        }
        
        /// <summary>
        /// 根据记录编号查找更新日志
        /// </summary>
        /// <param name="id">编号</param>
        /// <returns></returns>
        public PlayerUpdateTaskModel FindByID(string id, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select pt.* ,p.name");
            sb.Append(" from player_update_task as pt ");
            sb.Append(" inner join player as p ");
            sb.Append(" on pt.mac = p.deviceId ");
            // id is looked up through the same player join as GetUnfinishedTaskByMac. A task whose
            // mac has no player row yields null here, even though the task row exists.
            sb.Append(" where pt.id=@id");

            DbParameter[] parameters = { DbHelper.MakeInParameter("@id", DbType.String, 50, id) };

            PlayerUpdateTaskModel model = null;
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sb), parameters))
            {
                if (dr.Read())
                {
                    model = new PlayerUpdateTaskModel();
                    model.Id = dr["id"].ToString();
                    model.Mac = dr["mac"].ToString();
                    model.PlayerName = dr["name"].ToString();
                    model.PackageName = dr["packageName"].ToString();
                    model.CreateTime = string.IsNullOrEmpty(dr["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["createTime"].ToString());
                    model.FinishTime = string.IsNullOrEmpty(dr["finishTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["finishTime"].ToString());
                    if (!(dr["state"] is DBNull)) model.State = Convert.ToInt32(dr["state"]);
                    model.Remark = dr["remark"].ToString();
                    model.Bak0 = dr["bak0"].ToString();
                    model.Bak1 = dr["bak1"].ToString();
                    model.Bak2 = dr["bak2"].ToString();
                }
            }
            // Returns null when no row matched the id, or when the row was dropped by the join.
            return model;
        }

        /// <summary>
        /// 根据包名查找更新包记录
        /// </summary>
        /// <param name="packageName">包名</param>
        /// <returns></returns>
        public PlayerUpdateTaskModel FindByPackageName(string packageName, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select *");
            sb.Append(" from player_update_task");
            // Only rows with bak0 '1' are searched, which is the package-record kind. There is no
            // join here, so PlayerName stays unset on the returned model.
            sb.Append(" where packageName=@packageName and bak0 = '1'");
            DbParameter[] parameters = { DbHelper.MakeInParameter("@packageName", DbType.String, 1000, packageName) };

            PlayerUpdateTaskModel model = null;
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sb), parameters))
            {
                // There is no ORDER BY. If several package rows share the name, which one comes
                // first depends on the database.
                if (dr.Read())
                {
                    model = new PlayerUpdateTaskModel();
                    model.Id = dr["id"].ToString();
                    model.Mac = dr["mac"].ToString();
                    model.PackageName = dr["packageName"].ToString();
                    model.CreateTime = string.IsNullOrEmpty(dr["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["createTime"].ToString());
                    model.FinishTime = string.IsNullOrEmpty(dr["finishTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["finishTime"].ToString());
                    if (!(dr["state"] is DBNull)) model.State = Convert.ToInt32(dr["state"]);
                    model.Remark = dr["remark"].ToString();
                    model.Bak0 = dr["bak0"].ToString();
                    model.Bak1 = dr["bak1"].ToString();
                    model.Bak2 = dr["bak2"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// 添加新记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns>返回被添加的id主键，未成功则返回空字符串</returns>
        public string Add(PlayerUpdateTaskModel model, DbConnection connection)
        {
            // The id is generated before the insert. This lets the method return the key it wrote
            // without reading it back from the database.
            string newId = NewID();

            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into player_update_task(");
            strSql.Append("id,mac,packageName,createTime,finishTime,state,remark,bak0,bak1,bak2");
            strSql.Append(")");
            strSql.Append(" values(");
            strSql.Append("@id,@mac,@packageName,@createTime,@finishTime,@state,@remark,@bak0,@bak1,@bak2");
            strSql.Append(")");

            // The model's CreateTime, FinishTime and State are written exactly as given, so the
            // caller decides the initial state (0 for a pending task) and both dates.
            DbParameter[] parameters = {                                                                 
                                       DbHelper.MakeInParameter("@id", DbType.String,50,newId),
                                        DbHelper.MakeInParameter("@mac", DbType.String,50,model.Mac),
                                        DbHelper.MakeInParameter("@packageName", DbType.String,1000,model.PackageName),
                                        DbHelper.MakeInParameter("@createTime", DbType.DateTime,50, model.CreateTime),
                                        DbHelper.MakeInParameter("@finishTime", DbType.DateTime,50, model.FinishTime),
                                        DbHelper.MakeInParameter("@state",DbType.Int32,50, model.State),
                                        DbHelper.MakeInParameter("@remark",DbType.String,50,model.Remark),
                                        DbHelper.MakeInParameter("@bak0",DbType.String,50,model.Bak0),
                                        DbHelper.MakeInParameter("@bak1",DbType.String,50,model.Bak1),
                                        DbHelper.MakeInParameter("@bak2",DbType.String,50,model.Bak2),	                                     
                                     };

            // The new id is returned only when exactly one row was inserted. Any other count gives
            // an empty string. A database error surfaces as whatever exception DbHelper raises.
            if (1 == DbHelper.ExecuteNonQuery(connection,CommandType.Text, PrepareSql(strSql), parameters))
                return newId;
            else
                return string.Empty;
        }

        /// <summary>
        /// 统计记录总条数
        /// </summary>
        /// <returns></returns>
        public int Count(DbConnection connection)
        {
            // count(id) counts rows with a non-NULL id, across both package rows and task rows.
            string strSql = "select count(id) from player_update_task";
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(strSql)));
        }

        /// <summary>
        /// 分页查询n条数据
        /// </summary>
        /// <returns></returns>
        public IList<PlayerUpdateTaskModel> PageFind(int start, int limit, string sort, string direction, DbConnection connection)
        {
            // Returns one page of task rows joined with their player. No bak0 filter is applied,
            // so package rows whose mac matches a player also appear.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select pt.* ,p.name");
            strSql.Append(" from player_update_task as pt ");
            strSql.Append(" inner join player as p ");
            strSql.Append(" on pt.mac = p.deviceId ");
            // The sort column is added only when every character is a letter, digit, '_' or '.'.
            // For example, "pt.createTime" is accepted, while "createTime desc" is rejected
            // because of the space, and the query is then left unsorted. direction is reduced to
            // ASC, DESC or nothing.
            if (!string.IsNullOrEmpty(sort) && IsSafeSortColumn(sort)) strSql.Append(string.Format(" order by {0} {1}", sort, SafeSortDirection(direction)));
            // This uses offset-then-count form. With start 20 and limit 10, rows 21 to 30 are
            // returned. Both values are ints formatted into the text, so no parameters are needed.
            strSql.Append(string.Format(" limit {0},{1}", start,limit));


            List<PlayerUpdateTaskModel> modelList = new List<PlayerUpdateTaskModel>();
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql)))
            {
                while (dr.Read())
                {
                    PlayerUpdateTaskModel model = new PlayerUpdateTaskModel();
                    model.Id = dr["id"].ToString();
                    model.Mac = dr["mac"].ToString();
                    model.PlayerName = dr["name"].ToString();
                    model.PackageName = dr["packageName"].ToString();
                    model.CreateTime = string.IsNullOrEmpty(dr["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["createTime"].ToString());
                    model.FinishTime = string.IsNullOrEmpty(dr["finishTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["finishTime"].ToString());
                    if (!(dr["state"] is DBNull)) model.State = Convert.ToInt32(dr["state"]);
                    model.Remark = dr["remark"].ToString();
                    model.Bak0 = dr["bak0"].ToString();
                    model.Bak1 = dr["bak1"].ToString();
                    model.Bak2 = dr["bak2"].ToString();
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// Allows only letters, digits, '_' and '.'. This is what permits a table-qualified column
        /// such as pt.name. An empty string passes the loop, but PageFind never calls this method
        /// with an empty sort.
        /// </summary>
        private static bool IsSafeSortColumn(string sort)
        {
            foreach (char c in sort)
            {
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '.') return false;
            }
            return true;
        }

        /// <summary>
        /// Maps "asc" or "desc", in any letter case, to the SQL keyword. Any other value, including
        /// null, gives an empty string, so the database's default ascending order applies.
        /// </summary>
        private static string SafeSortDirection(string direction)
        {
            if (string.Equals(direction, "asc", StringComparison.OrdinalIgnoreCase)) return "ASC";
            if (string.Equals(direction, "desc", StringComparison.OrdinalIgnoreCase)) return "DESC";
            return string.Empty;
        }
        
        /// <summary>
        /// 批量删除
        /// </summary>
        /// <returns></returns>
        public int DeleteByIDSet(List<string> idSet, DbConnection connection)
        {
            string[] ids = idSet.ToArray();
            // An empty set returns 0 before any SQL is built, which also avoids producing the
            // invalid clause "in ()". A null idSet would throw at ToArray above.
            if (ids.Length == 0) return 0;
            StringBuilder strSql = new StringBuilder(string.Empty);
            strSql.Append("delete from player_update_task where id in (");
            DbParameter[] parameters = new DbParameter[ids.Length];
            // Each id gets its own numbered parameter. With three ids the statement becomes
            // "delete ... where id in (@id0,@id1,@id2)", and parameters[0..2] hold the three
            // values in order.
            for (int index = 0; index < ids.Length; index++)
            {
                if (index > 0) strSql.Append(",");
                strSql.Append("@id" + index);
                parameters[index] = DbHelper.MakeInParameter("@id" + index, DbType.String, 50, ids[index]);
            }
            strSql.Append(")");
            // Returns the number of rows actually deleted. Ids that do not exist simply add
            // nothing to the count.
            return DbHelper.ExecuteNonQuery(connection,CommandType.Text, PrepareSql(strSql), parameters);
        }

        public IList<PlayerUpdateTaskModel> GetUpdatePackList(DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            // Lists every package row, meaning every row with bak0 '1', sorted by package name.
            // Like FindByPackageName, it has no join, so PlayerName is not filled.
            strSql.Append(" from player_update_task where bak0='1'");
            strSql.Append(" order by packageName");

            List<PlayerUpdateTaskModel> modelList = new List<PlayerUpdateTaskModel>();
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql)))
            {
                while (dr.Read())
                {
                    PlayerUpdateTaskModel model = new PlayerUpdateTaskModel();
                    model.Id = dr["id"].ToString();
                    model.Mac = dr["mac"].ToString();
                    model.PackageName = dr["packageName"].ToString();
                    model.CreateTime = string.IsNullOrEmpty(dr["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["createTime"].ToString());
                    model.FinishTime = string.IsNullOrEmpty(dr["finishTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["finishTime"].ToString());
                    if (!(dr["state"] is DBNull)) model.State = Convert.ToInt32(dr["state"]);
                    model.Remark = dr["remark"].ToString();
                    model.Bak0 = dr["bak0"].ToString();
                    model.Bak1 = dr["bak1"].ToString();
                    model.Bak2 = dr["bak2"].ToString();
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 查询所有发布记录条数
        /// </summary>
        /// <param name="packPath"></param>
        /// <param name="filterString"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public int GetByPackPathCount(string packPath, string filterString, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*)");
            strSql.Append(" from player_update_task as pt ");
            strSql.Append(" inner join player as p ");
            strSql.Append(" on pt.mac = p.deviceId ");
            // Counts the task rows, meaning rows with bak0 not equal to '1', for one package that
            // also have a matching player. The count uses the same join and filter as
            // FindPageByPackPath so the two agree.
            strSql.Append(" where pt.packageName=@packageName and bak0 != '1' ");
            // filterString is appended verbatim right after the WHERE conditions. It therefore has
            // to continue that clause, for example by beginning with " and ".
            if (!string.IsNullOrEmpty(filterString))
            {
                strSql.Append(filterString);
            }
            strSql.Append(" order by pt.packageName");

            DbParameter[] parameters = { DbHelper.MakeInParameter("@packageName", DbType.String, 256, packPath) };
            // The count(*) scalar is converted to int. The same packPath and filterString must be
            // passed to FindPageByPackPath for the page math to match this total.
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(strSql), parameters));
        }

        /// <summary>
        /// 根据发布包的路径，分页查询对应的任务集
        /// </summary>
        /// <param name="packPath"></param>
        /// <param name="filterString">查询条件</param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<PlayerUpdateTaskModel> FindPageByPackPath(string packPath, string filterString, int start, int limit, DbConnection connection)
        {
            List<PlayerUpdateTaskModel> models = new List<PlayerUpdateTaskModel>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select pt.* ,p.name");
            strSql.Append(" from player_update_task as pt ");
            strSql.Append(" inner join player as p ");
            strSql.Append(" on pt.mac = p.deviceId ");
            // The join, the bak0 filter and the filterString placement are the same as in
            // GetByPackPathCount, so that count gives the total for these pages.
            strSql.Append(" where pt.packageName=@packageName and bak0 != '1' ");
            if (!string.IsNullOrEmpty(filterString))
            {
                strSql.Append(filterString);
            }
            strSql.Append(" order by pt.packageName");
            // Rows are taken after sorting by package name. Because every row here has the same
            // packageName, the order within a page is left to the database.
            strSql.Append(string.Format(" limit {0},{1}", start, limit));
            DbParameter[] parameters = { DbHelper.MakeInParameter("@packageName", DbType.String, 256, packPath) };

            PlayerUpdateTaskModel model = null;
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
            {
                while (dr.Read())
                {
                    model = new PlayerUpdateTaskModel();
                    model.Id = dr["id"].ToString();
                    model.Mac = dr["mac"].ToString();
                    model.PlayerName = dr["name"].ToString();
                    model.PackageName = dr["packageName"].ToString();
                    model.CreateTime = string.IsNullOrEmpty(dr["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["createTime"].ToString());
                    model.FinishTime = string.IsNullOrEmpty(dr["finishTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["finishTime"].ToString());
                    if (!(dr["state"] is DBNull)) model.State = Convert.ToInt32(dr["state"]);
                    model.Remark = dr["remark"].ToString();
                    model.Bak0 = dr["bak0"].ToString();
                    model.Bak1 = dr["bak1"].ToString();
                    model.Bak2 = dr["bak2"].ToString();
                    models.Add(model);
                }
            }
            return models;
        }

        /// <summary>
        /// 根据包名查找更新
        /// </summary>
        /// <param name="packageName"></param>
        /// <param name="connection"></param>
        /// <returns></returns>
        public List<PlayerUpdateTaskModel> FindAllByPackageName(string packageName, DbConnection connection)
        {
            List<PlayerUpdateTaskModel> models = new List<PlayerUpdateTaskModel>();
            // This query is not routed through PrepareSql, unlike the other queries in this class.
            string strSql = "SELECT * FROM player_update_task where packageName like @packageName";
            // A trailing % makes this a prefix match. For example, "abc" matches "abc.zip" and
            // "abcd.zip". A null packageName becomes "%" after the concatenation and so matches
            // every non-NULL packageName. Any % or _ inside the argument also acts as a wildcard.
            DbParameter[] parameters = { DbHelper.MakeInParameter("@packageName", DbType.String, 1000, packageName + "%") };
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, System.Data.CommandType.Text, strSql, parameters))
            {
                PlayerUpdateTaskModel model = null;
                while (dr.Read())
                {
                    model = new PlayerUpdateTaskModel();
                    model.Id = dr["id"].ToString();
                    model.Mac = dr["mac"].ToString();
                    model.PackageName = dr["packageName"].ToString();
                    model.CreateTime = string.IsNullOrEmpty(dr["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["createTime"].ToString());
                    model.FinishTime = string.IsNullOrEmpty(dr["finishTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["finishTime"].ToString());
                    if (!(dr["state"] is DBNull)) model.State = Convert.ToInt32(dr["state"]);
                    model.Remark = dr["remark"].ToString();
                    model.Bak0 = dr["bak0"].ToString();
                    model.Bak1 = dr["bak1"].ToString();
                    model.Bak2 = dr["bak2"].ToString();
                    models.Add(model);
                }
            }
            return models;
        }

        /// <summary>
        /// Rewrites every column of each model's row by Id, one statement per model. The return
        /// value is the total number of rows changed. Statements already run stay applied if a
        /// later one throws. An empty list returns 0.
        /// </summary>
        public int Update(List<PlayerUpdateTaskModel> modes, DbConnection connection)
        {
            int result = 0;
            foreach (var model in modes)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("UPDATE player_update_task SET ");
                strSql.Append("mac=@mac, packageName=@packageName, createTime=@createTime,finishTime=@finishTime");
                strSql.Append(",state=@state,remark=@remark, bak0=@bak0, bak1=@bak1,bak2=@bak2");
                strSql.Append(" WHERE Id=@id");

                // PackageName is stored lowercased, so a model whose PackageName is null throws
                // before its statement runs. The other values are written as given, including
                // FinishTime and State.
                DbParameter[] parameters = {
                                               DbHelper.MakeInParameter("@id"  ,DbType.String,64,model.Id),
                                               DbHelper.MakeInParameter("@mac", DbType.String,40,model.Mac),
                                               DbHelper.MakeInParameter("@packageName", DbType.String,300, model.PackageName.ToLower()),
                                               DbHelper.MakeInParameter("@createTime", DbType.DateTime,0, model.CreateTime),
                                               DbHelper.MakeInParameter("@finishTime", DbType.DateTime,0, model.FinishTime),
                                               DbHelper.MakeInParameter("@state", DbType.Int32,11, model.State),
                                               DbHelper.MakeInParameter("@remark", DbType.String,300, model.Remark),
                                               DbHelper.MakeInParameter("@bak0",DbType.String,300,model.Bak0),
                                               DbHelper.MakeInParameter("@bak1",DbType.String,300,model.Bak1),
                                               DbHelper.MakeInParameter("@bak2",DbType.String,300,model.Bak2)
                                           };

                // This statement uses strSql.ToString() directly instead of PrepareSql. The row
                // count is summed, so for example three models with existing ids give 3.
                result += DbHelper.ExecuteNonQuery(connection,CommandType.Text, strSql.ToString(), parameters);
            }
            return result;
        }

        public PlayerUpdateTaskModel FindLastUpdateTaskByDeviceId(string deviceId, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            strSql.Append(" from player_update_task ");
            // Excludes package rows and keeps only the newest task for the device, so the result
            // is the latest task whatever its state. It returns null when the device has no task.
            strSql.Append(" where mac=@deviceId and bak0!=1 order by createTime desc limit 1");

            DbParameter[] parameters = { DbHelper.MakeInParameter("@deviceId", DbType.String, 50, deviceId) };

            PlayerUpdateTaskModel model = null;
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
            {
                if (dr.Read())
                {
                    model = new PlayerUpdateTaskModel();
                    model.Id = dr["id"].ToString();
                    model.Mac = dr["mac"].ToString();
                    model.PackageName = dr["packageName"].ToString();
                    model.CreateTime = string.IsNullOrEmpty(dr["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["createTime"].ToString());
                    model.FinishTime = string.IsNullOrEmpty(dr["finishTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dr["finishTime"].ToString());
                    if (!(dr["state"] is DBNull)) model.State = Convert.ToInt32(dr["state"]);
                    model.Remark = dr["remark"].ToString();
                    model.Bak0 = dr["bak0"].ToString();
                    model.Bak1 = dr["bak1"].ToString();
                    model.Bak2 = dr["bak2"].ToString();
                }
            }
            return model;
        }
    }
}
