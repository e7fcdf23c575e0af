/*
 * Stores name and value attributes per user in user_attr, each with descriptions of the name and
 * the value. Find, Delete and Count select rows by user and attribute name, Count also by value,
 * and Add inserts one row with a caller-supplied id. Unlike the other DAOs here, Find reads
 * columns by name from the reader instead of using MappingModel. All calls use the caller's
 * connection and pass their SQL through PrepareSql.
 */
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace RendaDex.Media.DBDAO
{
    public class UserAttrDAO : BaseDAO, IUserAttr
    {
        #region IUserAttr 成员

        /// <summary>
        /// One user may hold several rows under the same name, so a list comes back; no match gives
        /// an empty list.
        /// </summary>
        public List<UserAttrModel> Find(string userId, string name, DbConnection conn)
        {
            List<UserAttrModel> list = new List<UserAttrModel>();
            string sql = "select id,userId,name,value,nameDesc,valueDesc from user_attr where userId=@userId and name=@Name";
            DbParameter[] parms ={
                                DbHelper.MakeInParameter("@userId", DbType.String,64,userId),
                                DbHelper.MakeInParameter("@name", DbType.String,64,name)
                        };
            using (DbDataReader dr = DbHelper.ExecuteReader(conn, CommandType.Text, PrepareSql(sql), parms))
            {
                while (dr.Read())
                {
                    UserAttrModel model = new UserAttrModel();
                    // ToString on each column turns a DBNull into an empty string, so missing
                    // values and descriptions come back as "" rather than null.
                    model.Id = dr["id"].ToString();
                    model.UserId = dr["userId"].ToString();
                    model.Name = dr["name"].ToString();
                    model.Value = dr["value"].ToString();
                    model.NameDesc = dr["nameDesc"].ToString();
                    model.ValueDesc = dr["valueDesc"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }

        public bool Delete(string userId, string name, DbConnection conn)
        {
            string sql = "delete  from user_attr where userId=@userId and name=@Name";
            DbParameter[] parms ={
                                DbHelper.MakeInParameter("@userId", DbType.String,64,userId),
                                DbHelper.MakeInParameter("@name", DbType.String,64,name)
                            };
            // Removes every value stored under the name for this user; true when at least one row
            // went, false when none matched.
            return DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(sql), parms) > 0;
        }

        public bool Add(UserAttrModel model, DbConnection conn)
        {
            // No id is generated: the model's Id is written exactly as given, so the caller must
            // supply one.
            string sql = "insert into user_attr (id,userId,name,value,nameDesc,valueDesc) values(@id,@userId,@name,@value,@nameDesc,@valueDesc)";
            // value and the two descriptions allow 256 characters, against 64 for the id, user and
            // name.
            DbParameter[] parms ={
                               DbHelper.MakeInParameter("@id", DbType.String,64,model.Id),
                               DbHelper.MakeInParameter("@userId", DbType.String,64,model.UserId),
                               DbHelper.MakeInParameter("@name", DbType.String,64,model.Name),
                               DbHelper.MakeInParameter("@value", DbType.String,256,model.Value),
                               DbHelper.MakeInParameter("@nameDesc", DbType.String,256,model.NameDesc),
                               DbHelper.MakeInParameter("@valueDesc", DbType.String,256,model.ValueDesc)
                           };
            return 1 == DbHelper.ExecuteNonQuery(conn, CommandType.Text, PrepareSql(sql), parms);
        }

        public long Count(string userId, string name,string value, DbConnection conn)
        {
            string sql = "select count(*) from user_attr where userId=@userId and name=@Name and value=@value";
            DbParameter[] parms ={
                                DbHelper.MakeInParameter("@userId", DbType.String,64,userId),
                                DbHelper.MakeInParameter("@name", DbType.String,64,name),
                                DbHelper.MakeInParameter("@value", DbType.String,256,value)
                        };
            // count(*) comes back as an object whose numeric type depends on the provider;
            // Convert.ToInt64 accepts an int or a long alike, so three matching rows give 3L
            // either way.
            return Convert.ToInt64(DbHelper.ExecuteScalar(conn, CommandType.Text, PrepareSql(sql), parms));
        }
        #endregion
    }
}
