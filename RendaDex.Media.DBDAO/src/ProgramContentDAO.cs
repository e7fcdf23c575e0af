/*
 * Stores a program's content text as ordered chunks in program_content and puts it back together.
 * Add cuts the string into pieces of at most content_Block characters and inserts one row per
 * piece, with its index as [order]; Find reads them sorted by [order] and concatenates them;
 * Delete removes all of a program's chunks. Add never removes earlier chunks, so replacing content
 * needs Delete first, or Find would join old and new chunks that share the same order values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using RendaDex.DBUtility;
using System.Data;
using RendaDex.Media.IDAO;

namespace RendaDex.Media.DBDAO
{
    public class ProgramContentDAO : BaseDAO,IProgramContentDAO
    {
        /// <summary>
        /// Maximum number of characters per stored chunk, also used as the size of the content
        /// parameter.
        /// </summary>
        private readonly int content_Block=50000;
        public bool Add(string programId, string content, DbConnection connection)
        {
            List<string> blocks = new List<string>();
            
            // For example, 120000 characters give chunks at 0, 50000 and 100000 with lengths
            // 50000, 50000 and 20000; empty content gives no chunks, no inserts and a true result.
            for (int i = 0; i < content.Length; i=i+this.content_Block)
            {
                int length = this.content_Block;
                // The last chunk is shortened to the remaining characters so that Substring stays
                // in range.
                if (i+this.content_Block>content.Length)
                {
                    length = content.Length - i;
                }
                blocks.Add(content.Substring(i, length));
            }
            bool result = true;
            for (int i = 0; i < blocks.Count; i++)
			{
                string id = this.NewID();
                string block = blocks[i];
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into program_content(");
                // order is a reserved word, hence the brackets around that column name.
                strSql.Append("id,programId,[order],content,remark");
                strSql.Append(")");
                strSql.Append(" values(");
                strSql.Append("@id,@programId,@order,@content,@remark");
                strSql.Append(")");
                DbParameter[] parameters ={
                                      DbHelper.MakeInParameter("@id", DbType.String,50,id),
                                      DbHelper.MakeInParameter("@programId",DbType.String,50,programId),
                                      DbHelper.MakeInParameter("@order",DbType.Int32,50,i),
                                      DbHelper.MakeInParameter("@content",DbType.String,this.content_Block,block),
                                      DbHelper.MakeInParameter("@remark",DbType.String,50,"")
                                  };

                this.PrepareSql(strSql);
                int rowCount = DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(strSql), parameters);
                // The result becomes false if any insert affects other than one row, but the loop
                // still inserts the remaining chunks.
                result = result && rowCount == 1;
			}
            return result;
        }

        public string Find(string programId, DbConnection connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id,programId,[order],content,remark");
            strSql.Append(" from program_content");
            strSql.Append(" where programId=@programId order by [order]");
            DbParameter[] parameters ={
                                      DbHelper.MakeInParameter("@programId",DbType.String,50,programId)
                                  };
            StringBuilder sb = new StringBuilder(string.Empty);
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(strSql), parameters))
            {
                while (reader.Read())
                {
                    // Chunks are appended in [order] sequence, so the text is rebuilt in the order
                    // it was split; no rows give an empty string.
                    sb.Append(reader["content"].ToString());
                }
            }
            return sb.ToString();
        }

        public bool Delete(string programId, DbConnection connection)
        {
            string sql = "delete from program_content " +
                         " where programId=@programId";
            DbParameter[] parameters ={
                                       DbHelper.MakeInParameter("@programId",DbType.String,50,programId)
                                   };
           
            // True only if at least one chunk row was deleted, so a program with no stored content
            // returns false.
            return 0 < DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sql), parameters);
        }
    }
}
