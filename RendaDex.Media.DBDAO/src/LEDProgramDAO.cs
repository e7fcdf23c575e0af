/*
 * Stores LED program lists in led_program and keeps each program's text body in
 * led_program_content, all through parameterised SQL on a connection the caller passes in.
 * AddProgramContent cuts the body into pieces of up to 2000 characters, each saved with its
 * position in an order column. FindProgramContent joins the pieces back together in that order,
 * and DeleteProgramContent removes them. Program rows and content rows are linked only by
 * programId, so deleting a program and deleting its content are separate calls. Insert methods
 * return the new id or an empty string, and the others return a bool based on the row count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using RendaDex.DBUtility;
using System.Data.Common;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// LED节目单数据访问实现类
    /// </summary>
    public class LEDProgramDAO : BaseDAO, IDAO.ILEDProgramDAO
    {
        #region ILEDProgramDAO 成员
        /// <summary>
        /// 添加led节目单记录
        /// </summary>
        /// <param name="model">实体</param>
        /// <returns></returns>
        public string Add(Model.DB.LEDProgramModel model, DbConnection connection)
        {
            // The id is set on the caller's model before the insert, so the model holds it even
            // when string.Empty is returned.
            model.Id = this.NewID();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into led_program (");
            strSql.Append("id,name,type,createTime,modifyTime,createUserId,modifyUserId,categoryId");
            strSql.Append(")");
            strSql.Append(" values(");
            strSql.Append("@id,@name,@type,@createTime,@modifyTime,@createUserId,@modifyUserId,@categoryId");
            strSql.Append(")");
            DbParameter[] parameters = {
                DbHelper.MakeInParameter("@id",DbType.String,64,model.Id),
					DbHelper.MakeInParameter("@name",DbType.String,128,model.Name),
					DbHelper.MakeInParameter("@type",DbType.String,20,model.Type),
					DbHelper.MakeInParameter("@createTime",DbType.DateTime,50,model.CreateTime),
                    DbHelper.MakeInParameter("@modifyTime",DbType.DateTime,50,model.ModifyTime),
                    DbHelper.MakeInParameter("@createUserId",DbType.String,50,model.CreateUserId),
                    DbHelper.MakeInParameter("@modifyUserId",DbType.String,50,model.ModifyUserId),
                    DbHelper.MakeInParameter("@categoryId",DbType.String,64,model.CategoryId)
                      };

            // Exactly one inserted row counts as success. Any other count returns string.Empty.
            int effectRowCount = DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters);
            if (effectRowCount == 1)
                return model.Id;
            else
                return string.Empty;
        }

        /// <summary>
        /// 根据ID获取led节目单
        /// </summary>
        /// <param name="id">实体Id</param>
        /// <returns></returns>
        public Model.DB.LEDProgramModel FindById(string id, DbConnection connection)
        {
            string sql = "select id,name,type,createUserId,modifyUserId,createTime,modifyTime,categoryId from led_program where id = @id";
            DbParameter[] parameters = {
                                        DbHelper.MakeInParameter("@id",DbType.String,64,id)
                                    };
            // Stays null when no row matches. Both timestamps go through DateTime.Parse, so
            // neither column may be NULL.
            Model.DB.LEDProgramModel model = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                if (reader.Read())
                {
                    model = new Model.DB.LEDProgramModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.Type = reader["type"].ToString();
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    model.CreateTime = DateTime.Parse(reader["createTime"].ToString());
                    model.ModifyTime = DateTime.Parse(reader["modifyTime"].ToString());
                    model.CategoryId = reader["categoryId"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// 查找所有的led节目单
        /// </summary>
        /// <returns></returns>
        public List<Model.DB.LEDProgramModel> FindAll(DbConnection connection)
        {
            // There is no filter or ORDER BY, so the list comes back in the database's order, and
            // an empty table gives an empty list.
            string sql = "select id,name,type,createUserId,modifyUserId,createTime,modifyTime,categoryId from led_program ";
            List<Model.DB.LEDProgramModel> models = new List<Model.DB.LEDProgramModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql)))
            {
                while (reader.Read())
                {
                    Model.DB.LEDProgramModel model = new Model.DB.LEDProgramModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.Type = reader["type"].ToString();
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    model.CreateTime = DateTime.Parse(reader["createTime"].ToString());
                    model.ModifyTime = DateTime.Parse(reader["modifyTime"].ToString());
                    model.CategoryId = reader["categoryId"].ToString();
                    models.Add(model);
                }
            }
            return models;
        }

        /// <summary>
        /// 根据名称查找led节目单
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public List<Model.DB.LEDProgramModel> FindByName(string name, DbConnection connection)
        {
            // Names are matched exactly and are not assumed unique, so a list is returned, which
            // is empty when nothing matches.
            string sql = "select id,name,type,createUserId,modifyUserId,createTime,modifyTime,categoryId from led_program where name = @name";
            DbParameter[] parameters = {
                                        DbHelper.MakeInParameter("@name",DbType.String,128,name)
                                    };
            List<Model.DB.LEDProgramModel> models = new List<Model.DB.LEDProgramModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                while (reader.Read())
                {
                    Model.DB.LEDProgramModel model = new Model.DB.LEDProgramModel();
                    model.Id = reader["id"].ToString();
                    model.Name = reader["name"].ToString();
                    model.Type = reader["type"].ToString();
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    model.CreateTime = DateTime.Parse(reader["createTime"].ToString());
                    model.ModifyTime = DateTime.Parse(reader["modifyTime"].ToString());
                    model.CategoryId = reader["categoryId"].ToString();
                    models.Add(model);
                }
            }
            return models;
        }

        /// <summary>
        /// 修改led节目单
        /// </summary>
        /// <param name="model">实体</param>
        /// <returns></returns>
        public bool Modify(Model.DB.LEDProgramModel model, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update led_program set ");
            // createTime and createUserId are rewritten along with the other columns, so the model
            // must carry their stored values to keep them. The result is false when the id matches
            // no row.
            strSql.Append("name=@name,type=@type,createTime=@createTime,modifyTime=@modifyTime,createUserId=@createUserId, ");
            strSql.Append("modifyUserId=@modifyUserId,categoryId=@categoryId ");
            strSql.Append("where id = @id ");
            DbParameter[] parameters = {
                DbHelper.MakeInParameter("@id",DbType.String,64,model.Id),
					DbHelper.MakeInParameter("@name",DbType.String,128,model.Name),
					DbHelper.MakeInParameter("@type",DbType.String,20,model.Type),
					DbHelper.MakeInParameter("@createTime",DbType.DateTime,50,model.CreateTime),
                    DbHelper.MakeInParameter("@modifyTime",DbType.DateTime,50,model.ModifyTime),
                    DbHelper.MakeInParameter("@createUserId",DbType.String,50,model.CreateUserId),
                    DbHelper.MakeInParameter("@modifyUserId",DbType.String,50,model.ModifyUserId),
                    DbHelper.MakeInParameter("@categoryId",DbType.String,64,model.CategoryId)
                      };
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters);
        }

        /// <summary>
        /// 删除led节目单
        /// </summary>
        /// <param name="id">实体ID</param>
        /// <returns></returns>
        public bool Delete(string id, DbConnection connection)
        {
            // Only the led_program row is removed. Its content rows are deleted through
            // DeleteProgramContent.
            string sql = "delete from led_program where id = @id";
            DbParameter[] parameters = {
				                       DbHelper.MakeInParameter("@id",DbType.String,64,id)
								   };
            return 1 == DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }

        /// <summary>
        /// 添加节目单内容
        /// </summary>
        /// <param name="programId"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public bool AddProgramContent(string programId, string content, DbConnection connection)
        {
            List<string> lstContent = new List<string>();
            // Splits the body into pieces of at most 2000 characters. For example, 4500 characters
            // give pieces starting at 0, 2000 and 4000. At 4000, 4000 + 2000 exceeds 4500, so the
            // last piece is 500 long. Empty content gives no pieces and no rows, but the method
            // still returns true.
            for (int i = 0; i < content.Length; i += 2000)
            {
                int num = 2000;
                if (i + 2000 > content.Length)
                    num = content.Length - i;
                lstContent.Add(content.Substring(i, num));
            }

            // The loop index doubles as the order value, so the pieces above are stored with order
            // 0, 1 and 2.
            for (int i = 0; i < lstContent.Count; i++)
            {
                // Each piece gets its own row id, and all pieces share the programId.
                string pcId = this.NewID();
                #region 插入节目单内容
                StringBuilder sql = new StringBuilder();
                sql.Append("insert into led_program_content(");
                sql.Append("id,programId,[order],content,remark");
                sql.Append(")");
                sql.Append(" values(");
                sql.Append("@id,@programId,@order,@content,@remark");
                sql.Append(")");
                DbParameter[] parameters = {
                                             DbHelper.MakeInParameter("@id",DbType.String,50,pcId),
                                            DbHelper.MakeInParameter("@programId",DbType.String,50,programId),
                                            DbHelper.MakeInParameter("@order",DbType.Int32,50,i),
                                            DbHelper.MakeInParameter("@content",DbType.String,2000,lstContent[i]),
                                            DbHelper.MakeInParameter("@remark",DbType.String,50,string.Empty)
                                           }; 
                #endregion
                // The row count is ignored, and the method returns true once the loop ends.
                // Existing content rows are not removed here. Without a prior
                // DeleteProgramContent, two sets of pieces would share the same order values and
                // both would be joined by FindProgramContent.
                DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
            }
            return true;
        }

        /// <summary>
        /// 获取节目单的内容
        /// </summary>
        /// <param name="programId"></param>
        /// <returns></returns>
        public string FindProgramContent(string programId, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select id,programId,[order],content,remark");
            sql.Append(" from led_program_content");
            // Sorting by [order] puts the pieces back in the sequence AddProgramContent wrote.
            // ORDER is bracketed because it is a reserved SQL word.
            sql.Append(" where programId=@programId order by [order]");
            DbParameter[] parameters = {
                                        DbHelper.MakeInParameter("@programId",DbType.String,50,programId)
                                       };

            // Returns an empty string when the program has no content rows.
            StringBuilder result = new StringBuilder(string.Empty);
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sql), parameters))
            {
                while (reader.Read())
                {
                    result.Append(reader["content"].ToString());
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// 删除节目单的内容
        /// </summary>
        /// <param name="programId"></param>
        /// <returns></returns>
        public bool DeleteProgramContent(string programId, DbConnection connection)
        {
            string sql = "delete from led_program_content  where programId=@programId";
            DbParameter[] parameters = {
				                       DbHelper.MakeInParameter("@programId",DbType.String,50,programId)
								   };
            // Returns true when one or more rows were deleted, so a program that had no content
            // gives false.
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }
        #endregion

    }
}
