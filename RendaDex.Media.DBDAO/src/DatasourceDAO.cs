/*
 * Stores and reads rows of the datasource table: id, name, src, remarks, type, status and time,
 * all bound and read as strings. Every statement goes through the inherited PrepareSql before
 * DbHelper runs it on the caller's connection, so placeholders such as '@name' and '{datasource}'
 * take the provider's syntax. The readers map each row to a DatasourceModel by column name with
 * ToString, so a NULL column yields an empty string. Multi-id delete builds one numbered parameter
 * per id, and GetCount and GetPage append the caller's condition, sort and filter text unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Constant;
using RendaDex.DBUtility;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// 数据源DAO
    /// </summary>
    public class DatasourceDAO : BaseDAO, IDatasourceDAO
    {
        #region Create

        /// <summary>
        /// 添加数源
        /// </summary>
        /// <param name="model">数源Model</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>影响的行数</returns>
        public string Add(DatasourceModel model,DbConnection connection)
        {
            StringBuilder sql = new StringBuilder(100);
            sql.Append("insert into datasource (id,name,src,remarks,type,status,time)");
            sql.Append(" values (@id,@name,@src,@remarks,@type,@status,@time)");
            // Declared sizes are 64 for id and time, 128 for name, src and type, 500 for remarks
            // and 32 for status. Time is bound as a string, not a DateTime.
            DbParameter[] parameters ={
                                           DbHelper.MakeInParameter("@id",DbType.String,64,model.Id),
                                           DbHelper.MakeInParameter("@name",DbType.String,128,model.Name),
                                           DbHelper.MakeInParameter("@src",DbType.String,128,model.Src),
                                           DbHelper.MakeInParameter("@remarks",DbType.String,500,model.Remarks),
                                           DbHelper.MakeInParameter("@type",DbType.String,128,model.Type),
                                           DbHelper.MakeInParameter("@status",DbType.String,32,model.Status),
                                           DbHelper.MakeInParameter("@time",DbType.String,64,model.Time)
                                      };
            // Returns the affected-row count as text, for example "1" after one insert, not the
            // new id. The stored id is whatever model.Id already holds.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters).ToString();
        }
      
        #endregion

        #region Delete

        /// <summary>
        /// 删除数据源
        /// </summary>
        /// <param name="id">要删除的数据源id</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>成功或者失败</returns>
        public bool Delete(string id, DbConnection connection)
        {
            string sql = "delete from datasource where id=@id";
            DbParameter[] parameters =
                {
                    DbHelper.MakeInParameter("@id",System.Data.DbType.String,64,id)
                };

            // True only if exactly one row was removed; an unknown id gives false.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters) == 1;
        }

        /// <summary>
        /// 删除数据源
        /// </summary>
        /// <param name="ids">要删除的数据源id</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>成功或者失败</returns>
        public bool Delete(List<string> ids, DbConnection connection)
        {
            // An empty list returns false without a database round trip, since "in ( )" with no
            // items would not be valid SQL.
            if (ids.Count == 0)
                return false;
            List<string> names = new List<string>();
            List<DbParameter> parameters = new List<DbParameter>();
            // Each id gets its own parameter name. For example, ids ["a", "b"] produce "delete
            // from datasource where id in ( @id0,@id1 )" with @id0="a" and @id1="b".
            for (int i = 0; i < ids.Count; i++)
            {
                names.Add("@id" + i);
                parameters.Add(DbHelper.MakeInParameter("@id" + i, DbType.String, 64, ids[i]));
            }
            string sql = "delete from datasource where id in ( ";
            sql += String.Join(",", names);
            sql += " )";
            // True when at least one row was deleted, so a list in which only some ids exist still
            // reports success.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters.ToArray()) > 0;
        }

        #endregion

        #region Select

        /// <summary>
        /// 获取数据源列表
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <returns>数据源列表</returns>
        public List<DatasourceModel> List(DbConnection connection)
        {
            string sql = "select * from datasource";
            List<DatasourceModel> list = new List<DatasourceModel>();
            // The reader is disposed when the block ends, so every row is copied into a model
            // inside the loop.
            using (var reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql)))
            {
                while (reader.Read())
                {
                    DatasourceModel model = new DatasourceModel();
                    // Columns are read by name, so other columns returned by select * are ignored.
                    // A NULL value becomes "" through DBNull.ToString.
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.Src = reader["src"].ToString();
                    model.Remarks = reader["remarks"].ToString();
                    model.Type = reader["type"].ToString();
                    model.Status = reader["status"].ToString();
                    model.Time = reader["time"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }
       

        #endregion

        #region Update

        /// <summary>
        /// 修改数据源
        /// </summary>
        /// <param name="model">数据源Model</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>成功或者失败</returns>
        public bool Modify(DatasourceModel model, DbConnection connection)
        {
            // Every column except id is rewritten from the model; the id only selects the row.
            string sql = "update datasource set name=@name,src=@src,remarks=@remarks,type=@type,status=@status,time=@time where id=@id";
            DbParameter[] parameters ={
                                           DbHelper.MakeInParameter("@id",DbType.String,64,model.Id),
                                           DbHelper.MakeInParameter("@name",DbType.String,128,model.Name),
                                           DbHelper.MakeInParameter("@src",DbType.String,128,model.Src),
                                           DbHelper.MakeInParameter("@remarks",DbType.String,500,model.Remarks),
                                           DbHelper.MakeInParameter("@type",DbType.String,128,model.Type),
                                           DbHelper.MakeInParameter("@status",DbType.String,32,model.Status),
                                           DbHelper.MakeInParameter("@time",DbType.String,64,model.Time)
                                      };
            // True only for exactly one changed row; an id that does not exist returns false.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters) == 1;
        }

        #endregion

        #region FindByIds

        /// <summary>
        /// 根据id查找数据源
        /// </summary>
        /// <param name="id">数据源id</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>数据源Model</returns>
        public DatasourceModel FindById(string id, DbConnection connection)
        {
            string sql = "select * from datasource where id=@id";
            DbParameter[] parameters =
                {
                    DbHelper.MakeInParameter("@id",DbType.String,64,id)
                };

            // Stays null when no row matches, which lets callers tell a missing id from a found
            // one.
            DatasourceModel model = null;

            using (var reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                // Only the first returned row is mapped; any further matches are ignored.
                if (reader.Read())
                {
                    model = new DatasourceModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.Src = reader["src"].ToString();
                    model.Remarks = reader["remarks"].ToString();
                    model.Type = reader["type"].ToString();
                    model.Status = reader["status"].ToString();
                    model.Time = reader["time"].ToString();
                }
            }

            return model;

        }

        #endregion

        #region GetCount

        /// <summary>
        /// 获取数据源数量
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="condition">sql条件</param>
        /// <returns>数量</returns>
        public int GetCount(DbConnection connection, string condition)
        {
            // The trailing space lets the optional where clause be appended directly.
            StringBuilder sql = new StringBuilder("select count(*) from datasource ");
            // condition is raw SQL placed after "where ", and null or empty counts every row. For
            // example, condition "status='1'" gives "select count(*) from datasource where
            // status='1'".
            if (!string.IsNullOrEmpty(condition))
                sql.Append("where " + condition);
            // Convert.ToInt32 accepts count(*) whether the provider returns it as int, long or
            // decimal.
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sql)));
        }

        #endregion

        #region Page
        /// <summary>
        /// 数据源分页
        /// </summary>
        /// <param name="start">起始序号</param>
        /// <param name="limit">数量</param>
        /// <param name="sort">排序字段</param>
        /// <param name="direction">排序方向</param>
        /// <param name="filter">过滤对象</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>数据源列表</returns>
        public IList<DatasourceModel> GetPage(int start, int limit, string sort, string direction, string filter
                                         , DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select * ");
            // The braces mark the table name so that PrepareSql can swap them for the provider's
            // table quotes.
            sql.Append(" from {datasource} ");
            if (!string.IsNullOrEmpty(filter))
                sql.Append("where " + filter + " ");
            // direction is used only when sort is non-empty, and both go into the text as given.
            if (!string.IsNullOrEmpty(sort))
                sql.Append(string.Format("order by {0} {1} ", sort, direction));
            // A limit of 0 adds no paging clause, so all matching rows come back and start is
            // ignored. Otherwise, start=20 and limit=10 append "limit 20,10", which skips 20 rows
            // and returns at most 10.
            if (limit != 0)
            {
                sql.Append(string.Format("limit {0},{1}", start, limit));
            }

            List<DatasourceModel> list = new List<DatasourceModel>();
            // Rows are mapped exactly as in List, with NULL columns becoming empty strings.
            using (var reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql)))
            {
                while (reader.Read())
                {
                    DatasourceModel model = new DatasourceModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.Src = reader["src"].ToString();
                    model.Remarks = reader["remarks"].ToString();
                    model.Type = reader["type"].ToString();
                    model.Status = reader["status"].ToString();
                    model.Time = reader["time"].ToString();

                    list.Add(model);
                }
            }
            return list;
        }
        #endregion
    }
}
