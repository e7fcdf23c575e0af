/*
 * Reads and writes rows of the template table through DbHelper and maps each row to a
 * ProgramModel. Every method takes a DbConnection from the caller, never disposes it, and passes
 * its SQL through PrepareSql from BaseDAO before running it. Inserts get their key from NewID and
 * report success by returning that key. Lookups left-join category so each model also carries its
 * category name. All read methods use the same column-to-property mapping: text columns are copied
 * with ToString, so database nulls become empty strings, and empty timestamps are replaced by the
 * current time.
 */
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Implements IProgramTemplateDAO on top of BaseDAO, which supplies NewID and PrepareSql to
    /// every method here.
    /// </summary>
    public class ProgramTemplateDAO : BaseDAO, IProgramTemplateDAO
    {
        /// <summary>
        /// Returns true only when exactly one row was deleted, so an id that matches nothing gives
        /// false, and so would a delete that touched several rows.
        /// </summary>
        public bool DeleteTemplate(string id, DbConnection connection)
        {
            //构建SQL语句
            string sql = "delete from template where id=@id";
            // The id is bound as a parameter of up to 50 characters rather than written into the
            // SQL text.
            DbParameter[] parameters = new DbParameter[]{
				DbHelper.MakeInParameter("@id",DbType.String,50,id)
			};
            //执行SQL语句
            int effected = DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
            //确认执行结果集
            if (1 == effected)
            {
                //返回成功
                return true;
            }

            //默认返回失败
            return false;
        }

        /// <summary>
        /// Inserts model as a new template and returns the new id when exactly one row was
        /// inserted, or an empty string otherwise; any Id already set on model is ignored.
        /// </summary>
        public string AddTemplate(ProgramModel model, DbConnection connection)
        {
            // The key comes from NewID and is not written back to model, so callers have to take
            // it from the return value.
            string id = NewID();
            //构建SQL语句
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into template(");
            // The insert pairs these columns with the placeholders in the values list by position,
            // so both lists must keep the same order when a column is added or removed.
            sql.Append("id,name,state,bak0,bak1,bak2,bak3,bak4,bak5,bak6,bak7,bak8,bak9,remark,createTime,modifyTime,createUserId,modifyUserId,categoryId");
            sql.Append(")");

            sql.Append(" values(");
            sql.Append("@id,@name,@state,@bak0,@bak1,@bak2,@bak3,@bak4,@bak5,@bak6,@bak7,@bak8,@bak9,@remark,@createTime,@modifyTime,@createUserId,@modifyUserId,@categoryId");
            sql.Append(")");

            // categoryId is declared 64 characters wide and the other text fields 50; CreateTime
            // and ModifyTime are passed as DateTime values taken from the model unchanged.
            DbParameter[] parameters = new DbParameter[]{
				DbHelper.MakeInParameter("@id",DbType.String,50,id),
				DbHelper.MakeInParameter("@name",DbType.String,50,model.Name),
				DbHelper.MakeInParameter("@state",DbType.String,50,model.State),
				DbHelper.MakeInParameter("@bak0",DbType.String,50,model.Bak0),
				DbHelper.MakeInParameter("@bak1",DbType.String,50,model.Bak1),
				DbHelper.MakeInParameter("@bak2",DbType.String,50,model.Bak2),
				DbHelper.MakeInParameter("@bak3",DbType.String,50,model.Bak3),
				DbHelper.MakeInParameter("@bak4",DbType.String,50,model.Bak4),
				DbHelper.MakeInParameter("@bak5",DbType.String,50,model.Bak5),
				DbHelper.MakeInParameter("@bak6",DbType.String,50,model.Bak6),
				DbHelper.MakeInParameter("@bak7",DbType.String,50,model.Bak7),
				DbHelper.MakeInParameter("@bak8",DbType.String,50,model.Bak8),
				DbHelper.MakeInParameter("@bak9",DbType.String,50,model.Bak9),
				DbHelper.MakeInParameter("@remark",DbType.String,50,model.Remark),
				DbHelper.MakeInParameter("@createTime",DbType.DateTime,50,model.CreateTime),
				DbHelper.MakeInParameter("@modifyTime",DbType.DateTime,50,model.ModifyTime),
				DbHelper.MakeInParameter("@createUserId",DbType.String,50,model.CreateUserId),
				DbHelper.MakeInParameter("@modifyUserId",DbType.String,50,model.ModifyUserId),
                DbHelper.MakeInParameter("@categoryId",DbType.String,64,model.CategoryId)
			};
            //执行SQL语句
            //成功时返回新记录的ID
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters) ? id : string.Empty;
        }

        /// <summary>
        /// Each of the letters n, l and i that appears anywhere in state adds one equality test,
        /// and the tests are joined with or. For example, "nl" yields where (p.state='n' or
        /// p.state='l'). A null state, or one containing none of those letters such as "x", adds no
        /// where clause and returns every template.
        /// </summary>
        public IList<ProgramModel> FindTemplateByState(string state, DbConnection connection)
        {
            //构建SQL语句
            StringBuilder sql = new StringBuilder();
            // c.id is selected a second time as Cid and CategoryId is read from it. A template
            // whose categoryId has no matching category row therefore comes back with an empty
            // CategoryId, because the left join leaves Cid null.
            sql.Append("select p.*,c.name as categoryName, c.id as Cid from template as p ");
            sql.Append(" left join category as c ");
            sql.Append(" on p.categoryId=c.id ");
            //判断类型
            if (state != null)
            {
                // Only the fixed fragments below ever reach the SQL; the text of state itself is
                // never appended.
                List<string> stateList = new List<string>();
                //判断是否包含节目
                if (state.Contains("n")) stateList.Add("p.state='n'");
                //判断是否包含插播列表
                if (state.Contains("l")) stateList.Add("p.state='l'");
                //判断是否包含插播
                if (state.Contains("i")) stateList.Add("p.state='i'");

                //如果存在查询条件
                if (stateList.Count > 0) sql.Append(" where (" + string.Join(" or ", stateList.ToArray()) + ")");
            }
            //定义响应类型
            List<ProgramModel> list = new List<ProgramModel>();
            //执行SQL语句
            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql)))
            {
                // Rows are mapped while the reader is open; the using block disposes the reader,
                // but the connection stays with the caller.
                while (rd.Read())
                {
                    ProgramModel m = new ProgramModel();
                    m.Id = rd["id"].ToString();
                    m.Name = rd["name"].ToString();
                    m.State = rd["state"].ToString();
                    m.Bak0 = rd["bak0"].ToString();
                    m.Bak1 = rd["bak1"].ToString();
                    m.Bak2 = rd["bak2"].ToString();
                    m.Bak3 = rd["bak3"].ToString();
                    m.Bak4 = rd["bak4"].ToString();
                    m.Bak5 = rd["bak5"].ToString();
                    m.Bak6 = rd["bak6"].ToString();
                    m.Bak7 = rd["bak7"].ToString();
                    m.Bak8 = rd["bak8"].ToString();
                    m.Bak9 = rd["bak9"].ToString();
                    m.Remark = rd["remark"].ToString();
                    // An empty createTime becomes DateTime.Now at the moment of reading. Any other
                    // value is turned back into a date by Convert.ToDateTime under the current
                    // culture, and text it cannot parse throws.
                    m.CreateTime = string.IsNullOrEmpty(rd["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(rd["createTime"].ToString());
                    m.ModifyTime = string.IsNullOrEmpty(rd["modifyTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(rd["modifyTime"].ToString());
                    m.CreateUserId = rd["createUserId"].ToString();
                    m.ModifyUserId = rd["modifyUserId"].ToString();
                    m.CategoryId = rd["Cid"].ToString();
                    m.CategoryName = rd["categoryName"].ToString();
                    list.Add(m);
                }
            }
            return list;
        }

        /// <summary>
        /// Matches the name exactly and returns every template with that name, which may be
        /// several, or an empty list when none match.
        /// </summary>
        public IList<ProgramModel> FindTemplateByName(string name, DbConnection connection)
        {
            //构建SQL语句
            StringBuilder sql = new StringBuilder();
            sql.Append("select p.*,c.name as categoryName from template as p ");
            sql.Append(" left join category as c ");
            sql.Append(" on p.categoryId=c.id ");
            sql.Append(" where p.name=@name");
            DbParameter[] parameters = new DbParameter[]{
				DbHelper.MakeInParameter("@name",DbType.String,50,name)
			};
            //定义响应类型
            IList<ProgramModel> list = new List<ProgramModel>();
            //执行SQL语句
            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                while (rd.Read())
                {
                    ProgramModel m = new ProgramModel();
                    m.Id = rd["id"].ToString();
                    m.Name = rd["name"].ToString();
                    m.State = rd["state"].ToString();
                    m.Bak0 = rd["bak0"].ToString();
                    m.Bak1 = rd["bak1"].ToString();
                    m.Bak2 = rd["bak2"].ToString();
                    m.Bak3 = rd["bak3"].ToString();
                    m.Bak4 = rd["bak4"].ToString();
                    m.Bak5 = rd["bak5"].ToString();
                    m.Bak6 = rd["bak6"].ToString();
                    m.Bak7 = rd["bak7"].ToString();
                    m.Bak8 = rd["bak8"].ToString();
                    m.Bak9 = rd["bak9"].ToString();
                    m.Remark = rd["remark"].ToString();
                    m.CreateTime = string.IsNullOrEmpty(rd["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(rd["createTime"].ToString());
                    m.ModifyTime = string.IsNullOrEmpty(rd["modifyTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(rd["modifyTime"].ToString());
                    m.CreateUserId = rd["createUserId"].ToString();
                    m.ModifyUserId = rd["modifyUserId"].ToString();
                    // Here CategoryId comes from the template's own categoryId column, so it keeps
                    // its value even when the category row is missing and categoryName is empty.
                    m.CategoryId = rd["categoryId"].ToString();
                    m.CategoryName = rd["categoryName"].ToString();
                    list.Add(m);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the template with the given id, or null when no row matches.
        /// </summary>
        public ProgramModel FindTemplateById(string id, DbConnection connection)
        {
            //构建SQL语句
            StringBuilder sql = new StringBuilder();
            sql.Append("select p.*,c.name as categoryName from template as p ");
            sql.Append(" left join category as c ");
            sql.Append(" on p.categoryId=c.id ");
            sql.Append(" where p.id=@id");
            DbParameter[] parameters = new DbParameter[]{
				DbHelper.MakeInParameter("@id",DbType.String,50,id)
			};
            ProgramModel m = null;
            //执行SQL语句
            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                // Only the first row is read; any further rows with the same id are ignored.
                if (rd.Read())
                {
                    m = new ProgramModel();
                    m.Id = rd["id"].ToString();
                    m.Name = rd["name"].ToString();
                    m.State = rd["state"].ToString();
                    m.Bak0 = rd["bak0"].ToString();
                    m.Bak1 = rd["bak1"].ToString();
                    m.Bak2 = rd["bak2"].ToString();
                    m.Bak3 = rd["bak3"].ToString();
                    m.Bak4 = rd["bak4"].ToString();
                    m.Bak5 = rd["bak5"].ToString();
                    m.Bak6 = rd["bak6"].ToString();
                    m.Bak7 = rd["bak7"].ToString();
                    m.Bak8 = rd["bak8"].ToString();
                    m.Bak9 = rd["bak9"].ToString();
                    m.Remark = rd["remark"].ToString();
                    m.CreateTime = string.IsNullOrEmpty(rd["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(rd["createTime"].ToString());
                    m.ModifyTime = string.IsNullOrEmpty(rd["modifyTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(rd["modifyTime"].ToString());
                    m.CreateUserId = rd["createUserId"].ToString();
                    m.ModifyUserId = rd["modifyUserId"].ToString();
                    m.CategoryId = rd["categoryId"].ToString();
                    m.CategoryName = rd["categoryName"].ToString();
                }
            }
            return m;
        }

        /// <summary>
        /// Returns one page of templates, ordered by sort when sort passes the character check
        /// below. start is the number of rows to skip and limit is the number of rows to return.
        /// </summary>
        public IList<ProgramModel> PageFind(int start, int limit, string sort, string direction, DbConnection conn)
        {
            //构建SQL语句
            StringBuilder sql = new StringBuilder();
            sql.Append("select p.*,c.name as categoryName from template as p ");
            sql.Append(" left join category as c ");
            sql.Append(" on p.categoryId=c.id ");
            //添加排序语句
            if (!string.IsNullOrEmpty(sort) && sort.All(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == '.'))
            {
                // direction is matched to desc or asc ignoring case; any other value leaves it
                // blank, so the SQL default ascending order applies. For example, sort
                // "p.createTime" with direction "DESC" gives " order by p.createTime desc".
                string dir = string.Equals(direction, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : (string.Equals(direction, "asc", StringComparison.OrdinalIgnoreCase) ? "asc" : string.Empty);
                sql.Append(string.Format(" order by {0} {1}", sort, dir));
            }
            //添加数量限制语句
            sql.Append(string.Format(" limit {0},{1}", start, limit));
            //定义响应类型
            List<ProgramModel> list = new List<ProgramModel>();
            //执行SQL语句
            using (DbDataReader rd = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(sql)))
            {
                while (rd.Read())
                {
                    ProgramModel m = new ProgramModel();
                    m.Id = rd["id"].ToString();
                    m.Name = rd["name"].ToString();
                    m.State = rd["state"].ToString();
                    m.Bak0 = rd["bak0"].ToString();
                    m.Bak1 = rd["bak1"].ToString();
                    m.Bak2 = rd["bak2"].ToString();
                    m.Bak3 = rd["bak3"].ToString();
                    m.Bak4 = rd["bak4"].ToString();
                    m.Bak5 = rd["bak5"].ToString();
                    m.Bak6 = rd["bak6"].ToString();
                    m.Bak7 = rd["bak7"].ToString();
                    m.Bak8 = rd["bak8"].ToString();
                    m.Bak9 = rd["bak9"].ToString();
                    m.Remark = rd["remark"].ToString();
                    m.CreateTime = string.IsNullOrEmpty(rd["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(rd["createTime"].ToString());
                    m.ModifyTime = string.IsNullOrEmpty(rd["modifyTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(rd["modifyTime"].ToString());
                    m.CreateUserId = rd["createUserId"].ToString();
                    m.ModifyUserId = rd["modifyUserId"].ToString();
                    m.CategoryId = rd["categoryId"].ToString();
                    m.CategoryName = rd["categoryName"].ToString();
                    list.Add(m);
                }
            }

            return list;
        }

        /// <summary>
        /// Counts every template with a non-null id, with no filter; Convert.ToInt32 turns the
        /// scalar from the provider into an int.
        /// </summary>
        public int Count(DbConnection connection)
        {
            //构建sql
            string sql = "select count(id) from template";
            //执行sql
            //返回值
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sql)));

        }

        /// <summary>
        /// Runs the same state filter as FindTemplateByState, including reading CategoryId from the
        /// Cid alias, so the two methods return the same rows for the same input.
        /// </summary>
        public IList<ProgramModel> FindByState(string state, DbConnection connection)
        {
            //构建SQL语句
            StringBuilder sql = new StringBuilder();
            sql.Append("select p.*,c.name as categoryName, c.id as Cid from template as p ");
            sql.Append(" left join category as c ");
            sql.Append(" on p.categoryId=c.id ");
            //判断类型
            if (state != null)
            {
                List<string> stateList = new List<string>();
                //判断是否包含节目
                if (state.Contains("n")) stateList.Add("p.state='n'");
                //判断是否包含插播列表
                if (state.Contains("l")) stateList.Add("p.state='l'");
                //判断是否包含插播
                if (state.Contains("i")) stateList.Add("p.state='i'");

                //如果存在查询条件
                if (stateList.Count > 0) sql.Append(" where (" + string.Join(" or ", stateList.ToArray()) + ")");
            }
            //定义响应类型
            List<ProgramModel> list = new List<ProgramModel>();
            //执行SQL语句
            using (DbDataReader rd = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql)))
            {
                while (rd.Read())
                {
                    ProgramModel m = new ProgramModel();
                    m.Id = rd["id"].ToString();
                    m.Name = rd["name"].ToString();
                    m.State = rd["state"].ToString();
                    m.Bak0 = rd["bak0"].ToString();
                    m.Bak1 = rd["bak1"].ToString();
                    m.Bak2 = rd["bak2"].ToString();
                    m.Bak3 = rd["bak3"].ToString();
                    m.Bak4 = rd["bak4"].ToString();
                    m.Bak5 = rd["bak5"].ToString();
                    m.Bak6 = rd["bak6"].ToString();
                    m.Bak7 = rd["bak7"].ToString();
                    m.Bak8 = rd["bak8"].ToString();
                    m.Bak9 = rd["bak9"].ToString();
                    m.Remark = rd["remark"].ToString();
                    m.CreateTime = string.IsNullOrEmpty(rd["createTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(rd["createTime"].ToString());
                    m.ModifyTime = string.IsNullOrEmpty(rd["modifyTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(rd["modifyTime"].ToString());
                    m.CreateUserId = rd["createUserId"].ToString();
                    m.ModifyUserId = rd["modifyUserId"].ToString();
                    m.CategoryId = rd["Cid"].ToString();
                    m.CategoryName = rd["categoryName"].ToString();
                    list.Add(m);
                }
            }
            return list;
        }
    }
}
