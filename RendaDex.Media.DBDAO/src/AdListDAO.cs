/*
 * Maps rows of the ad_list table to AdListModel objects and back. Each method runs parameterized
 * SQL through DbHelper on a connection the caller supplies. Add, Delete, Modify and
 * SetAdModifyTime count as successful only when exactly one row is affected. adModifyTime is
 * written by Add and SetAdModifyTime but never by Modify, so changing a list's details and marking
 * it as updated are separate calls. The Find methods read rows with a data reader and parse date
 * columns from their string form, filling CreateUserName only where the query joins in the user's
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;

using System.Data.Common;
using RendaDex.DBUtility;
using System.Data;
using RendaDex.Media.Constant;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// 广告列表数据操作对象
    /// </summary>
    public class AdListDAO : BaseDAO, IAdListDAO
    {
        #region 接口函数的实现
        /// <summary>
        /// 添加新的广告信息
        /// </summary>
        /// <param name="model">新增加的信息数据对象</param>
        /// <returns>新加入信息的数据ID，如果为空则失败</returns>
        public string Add(AdListModel model, System.Data.Common.DbConnection connection)
        {
            // The new id is written into the caller's model before the insert runs, so the model
            // carries that id even when the insert then fails.
            model.Id = NewID();
            string sqlStr = "insert into ad_list (id,name,type,remark,createUserId,createTime,adModifyTime) values(@id,@name,@type,@remark,@cuser,@ctime,@adModifyTime)";
            DbParameter[] prms = new DbParameter[] {
                DbHelper.MakeInParameter("@id", DbType.String, 64, model.Id),
                DbHelper.MakeInParameter("@name", DbType.String, 128,model.Name),
                DbHelper.MakeInParameter("@type", DbType.String, 64,model.Type),
                DbHelper.MakeInParameter("@remark", DbType.String, 64,model.Remark),
                DbHelper.MakeInParameter("@cuser", DbType.String, 64,model.CreateUserId),
                DbHelper.MakeInParameter("@ctime", DbType.DateTime, 64,model.CreateTime),
                DbHelper.MakeInParameter("@adModifyTime", DbType.DateTime, 64,model.AdModifyTime)
            };

            // Exactly one affected row means success and returns the id; any other count,
            // including zero, returns the empty string, which is the failure value callers test
            // for.
            if (1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlStr, prms))
            {
                return model.Id;
            }
            return string.Empty;
        }

        /// <summary>
        /// 删除参数对应的记录数据
        /// </summary>
        /// <param name="id">相关记录ID</param>
        /// <returns>执行结果</returns>
        public bool Delete(string id, System.Data.Common.DbConnection connection)
        {
            string sqlStr = "delete from ad_list where id=@id";
            DbParameter[] prms = new DbParameter[] { DbHelper.MakeInParameter("@id", DbType.String, 64, id) };

            // Deleting an id that does not exist affects zero rows and returns false rather than
            // throwing.
            return (1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlStr, prms));
        }

        /// <summary>
        /// 修改参数对应的记录数据(修改操作不修改adModifyTime字段)
        /// </summary>
        /// <param name="model">修改数据对象</param>
        /// <returns>执行结果</returns>
        public bool Modify(AdListModel model, DbConnection connection)
        {
            // createTime and adModifyTime are left out of the SET list, so both keep their stored
            // values; an unknown id affects no row and yields false.
            string sqlStr = "update ad_list set name=@name,type=@type,remark=@remark,createUserId=@cuser where id=@id";
            DbParameter[] prms = new DbParameter[] {
                DbHelper.MakeInParameter("@id", DbType.String, 64, model.Id),
                DbHelper.MakeInParameter("@name", DbType.String, 128, model.Name),
                DbHelper.MakeInParameter("@type", DbType.String, 64, model.Type),
                DbHelper.MakeInParameter("@remark", DbType.String, 64, model.Remark),
                DbHelper.MakeInParameter("@cuser", DbType.String, 64, model.CreateUserId)
            };

            return (1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlStr, prms));
        }

        /// <summary>
        /// 查找所有广告记录数据
        /// </summary>
        /// <returns>查找结果</returns>
        public List<AdListModel> FindAll(DbConnection connection)
        {
            // The left join keeps lists whose creator has no user row; uname is then DBNull, whose
            // ToString is an empty string, so CreateUserName comes back empty. Rows are returned
            // oldest first by createTime.
            String sqlStr = "select al.id,al.name,al.type,al.remark,al.createUserId,al.createTime,adModifyTime,u.name as uname from ad_list  al left join user u on al.createUserId=u.id order by al.createTime asc";

            List<AdListModel> ret = new List<AdListModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sqlStr))
            {
                while (reader.Read())
                {
                    AdListModel model = new AdListModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.Type = reader["type"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateUserId = reader["createUserId"].ToString();
                    // The date columns are parsed from their string form; a NULL column becomes an
                    // empty string, and DateTime.Parse throws FormatException on it.
                    model.CreateTime = DateTime.Parse(reader["createTime"].ToString());
                    model.AdModifyTime = DateTime.Parse(reader["adModifyTime"].ToString());
                    model.CreateUserName = reader["uname"].ToString();
                    ret.Add(model);
                }
            }

            return ret;
        }

        /// <summary>
        /// 根据参数传入的id查询广告记录信息
        /// </summary>
        /// <param name="id">广告数据id</param>
        /// <returns>Ad_List对象</returns>
        public AdListModel FindById(String id, DbConnection connection)
        {
            // Only ad_list columns are selected, so unlike FindAll the returned model has no
            // CreateUserName set.
            string sqlStr = @"select al.id,al.name,al.type,al.remark,al.createUserId,al.createTime,al.adModifyTime from ad_list al left join user u on al.createUserId=u.id 
                              where al.id = @id order by al.createTime asc ";
            DbParameter[] prms = new DbParameter[] 
            {
                DbHelper.MakeInParameter("@id", DbType.String, 64, id)
            };
            // The result stays null when no row matches; when several rows match, only the first
            // is read.
            AdListModel model = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sqlStr, prms))
            {
                if (reader.Read())
                {
                    model = new AdListModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.Type = reader["type"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.CreateTime = DateTime.Parse(reader["createTime"].ToString());
                    model.AdModifyTime = DateTime.Parse(reader["adModifyTime"].ToString());
                }
            }

            return model;
        }

        /// <summary>
        /// 查找指定名称的广告信息
        /// </summary>
        /// <param name="name">广告名称</param>
        /// <returns>查找结果</returns>
        public List<AdListModel> FindByName(String name, DbConnection connection)
        {
            // Names must match exactly. Several lists may share a name, hence the list result,
            // which is empty when nothing matches; CreateUserName is not filled here.
            string sqlStr = "select id,name,type,remark, createUserId,createTime,adModifyTime from ad_list where name = @name";
            DbParameter[] prms = new DbParameter[] 
            {
                DbHelper.MakeInParameter("@name", DbType.String, 128, name)
            };

            List<AdListModel> ret = new List<AdListModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sqlStr, prms))
            {
                while (reader.Read())
                {
                    AdListModel model = new AdListModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.Type = reader["type"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.CreateTime = DateTime.Parse(reader["createTime"].ToString());
                    model.AdModifyTime = DateTime.Parse(reader["adModifyTime"].ToString());

                    ret.Add(model);
                }
            }

            return ret;
        }

        /// <summary>
        /// 查找AD列表最后更新时间
        /// </summary>
        /// <param name="id">AD列表Id</param>
        /// <param name="connection">数据库连接对象</param>
        /// <returns>AD列表最后更新时间</returns>
        public DateTime FindAdModifyTime(string id, DbConnection connection)
        {
            string sqlStr = @"select adModifyTime from ad_list where id = @id";
            DbParameter[] prms = new DbParameter[]
            {   
                DbHelper.MakeInParameter("@id", DbType.String, 64, id)
            };

            // A null scalar result is mapped to DateTime.MinValue, which is earlier than any
            // stored timestamp.
            object modifyTime = DbHelper.ExecuteScalar(connection, CommandType.Text, sqlStr, prms);
            if (modifyTime != null)
                return DateTime.Parse(modifyTime.ToString());

            return DateTime.MinValue;
        }

        /// <summary>
        /// 设置AD列表最后更新时间
        /// </summary>
        /// <param name="id">ad列表Id</param>
        /// <param name="adModifyTime">AD列表最后更新时间</param>
        /// <param name="connection">数据库连接对象</param>
        /// <returns>设置AD列表最后更新时间结果</returns>
        public bool SetAdModifyTime(string id, DateTime adModifyTime, DbConnection connection)
        {
            // Only adModifyTime is touched, which complements Modify, which never writes it; the
            // result is true only when exactly one row changed.
            string sqlStr = @"update ad_list set adModifyTime=@adModifyTime where id = @id";
            DbParameter[] prms = new DbParameter[]
            {   
                DbHelper.MakeInParameter("@adModifyTime", DbType.DateTime, 64, adModifyTime),
                DbHelper.MakeInParameter("@id", DbType.String, 64, id),
                
            };

            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlStr, prms);
        }

        /// <summary>
        /// 查询指定创建人所属的广告列表
        /// </summary>
        /// <param name="userId">用户Id</param>
        /// <param name="connection">数据库连接对象</param>
        /// <returns>查找指定创建人所属的广告列表结果</returns>
        public List<AdListModel> FindByUserId(string userId, DbConnection connection)
        {
            // No ORDER BY is given here, so unlike FindAll the row order is whatever the database
            // returns.
            String sqlStr = "select al.id,al.name,al.type,al.remark, al.createUserId,al.createTime,adModifyTime,u.name as uname from ad_list  al left join user u on al.createUserId=u.id where al.createUserId=@cuser";
            DbParameter[] prms = new DbParameter[]
            {   
                DbHelper.MakeInParameter("@cuser", DbType.String, 64, userId),                
            };
            
            List<AdListModel> ret = new List<AdListModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sqlStr,prms))
            {
                while (reader.Read())
                {
                    AdListModel model = new AdListModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.Type = reader["type"].ToString();
                    model.Remark = reader["remark"].ToString();
                    // The creator id is taken from the argument instead of the column; the WHERE
                    // clause makes the two equal.
                    model.CreateUserId =userId;
                    model.CreateTime = DateTime.Parse(reader["createTime"].ToString());
                    model.AdModifyTime = DateTime.Parse(reader["adModifyTime"].ToString());
                    model.CreateUserName = reader["uname"].ToString();
                    ret.Add(model);
                }
            }

            return ret;
        }
        #endregion
    }
}
