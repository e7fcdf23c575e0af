/*
 * Maintains the category table through DbHelper on a connection supplied by the caller, passing
 * all SQL through PrepareSql from BaseDAO before it runs. Add refuses a new category when Count
 * already finds one with the same name and type. The readers map id, name, type and remark into
 * CategoryModel; there are lookups for all rows, by type, by id, and by type together with a
 * user's programs. Single-row changes report success only when exactly one row is affected,
 * whereas the list delete reports success when any row is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RendaDex.Media.IDAO;
using System.Data.Common;
using RendaDex.Media.Model.DB;
using RendaDex.DBUtility;
using System.Data;

namespace RendaDex.Media.DBDAO
{
    public class CategoryDAO : BaseDAO, ICategoryDAO
    {
        /// <summary>
        /// Returns the new category's Id on success and an empty string when the insert is refused
        /// or does not affect exactly one row.
        /// </summary>
        public string Add(CategoryModel model, DbConnection connection)
        {
            // A category with the same name and type already exists, so nothing is inserted; the
            // check and the insert are separate commands.
            if (this.Count(model.Name, model.Type,connection) > 0)
            {
                return String.Empty;
            }

            StringBuilder sql = new StringBuilder(100);
            sql.Append("insert into category (id,name,type,remark)");
            sql.Append(" values (@id,@name,@type,@remark)");

          
            // The Id comes from the caller's model; nothing here generates it.
            DbParameter[] paras = {   DbHelper.MakeInParameter("@id", DbType.String, 64, model.Id),         
                                      DbHelper.MakeInParameter("@name", DbType.String, 64, model.Name),                                    
                                      DbHelper.MakeInParameter("@type", DbType.String, 64, model.Type),
                                      DbHelper.MakeInParameter("@remark", DbType.String, 64, model.Remark)};

            // Success means exactly one affected row; any other count is treated as failure.
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), paras) ? model.Id : String.Empty;
        }

        /// <summary>
        /// Removes one category by id and returns true only when exactly one row was deleted, so an
        /// unknown id gives false.
        /// </summary>
        public bool Delete(string id, DbConnection connection)
        {
            string deleteSql = "delete from category where id=@id";

            DbParameter[] paras = {DbHelper.MakeInParameter("@id", DbType.String, 64, id)};

            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(deleteSql), paras);
        }

        /// <summary>
        /// Returns every category in reader order; a NULL remark becomes an empty string, because
        /// DBNull converts to "" with ToString.
        /// </summary>
        public List<CategoryModel> List(DbConnection connection)
        {
            string selectSql = "select id,name,type,remark from category";

            List<CategoryModel> list = new List<CategoryModel>();

            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(selectSql)))
            {
                while (reader.Read())
                {
                    CategoryModel model = new CategoryModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.Type = reader["type"].ToString();
                    model.Remark = reader["remark"].ToString();

                    list.Add(model);
                }
            }

            return list;
        }

        /// <summary>
        /// Rewrites name, type and remark for the given Id and returns true only when exactly one
        /// row was updated.
        /// </summary>
        public bool Modify(CategoryModel model, DbConnection connection)
        {
            string modifySql = "update category set name=@name, type=@type,remark=@remark where id=@id";

            DbParameter[] paras = {
                                     DbHelper.MakeInParameter("@id", DbType.String, 64, model.Id),
                                     DbHelper.MakeInParameter("@name", DbType.String, 64, model.Name),                                    
                                     DbHelper.MakeInParameter("@type", DbType.String, 64, model.Type),
                                     DbHelper.MakeInParameter("@remark", DbType.String, 64, model.Remark)
                                  };

            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(modifySql), paras);
        }

        /// <summary>
        /// Counts categories whose name and type both match exactly; Add uses it as its duplicate
        /// check.
        /// </summary>
        public long Count(string name, string type, DbConnection connection)
        {
            string countSql = "select count(*) from category where name=@name and type=@type";

            DbParameter[] paras = {
                                     DbHelper.MakeInParameter("@name", DbType.String, 64, name),   
                                     DbHelper.MakeInParameter("@type", DbType.String, 64, type)
                                  };

            // The scalar is converted to a 32-bit int before it is widened to the long return
            // type.
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(countSql), paras));
        }


        /// <summary>
        /// Returns the categories of a single type using exact equality, with an empty list when
        /// none match.
        /// </summary>
        public List<CategoryModel> FindByType(string type, DbConnection connection)
        {
            string selectSql = "select id,name,type,remark from category where type=@type";

            DbParameter[] paras = { DbHelper.MakeInParameter("@type", DbType.String, 64, type) };

            List<CategoryModel> list = new List<CategoryModel>();

            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(selectSql),paras))
            {
                while (reader.Read())
                {
                    CategoryModel model = new CategoryModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.Type = reader["type"].ToString();
                    model.Remark = reader["remark"].ToString();

                    list.Add(model);
                }
            }

            return list;
        }
        #region

        /// <summary>
        /// Returns the categories of the given type that have at least one program created by the
        /// user, together with any category whose remark equals the user id, whatever its type.
        /// </summary>
        public List<CategoryModel> FindByTypeUserId(string type, string userId, DbConnection connection)
        {
            // The left join yields one row per program, so distinct collapses a category that
            // several of the user's programs share; the remark branch still matches categories
            // that have no programs.
            string selectSql = "select distinct c.id,c.name,c.type,c.remark from category as c left join program as p on p.categoryId = c.id where (c.type=@type and p.createUserId=@userId) or (c.remark=@userId)";

            DbParameter[] paras = { DbHelper.MakeInParameter("@type", DbType.String, 64, type) ,
                    DbHelper.MakeInParameter("@userId", DbType.String, 64, userId)};

            List<CategoryModel> list = new List<CategoryModel>();

            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(selectSql), paras))
            {
                while (reader.Read())
                {
                    CategoryModel model = new CategoryModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.Type = reader["type"].ToString();
                    model.Remark = reader["remark"].ToString();

                    list.Add(model);
                }
            }

            return list;
        }
        #endregion


        /// <summary>
        /// Returns the category with this id, or null when none exists.
        /// </summary>
        public CategoryModel FindById(string id, DbConnection connection)
        {
            string selectSql = "select id,name,type,remark from category where id=@id";

            DbParameter[] paras = { DbHelper.MakeInParameter("@id", DbType.String, 64, id) };

            CategoryModel model = null;

            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(selectSql), paras))
            {
                // Only the first row is read, unlike the looping readers elsewhere.
                if (reader.Read())
                {
                    model = new CategoryModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.Type = reader["type"].ToString();
                    model.Remark = reader["remark"].ToString();
                }
            }

            return model;
        }


        #region DB References

        /// <summary>
        /// Deletes several categories in one statement and returns true when at least one row was
        /// removed.
        /// </summary>
        public bool Delete(List<string> ids, DbConnection connection)
        {
            List<string> names = new List<string>();
            List<DbParameter> paras = new List<DbParameter>();
            // Each id gets its own numbered parameter, so ["a", "b"] produces "delete from
            // category where id in ( @id0,@id1 )".
            for (int i = 0; i < ids.Count; i++)
            {
                names.Add("@id" + i);
                paras.Add(DbHelper.MakeInParameter("@id" + i, DbType.String, 64, ids[i]));
            }
            // An empty list would give "in ( )", so the method returns false without running any
            // command.
            if (names.Count == 0)
            {
                return false;
            }

            string deleteSql = "delete from category where id in ( ";
            deleteSql += String.Join(",", names);
            deleteSql += " )";

            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(deleteSql), paras.ToArray());
        }
        #endregion

    }
}
