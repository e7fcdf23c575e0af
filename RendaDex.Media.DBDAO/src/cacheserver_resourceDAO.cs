/*
 * Manages the cacheserver_resource table, which links a resource (rsid) to a cache server (csid)
 * and stores a status for each pair. Insert creates a link, Update changes the status of an
 * existing pair, and the two delete methods remove every link for one resource or for one server.
 * The finders map rows back into cacheserver_resource objects by unboxing the key columns as long
 * and the status as int. Every command goes through DbHelper on a connection supplied by the
 * caller, and write methods return the affected row count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using System.Data;

namespace RendaDex.Media.DBDAO
{
    public class cacheserver_resourceDAO: BaseDAO, Icacheserver_resourceDAO
    {
        /// <summary>
        /// Adds one link row for the model's rsID and csID pair with its status and returns the
        /// affected row count.
        /// </summary>
        public int Insert(cacheserver_resource model, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
           
            sql.Append("insert into cacheserver_resource ");
            sql.Append("(rsid,csid,status) ");
            sql.Append("values(@rsid,@csid,@status) ");

            DbParameter[] paras = { DbHelper.MakeInParameter("@rsid", DbType.Int64,64,model.rsID ),
                                  DbHelper.MakeInParameter("@csid", DbType.Int64,64,model.csID ),
                                  DbHelper.MakeInParameter("@status", DbType.Int32, 64,model.Status)
                                  
                                };

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString(), paras);
        }

        /// <summary>
        /// Changes only the status of the row identified by both rsID and csID; the pair must
        /// already exist, otherwise the count is 0.
        /// </summary>
        public int Update(cacheserver_resource model, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("update cacheserver_resource set status=@status ");
            sql.Append("where rsid=@rsid and csid=@csid");

            DbParameter[] paras = { 
                                  DbHelper.MakeInParameter("@status",  DbType.Int32,64,model.Status),
                                  DbHelper.MakeInParameter("@rsid", DbType.Int64,64, model.rsID ),
                                 DbHelper.MakeInParameter("@csid",   DbType.Int64,50,model.csID )                                
                                };

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString(), paras);
        }

        /// <summary>
        /// Removes every link that belongs to one resource, whatever the cache server, and returns
        /// how many rows went.
        /// </summary>
        public int Delete_rsID(long rsID, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("delete from cacheserver_resource where rsid=@rsid");

            DbParameter[] paras = { DbHelper.MakeInParameter("@rsid", DbType.Int64,64,rsID )                               
                                };

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString(), paras);
        }

        /// <summary>
        /// Removes every link that belongs to one cache server, whatever the resource, and returns
        /// how many rows went.
        /// </summary>
        public int Delete_csID(long csID, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("delete from cacheserver_resource where csid=@csid");

            DbParameter[] paras = { DbHelper.MakeInParameter("@csid", DbType.Int64,64,csID )                               
                                };

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString(), paras);
        }




        /// <summary>
        /// Returns all links for one resource, as an empty list when there are none.
        /// </summary>
        public List<cacheserver_resource> Find_rsID(long rsID, DbConnection connection)
        {
            List<cacheserver_resource> csrList = new List<cacheserver_resource>();

            StringBuilder sql = new StringBuilder();
            sql.Append("select * from cacheserver_resource where rsid=@rsid");

            DbParameter[] paras = { DbHelper.MakeInParameter("@rsid", DbType.String,64, rsID ) };

            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString(), paras))
            {
                while (reader.Read())
                {

                    cacheserver_resource model = new cacheserver_resource();
                    // The casts unbox directly, so the rsid and csid columns must come back as
                    // 64-bit integers and status as a 32-bit integer, or InvalidCastException is
                    // thrown.
                    model.rsID = (long)reader["rsid"];
                    model.csID = (long)reader["csID"];
                    model.Status = (int)reader["status"];
                    csrList.Add(model);
                }
            }
            return csrList;
        }

        /// <summary>
        /// Returns all links for one cache server, mapped in the same way as Find_rsID.
        /// </summary>
        public List<cacheserver_resource> Find_csID(long csID, DbConnection connection)
        {
            List<cacheserver_resource> csrList = new List<cacheserver_resource>();

            StringBuilder sql = new StringBuilder();
            sql.Append("select * from cacheserver_resource where csid=@csid");

            DbParameter[] paras = { DbHelper.MakeInParameter("@csid", DbType.String,64, csID ) };

            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString(), paras))
            {
                while (reader.Read())
                {

                    cacheserver_resource model = new cacheserver_resource();
                    model.rsID = (long)reader["rsid"];
                    model.csID = (long)reader["csID"];
                    model.Status = (int)reader["status"];
                    csrList.Add(model);
                }
            }
            return csrList;
        }

        /// <summary>
        /// Looks up the link for one resource and server pair and returns null when it does not
        /// exist.
        /// </summary>
        public cacheserver_resource TryGetBycsID_rsID(long rsid, long csid, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from cacheserver_resource where  rsid=@rsid and csid=@csid");

            DbParameter[] paras = { DbHelper.MakeInParameter("@rsid", DbType.Int64, 64, rsid), 
                                    DbHelper.MakeInParameter("@csid", DbType.Int64,64,csid)
                                };

            cacheserver_resource model = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString(), paras))
            {
                // The loop runs to the end of the result, so if the pair appeared more than once,
                // the last row read would be the one returned.
                while (reader.Read())
                {
                    model = new cacheserver_resource();
                    model.rsID = (long)reader["rsid"];
                    model.csID = (long)reader["csID"];
                    model.Status = (int)reader["status"];
                  
                }
            }
            return model;
        }
    }
}
