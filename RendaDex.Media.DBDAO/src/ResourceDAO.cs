/*
 * Maps rows of the resources table to ResourceModel objects and back, issuing SQL through DbHelper
 * on a DbConnection the caller supplies and never opens or closes here. Writes store the path
 * lower-cased, and the single-row lookups by path lower-case their argument too, so a path written
 * here matches later lookups by path regardless of the caller's casing. Reads copy every column by
 * converting it to a string and parsing it, so the column names and types must match the model's
 * properties. Some statements are passed through the inherited PrepareSql before execution and
 * others run as written.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using RendaDex.DBUtility;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// 资源数据访问类【数据库操作】
    /// </summary>
    public class ResourceDAO : BaseDAO, IDAO.IResourceDAO
    {
        /// <summary>
        /// Adds one row using the Id already set on the model, since the statement supplies Id
        /// explicitly; it returns the value reported by DbHelper.ExecuteNonQuery.
        /// </summary>
        public int Insert(ResourceModel model, DbConnection connection)
        {
            // A model whose Id is still 0 is rejected with an ArgumentNullException naming
            // "model", even though the model itself is not null.
            if (model.Id == 0)
                throw new ArgumentNullException("model");
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO resources");
            strSql.Append("(Id, name, path, size, extension, category, hash, modifyTime, modifyUser, duration,state)");
            strSql.Append(" VALUES (@id,@name,@path,@size, @ext, @cat,@hash,@mtime,@muser,@dur,@state)");
            // Path is lower-cased before binding, so a model with a null Path fails with a
            // NullReferenceException before any SQL runs.
            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@id", DbType.Int64, 64, model.Id),
					DbHelper.MakeInParameter("@name", DbType.String, 64, model.Name),
					DbHelper.MakeInParameter("@path", DbType.String, 1000,model.Path.ToLower()),
					DbHelper.MakeInParameter("@size", DbType.Int64, 8, model.Size),
					DbHelper.MakeInParameter("@ext", DbType.String, 20, model.Extension),
					DbHelper.MakeInParameter("@cat", DbType.String, 50, model.Category),
					DbHelper.MakeInParameter("@hash", DbType.String, 50, model.Hash),
					DbHelper.MakeInParameter("@mtime", DbType.DateTime, 0, model.ModifyTime ),
					DbHelper.MakeInParameter("@muser", DbType.String, 50, model.ModifyUser),
					DbHelper.MakeInParameter("@dur", DbType.Decimal, 0, model.Duration),
					DbHelper.MakeInParameter("@state", DbType.Int32, 4, model.State)};
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), parameters);
        }

        /// <summary>
        /// Overwrites every column of the row whose Id matches the model; a non-matching Id changes
        /// nothing and reports zero affected rows.
        /// </summary>
        public int Update(ResourceModel model, DbConnection connection)
        {
            if (model.Id == 0)
                throw new ArgumentException("ResourceModel.Id");
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE resources SET ");
            strSql.Append("name=@name, path=@path, size=@size,extension=@ext");
            strSql.Append(",category=@cat,hash=@hash, modifyTime=@mtime, modifyUser=@muser,duration=@dur,state=@state");
            strSql.Append(" WHERE Id=@id");
            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@id", DbType.Int64, 8, model.Id),
					DbHelper.MakeInParameter("@name", DbType.String, 64, model.Name),
					DbHelper.MakeInParameter("@path", DbType.String,1000, model.Path.ToLower()),
					DbHelper.MakeInParameter("@size", DbType.Int64, 8, model.Size),
					DbHelper.MakeInParameter("@ext", DbType.String, 20, model.Extension),
					DbHelper.MakeInParameter("@cat", DbType.String, 50, model.Category),
					DbHelper.MakeInParameter("@hash", DbType.String, 50, model.Hash),
                    DbHelper.MakeInParameter("@mtime", DbType.DateTime, 0, model.ModifyTime ),
					DbHelper.MakeInParameter("@muser", DbType.String, 50, model.ModifyUser),
                    DbHelper.MakeInParameter("@dur", DbType.Decimal, 0, model.Duration),
                    DbHelper.MakeInParameter("@state", DbType.Int32, 4, model.State) };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), parameters);
        }

        /// <summary>
        /// Updates each model with the same statement as the single-model Update, but without its
        /// Id check, so a model with Id 0 just targets Id 0.
        /// </summary>
        public int Update(List<ResourceModel> modes, DbConnection connection)
        {
            int rtn = 0;

            // The statement and parameters are rebuilt for every model; an empty list runs no SQL
            // and returns 0, and an exception stops the loop, leaving later models unchanged.
            foreach (var model in modes)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("UPDATE resources SET ");
                strSql.Append("name=@name, path=@path, size=@size,extension=@ext");
                strSql.Append(",category=@cat,hash=@hash, modifyTime=@mtime, modifyUser=@muser,duration=@dur,state=@state");
                strSql.Append(" WHERE Id=@id");
                DbParameter[] parameters = {
					DbHelper.MakeInParameter("@id", DbType.Int64, 8, model.Id),
					DbHelper.MakeInParameter("@name", DbType.String, 64, model.Name),
					DbHelper.MakeInParameter("@path", DbType.String,1000, model.Path.ToLower()),
					DbHelper.MakeInParameter("@size", DbType.Int64, 8, model.Size),
					DbHelper.MakeInParameter("@ext", DbType.String, 20, model.Extension),
					DbHelper.MakeInParameter("@cat", DbType.String, 50, model.Category),
					DbHelper.MakeInParameter("@hash", DbType.String, 50, model.Hash),
                    DbHelper.MakeInParameter("@mtime", DbType.DateTime, 0, model.ModifyTime ),
					DbHelper.MakeInParameter("@muser", DbType.String, 50, model.ModifyUser),
                    DbHelper.MakeInParameter("@dur", DbType.Decimal, 0, model.Duration),
                    DbHelper.MakeInParameter("@state", DbType.Int32, 4, model.State) };
                // Sums the per-statement results, e.g. three models matching 1, 1 and 0 rows
                // return 2.
                rtn += DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString(), parameters);
            }
            return rtn;
        }

        /// <summary>
        /// 更改资源上架状态
        /// </summary>
        public int UpdateState(long id,int state, DbConnection connection)
        {
            // Touches only the state column; the bracketed name is passed through PrepareSql
            // before execution.
            string sql = "UPDATE resources SET [state]=@state WHERE Id=@id";
            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@id", DbType.Int64, 8, id),
                     DbHelper.MakeInParameter("@state", DbType.Int32, 4, state) };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }

        /// <summary>
        /// Changes state on every row with this path; the argument is lower-cased to match the
        /// lower-cased paths stored by Insert and Update, and a null path throws before any SQL
        /// runs.
        /// </summary>
        public int UpdateState(string path, int state, DbConnection connection)
        {
            string sql = "UPDATE resources SET [state]=@state WHERE path=@path";
            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@path", DbType.String, 1000, path.ToLower()),
                     DbHelper.MakeInParameter("@state", DbType.Int32, 4, state) };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }

        /// <summary>
        /// Removes at most the one row with this Id and returns the value reported by
        /// DbHelper.ExecuteNonQuery.
        /// </summary>
        public int Delete(long id, DbConnection connection)
        {
            string sql = "DELETE FROM resources WHERE Id=@id";
            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@id", DbType.Int64, 8, id)};
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql, parameters);
        }

        /// <summary>
        /// Deletes a batch in one statement instead of one command per Id.
        /// </summary>
        public int Delete(List<long> ids, DbConnection connection)
        {
            // Returning early avoids building "IN ()", which would not be valid SQL; the database
            // is not contacted.
            if (ids.Count == 0)
                return 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM resources WHERE Id IN (");
            // The ids are written into the SQL text rather than bound as parameters, e.g. [3, 7,
            // 12] gives "DELETE FROM resources WHERE Id IN (3,7,12)".
            strSql.Append(string.Join<long>(",", ids.ToArray()));
            strSql.Append(")");
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, strSql.ToString());
        }

        /// <summary>
        /// Lower-cases the path so it compares against the lower-cased stored value; every row with
        /// that path is removed.
        /// </summary>
        public int Delete(string path, DbConnection connection)
        {
            string sql = "DELETE FROM resources WHERE path=@path";
            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@path", DbType.String, 0, path.ToLower())};
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql, parameters);
        }

        /// <summary>
        /// Loads the whole table into memory with no filter or ordering, one model per row.
        /// </summary>
        public List<ResourceModel> FindAll(DbConnection connection)
        {
            List<ResourceModel> list = new List<ResourceModel>();
            string sql = "SELECT * FROM resources";
            using (DbDataReader rdr = DbHelper.ExecuteReader(connection, CommandType.Text, sql))
            {
                ResourceModel model = null;
                while (rdr.Read())
                {
                    model = new ResourceModel();
                    // Each numeric and date column is parsed from its string form, so a NULL in
                    // id, size, modifyTime, duration or state becomes an empty string and makes
                    // the parse throw a FormatException.
                    model.Id = long.Parse(rdr["id"].ToString());
                    model.Name = rdr["name"].ToString();
                    model.Path = rdr["path"].ToString();
                    model.Size = long.Parse(rdr["size"].ToString());
                    model.Extension = rdr["extension"].ToString();
                    model.Category = rdr["category"].ToString();
                    model.Hash = rdr["hash"].ToString();
                    // DateTime.Parse uses the current culture, so the text produced by ToString is
                    // read back under the same culture settings.
                    model.ModifyTime = DateTime.Parse(rdr["modifyTime"].ToString());
                    model.ModifyUser = rdr["modifyUser"].ToString();
                    model.Duration = decimal.Parse(rdr["duration"].ToString());
                    model.State =int.Parse(rdr["state"].ToString());
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null when no row has this Id; otherwise only the first row read is mapped.
        /// </summary>
        public ResourceModel Find(long id, DbConnection connection)
        {
            ResourceModel result = null;
            string sql = "SELECT * FROM resources WHERE Id=@id";
            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@id", DbType.Int64, 8, id)};
            using (DbDataReader rdr = DbHelper.ExecuteReader(connection, CommandType.Text, sql, parameters))
            {
                // A single Read is enough because at most one row is expected per Id; any extra
                // rows are ignored.
                if (rdr.Read())
                {
                    result = new ResourceModel();
                    result.Id = long.Parse(rdr["id"].ToString());
                    result.Name = rdr["name"].ToString();
                    result.Path = rdr["path"].ToString();
                    result.Size = long.Parse(rdr["size"].ToString());
                    result.Extension = rdr["extension"].ToString();
                    result.Category = rdr["category"].ToString();
                    result.Hash = rdr["hash"].ToString();
                    result.ModifyTime = DateTime.Parse(rdr["modifyTime"].ToString());
                    result.ModifyUser = rdr["modifyUser"].ToString();
                    result.Duration = decimal.Parse(rdr["duration"].ToString());
                    result.State = int.Parse(rdr["state"].ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// Looks up by lower-cased path and returns null when nothing matches; if several rows
        /// share the path, only the first one returned is used.
        /// </summary>
        public ResourceModel Find(string path, DbConnection connection)
        {
            ResourceModel result = null;
            string sql = "SELECT * FROM resources WHERE path=@path";
            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@path", DbType.String, 1000, path.ToLower())};
            // Unlike the lookup by Id, this statement goes through PrepareSql before execution.
            using (DbDataReader rdr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                if (rdr.Read())
                {
                    result = new ResourceModel();
                    result.Id = long.Parse(rdr["id"].ToString());
                    result.Name = rdr["name"].ToString();
                    result.Path = rdr["path"].ToString();
                    result.Size = long.Parse(rdr["size"].ToString());
                    result.Extension = rdr["extension"].ToString();
                    result.Category = rdr["category"].ToString();
                    result.Hash = rdr["hash"].ToString();
                    result.ModifyTime = DateTime.Parse(rdr["modifyTime"].ToString());
                    result.ModifyUser = rdr["modifyUser"].ToString();
                    result.Duration = decimal.Parse(rdr["duration"].ToString());
                    result.State = int.Parse(rdr["state"].ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// Returns every row whose path begins with the given prefix, e.g. "d:\media" matches
        /// "d:\media\a.mp4" and also "d:\media2\b.mp4".
        /// </summary>
        public List<ResourceModel> FindAllByfolderPath(string folderPath, DbConnection connection)
        {
            List<ResourceModel> list = new List<ResourceModel>();
            string sql = "SELECT * FROM resources where path like @path";
            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@path", DbType.String, 1000, folderPath + "%")};
            using (DbDataReader rdr = DbHelper.ExecuteReader(connection, CommandType.Text, sql, parameters))
            {
                ResourceModel model = null;
                while (rdr.Read())
                {
                    model = new ResourceModel();
                    model.Id = long.Parse(rdr["id"].ToString());
                    model.Name = rdr["name"].ToString();
                    model.Path = rdr["path"].ToString();
                    model.Size = long.Parse(rdr["size"].ToString());
                    model.Extension = rdr["extension"].ToString();
                    model.Category = rdr["category"].ToString();
                    model.Hash = rdr["hash"].ToString();
                    model.ModifyTime = DateTime.Parse(rdr["modifyTime"].ToString());
                    model.ModifyUser = rdr["modifyUser"].ToString();
                    model.Duration = decimal.Parse(rdr["duration"].ToString());
                    model.State = int.Parse(rdr["state"].ToString());
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// Counts rows, optionally only those whose path starts with likePath.
        /// </summary>
        public int GetCount(string likePath, DbConnection connection)
        {
            // The table name is written in braces here, so this text depends on PrepareSql, which
            // both branches below apply.
            string sql = "SELECT COUNT(id) FROM {resources} ";
            // Null or empty likePath skips the filter and counts the whole table; otherwise "%" is
            // appended to make a prefix match, bound as a 128-length string.
            if (!string.IsNullOrEmpty(likePath))
            {
                sql += " WHERE path like @path";
                DbParameter[] parameters = {
					DbHelper.MakeInParameter("@path", DbType.String, 128, likePath + "%")};
                return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sql), parameters));
            }
            else
                return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sql)));
        }
    }
}
