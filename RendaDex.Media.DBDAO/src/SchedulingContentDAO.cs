/*
 * Stores the content items of a schedule: each scheduling_content row links a schedulingId to a
 * programId with a name and a begin and end time. Add assigns a NewID key and returns it. Rows can
 * be deleted by a list of ids or by schedule, updated by primary key, and read either all at once
 * or for one schedule. Every method runs a single SQL statement through DbHelper on the
 * DbConnection the caller passes in. The readers turn empty time columns into the current time
 * rather than failing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RendaDex.Media.Model.DB;
using RendaDex.Media.IDAO;
using System.Data.Common;
using System.Data;
using RendaDex.DBUtility;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// 排片内容数据访问层
    /// 营销平台
    /// </summary>
    public class SchedulingContentDAO : BaseDAO, ISchedulingContentDAO
    {
        #region [+Add 增加]
        /// <summary>
        /// 无条件增加一条数据
        /// </summary>
        /// <param name="model">模型</param>
        /// <param name="connection">数据库连接对象</param>
        /// <returns>成功则返回新的ID，失败则返回String.Empty</returns>
        public string Add(SchedulingContentModel model, DbConnection connection)
        {
            // Null throws before a key is made or any SQL runs.
            if (model == null) { throw new ArgumentNullException("model"); }

            //产生随机Id
            model.Id = NewID();

            #region sql语句
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into scheduling_content  ");
            strSql.Append("(id,schedulingId,programId,name,beginTime,endTime) ");
            strSql.Append("values (@id,@schedulingId,@programId,@name,@beginTime,@endTime) ");
            #endregion

            #region 参数
            DbParameter[] parameters = { 
					DbHelper.MakeInParameter("@id", DbType.String,64,model.Id),
					DbHelper.MakeInParameter("@schedulingId", DbType.String,64,model.SchedulingId),
					DbHelper.MakeInParameter("@programId", DbType.String,64,model.ProgramId),
					DbHelper.MakeInParameter("@name", DbType.String,128,model.Name),
					DbHelper.MakeInParameter("@beginTime", DbType.DateTime,64,model.BeginTime),
					DbHelper.MakeInParameter("@endTime", DbType.DateTime,64,model.EndTime)};
            #endregion

            // The model already holds the new Id when this runs, so even after a failed insert
            // (string.Empty returned) the model keeps an unsaved key.
            return (1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), parameters)) ? model.Id : string.Empty;
        }
        #endregion

        #region /批量删除
        /// <summary>
        /// 无条件批删除
        /// </summary>
        /// <param name="ids">ids数组列表</param>
        /// <param name="connection">数据库连接对象</param>
        /// <returns>成功则返回true，失败则返回false</returns>
        public bool Delete(List<string> ids, DbConnection connection)
        {
            // An empty list returns false at once, since an empty in () list would not be valid
            // SQL.
            if (ids.Count == 0) return false;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from scheduling_content ");
            strSql.Append("where id in (");
            List<DbParameter> parameters = new List<DbParameter>();
            // The comma goes before every parameter except the first, so two ids give where id in
            // (@id0,@id1) with no trailing comma to trim.
            for (int i = 0; i < ids.Count; i++)
            {
                string paramName = "@id" + i;
                if (i > 0) strSql.Append(",");
                strSql.Append(paramName);
                parameters.Add(DbHelper.MakeInParameter(paramName, DbType.String, 64, ids[i]));
            }
            strSql.Append(")");

            // True when any listed id was deleted; ids that match no row are skipped without
            // error.
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), parameters.ToArray());
        }
        #endregion

        #region [+DeleteBySchedulingId]
        /// <summary>
        /// 无条件批删除
        /// </summary>
        /// <param name="schedulingId">排片id</param>
        /// <param name="connection">数据库连接对象</param>
        /// <returns>成功则返回true，失败则返回false</returns>
        public bool DeleteBySchedulingId(string schedulingId, DbConnection connection)
        {
            string strSql = "delete from scheduling_content where schedulingId = @schedulingId ";
            DbParameter[] parameters = { 
			             DbHelper.MakeInParameter("@schedulingId", DbType.String,64,schedulingId)
                             };

            // Removes every content row of one schedule, returning false when the schedule had
            // none.
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql, parameters);
        }
        #endregion

        #region [+Modify 修改]
        /// <summary>
        /// 无条件根据主键改一条数据
        /// </summary>
        /// <param name="model">模型</param>
        /// <param name="connection">数据库连接对象</param>
        /// <returns>成功则返回true，失败则返回false</returns>
        public bool Modify(SchedulingContentModel model, DbConnection connection)
        {
            #region sql语句
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update scheduling_content set ");
            // @id is both the where key and a set value; since both take the same value, the
            // primary key stays as it was.
            strSql.Append("id=@id,schedulingId=@schedulingId,programId=@programId,name=@name,beginTime=@beginTime,endTime=@endTime ");
            strSql.Append("where id=@id ");
            #endregion

            #region 参数
            DbParameter[] parameters = { 
					DbHelper.MakeInParameter("@id", DbType.String,64,model.Id),
					DbHelper.MakeInParameter("@schedulingId", DbType.String,64,model.SchedulingId),
					DbHelper.MakeInParameter("@programId", DbType.String,64,model.ProgramId),
					DbHelper.MakeInParameter("@name", DbType.String,128,model.Name),
					DbHelper.MakeInParameter("@beginTime", DbType.DateTime,64,model.BeginTime),
					DbHelper.MakeInParameter("@endTime", DbType.DateTime,64,model.EndTime)
                                       };  
            #endregion

            // Reports success only when exactly one row matches the model's Id.
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), parameters);
        }
        #endregion

        #region [+FindAll 查询]
        /// <summary>
        /// 无条件查找全部
        /// </summary>
        /// <param name="connection">数据库连接对象</param>
        /// <returns> 数据集合</returns>
        public List<SchedulingContentModel> FindAll( DbConnection connection)
        {
            // Returns an empty list, never null, when the table is empty.
            List<SchedulingContentModel> schedulingContentList = new List<SchedulingContentModel>();
            string strSql = "select id,schedulingId,programId,name,beginTime,endTime from scheduling_content ";
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, strSql))
            {
                while (reader.Read())
                {
                    SchedulingContentModel model = new SchedulingContentModel();
                    model.Id = reader["id"].ToString();
                    model.SchedulingId = reader["schedulingId"].ToString();
                    model.ProgramId = reader["programId"].ToString();
                    model.Name = reader["name"].ToString();
                    // A null column reads as an empty string through ToString, and is then
                    // replaced by DateTime.Now, so a missing time shows as the moment of the read
                    // and differs between calls.
                    model.BeginTime = string.IsNullOrEmpty(reader["beginTime"].ToString()) ? DateTime.Now : DateTime.Parse(reader["beginTime"].ToString());
                    model.EndTime = string.IsNullOrEmpty(reader["endTime"].ToString()) ? DateTime.Now : DateTime.Parse(reader["endTime"].ToString());
                    schedulingContentList.Add(model);
                }
            }
            return schedulingContentList;
        }
        #endregion

        #region [+FindBySchedulingId 查询]
        /// <summary>
        /// 无条件根据schedulingId查找
        /// </summary>
        /// <param name="schedulingId">schedulingId</param>
        /// <param name="connection">数据库连接对象</param>
        /// <returns> 数据集合</returns>
        public List<SchedulingContentModel> FindBySchedulingId(string schedulingId, DbConnection connection)
        {
            List<SchedulingContentModel> schedulingContentList = new List<SchedulingContentModel>();

            #region sql语句
            // The where clause is joined on with a leading space in the first part, giving one
            // statement filtered on schedulingId.
            string strSql = "select id,schedulingId,programId,name,beginTime,endTime from scheduling_content ";
            strSql += "where schedulingId=@schedulingId";
            #endregion

            #region 参数
            DbParameter[] parameters = { 
					DbHelper.MakeInParameter("@schedulingId", DbType.String,64,schedulingId)
                                       };
            #endregion

            // Only this reader passes its text through PrepareSql before running it.
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
            {
                while (reader.Read())
                {
                    SchedulingContentModel model = new SchedulingContentModel();
                    model.Id = reader["id"].ToString();
                    model.SchedulingId = reader["schedulingId"].ToString();
                    model.ProgramId = reader["programId"].ToString();
                    model.Name = reader["name"].ToString();
                    // The same empty-to-now rule as FindAll applies, so both readers give matching
                    // values for the same row.
                    model.BeginTime = string.IsNullOrEmpty(reader["beginTime"].ToString()) ? DateTime.Now : DateTime.Parse(reader["beginTime"].ToString());
                    model.EndTime = string.IsNullOrEmpty(reader["endTime"].ToString()) ? DateTime.Now : DateTime.Parse(reader["endTime"].ToString());
                    schedulingContentList.Add(model);
                }
            }
            return schedulingContentList;
        }
        #endregion
    }
}
