/*
 * Stores a template's content text as ordered rows in template_content and puts it back together.
 * Add cuts the text into pieces of at most 2000 characters and inserts one row per piece, with its
 * index in [order]. Find reads the rows for a templateId sorted by [order] and joins the pieces,
 * and Delete removes them all. Add does not clear rows already stored for the same id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;

namespace RendaDex.Media.DBDAO
{
    public class ProgramTemplateContentDAO : BaseDAO, IProgramTemplateContentDAO
    {
        public bool Add(string programId, string content, DbConnection connection)
        {
            List<string> contentList = new List<string>();
            // Example: 4500 characters give pieces at 0 (2000), 2000 (2000) and 4000 (500). Empty
            // content adds no rows and returns true, while null content throws.
            for (int i = 0; i < content.Length; i += 2000)
            {
                int len = 2000;
                if ((i + 2000) > content.Length)
                    len = content.Length - i;
                contentList.Add(content.Substring(i, len));
            }
            bool result = true;
            for (int i = 0; i <contentList.Count; i++)
            {
                // Each piece gets its own new id, and programId is stored as its templateId.
                string id = NewID();
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append("insert into template_content(");
                sbSQL.Append("id,templateId,[order],content,remark");
                sbSQL.Append(")");

                sbSQL.Append(" values(");
                sbSQL.Append("@id,@templateId,@order,@content,@remark");
                sbSQL.Append(")");

                DbParameter[] paramObjects = {
															 DbHelper.MakeInParameter("@id", DbType.String, 50, id),
                                                             DbHelper.MakeInParameter("@templateId", DbType.String, 50, programId),
                                                             DbHelper.MakeInParameter("@order", DbType.Int32, 50, i),
                                                             DbHelper.MakeInParameter("@content", DbType.String, 2000, contentList[i]),
                                                             DbHelper.MakeInParameter("@remark", DbType.String, 50, ""),
															 
														 };
                PrepareSql(sbSQL);
                int ret = DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sbSQL), paramObjects);
                // Stays true only if every insert affected one row. Later pieces are still
                // inserted after a failure.
                result = result && (ret == 1);
            }
            return result;
        }

        public string Find(string programId, DbConnection connection)
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Append("select id,templateId,[order],content,remark");
            sbSQL.Append(" from template_content");
            // Sorting by [order] puts the pieces back in the sequence Add wrote them.
            sbSQL.Append(" where templateId=@templateId order by [order]");

            DbParameter[] paramObjects = {
															 DbHelper.MakeInParameter("@templateId", DbType.String, 50, programId)
														 };
            var result = new StringBuilder(string.Empty);
            using (var reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sbSQL), paramObjects))
            {
                while (reader.Read())
                {
                    result.Append(reader["content"].ToString());
                }
            }
            // Returns the empty string when no rows exist.
            return result.ToString();
        }
        public bool Delete(string programId, DbConnection connection)
        {
            string sql = "delete from template_content  where templateId=@templateId";

            DbParameter[] paramObjects = {
                                             DbHelper.MakeInParameter("@templateId",DbType.String,50,programId)
                                         };
            // True when at least one row was removed.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), paramObjects) > 0;
        }
    }
}
