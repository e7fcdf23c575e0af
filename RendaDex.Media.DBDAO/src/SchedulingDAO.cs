/*
 * Stores and reads scheduling records in the scheduling table through DbHelper, on a connection
 * the caller passes in. Add takes a fresh id from NewID before inserting. Modify rewrites every
 * column of the row with the model's id, and Delete removes one row by id; each of the three write
 * methods reports success only when exactly one row changed. The three read methods share one
 * select that left-joins category to fill CategoryName. They map every row to a SchedulingModel
 * the same way, reading NULL timestamps back as the current time.
 */
using System.Text;
using System.Data;
using System.Data.Common;
using System;
using System.Collections.Generic;
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Constant;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Implements ISchedulingDAO on BaseDAO, which supplies NewID; each method works on the
    /// connection it is handed and does not create one of its own.
    /// </summary>
    public class SchedulingDAO : BaseDAO, ISchedulingDAO
    {
        /// <summary>
        /// 增加调度设备
        /// </summary>
        /// <param name="model">实体</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>返回调度Id</returns>
        public string Add(SchedulingModel model, DbConnection connection)
        {
            // The id is written into the caller's model before the insert runs, so the model
            // carries the new id even when the insert fails and Add returns an empty string.
            model.Id = NewID();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into scheduling ");
            strSql.Append("(id,name,createUserId,createTime,modifyUserId,modifyTime,remark,categoryId) ");
            strSql.Append("values(@id,@name,@createUserId,@createTime,@modifyUserId,@modifyTime,@remark,@categoryId) ");
            DbParameter[] prams = {
                DbHelper.MakeInParameter("@id", DbType.String, 64, model.Id),
                DbHelper.MakeInParameter("@name", DbType.String,128,model.Name),
                DbHelper.MakeInParameter("@createUserId", DbType.String,64,model.CreateUserId),
                DbHelper.MakeInParameter("@createTime", DbType.DateTime ,64, model.CreateTime), 
                DbHelper.MakeInParameter("@modifyUserId", DbType.String,64,model.ModifyUserId),
                DbHelper.MakeInParameter("@modifyTime", DbType.DateTime,64, model.ModifyTime), 
                DbHelper.MakeInParameter("@remark", DbType.String,256,model.Remark),
                DbHelper.MakeInParameter("@categoryId", DbType.String,64,model.CategoryId)
                                    };
            // Exactly one affected row counts as success; zero or any other count makes Add return
            // string.Empty instead of the id, which is how callers detect a failed insert.
            int rows = DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), prams);

            if (rows == 1)
            {
                return model.Id;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 删除调度设备
        /// </summary>
        /// <param name="id">调度设备Id</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>操作结果</returns>
        public bool Delete(string id, DbConnection connection)
        {
            // An id that is not present affects zero rows, so the method returns false rather than
            // throwing.
            string sql = "delete from scheduling where id=@id";
            DbParameter[] prams = {
                                    DbHelper.MakeInParameter("@id", DbType.String, 64, id)
                                    };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql, prams) == 1;
        }

        /// <summary>
        /// 修改调度设备
        /// </summary>
        /// <param name="model">实体</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>操作结果</returns>
        public bool Modify(SchedulingModel model, DbConnection connection)
        {
            // Every column is written from the model, including createUserId and createTime, so
            // the caller must start from a fully loaded record or those values are replaced by
            // whatever the model holds; id appears in both set and where, so it cannot be changed
            // here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update scheduling ");
            strSql.Append("set id=@id,name=@name,createUserId=@createUserId,createTime=@createTime, ");
            strSql.Append("modifyUserId=@modifyUserId,modifyTime=@modifyTime,remark=@remark,categoryId=@categoryId ");
            strSql.Append("where id = @id");
            DbParameter[] prams = {
                DbHelper.MakeInParameter("@id", DbType.String, 64, model.Id),
                DbHelper.MakeInParameter("@name", DbType.String,128,model.Name),
                DbHelper.MakeInParameter("@createUserId", DbType.String,64,model.CreateUserId),
                DbHelper.MakeInParameter("@createTime", DbType.DateTime ,64, model.CreateTime), 
                DbHelper.MakeInParameter("@modifyUserId", DbType.String,64,model.ModifyUserId),
                DbHelper.MakeInParameter("@modifyTime", DbType.DateTime,64, model.ModifyTime), 
                DbHelper.MakeInParameter("@remark", DbType.String,256,model.Remark),
                DbHelper.MakeInParameter("@categoryId", DbType.String,64,model.CategoryId)
                                    };

            // True only when exactly one row matched the id; an unknown id yields false.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), prams) == 1;
        }

        /// <summary>
        /// 查找所有调度设备
        /// </summary>
        /// <returns>调度集合</returns>
        public List<SchedulingModel> FindAll(DbConnection connection)
        {
            List<SchedulingModel> schedulings = new List<SchedulingModel>();
            StringBuilder strSql =new StringBuilder();
            // The left outer join keeps schedulings whose categoryId has no matching category; for
            // those, categoryName comes back NULL and maps to an empty string.
            strSql.Append("select s.*,c.name as categoryName from scheduling s ");
            strSql.Append("left outer join category c ");
            strSql.Append("on s.categoryId =c.id ");
            using(DbDataReader dr=DbHelper.ExecuteReader(connection,CommandType.Text,strSql.ToString())){
                while (dr.Read())
                {
                    SchedulingModel scheduling = new SchedulingModel();
                    scheduling.Id = dr["id"].ToString();
                    scheduling.Name = dr["name"].ToString();
                    scheduling.CategoryId=dr["categoryId"].ToString();
                    scheduling.CategoryName=dr["categoryName"].ToString();
                    scheduling.CreateUserId = dr["createUserId"].ToString();
                    // A NULL column reads as DBNull, whose ToString is empty, so a missing
                    // timestamp becomes the time of reading; any other text goes through
                    // DateTime.Parse with the current culture and throws if it is not a date.
                    scheduling.CreateTime = string.IsNullOrEmpty(dr["createTime"].ToString()) ? DateTime.Now : DateTime.Parse(dr["createTime"].ToString());
                    scheduling.ModifyUserId = dr["modifyUserId"].ToString();
                    scheduling.ModifyTime = string.IsNullOrEmpty(dr["modifyTime"].ToString()) ? DateTime.Now : DateTime.Parse(dr["modifyTime"].ToString());
                    scheduling.Remark = dr["remark"].ToString();
                    schedulings.Add(scheduling);
                }
            }
            return schedulings;
        }

        /// <summary>
        /// Runs the FindAll query once per user id, filtered on createUserId, and concatenates the
        /// results in the order of userIds; an empty list returns an empty list without querying,
        /// and an id listed twice adds its schedulings twice.
        /// </summary>
        public List<SchedulingModel> FindAllGroup(List<string> userIds, DbConnection connection)
        {
            List<SchedulingModel> schedulings = new List<SchedulingModel>();
            foreach (var item in userIds)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select s.*,c.name as categoryName from scheduling s ");
                strSql.Append("left outer join category c ");
                strSql.Append("on s.categoryId =c.id ");
                strSql.Append("where s.createUserId = @userId");
                DbParameter[] prams = {
                DbHelper.MakeInParameter("@userId", DbType.String,64,item),
                                                               
                    };
                // The using block closes each reader before the next iteration issues another
                // query on the same connection.
                using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, strSql.ToString(),prams))
                {
                    while (dr.Read())
                    {
                        SchedulingModel scheduling = new SchedulingModel();
                        scheduling.Id = dr["id"].ToString();
                        scheduling.Name = dr["name"].ToString();
                        scheduling.CategoryId = dr["categoryId"].ToString();
                        scheduling.CategoryName = dr["categoryName"].ToString();
                        scheduling.CreateUserId = dr["createUserId"].ToString();
                        scheduling.CreateTime = string.IsNullOrEmpty(dr["createTime"].ToString()) ? DateTime.Now : DateTime.Parse(dr["createTime"].ToString());
                        scheduling.ModifyUserId = dr["modifyUserId"].ToString();
                        scheduling.ModifyTime = string.IsNullOrEmpty(dr["modifyTime"].ToString()) ? DateTime.Now : DateTime.Parse(dr["modifyTime"].ToString());
                        scheduling.Remark = dr["remark"].ToString();
                        schedulings.Add(scheduling);
                    }
                }
            }
            return schedulings;
        }
        /// <summary>
        /// 按Id查找调度设备
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns>调度设备实体</returns>
        public SchedulingModel FindById(string id, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select s.*,c.name as categoryName from scheduling s ");
            strSql.Append("left outer join category c ");
            strSql.Append("on s.categoryId =c.id ");
            strSql.Append("where s.id = @id ");
            DbParameter[] prams = {
                DbHelper.MakeInParameter("@id", DbType.String, 64, id)
                                    };
            // Stays null when no row has the given id, which is how callers learn the record is
            // absent.
            SchedulingModel scheduling = null;
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, strSql.ToString(), prams))
            {
                // Only the first row is read, as at most one scheduling is expected per id.
                if (dr.Read())
                {
                    scheduling = new SchedulingModel();
                    scheduling.Id = dr["id"].ToString();
                    scheduling.Name = dr["name"].ToString();
                    scheduling.CategoryId = dr["categoryId"].ToString();
                    scheduling.CategoryName = dr["categoryName"].ToString();
                    scheduling.CreateUserId = dr["createUserId"].ToString();
                    scheduling.CreateTime = string.IsNullOrEmpty(dr["createTime"].ToString()) ? DateTime.Now : DateTime.Parse(dr["createTime"].ToString());
                    scheduling.ModifyUserId = dr["modifyUserId"].ToString();
                    scheduling.ModifyTime = string.IsNullOrEmpty(dr["modifyTime"].ToString()) ? DateTime.Now : DateTime.Parse(dr["modifyTime"].ToString());
                    scheduling.Remark = dr["remark"].ToString();
                }
            }

            return scheduling;
        }
    }
}
