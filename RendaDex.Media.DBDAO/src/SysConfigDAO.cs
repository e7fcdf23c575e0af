/*SysConfig的DAO操作*/
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using NLog;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Reads and writes rows of the sysconfig table, with one SQL statement per method, located by
    /// the tagkey, value and name columns alone or in combination. Each method builds a
    /// parameterized statement, passes it through PrepareSql inherited from BaseDAO, and runs it
    /// with DbHelper on a connection the caller supplies, so the caller keeps charge of connection
    /// lifetime and any transaction. Most writes report success as at least one affected row; the
    /// batch delete instead returns the raw count. Reads map every row to a SysConfigModel in the
    /// same way, turning database nulls into empty strings and missing times into
    /// DateTime.MinValue. The class declares no fields of its own, so its methods can be called in
    /// any order.
    /// </summary>
    public class SysConfigDAO : BaseDAO, ISysConfigDAO
    {
        #region  接口实现
        /// <summary>
        /// 增加一个系统配置
        /// </summary>
        /// <param>要增加系统配置实体 and 数据库链接</param>
        /// <returns>bool</returns>
        public bool Add(SysConfigModel model, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            // The insert names all nine columns explicitly, so it does not depend on the table's
            // column order; any further columns the table may have are left to their database
            // defaults.
            sqlString.Append("INSERT into sysconfig (`tagkey`,`value`,`name`,`state`,`remark`,`createTime`,`modifyTime`,`createUserId`,`modifyUserId`) ");
            sqlString.Append(" VALUES (@tagkey,@value,@name,@state,@remark,@createTime,@modifyTime,@createUserId,@modifyUserId)");
            // These sizes recur in every method of this class: 50 for tagkey, 200 for value and
            // name, 2 for state, 4000 for remark and 64 for the user ids. A change to a column
            // width has to be repeated in each place.
            DbParameter[] parameters = {
			       DbHelper.MakeInParameter("@tagkey", DbType.String,50,model.TagKey),
				    DbHelper.MakeInParameter("@value", DbType.String,200,model.Value),
				    DbHelper.MakeInParameter("@name", DbType.String,200,model.Name),
				    DbHelper.MakeInParameter("@state", DbType.String,2,model.State),
				    DbHelper.MakeInParameter("@remark", DbType.String,4000,model.Remark),
				    DbHelper.MakeInParameter("@createTime", DbType.DateTime,64,model.CreateTime),
				    DbHelper.MakeInParameter("@modifyTime", DbType.DateTime,64,model.ModifyTime),
				    DbHelper.MakeInParameter("@createUserId", DbType.String,64,model.CreateUserId),
				    DbHelper.MakeInParameter("@modifyUserId", DbType.String,64,model.ModifyUserId)
              };
            // ExecuteNonQuery's affected-row count becomes a bool, true when the count is above
            // zero.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlString), parameters) > 0;
        }
        /// <summary>
        /// 通过主键更新一个系统配置
        /// </summary>
        /// <param>要更新系统配置实体 and 数据库链接</param>
        /// <returns>bool</returns>
        public bool UpdateByTagkey(SysConfigModel model, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            // Tagkey serves only as the filter here. createTime and createUserId are absent from
            // the SET list, so the row's creation stamp survives the update. If no row has the
            // tagkey, nothing changes and the method returns false.
            sqlString.Append("update sysconfig set `value`=@value,`name`=@name,`state`=@state,`remark`=@remark,`modifyTime`=@modifyTime,`modifyUserId`=@modifyUserId where `tagkey`=@tagkey");
            DbParameter[] parameters = {
			       DbHelper.MakeInParameter("@tagkey", DbType.String,50,model.TagKey),
				    DbHelper.MakeInParameter("@value", DbType.String,200,model.Value),
				    DbHelper.MakeInParameter("@name", DbType.String,200,model.Name),
				    DbHelper.MakeInParameter("@state", DbType.String,2,model.State),
				    DbHelper.MakeInParameter("@remark", DbType.String,4000,model.Remark),
				    DbHelper.MakeInParameter("@modifyTime", DbType.DateTime, 0,model.ModifyTime),
				    DbHelper.MakeInParameter("@modifyUserId", DbType.String,64,model.ModifyUserId)
              };
            // Returns true when the statement reports one or more affected rows.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlString), parameters) > 0;
        }
        /// <summary>
        /// 通过首要索引更新一个系统配置
        /// </summary>
        /// <param>要更新系统配置实体 and 数据库链接</param>
        /// <returns>bool</returns>
        public bool UpdateByValue(SysConfigModel model, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            // The filter is value, which nothing here treats as unique. Every row with that value
            // receives the same tagkey, name, state, remark, modifyTime and both user ids,
            // including createUserId, and the result is true if any of them was affected.
            sqlString.Append("update sysconfig set `tagkey`=@tagkey,`name`=@name,`state`=@state,`remark`=@remark,`modifyTime`=@modifyTime,`createUserId`=@createUserId,`modifyUserId`=@modifyUserId where `value`=@value");
            DbParameter[] parameters = {
			       DbHelper.MakeInParameter("@tagkey", DbType.String,50,model.TagKey),
				    DbHelper.MakeInParameter("@value", DbType.String,200,model.Value),
				    DbHelper.MakeInParameter("@name", DbType.String,200,model.Name),
				    DbHelper.MakeInParameter("@state", DbType.String,2,model.State),
				    DbHelper.MakeInParameter("@remark", DbType.String,4000,model.Remark),
				    DbHelper.MakeInParameter("@modifyTime", DbType.DateTime, 0,model.ModifyTime),
				    DbHelper.MakeInParameter("@createUserId", DbType.String,64,model.CreateUserId),
				    DbHelper.MakeInParameter("@modifyUserId", DbType.String,64,model.ModifyUserId)
              };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlString), parameters) > 0;
        }
        /// <summary>
        /// 通过首要索引与次要索引构成的联合索引更新一个系统配置
        /// </summary>
        /// <param>要更新系统配置实体 and 数据库链接</param>
        /// <returns>bool</returns>
        public bool UpdateByTagkeyAndValue(SysConfigModel model, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            // Only rows that match both tagkey and value are touched. Their name, state, remark,
            // modifyTime and both user ids are overwritten, while tagkey, value and createTime
            // stay as they are.
            sqlString.Append("update sysconfig set `name`=@name,`state`=@state,`remark`=@remark,`modifyTime`=@modifyTime,`createUserId`=@createUserId,`modifyUserId`=@modifyUserId where `tagkey`=@tagkey and `value`=@value");
            DbParameter[] parameters = {
			       DbHelper.MakeInParameter("@tagkey", DbType.String,50,model.TagKey),
				    DbHelper.MakeInParameter("@value", DbType.String,200,model.Value),
				    DbHelper.MakeInParameter("@name", DbType.String,200,model.Name),
				    DbHelper.MakeInParameter("@state", DbType.String,2,model.State),
				    DbHelper.MakeInParameter("@remark", DbType.String,4000,model.Remark),
				    DbHelper.MakeInParameter("@modifyTime", DbType.DateTime, 0,model.ModifyTime),
				    DbHelper.MakeInParameter("@createUserId", DbType.String,64,model.CreateUserId),
				    DbHelper.MakeInParameter("@modifyUserId", DbType.String,64,model.ModifyUserId)
              };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlString), parameters) > 0;
        }
        /// <summary>
        /// 通过首要索引与次要索引构成的联合索引更新一个系统配置
        /// </summary>
        /// <param>要更新系统配置实体 and 数据库链接</param>
        /// <returns>bool</returns>
        public bool UpdateByValueAndName(SysConfigModel model, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            // Same shape as the method above, but value and name form the filter and tagkey is
            // among the overwritten columns, so a row found by value and name can have its tagkey
            // changed. Both @value and @name are still sent because they appear in the WHERE
            // clause.
            sqlString.Append("update sysconfig set `tagkey`=@tagkey,`state`=@state,`remark`=@remark,`modifyTime`=@modifyTime,`createUserId`=@createUserId,`modifyUserId`=@modifyUserId where `value`=@value and `name`=@name");
            DbParameter[] parameters = {
			       DbHelper.MakeInParameter("@tagkey", DbType.String,50,model.TagKey),
				    DbHelper.MakeInParameter("@value", DbType.String,200,model.Value),
				    DbHelper.MakeInParameter("@name", DbType.String,200,model.Name),
				    DbHelper.MakeInParameter("@state", DbType.String,2,model.State),
				    DbHelper.MakeInParameter("@remark", DbType.String,4000,model.Remark),
				    DbHelper.MakeInParameter("@modifyTime", DbType.DateTime, 0,model.ModifyTime),
				    DbHelper.MakeInParameter("@createUserId", DbType.String,64,model.CreateUserId),
				    DbHelper.MakeInParameter("@modifyUserId", DbType.String,64,model.ModifyUserId)
              };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlString), parameters) > 0;
        }

        /// <summary>
        /// 根据主索引删除一个系统配置
        /// </summary>
        /// <param>要删除的主健 and 数据库链接</param>
        /// <returns>bool</returns>
        public bool DeleteByTagkey(String tagkey, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            // Removes every row whose tagkey equals the argument, and returns false when none
            // matched.
            sqlString.Append("delete from sysconfig where `tagkey`=@tagkey");
            DbParameter[] parameters = {
				 DbHelper.MakeInParameter("@tagkey", DbType.String,50,tagkey)
			 };
            // A missing tagkey is not an error; it only yields false.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlString), parameters) > 0;
        }

        /// <summary>
        /// 系统配置主键批量删除
        /// </summary>
        /// <param name="tagkeySet">要删除的主健 and 数据库链接</param>
        /// <returns>删除的行数</returns>
        public int DeleteByTagkeySet(List<string> tagkeySet, DbConnection connection)
        {
            // An empty list returns 0 before any SQL is built, because an empty IN () list would
            // not form a valid statement. A null list is not checked and throws at Count.
            if (tagkeySet.Count == 0) return 0;
            List<string> names = new List<string>();
            List<DbParameter> parameters = new List<DbParameter>();
            // Each key gets its own numbered placeholder so that the values travel as parameters
            // rather than as text in the statement. For three keys the names are @tagkey0,
            // @tagkey1 and @tagkey2.
            for (int index = 0; index < tagkeySet.Count; index++)
            {
                string parameterName = "@tagkey" + index;
                names.Add(parameterName);
                parameters.Add(DbHelper.MakeInParameter(parameterName, DbType.String, 50, tagkeySet[index]));
            }
            // For the three keys above the joined text is "delete from sysconfig where `tagkey` in
            // (@tagkey0,@tagkey1,@tagkey2)". A duplicate key gets its own placeholder, but its row
            // is deleted only once.
            var sqlString = string.Format("delete from sysconfig where `tagkey` in ({0})", string.Join(",", names.ToArray()));
            // Unlike the single deletes, this returns the affected count unchanged, so a caller
            // can compare it with tagkeySet.Count to see how many keys had no row.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlString), parameters.ToArray());
        }
        
        /// <summary>
        /// 根据首要索引删除一个系统配置
        /// </summary>
        /// <param>要删除的最顶层键 and 数据库链接</param>
        /// <returns>bool</returns>
        public bool DeleteByValue(String value, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            // Every row carrying this value is deleted, which may be several rows. The result is
            // true if at least one was removed.
            sqlString.Append("delete from sysconfig where `value`=@value");
            DbParameter[] parameters = {
				 DbHelper.MakeInParameter("@value", DbType.String,200,value)
			 };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlString), parameters) > 0;
        }

        /// <summary>
        /// 根据次级索引删除一个系统配置
        /// </summary>
        /// <param>要删除的索引值 and 数据库链接</param>
        /// <returns>bool</returns>
        public bool DeleteByName(String name, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            // Deletes every row whose name matches exactly, using the same 200 width as value.
            sqlString.Append("delete from sysconfig where `name`=@name");
            DbParameter[] parameters = {
				 DbHelper.MakeInParameter("@name", DbType.String,200,name)
			 };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlString), parameters) > 0;
        }
        /// <summary>
        /// 通过首要索引与次要索引构成的联合索引删除一个系统配置
        /// </summary>
        /// <param>要删除的索引值 and 数据库链接</param>
        /// <returns>bool</returns>
        public bool DeleteByTagkeyAndValue(String tagkey, String value, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            // Both conditions must hold, so a row with this tagkey but a different value is left
            // in place.
            sqlString.Append("delete from sysconfig where `tagkey`=@tagkey and `value`=@value");
            DbParameter[] parameters = {
				 DbHelper.MakeInParameter("@tagkey", DbType.String,50,tagkey),
				 DbHelper.MakeInParameter("@value", DbType.String,200,value)
			 };
            // Returns false when no row matches the pair.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlString), parameters) > 0;
        }
        /// <summary>
        /// 通过首要索引与次要索引构成的联合索引删除一个系统配置
        /// </summary>
        /// <param>要删除的索引值 and 数据库链接</param>
        /// <returns>bool</returns>
        public bool DeleteByValueAndName(String value, String name, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            // Deletes only the rows where both value and name match. A row that matches just one
            // of them is kept.
            sqlString.Append("delete from sysconfig where `value`=@value and `name`=@name");
            DbParameter[] parameters = {
				 DbHelper.MakeInParameter("@value", DbType.String,200,value),
				 DbHelper.MakeInParameter("@name", DbType.String,200,name)
			 };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlString), parameters) > 0;
        }
        /// <summary>
        /// 根据主索引模糊删除一个系统配置
        /// </summary>
        /// <param>要删除的主健 and 数据库链接</param>
        /// <returns>bool</returns>
        public bool DeleteByStartLikeTagkey(string tagkey, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append("delete from `sysconfig` where `tagkey` like @tagkey");
            DbParameter[] parameters = {
				 DbHelper.MakeInParameter("@tagkey", DbType.String,50,tagkey + "%")
			 };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, PrepareSql(sqlString), parameters) > 0;
        }
        /// <summary>
        /// 根据主索引查找系统配置
        /// </summary>
        /// <param>要查找的主键 and 数据库链接</param>
        /// <returns>SysConfigModel</returns>
        public SysConfigModel FindByTagkey(String tagkey, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            // Because of select *, the reader's column ordinals follow the table's column order;
            // the IsDBNull checks below rely on this.
            sqlString.Append("select * from sysconfig where `tagkey`=@tagkey");
            DbParameter[] parameters = {
				 DbHelper.MakeInParameter("@tagkey", DbType.String,50,tagkey)
			 };
            // The model is created before the query runs, so when no row matches, the caller
            // receives this freshly constructed SysConfigModel rather than null and has to inspect
            // its fields to tell a miss from a hit.
            SysConfigModel model = new SysConfigModel();
            // The using block disposes the reader even when mapping throws, for example when
            // Convert.ToDateTime cannot parse a stored time, so no open reader is left on the
            // caller's connection.
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlString), parameters))
            {
                // Each read overwrites the same model, so if several rows shared the tagkey, the
                // values of the last row read would be returned.
                while (reader.Read())
                {
                    // Indexing the reader by column name and calling ToString turns a database
                    // null (DBNull) into an empty string.
                    model.TagKey = reader["tagkey"].ToString();
                    model.Value = reader["value"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Remark = reader["remark"].ToString();
                    // IsDBNull is asked by ordinal while the value is read by name, so ordinals 7
                    // and 8 must be the positions of createTime and modifyTime in the table. A
                    // null or empty value yields DateTime.MinValue; otherwise the text from
                    // ToString is parsed back with Convert.ToDateTime under the same current
                    // culture.
                    model.CreateTime = (!reader.IsDBNull(7) && !string.IsNullOrEmpty(reader["createTime"].ToString())) ? System.Convert.ToDateTime(reader["createTime"].ToString()) : DateTime.MinValue;
                    model.ModifyTime = (!reader.IsDBNull(8) && !string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? System.Convert.ToDateTime(reader["modifyTime"].ToString()) : DateTime.MinValue;
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                }

            }
            return model;
        }
        /// <summary>
        /// 根据首要索引获取一个系统配置列表
        /// </summary>
        /// <param>要查找的最顶层键 and 数据库链接</param>
        /// <returns>List<SysConfigModel>实体列表</returns>
        public List<SysConfigModel> FindByValue(String value, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append("select * from sysconfig  where `value`=@value");
            DbParameter[] parameters = {
				 DbHelper.MakeInParameter("@value", DbType.String,200,value)
			 };
            // The list starts empty and gains one model per row, so a value with no rows returns
            // an empty list, never null.
            List<SysConfigModel> list = new List<SysConfigModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlString), parameters))
            {
                while (reader.Read())
                {
                    // A fresh model per row is needed; reusing one instance would fill the list
                    // with references to a single object that holds the last row.
                    SysConfigModel model = new SysConfigModel();
                    model.TagKey = reader["tagkey"].ToString();
                    model.Value = reader["value"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Remark = reader["remark"].ToString();
                    // The two times follow the same null, empty and ordinal rules as in
                    // FindByTagkey.
                    model.CreateTime = (!reader.IsDBNull(7) && !string.IsNullOrEmpty(reader["createTime"].ToString())) ? System.Convert.ToDateTime(reader["createTime"].ToString()) : DateTime.MinValue;
                    model.ModifyTime = (!reader.IsDBNull(8) && !string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? System.Convert.ToDateTime(reader["modifyTime"].ToString()) : DateTime.MinValue;
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    // Rows are added in the order the reader returns them; the query has no ORDER
                    // BY.
                    list.Add(model);
                }
            }
            return list;
        }

        /// <summary>
        /// 根据首要索引与次要索引构成的联合索引查找一个系统配置
        /// </summary>
        /// <param>要查找的最顶层键 and 数据库链接</param>
        /// <returns>SysConfigModel</returns>
        public SysConfigModel FindByTagkeyAndValue(String tagkey, String value, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append("select * from sysconfig where `tagkey`=@tagkey and `value`=@value");
            DbParameter[] parameters = {
				 DbHelper.MakeInParameter("@tagkey", DbType.String,50,tagkey),
				 DbHelper.MakeInParameter("@value", DbType.String,200,value)
			 };
            // Same behaviour as FindByTagkey: an unmatched pair returns an unfilled model, and
            // several matches leave the last row's values.
            SysConfigModel model = new SysConfigModel();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlString), parameters))
            {
                while (reader.Read())
                {
                    model.TagKey = reader["tagkey"].ToString();
                    model.Value = reader["value"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateTime = (!reader.IsDBNull(7) && !string.IsNullOrEmpty(reader["createTime"].ToString())) ? System.Convert.ToDateTime(reader["createTime"].ToString()) : DateTime.MinValue;
                    model.ModifyTime = (!reader.IsDBNull(8) && !string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? System.Convert.ToDateTime(reader["modifyTime"].ToString()) : DateTime.MinValue;
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                }
            }
            return model;
        }
        /// <summary>
        /// 根据首要索引与次要索引构成的联合索引获取一个系统配置列表
        /// </summary>
        /// <param>要查找的最顶层键 and 数据库链接</param>
        /// <returns>List<SysConfigModel>实体列表</returns>
        public List<SysConfigModel> FindByValueAndName(String value, String name, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            // Value and name together may still match several rows, so this returns a list, which
            // is empty when nothing matches.
            sqlString.Append("select * from sysconfig  where `value`=@value and name=@name");
            DbParameter[] parameters = {
				 DbHelper.MakeInParameter("@value", DbType.String,200,value),
				 DbHelper.MakeInParameter("@name", DbType.String,200,name)
			 };
            List<SysConfigModel> list = new List<SysConfigModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlString), parameters))
            {
                while (reader.Read())
                {
                    // Each row gets its own model for the same reason as in FindByValue.
                    SysConfigModel model = new SysConfigModel();
                    model.TagKey = reader["tagkey"].ToString();
                    model.Value = reader["value"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateTime = (!reader.IsDBNull(7) && !string.IsNullOrEmpty(reader["createTime"].ToString())) ? System.Convert.ToDateTime(reader["createTime"].ToString()) : DateTime.MinValue;
                    model.ModifyTime = (!reader.IsDBNull(8) && !string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? System.Convert.ToDateTime(reader["modifyTime"].ToString()) : DateTime.MinValue;
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    list.Add(model);
                }
            }
            return list;
        }
        /// <summary>
        /// 根据首要索引与次要索引构成的联合索引查找一个系统配置
        /// </summary>
        /// <param>要查找的最顶层键 and 数据库链接</param>
        /// <returns>SysConfigModel</returns>
        public SysConfigModel FindByTagkeyAndValueAndName(String tagkey, String value, String name, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append("select * from sysconfig where `tagkey`=@tagkey and `value`=@value and `name`=@name");
            DbParameter[] parameters = {
				 DbHelper.MakeInParameter("@tagkey", DbType.String,50,tagkey),
				 DbHelper.MakeInParameter("@value", DbType.String,200,value),
				 DbHelper.MakeInParameter("@name", DbType.String,200,name)
			 };
            // All three columns must match; a miss again returns an unfilled model instead of
            // null.
            SysConfigModel model = new SysConfigModel();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlString), parameters))
            {
                // If several rows match all three columns, the last one read overwrites the
                // earlier ones.
                while (reader.Read())
                {
                    model.TagKey = reader["tagkey"].ToString();
                    model.Value = reader["value"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateTime = (!reader.IsDBNull(7) && !string.IsNullOrEmpty(reader["createTime"].ToString())) ? System.Convert.ToDateTime(reader["createTime"].ToString()) : DateTime.MinValue;
                    model.ModifyTime = (!reader.IsDBNull(8) && !string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? System.Convert.ToDateTime(reader["modifyTime"].ToString()) : DateTime.MinValue;
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                }
            }
            return model;
        }
        /// <summary>
        /// 根据主索引模糊查询对应的系统配置列表
        /// </summary>
        /// <param>要查找的主健 and 数据库链接</param>
        /// <returns>List<SysConfigModel>实体列表</returns>
        public List<SysConfigModel> FindByStartLikeTagkey(string tagkey, DbConnection connection)
        {
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append("select * from `sysconfig`  where `tagkey` like @tagkey");
            DbParameter[] parameters = {
				 DbHelper.MakeInParameter("@tagkey", DbType.String,50,tagkey + "%")
			 };
            List<SysConfigModel> list = new List<SysConfigModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlString), parameters))
            {
                while (reader.Read())
                {
                    // One model per matching row, filled with the same mapping as the other
                    // readers.
                    SysConfigModel model = new SysConfigModel();
                    model.TagKey = reader["tagkey"].ToString();
                    model.Value = reader["value"].ToString();
                    model.Name = reader["name"].ToString();
                    model.State = reader["state"].ToString();
                    model.Remark = reader["remark"].ToString();
                    model.CreateTime = (!reader.IsDBNull(7) && !string.IsNullOrEmpty(reader["createTime"].ToString())) ? System.Convert.ToDateTime(reader["createTime"].ToString()) : DateTime.MinValue;
                    model.ModifyTime = (!reader.IsDBNull(8) && !string.IsNullOrEmpty(reader["modifyTime"].ToString())) ? System.Convert.ToDateTime(reader["modifyTime"].ToString()) : DateTime.MinValue;
                    model.CreateUserId = reader["createUserId"].ToString();
                    model.ModifyUserId = reader["modifyUserId"].ToString();
                    list.Add(model);
                }
            }
            // Returns an empty list, not null, when no tagkey starts with the prefix.
            return list;
        }
        #endregion

    }
}
