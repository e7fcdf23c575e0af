/*
 * Reads and writes rows of the cache_server table through DbHelper, on a DbConnection that the
 * caller passes to each method. Reads map each row into a CacheServerModel whose Id is the numeric
 * key prefixed with "CS", while Insert and Update take the key from the model's dbID instead. Each
 * method sends one command and returns the mapped model or models, the affected row count, or
 * whether any row was affected. FindAll builds its WHERE clause from whichever of its three text
 * filters are non-empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using RendaDex.Media.IDAO;
using System.Data.Common;
using RendaDex.DBUtility;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Constant;

namespace RendaDex.Media.DBDAO
{
    public class CacheServerDAO : BaseDAO, ICacheServerDAO
    {
        /// <summary>
        /// Looks up one cache server by its numeric key and returns null when no row matches.
        /// </summary>
        public CacheServerModel TryGetByID(long id, DbConnection connection)
        {          
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from cache_server where  id=@id");

            DbParameter[] paras = { DbHelper.MakeInParameter("@id", DbType.Int64, 64,id) };
            CacheServerModel model = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString(),paras))
            {
                // The loop keeps going to the end of the result, so if several rows matched, the
                // last one read would be the one returned.
                while (reader.Read())
                {
                    model = new CacheServerModel();
                    // The key is exposed with a "CS" prefix, so row id 17 becomes Id "CS17";
                    // Update and Insert do not parse this back and use dbID.
                    model.Id ="CS"+ reader["id"].ToString();
                    model.Ip = reader["ip"].ToString();
                    // A direct unboxing cast, so the port column's value must come back as a
                    // 32-bit int or the read throws InvalidCastException.
                    model.Port = (int)reader["port"];
                    // A NULL name or remark becomes an empty string rather than null, so callers
                    // can use these fields without null checks.
                    model.Name = reader["name"] == DBNull.Value ? "" : reader["name"].ToString();
                    model.Remark = reader["remark"] == DBNull.Value ? "" : reader["remark"].ToString();
                    model.LastModifiedUser = reader["lastModifiedUser"].ToString();
                    // The timestamp is turned into text and parsed back; both steps use the
                    // current culture, so the column's value must format in a way DateTime.Parse
                    // accepts.
                    model.LastModifiedTime =DateTime.Parse( reader["lastModifiedTime"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// Overwrites every column of the row whose id equals model.dbID and returns the affected
        /// row count, which is 0 when no such row exists.
        /// </summary>
        public int Update(CacheServerModel model, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("update cache_server set ip=@ip,port=@port,name=@name,remark=@remark,lastModifiedUser=@lastModifiedUser,lastModifiedTime=@lastModifiedTime ");
            sql.Append("where id=@id");

            DbParameter[] paras = { 
                                  DbHelper.MakeInParameter("@id", DbType.Int64,64, model.dbID ),
                                  DbHelper.MakeInParameter("@ip",  DbType.String,64, model.Ip ),
                                  DbHelper.MakeInParameter("@port",   DbType.String,50,model.Port ),
                                  DbHelper.MakeInParameter("@name", DbType.String,200, model.Name ),
                                  DbHelper.MakeInParameter("@remark",  DbType.String,1000, model.Remark ),
                                  DbHelper.MakeInParameter("@lastModifiedUser", DbType.String,200, model.LastModifiedUser ),
                                  DbHelper.MakeInParameter("@lastModifiedTime", DbType.DateTime,64,model.LastModifiedTime)  
                                  
                                };

            // The caller decides what a count of 0 means; nothing here throws for a missing row.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString(), paras);
        }

        /// <summary>
        /// Adds one row, taking the key from model.dbID rather than generating one, and returns the
        /// affected row count.
        /// </summary>
        public int Insert(CacheServerModel model, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into cache_server ");
            sql.Append("(id,ip,port,name,remark,lastModifiedUser,lastModifiedTime) ");
            sql.Append("values(@id,@ip,@port,@name,@remark,@lastModifiedUser,@lastModifiedTime) ");
           
            DbParameter[] paras = { DbHelper.MakeInParameter("@id", DbType.Int64,64, model.dbID ),
                                  DbHelper.MakeInParameter("@ip",  DbType.String,64, model.Ip ),
                                  DbHelper.MakeInParameter("@port", DbType.String,50, model.Port ),
                                  DbHelper.MakeInParameter("@name",DbType.String,200,model.Name ),
                                  DbHelper.MakeInParameter("@remark",  DbType.String,1000, model.Remark ),
                                  DbHelper.MakeInParameter("@lastModifiedUser", DbType.String,200, model.LastModifiedUser ),
                                  DbHelper.MakeInParameter("@lastModifiedTime",  DbType.DateTime,64,model.LastModifiedTime)  
                                };

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString(), paras);
        }

        /// <summary>
        /// Deletes every id in the list with one batch of statements and returns true when at least
        /// one row was removed.
        /// </summary>
        public bool DeleteByIDs(List<long> ids, DbConnection connection)
        {
            StringBuilder sql = new StringBuilder();
            foreach(long id in ids){
                // Ids are 64-bit integers, so they are written straight into the text; for [3, 5]
                // the batch is "delete from cache_server where id=3; delete from cache_server
                // where id=5; ", and an empty list leaves the command text empty.
                sql.Append("delete from cache_server where id=" + id.ToString() + "; ");
            }
            // The count from ExecuteNonQuery covers the whole batch, so true does not mean that
            // every listed id existed.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) > 0;
        }

       

        /// <summary>
        /// Returns every cache server whose ip, port and name contain the given substrings; a null
        /// or empty filter is dropped, and with no filters every row is returned.
        /// </summary>
        public List<CacheServerModel> FindAll(string ip, string port, string name, DbConnection connection)
        {
            List<CacheServerModel> cacheServers = new List<CacheServerModel>();
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from cache_server ");
            // The WHERE keyword is added only when at least one filter is present, because a bare
            // "where" would not be valid SQL.
            if (!string.IsNullOrEmpty(ip) || !string.IsNullOrEmpty(port) || !string.IsNullOrEmpty(name))
            {
                sql.Append("where ");
                if(!string.IsNullOrEmpty(ip))
                {
                    sql.Append("ip like @ip");
                }

                if(!string.IsNullOrEmpty(port))
                {
                    // " and " goes in front of a condition only when an earlier condition has
                    // already been appended; ip="10.0" with name="edge" gives "where ip like @ip
                    // and name like @name".
                    if (!string.IsNullOrEmpty(ip)) 
                    {
                        sql.Append(" and ");
                    }
                    sql.Append("port like @port");
                }

                if(!string.IsNullOrEmpty(name))
                {
                    if (!string.IsNullOrEmpty(ip) || !string.IsNullOrEmpty(port)) 
                    {
                        sql.Append(" and ");
                    }
                    sql.Append("name like @name");
                }

            }


            // All three parameters are bound whatever the filters are, each wrapped in % so LIKE
            // matches a substring anywhere in the column.
            DbParameter[] paras = {
                                     DbHelper.MakeInParameter("@ip",DbType.String,64, "%" + ip + "%"),
                                     DbHelper.MakeInParameter("@port", DbType.String,50, "%" + port + "%"),
                                     DbHelper.MakeInParameter("@name",DbType.String ,200, "%" + name + "%")
                                     
                                  };

            // Rows are mapped in the same way as in TryGetByID, with the same "CS" prefix and NULL
            // handling, and added in the order the reader returns them.
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString(),paras))
            {
                while (reader.Read())
                {
                    CacheServerModel model = new CacheServerModel();
                    model.Id = "CS"+reader["id"].ToString();
                    model.Ip = reader["ip"].ToString();
                    model.Port = (int)reader["port"];
                    model.Name = reader["name"] == DBNull.Value ? "" : reader["name"].ToString();
                    model.Remark = reader["remark"] == DBNull.Value ? "" : reader["remark"].ToString();
                    model.LastModifiedUser = reader["lastModifiedUser"].ToString();
                    model.LastModifiedTime = DateTime.Parse(reader["lastModifiedTime"].ToString());
                    cacheServers.Add(model);
                }
            }
            return cacheServers;
        }
    }
}
