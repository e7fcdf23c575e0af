/*
 * Maps rows of the program table to ProgramModel objects and back, running every statement on a
 * connection the caller passes in. Writes build parameterised insert or update text, pass it
 * through PrepareSql, and count one affected row as success. The readers left-join category, so a
 * program with no matching category still comes back, and each copies the program columns field by
 * field, turning database nulls into empty strings and missing timestamps into the current time.
 * Deleting a program removes its program_send and program_content rows before the program row, in
 * one batched call. The class declares no fields, so all state lives in the database and the
 * connection supplied.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// 节目数据操作DAO
    /// </summary>
    public class ProgramDAO : BaseDAO, IProgramDAO
    {
        /// <summary>
        /// 保存一个节目
        /// </summary>
        /// <param name="model">节目数据实体</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>操作是否成功</returns>
        public string Add(ProgramModel model, DbConnection connection)
        {
            // The id always comes from NewID and never from the model, so any Id already set on
            // the model is ignored here; the same value is bound to @id and returned to the caller
            // on success.
            string id = NewID();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into program(");
            // Twenty columns in the same order as the placeholders on the values line; adding a
            // column means editing the column list, the placeholder list and the parameter array
            // together, or the statement and its parameters fall out of step.
            strSql.Append("id,name,state,bak0,bak1,bak2,bak3,bak4,bak5,bak6,bak7,bak8,bak9,remark,createTime,modifyTime,createUserId,modifyUserId,categoryId,categoryName");
            strSql.Append(")");
            strSql.Append(" values(");
            strSql.Append("@id,@name,@state,@bak0,@bak1,@bak2,@bak3,@bak4,@bak5,@bak6,@bak7,@bak8,@bak9,@remark,@createTime,@modifyTime,@createUserId,@modifyUserId,@categoryId,@categoryName");
            strSql.Append(")");
            // Strings are declared with size 50 except categoryId at 64, and both timestamps go in
            // as DateTime; a null or empty CategoryId is written as an empty string rather than a
            // database null.
            DbParameter[] parameters = {
			        DbHelper.MakeInParameter("@id", DbType.String,50,id),
			        DbHelper.MakeInParameter("@name", DbType.String,50,model.Name),
			        DbHelper.MakeInParameter("@state", DbType.String,50,model.State),
			        DbHelper.MakeInParameter("@bak0", DbType.String,50,model.Bak0),
			        DbHelper.MakeInParameter("@bak1", DbType.String,50,model.Bak1),
			        DbHelper.MakeInParameter("@bak2", DbType.String,50,model.Bak2),
			        DbHelper.MakeInParameter("@bak3", DbType.String,50,model.Bak3),
			        DbHelper.MakeInParameter("@bak4", DbType.String,50,model.Bak4),
			        DbHelper.MakeInParameter("@bak5", DbType.String,50,model.Bak5),
			        DbHelper.MakeInParameter("@bak6", DbType.String,50,model.Bak6),
			        DbHelper.MakeInParameter("@bak7", DbType.String,50,model.Bak7),
			        DbHelper.MakeInParameter("@bak8", DbType.String,50,model.Bak8),
			        DbHelper.MakeInParameter("@bak9", DbType.String,50,model.Bak9),
			        DbHelper.MakeInParameter("@remark", DbType.String,50,model.Remark),
			        DbHelper.MakeInParameter("@createTime", DbType.DateTime,50,model.CreateTime),
			        DbHelper.MakeInParameter("@modifyTime", DbType.DateTime,50,model.ModifyTime),
			        DbHelper.MakeInParameter("@createUserId", DbType.String,50,model.CreateUserId),
			        DbHelper.MakeInParameter("@modifyUserId", DbType.String,50,model.ModifyUserId),
                    DbHelper.MakeInParameter("@categoryId", DbType.String,64,(string.IsNullOrEmpty(model.CategoryId) ? "":model.CategoryId)),
                    DbHelper.MakeInParameter("@categoryName", DbType.String,50,model.CategoryName)
                                        };
            // Exactly one affected row counts as success and returns the new id; any other count
            // returns string.Empty, so callers must test the result for emptiness rather than for
            // a boolean.
            if (DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters) == 1)
                return id;
            else
                return string.Empty;
        }

        /// <summary>
        /// 保存一个节目(用于分发服务器)
        /// </summary>
        /// <param name="model">节目数据实体</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>操作是否成功</returns>
        public string AddForSubServer(ProgramModel model, DbConnection connection)
        {
            // A caller-supplied Id is kept when it has at least one non-whitespace character;
            // null, empty or blank values such as "  " fall back to a fresh NewID value.
            string id = string.Empty;
            if (string.IsNullOrWhiteSpace(model.Id))
            {
                id = NewID();
            }
            else { id = model.Id; }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into program(");
            // Same column list as Add but without categoryName, so this statement leaves that
            // column unset; CategoryId is also passed through as it is, so a null stays null
            // instead of becoming the empty string Add would store.
            strSql.Append("id,name,state,bak0,bak1,bak2,bak3,bak4,bak5,bak6,bak7,bak8,bak9,remark,createTime,modifyTime,createUserId,modifyUserId,categoryId");
            strSql.Append(")");
            strSql.Append(" values(");
            strSql.Append("@id,@name,@state,@bak0,@bak1,@bak2,@bak3,@bak4,@bak5,@bak6,@bak7,@bak8,@bak9,@remark,@createTime,@modifyTime,@createUserId,@modifyUserId,@categoryId");
            strSql.Append(")");
            DbParameter[] parameters = {
			        DbHelper.MakeInParameter("@id", DbType.String,50,id),
			        DbHelper.MakeInParameter("@name", DbType.String,50,model.Name),
			        DbHelper.MakeInParameter("@state", DbType.String,50,model.State),
			        DbHelper.MakeInParameter("@bak0", DbType.String,50,model.Bak0),
			        DbHelper.MakeInParameter("@bak1", DbType.String,50,model.Bak1),
			        DbHelper.MakeInParameter("@bak2", DbType.String,50,model.Bak2),
			        DbHelper.MakeInParameter("@bak3", DbType.String,50,model.Bak3),
			        DbHelper.MakeInParameter("@bak4", DbType.String,50,model.Bak4),
			        DbHelper.MakeInParameter("@bak5", DbType.String,50,model.Bak5),
			        DbHelper.MakeInParameter("@bak6", DbType.String,50,model.Bak6),
			        DbHelper.MakeInParameter("@bak7", DbType.String,50,model.Bak7),
			        DbHelper.MakeInParameter("@bak8", DbType.String,50,model.Bak8),
			        DbHelper.MakeInParameter("@bak9", DbType.String,50,model.Bak9),
			        DbHelper.MakeInParameter("@remark", DbType.String,50,model.Remark),
			        DbHelper.MakeInParameter("@createTime", DbType.DateTime,50,model.CreateTime),
			        DbHelper.MakeInParameter("@modifyTime", DbType.DateTime,50,model.ModifyTime),
			        DbHelper.MakeInParameter("@createUserId", DbType.String,50,model.CreateUserId),
			        DbHelper.MakeInParameter("@modifyUserId", DbType.String,50,model.ModifyUserId),
                    DbHelper.MakeInParameter("@categoryId", DbType.String,64,model.CategoryId)
			};
            // Returns the id actually written, whether supplied or generated, when one row is
            // inserted, and string.Empty otherwise.
            if (DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters) == 1)
                return id;
            else
                return string.Empty;
        }


        /// <summary>
        /// 分页查询节目
        /// </summary>
        /// <param name="conn">数据库连接</param>
        /// <param name="start">开始记录数</param>
        /// <param name="limit">每页显示记录数</param>
        /// <param name="sort">排序字段</param>
        /// <param name="direction">排序方向(ASC/DESC)</param>
        /// <returns>节目列表</returns>
        public IList<ProgramModel> PageFind(int start, int limit, string sort, string direction, DbConnection conn)
        {
            //sql
            StringBuilder strSql = new StringBuilder();
            // The left join keeps programs whose categoryId matches no category; for those c.name
            // is null and CategoryName ends up as an empty string.
            strSql.Append("select p.*,c.name as categoryName from program as p ");
            strSql.Append(" left join category as c ");
            strSql.Append(" on p.categoryId=c.id ");
            // The sort text is appended raw, so it is accepted only when it looks like a plain or
            // dotted identifier such as createTime or p.name; anything else, for example "name
            // desc" with a space, drops the order by clause entirely and row order is left to the
            // database.
            if (!string.IsNullOrEmpty(sort) && Regex.IsMatch(sort, @"^[A-Za-z_][A-Za-z0-9_.]*$"))
            {
                // Direction collapses to exactly DESC or ASC: "desc" in any letter case gives
                // DESC, while null, empty or any other word gives ASC.
                string safeDirection = "DESC".Equals(direction, StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                strSql.Append(string.Format(" order by {0} {1}", sort, safeDirection));
            }
            // MySQL-style limit offset,count: start is the number of rows skipped and limit the
            // page size, so start=20 and limit=10 return the 21st to 30th rows of the ordered
            // result.
            strSql.Append(string.Format(" limit {0},{1}", start, limit));

            //执行sql
            List<ProgramModel> listModel = new List<ProgramModel>();
            // The using block disposes the reader whether the loop finishes normally or an
            // exception leaves it.
            using (DbDataReader reader =
                DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(strSql)))
            {
                #region while

                // Each row read becomes a new ProgramModel; a query with no rows yields an empty
                // list, never null.
                while (reader.Read())
                {
                    ProgramModel model = new ProgramModel();

                    // Columns are read by name, which ties this code to the column names of
                    // program and to the categoryName alias; a database null turns into an empty
                    // string through ToString.
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Bak0 = reader["bak0"].ToString();
                    model.Bak1 = reader["bak1"].ToString();
                    model.Bak2 = reader["bak2"].ToString();
                    model.Bak3 = reader["bak3"].ToString();
                    model.Bak4 = reader["bak4"].ToString();
                    model.Bak5 = reader["bak5"].ToString();
                    model.Bak6 = reader["bak6"].ToString();
                    model.Bak7 = reader["bak7"].ToString();
                    model.Bak8 = reader["bak8"].ToString();
                    model.Bak9 = reader["bak9"].ToString();
                    model.Remark = reader["remark"].ToString();
                    // A null or empty timestamp becomes DateTime.Now at the moment of reading, so
                    // two reads of the same row can give different values; otherwise the text form
                    // is parsed back with Convert.ToDateTime, which follows the current culture.
                    model.CreateTime = (string.IsNullOrEmpty(reader["createTime"].ToString())) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    model.ModifyTime = (string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? DateTime.Now : Convert.ToDateTime(reader["modifyTime"].ToString());
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    // CategoryId is taken from the program row itself, so it stays filled even
                    // when the joined category row is missing.
                    model.CategoryId = reader["categoryId"].ToString();
                    model.CategoryName = reader["categoryName"].ToString();

                    // Rows are appended in reader order, so the list keeps the order by of the
                    // query whenever one was added.
                    listModel.Add(model);
                }

                #endregion
            }

            return listModel;
        }

        /// <summary>
        /// 查询节目总数
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <returns>节目总数</returns>
        public int Count(DbConnection connection)
        {
            // count(id) counts rows whose id is not null, across the whole table with no filter;
            // the scalar result is turned into an int with Convert.ToInt32.
            string strSql = "select count(id) from program";

            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(strSql)));
        }

        /// <summary>
        /// 根据主键id查询节目
        /// </summary>
        /// <param name="id">主键id</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>节目实体</returns>
        public ProgramModel FindById(string id, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            // Same select and join as the other readers, narrowed to a single id that is bound as
            // a parameter.
            strSql.Append("select p.*,c.name as categoryName from program as p ");
            strSql.Append(" left join category as c ");
            strSql.Append(" on p.categoryId=c.id ");
            strSql.Append(" where p.id=@id");
            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@id", DbType.String,50, id)
			};

            // Stays null when no row matches, so callers must check for null before using the
            // result.
            ProgramModel model = null;
            using (DbDataReader reader =
                DbHelper.ExecuteReader(connection, CommandType.Text,
                PrepareSql(strSql), parameters))
            {
                // Only the first row is read; any further rows with the same id would be ignored.
                if (reader.Read())
                {
                    // The model is created only after Read returns true, which is what keeps the
                    // result null for an unknown id.
                    model = new ProgramModel();

                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Bak0 = reader["bak0"].ToString();
                    model.Bak1 = reader["bak1"].ToString();
                    model.Bak2 = reader["bak2"].ToString();
                    model.Bak3 = reader["bak3"].ToString();
                    model.Bak4 = reader["bak4"].ToString();
                    model.Bak5 = reader["bak5"].ToString();
                    model.Bak6 = reader["bak6"].ToString();
                    model.Bak7 = reader["bak7"].ToString();
                    model.Bak8 = reader["bak8"].ToString();
                    model.Bak9 = reader["bak9"].ToString();
                    model.Remark = reader["remark"].ToString();
                    // Missing timestamps fall back to DateTime.Now, the same rule the other
                    // readers use.
                    model.CreateTime = (string.IsNullOrEmpty(reader["createTime"].ToString())) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    model.ModifyTime = (string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? DateTime.Now : Convert.ToDateTime(reader["modifyTime"].ToString());
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    model.CategoryId = reader["categoryId"].ToString();
                    model.CategoryName = reader["categoryName"].ToString();
                }
            }

            return model;
        }

        /// <summary>
        /// 查询所有节目
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <returns>所有节目列表</returns>
        public List<ProgramModel> FindAllSimple(DbConnection connection)
        {
            // No where and no order by: every program comes back with all its columns plus the
            // joined category name, in whatever order the database returns them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select p.*,c.name as categoryName from program as p ");
            strSql.Append(" left join category as c ");
            strSql.Append(" on p.categoryId=c.id ");
            List<ProgramModel> listModel = new List<ProgramModel>();

            // The variable is declared once outside the loop, but a new instance is assigned for
            // every row, so each list entry is a separate object.
            ProgramModel model = null;
            // No parameter array is passed because the statement has no placeholders.
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql)))
            {
                #region while

                while (reader.Read())
                {
                    model = new ProgramModel();

                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Bak0 = reader["bak0"].ToString();
                    model.Bak1 = reader["bak1"].ToString();
                    model.Bak2 = reader["bak2"].ToString();
                    model.Bak3 = reader["bak3"].ToString();
                    model.Bak4 = reader["bak4"].ToString();
                    model.Bak5 = reader["bak5"].ToString();
                    model.Bak6 = reader["bak6"].ToString();
                    model.Bak7 = reader["bak7"].ToString();
                    model.Bak8 = reader["bak8"].ToString();
                    model.Bak9 = reader["bak9"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateTime = (string.IsNullOrEmpty(reader["createTime"].ToString())) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    model.ModifyTime = (string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? DateTime.Now : Convert.ToDateTime(reader["modifyTime"].ToString());
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    model.CategoryId = reader["categoryId"].ToString();
                    model.CategoryName = reader["categoryName"].ToString();

                    listModel.Add(model);
                }

                #endregion
            }

            return listModel;
        }

        /// <summary>
        /// 根据节目名查询节目数据
        /// </summary>
        /// <param name="name">节目名</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>节目列表</returns>
        public IList<ProgramModel> FindByName(string name, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select p.*,c.name as categoryName from program as p ");
            strSql.Append(" left join category as c ");
            strSql.Append(" on p.categoryId=c.id ");
            // Exact equality on p.name, not a pattern match; several programs may share a name, so
            // the list can hold more than one entry, or none.
            strSql.Append(" where p.name=@name");
            DbParameter[] parameters = {
					DbHelper.MakeInParameter("@name", DbType.String,50, name)
			};
            IList<ProgramModel> listModel = new List<ProgramModel>();

            ProgramModel model = null;
            using (DbDataReader reader =
                DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
            {
                #region while

                while (reader.Read())
                {
                    model = new ProgramModel();

                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Bak0 = reader["bak0"].ToString();
                    model.Bak1 = reader["bak1"].ToString();
                    model.Bak2 = reader["bak2"].ToString();
                    model.Bak3 = reader["bak3"].ToString();
                    model.Bak4 = reader["bak4"].ToString();
                    model.Bak5 = reader["bak5"].ToString();
                    model.Bak6 = reader["bak6"].ToString();
                    model.Bak7 = reader["bak7"].ToString();
                    model.Bak8 = reader["bak8"].ToString();
                    model.Bak9 = reader["bak9"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateTime = (string.IsNullOrEmpty(reader["createTime"].ToString())) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    model.ModifyTime = (string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? DateTime.Now : Convert.ToDateTime(reader["modifyTime"].ToString());
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    model.CategoryId = reader["categoryId"].ToString();
                    model.CategoryName = reader["categoryName"].ToString();

                    listModel.Add(model);
                }

                #endregion
            }

            return listModel;
        }

        /// <summary>
        /// 修改节目数据
        /// </summary>
        /// <param name="model">节目数据实体</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>操作是否成功</returns>
        public bool Modify(ProgramModel model, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update program set ");
            // Every column except id and categoryName is overwritten from the model, including
            // createTime and createUserId, so the model must carry the original creation values or
            // they are replaced.
            strSql.Append("name=@name,state=@state,bak0=@bak0,bak1=@bak1,bak2=@bak2,bak3=@bak3,bak4=@bak4,bak5=@bak5,bak6=@bak6,bak7=@bak7,bak8=@bak8,bak9=@bak9,remark=@remark,createTime=@createTime,modifyTime=@modifyTime,createUserId=@createUserId,modifyUserId=@modifyUserId,categoryId=@categoryId");
            strSql.Append(" where id=@id");

            // CategoryId is passed as it is here, so a null on the model writes a null rather than
            // the empty string Add would store.
            DbParameter[] parameters = {
			        DbHelper.MakeInParameter("@name", DbType.String,50,model.Name),
			        DbHelper.MakeInParameter("@state", DbType.String,50,model.State),
			        DbHelper.MakeInParameter("@bak0", DbType.String,50,model.Bak0),
			        DbHelper.MakeInParameter("@bak1", DbType.String,50,model.Bak1),
			        DbHelper.MakeInParameter("@bak2", DbType.String,50,model.Bak2),
			        DbHelper.MakeInParameter("@bak3", DbType.String,50,model.Bak3),
			        DbHelper.MakeInParameter("@bak4", DbType.String,50,model.Bak4),
			        DbHelper.MakeInParameter("@bak5", DbType.String,50,model.Bak5),
			        DbHelper.MakeInParameter("@bak6", DbType.String,50,model.Bak6),
			        DbHelper.MakeInParameter("@bak7", DbType.String,50,model.Bak7),
			        DbHelper.MakeInParameter("@bak8", DbType.String,50,model.Bak8),
			        DbHelper.MakeInParameter("@bak9", DbType.String,50,model.Bak9),
			        DbHelper.MakeInParameter("@remark", DbType.String,50,model.Remark),
			        DbHelper.MakeInParameter("@createTime", DbType.DateTime,50,model.CreateTime),
			        DbHelper.MakeInParameter("@modifyTime", DbType.DateTime,50,model.ModifyTime),
			        DbHelper.MakeInParameter("@createUserId", DbType.String,50,model.CreateUserId),
			        DbHelper.MakeInParameter("@modifyUserId", DbType.String,50,model.ModifyUserId),
			        DbHelper.MakeInParameter("@id", DbType.String,50,model.Id),
                    DbHelper.MakeInParameter("@categoryId", DbType.String,64,model.CategoryId)
			};

            // True only when exactly one row was updated; an unknown id affects 0 rows and gives
            // false.
            return (1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters));
        }

        /// <summary>
        /// 修改节目名称
        /// </summary>
        /// <param name="id">主键id</param>
        /// <param name="name">要修改的节目名称</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>操作是否成功</returns>
        public bool ModifyProgramName(string id, string name, DbConnection connection)
        {
            // Changes only the name column and leaves modifyTime and modifyUserId as they were.
            string strSql = "update program set name = @name where id = @id";

            DbParameter[] parameters = {
                DbHelper.MakeInParameter("@id", DbType.String,50,id),
                DbHelper.MakeInParameter("@name", DbType.String,50,name)
            };

            // Same one-row success test as Modify: an id matching no row returns false.
            return (1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters));
        }

        /// <summary>
        /// 删除节目
        /// </summary>
        /// <param name="id">主键id</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>操作是否成功</returns>
        public bool Delete(string id, DbConnection connection)
        {
            /**
             * 需要删除program_content，program，program_send
             */
            List<DbParameter[]> parametersList = new List<DbParameter[]>();
            // sqlList and parametersList are parallel: the statement at index n runs with the
            // parameter array at index n, so both must always be appended together.
            List<string> sqlList = new List<string>();
            string sql = null;
            DbParameter[] param = null;

            // Rows that reference the program are deleted first, program_send and then
            // program_content, before the program row they point to.
            sql = "delete from program_send where programId=@id";
            param = new DbParameter[]{
                DbHelper.MakeInParameter("@id", DbType.String, 50, id)
            };
            sqlList.Add(sql);
            parametersList.Add(param);

            sql = "delete from program_content where programId=@id";
            param = new DbParameter[]{
                DbHelper.MakeInParameter("@id", DbType.String, 50, id)
            };
            sqlList.Add(sql);
            parametersList.Add(param);

            // The program row itself goes last, after its dependent rows have been removed.
            sql = "delete from program where id=@id";
            param = new DbParameter[]{
                DbHelper.MakeInParameter("@id", DbType.String, 50, id)
            };
            sqlList.Add(sql);
            parametersList.Add(param);

            // All three statements and their parameter arrays are handed over in one call to
            // ExecuteNoneQueryBatForce, whose boolean result becomes this method's result.
            return DbHelper.ExecuteNoneQueryBatForce(connection, sqlList, parametersList);
        }

        /// <summary>
        /// 查询正在播放或者编辑中或者就绪的节目
        /// </summary>
        /// <param name="containProgramContent">查询时，查询出的节目中id=programcontent中的programid</param>
        /// <param name="state">状态码。l：当前播放节目；n：编辑中的节目；i：就绪。</param>
        /// <param name="connection">链接</param>
        /// <returns>节目列表</returns>
        public IList<ProgramModel> FindByState(string containProgramContent, string state, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            // The category columns are aliased as categoryName1 and Cid, and the reader below
            // reads those aliases, so CategoryId here comes from the category row and is empty
            // when no category matches, unlike PageFind and FindById, which take p.categoryId.
            strSql.Append("select p.*,c.name as categoryName1, c.id as Cid from program as p ");
            strSql.Append(" left join category as c ");
            strSql.Append(" on p.categoryId=c.id ");

            // program_content is joined only when a content search is asked for; a program with
            // several matching content rows then yields one model per matching row.
            if (!string.IsNullOrEmpty(containProgramContent))
            {
                strSql.Append(" left join program_content as pc on p.id =pc.programId ");
            }
            // where 1=1 lets every later condition begin with and, whether or not any condition
            // was added before it.
            strSql.Append(" where 1=1 ");

            List<string> listState = new List<string>();
            // Each recognised letter in state adds one equality, e.g. "nl" gives (p.state='n' or
            // p.state='l'); other characters are ignored, and a null state or one with none of n,
            // l and i adds no state filter at all.
            if (state != null)
            {
                if (state.Contains("n")) listState.Add("p.state='n'");
                if (state.Contains("l")) listState.Add("p.state='l'");
                if (state.Contains("i")) listState.Add("p.state='i'");
                // Wrapping the or-joined alternatives in brackets keeps them from mixing with the
                // and conditions appended after them.
                if (listState.Count > 0) strSql.Append(" and (" + string.Join(" or ", listState.ToArray()) + ")");
            }
            if (!string.IsNullOrEmpty(containProgramContent))
            {
                // locate returns the 1-based position of the search text inside pc.content and 0
                // when it is absent, so this keeps only rows whose content contains
                // containProgramContent.
                strSql.Append(" and locate(@containProgramContent,pc.content) ");
                // Only the exact, case-sensitive value tvCountDownInsertion adds the extra
                // condition that bak9 is greater than 0.
                if (containProgramContent.Equals("tvCountDownInsertion"))
                {
                    strSql.Append(" and p.bak9 > 0 ");
                }
            }

            // The parameter is created even when no content condition was added, in which case the
            // SQL never refers to it.
            DbParameter[] parameters = {  
			        DbHelper.MakeInParameter("@containProgramContent", DbType.String,50,containProgramContent)
			};

            List<ProgramModel> listModel = new List<ProgramModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
            {
                #region while

                while (reader.Read())
                {
                    ProgramModel model = new ProgramModel();

                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Bak0 = reader["bak0"].ToString();
                    model.Bak1 = reader["bak1"].ToString();
                    model.Bak2 = reader["bak2"].ToString();
                    model.Bak3 = reader["bak3"].ToString();
                    model.Bak4 = reader["bak4"].ToString();
                    model.Bak5 = reader["bak5"].ToString();
                    model.Bak6 = reader["bak6"].ToString();
                    model.Bak7 = reader["bak7"].ToString();
                    model.Bak8 = reader["bak8"].ToString();
                    model.Bak9 = reader["bak9"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateTime = (string.IsNullOrEmpty(reader["createTime"].ToString())) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    model.ModifyTime = (string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? DateTime.Now : Convert.ToDateTime(reader["modifyTime"].ToString());
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    model.CategoryId = reader["Cid"].ToString();
                    model.CategoryName = reader["categoryName1"].ToString();

                    listModel.Add(model);
                }

                #endregion
            }

            return listModel;
        }

        /// <summary>
        /// 根据用户，查询正在播放或者编辑中或者就绪的节目
        /// </summary>
        /// <param name="state">状态码。l：当前播放节目；n：编辑中的节目。i:就绪</param>
        /// <param name="userIds">用户数组</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>节目列表</returns>
        public IList<ProgramModel> FindByStateUserId(string containProgramContent, string state, List<string> userIds, DbConnection connection)
        {
            // Results for all users go into one list, grouped in the order of userIds; an empty
            // userIds gives an empty list, and a null one throws as soon as the foreach starts.
            IList<ProgramModel> listModel = new List<ProgramModel>();
            foreach (string userId in userIds)
            {
                // The SQL is rebuilt and run once per user on the same connection; only the
                // @createUserId value changes between runs.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select p.*,c.name as categoryName, c.id as Cid from program as p ");
                strSql.Append(" left join category as c ");
                strSql.Append(" on p.categoryId=c.id ");
                if (!string.IsNullOrEmpty(containProgramContent))
                {
                    strSql.Append(" left join program_content as pc on p.id =pc.programId ");
                }
                strSql.Append(" where 1=1 ");

                // The state filter is rebuilt for every user even though it depends only on state,
                // with the same letter rules as FindByState.
                if (state != null)
                {
                    List<string> listState = new List<string>();
                    if (state.Contains("n")) listState.Add("p.state='n'");
                    if (state.Contains("l")) listState.Add("p.state='l'");
                    if (state.Contains("i")) listState.Add("p.state='i'");
                    if (listState.Count > 0) strSql.Append(" and (" + string.Join(" or ", listState.ToArray()) + ") ");

                }
                // Restricts each run to programs created by the user id of the current loop pass.
                strSql.Append(" and p.createUserId=@createUserId");

                if (!string.IsNullOrEmpty(containProgramContent))
                {
                    strSql.Append(" and locate(@containProgramContent,pc.content) ");
                    if (containProgramContent.Equals("tvCountDownInsertion"))
                    {
                        strSql.Append(" and p.bak9 > 0 ");
                    }
                }

                #region param
                // Both parameters are created for every user; @containProgramContent is simply
                // unused by the SQL when no content search was given.
                DbParameter[] parameters =  {
			        DbHelper.MakeInParameter("@containProgramContent", DbType.String,50,containProgramContent),
			        DbHelper.MakeInParameter("@createUserId", DbType.String,50,userId)
			    };
                #endregion

                // Each reader is disposed before the next user's query starts, so only one reader
                // at a time is open on the connection.
                using (DbDataReader reader =
                    DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
                {
                    #region while

                    while (reader.Read())
                    {
                        ProgramModel model = new ProgramModel();

                        model.Id = reader["id"].ToString();
                        model.Name = reader["name"].ToString();
                        model.State = reader["state"].ToString();
                        model.Bak0 = reader["bak0"].ToString();
                        model.Bak1 = reader["bak1"].ToString();
                        model.Bak2 = reader["bak2"].ToString();
                        model.Bak3 = reader["bak3"].ToString();
                        model.Bak4 = reader["bak4"].ToString();
                        model.Bak5 = reader["bak5"].ToString();
                        model.Bak6 = reader["bak6"].ToString();
                        model.Bak7 = reader["bak7"].ToString();
                        model.Bak8 = reader["bak8"].ToString();
                        model.Bak9 = reader["bak9"].ToString();
                        model.Remark = reader["remark"].ToString();
                        model.CreateTime = (string.IsNullOrEmpty(reader["createTime"].ToString())) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                        model.ModifyTime = (string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? DateTime.Now : Convert.ToDateTime(reader["modifyTime"].ToString());
                        model.CreateUserId = reader["createUserId"].ToString();
                        model.ModifyUserId = reader["modifyUserId"].ToString();
                        // As in FindByState, CategoryId comes from the Cid alias and is empty for
                        // programs whose category row is absent; CategoryName here uses the
                        // categoryName alias.
                        model.CategoryId = reader["Cid"].ToString();
                        model.CategoryName = reader["categoryName"].ToString();

                        listModel.Add(model);
                    }

                    #endregion
                }
            }


            return listModel;
        }

        /// <summary>
        /// 根据用户，查询正在播放或者编辑中或者就绪的节目
        /// </summary>
        /// <param name="state">状态码。l：当前播放节目；n：编辑中的节目。i:就绪</param>
        /// <param name="userId">创建用户</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>节目列表</returns>
        public IList<ProgramModel> FindByStateUserId(string state, string userId, DbConnection connection)
        {
            // Unlike the list overload, this one has no content search and builds its where clause
            // directly instead of starting from 1=1.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select p.*,c.name as categoryName, c.id as Cid from program as p ");
            strSql.Append(" left join category as c ");
            strSql.Append(" on p.categoryId=c.id ");

            if (state != null)
            {
                List<string> listState = new List<string>();
                if (state.Contains("n")) listState.Add("p.state='n'");
                if (state.Contains("l")) listState.Add("p.state='l'");
                if (state.Contains("i")) listState.Add("p.state='i'");
                // With at least one recognised letter the state group is combined with the user
                // filter; otherwise only the user filter applies, so a state of "x" behaves
                // exactly like a null state.
                if (listState.Count > 0) strSql.Append(" where (" + string.Join(" or ", listState.ToArray()) + ") and p.createUserId=@createUserId");
                else strSql.Append(" where p.createUserId=@createUserId");
            }
            else
            {
                strSql.Append(" where p.createUserId=@createUserId");
            }
            // Only @createUserId is bound, since this overload's SQL has no other placeholder.
            DbParameter[] parameters = {
			        DbHelper.MakeInParameter("@createUserId", DbType.String,50,userId)
			};
            IList<ProgramModel> listModel = new List<ProgramModel>();
            using (DbDataReader reader =
                    DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
            {
                #region while

                while (reader.Read())
                {
                    ProgramModel model = new ProgramModel();

                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Bak0 = reader["bak0"].ToString();
                    model.Bak1 = reader["bak1"].ToString();
                    model.Bak2 = reader["bak2"].ToString();
                    model.Bak3 = reader["bak3"].ToString();
                    model.Bak4 = reader["bak4"].ToString();
                    model.Bak5 = reader["bak5"].ToString();
                    model.Bak6 = reader["bak6"].ToString();
                    model.Bak7 = reader["bak7"].ToString();
                    model.Bak8 = reader["bak8"].ToString();
                    model.Bak9 = reader["bak9"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateTime = (string.IsNullOrEmpty(reader["createTime"].ToString())) ? DateTime.Now : Convert.ToDateTime(reader["createTime"].ToString());
                    model.ModifyTime = (string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? DateTime.Now : Convert.ToDateTime(reader["modifyTime"].ToString());
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    model.CategoryId = reader["Cid"].ToString();
                    model.CategoryName = reader["categoryName"].ToString();

                    listModel.Add(model);
                }

                #endregion
            }

            return listModel;
        }

        /// <summary>
        /// 修改节目栏目
        /// </summary>
        /// <param name="newCategoryId">新栏目id</param>
        /// <param name="oldCategoryId">旧栏目id</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>操作是否成功</returns>
        public bool ModifyCategory(string newCategoryId, string oldCategoryId, DbConnection connection)
        {
            // Moves every program from oldCategoryId to newCategoryId in a single statement,
            // however many rows match; categoryName on those rows is not touched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update program set ");
            strSql.Append("categoryId=@newCategoryId");
            strSql.Append(" where categoryId=@oldCategoryId");

            DbParameter[] parameters = {
			        DbHelper.MakeInParameter("@newCategoryId", DbType.String,50,newCategoryId),
			        DbHelper.MakeInParameter("@oldCategoryId", DbType.String,64,oldCategoryId)
                    
			};

            // Any non-negative affected-row count counts as success, so an old category with no
            // programs still returns true; only a negative count returns false.
            return (0 <= DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters));
        }

    }
}
