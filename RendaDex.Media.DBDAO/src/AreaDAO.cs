/*
 * Stores a tree of collection areas in the area table as rows linked by parentId, and rebuilds
 * that tree when reading. Build deletes the weather, currentWeather and area rows, then inserts
 * the given tree depth-first through AddInner, each parent before its children. BuildTree and
 * BuildCollectTree start from rows with a null or empty parentId and run one query per node as
 * they recurse, returning ExtAreaTreeNodeModel nodes whose Checked flag mirrors shouldCollect; the
 * collect variant drops branches in which nothing is selected. shouldCollect is stored as 'y' or
 * 'n'. SaveCollect and SetCollect rewrite it, using MakeInClause to turn id lists into numbered
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using RendaDex.Media.IDAO;
using RendaDex.Media.Model.SecondaryDB;

using System.Data.Common;
using RendaDex.DBUtility;
using System.Data;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// 采集区域数据对象实现
    /// </summary>
    public class AreaDAO : BaseDAO, IAreaDAO
    {
        #region IAreaDAO 接口实现
        /// <summary>
        /// 建立采集区域树
        /// </summary>
        /// <param name="model">采集区域树</param>
        /// <returns>操作结果</returns>
        public bool Build(AreaModel model, DbConnection connection)
        {
            // Weather rows are linked to areas by cityId matching area.url, as the deletes in
            // SaveCollect show, so they are cleared together with the area rows; the counts of
            // these deletes are not checked.
            string sqlStr = "delete from weather";
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlStr);

            sqlStr = "delete from currentWeather";
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlStr);

            sqlStr = "delete from area";
            DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlStr);

            // Build returns true whatever AddInner returns.
            string ret = AddInner(model, connection);
            return true;
        }

        /// <summary>
        /// 构建需要被采集的区域列表
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <returns>查询结果</returns>
        public List<AreaModel> BuildCollectTree(DbConnection connection)
        {
            // An empty parentId makes the recursion start at the root rows.
            return GetCollectedChildren(connection, string.Empty);
        }

        /// <summary>
        /// 构建区域采集树
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <returns>采集区域节点列表</returns>
        public List<AreaModel> BuildTree(DbConnection connection)
        {
            return GetAllChildren(connection, string.Empty);
        }

        /// <summary>
        /// 清空采集区域树
        /// </summary>
        /// <returns>清空结果</returns>
        public bool Clear(DbConnection connection)
        {
            string sqlStr = @"delete from area";
            // This returns true only when at least one row was deleted, so clearing a table that
            // is already empty gives false.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlStr) > 0;
        }

        /// <summary>
        /// 计算当前表中区域对象个数
        /// </summary>
        /// <returns>当前表中区域对象个数</returns>
        public int Count(DbConnection connection)
        {
            string sqlStr = @"select count(*) from area";

            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, sqlStr));
        }

        /// <summary>
        /// 根据参数传入的id集合查询区域对象
        /// </summary>
        /// <param name="ids">区域Id集合</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>区域对象集合</returns>
        public List<AreaModel> FindById(List<string> ids, DbConnection connection)
        {
            List<AreaModel> areaCollection = new List<AreaModel>();

            DbParameter[] prms;
            // For ids ["a","b"] this yields "@id0,@id1" with two parameters. An empty list yields
            // the literal '' and no parameters, so only rows whose id is an empty string can
            // match.
            String sqlValue = MakeInClause(ids, out prms);
            string sqlStr = @"select id,parentId,name,displayName,url,level,cityX,cityY,shouldCollect 
                              from Area where id in (" + sqlValue + " )";
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, this.PrepareSql(sqlStr), prms))
            {
                while (reader.Read())
                {
                    AreaModel area = new AreaModel();
                    area.Id = reader["id"].ToString();
                    area.Name = reader["name"].ToString();
                    area.DisplayName = reader["displayName"].ToString();
                    area.ParentId = reader["parentId"].ToString();
                    area.Url = reader["url"].ToString();
                    area.CityX = reader["cityX"].ToString();
                    area.CityY = reader["cityY"].ToString();
                    // A level that is NULL or not numeric makes int.Parse throw, and the whole
                    // read fails.
                    area.Level = int.Parse(reader["level"].ToString());

                    // The comparison ignores case here, so 'Y' also counts as collected; the tree
                    // builders below compare without lowering case.
                    area.ShouldCollect = reader["shouldCollect"].ToString().ToLower() == "y";
                    areaCollection.Add(area);
                }
            }

            return areaCollection;
        }

        /// <summary>
        /// 根据参数传入的shouldCollect查询单个区域对象
        /// </summary>
        /// <param name="shouldCollect">是否需要被采集</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>区域对象集合</returns>
        public List<AreaModel> FindByShouldCollect(Boolean shouldCollect, DbConnection connection)
        {
            List<AreaModel> areaCollection = new List<AreaModel>();

            // The flag is stored as the single letter 'y' or 'n', matching what AddInner writes.
            string sqlValue = shouldCollect ? "y" : "n";
            string sqlStr = @"select id,parentId,name,displayName,url,level,cityX,cityY,shouldCollect from area where shouldCollect=@shouldCollect";
            DbParameter[] prms = new DbParameter[] 
            {
                DbHelper.MakeInParameter("@shouldCollect", DbType.String, 0, sqlValue)
            };
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, this.PrepareSql(sqlStr), prms))
            {
                while (reader.Read())
                {
                    AreaModel area = new AreaModel();
                    area.Id = reader["id"].ToString();
                    area.Name = reader["name"].ToString();
                    area.DisplayName = reader["displayName"].ToString();
                    area.ParentId = reader["parentId"].ToString();
                    area.Url = reader["url"].ToString();
                    area.CityX = reader["cityX"].ToString();
                    area.CityY = reader["cityY"].ToString();
                    area.Level = int.Parse(reader["level"].ToString());

                    area.ShouldCollect = reader["shouldCollect"].ToString().ToLower() == "y";
                    areaCollection.Add(area);
                }
            }

            return areaCollection;
        }

        /// <summary>
        /// 保存需要被采集的区域树
        /// </summary>
        /// <param name="collectedIds">采集的区域Id</param>
        /// <param name="connection">数据库连接</param>
        public bool SaveCollect(List<string> collectedIds, DbConnection connection)
        {
            // Every area is first reset to 'n', so afterwards only the ids passed in end up marked
            // 'y'.
            string sqlStr = "update area set shouldCollect = 'n'";

            // When the area table is empty, the reset affects zero rows and the method returns
            // false, even for an empty id list.
            if (DbHelper.ExecuteNonQuery(connection, CommandType.Text, this.PrepareSql(sqlStr)) > 0)
            {
                // With an empty list every area is now unmarked, and the weather tables are left
                // untouched.
                if (collectedIds.Count == 0) return true;

                DbParameter[] prms;
                sqlStr = string.Format("update area set shouldCollect = 'y' where id in ({0})", MakeInClause(collectedIds, out prms));

                // Success needs exactly one updated row per id. An unknown or repeated id breaks
                // this, for example ["a","a"] updates 1 row against a count of 2, and the method
                // returns false with the reset and any partial marking already applied.
                if (DbHelper.ExecuteNonQuery(connection, CommandType.Text, this.PrepareSql(sqlStr), prms) == collectedIds.Count)
                {
                    // MakeInClause is called again to build a fresh parameter array with the same
                    // names. Weather rows whose cityId is not the url of a selected area are then
                    // deleted.
                    sqlStr = "delete from weather where cityId not in (select url from area where id in (" + MakeInClause(collectedIds, out prms) + ") )";
                    DbHelper.ExecuteNonQuery(connection, CommandType.Text, this.PrepareSql(sqlStr), prms);

                    sqlStr = "delete from currentWeather where cityId not in (select url from area where id in ( " + MakeInClause(collectedIds, out prms) + " ) )";
                    DbHelper.ExecuteNonQuery(connection, CommandType.Text, this.PrepareSql(sqlStr), prms);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 设置区域是否被采集
        /// </summary>
        /// <param name="ids">区域Id</param>
        /// <param name="value">设置值</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>设置结果</returns>
        public bool SetCollect(List<string> ids, bool value, DbConnection connection)
        {
            DbParameter[] prms;
            StringBuilder builder = new StringBuilder();
            builder.Append("update area set ");
            // The value is placed into the SQL as a literal, and it can only be 'y' or 'n'.
            builder.AppendFormat("shouldCollect='{0}' ", value ? "y" : "n");
            builder.AppendFormat("where id in ({0}) ", MakeInClause(ids, out prms));

            // The result is true only when the number of updated rows equals the number of ids, so
            // unknown or repeated ids give false even though the matching rows were updated.
            return ids.Count == DbHelper.ExecuteNonQuery(connection, CommandType.Text, this.PrepareSql(builder), prms);
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// 生成in条件的参数列表
        /// </summary>
        /// <param name="ids">区域Id集合</param>
        /// <param name="prms">生成的参数</param>
        /// <returns>in条件内容</returns>
        private string MakeInClause(List<string> ids, out DbParameter[] prms)
        {
            // The array is sized before the empty check, so an empty list returns a zero-length
            // parameter array together with the literal ''.
            prms = new DbParameter[ids.Count];
            if (ids.Count == 0)
                return "''";

            string[] names = new string[ids.Count];
            for (int i = 0; i < ids.Count; i++)
            {
                // Placeholders are numbered from @id0 in list order, so each name pairs with the
                // id at the same position.
                names[i] = "@id" + i;
                prms[i] = DbHelper.MakeInParameter(names[i], DbType.String, 64, ids[i]);
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// 添加区域
        /// </summary>
        /// <param name="model">区域对象</param>
        /// <returns>添加结果</returns>
        private string AddInner(AreaModel model, DbConnection connection)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into area ");
            builder.Append("(id,parentId,name,displayName,url,level,cityX,cityY,shouldCollect) ");
            builder.Append("values (@id,@parentId,@name,@displayName,@url,@level,@cityX,@cityY,@shouldCollect)");
            DbParameter[] prms = new DbParameter[] 
            {
                DbHelper.MakeInParameter("@id", DbType.String, 64, model.Id),
                DbHelper.MakeInParameter("@parentId", DbType.String, 64, model.ParentId),
                DbHelper.MakeInParameter("@name", DbType.String, 64, model.Name),
                DbHelper.MakeInParameter("@displayName", DbType.String, 64, model.DisplayName),
                DbHelper.MakeInParameter("@url", DbType.String, 64, model.Url),
                DbHelper.MakeInParameter("@level", DbType.String, 64, model.Level),
                DbHelper.MakeInParameter("@cityX", DbType.String, 64, model.CityX),
                DbHelper.MakeInParameter("@cityY", DbType.String, 64, model.CityY),
                DbHelper.MakeInParameter("@shouldCollect", DbType.String, 2, model.ShouldCollect ? "y" : "n")
            };

            // A node's children are inserted only after its own row succeeds, which keeps every
            // parent row in place before its children.
            if (DbHelper.ExecuteNonQuery(connection, CommandType.Text, this.PrepareSql(builder), prms) == 1)
            {
                // The first child that fails stops the loop and passes up the empty string.
                // Otherwise the id of the last leaf inserted comes back: for a root with leaves A
                // then B, the result is B's id.
                if (model.Children != null && model.Children.Count > 0)
                {
                    string ret = string.Empty;
                    foreach (var child in model.Children)
                    {
                        ret = AddInner(child, connection);
                        if (ret == string.Empty)
                            return ret;
                    }
                    return ret;
                }
                else
                    return model.Id;
            }
            else
            {
                // A failed insert returns the empty string, which callers up the recursion check
                // for.
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取所有区域列表
        /// </summary>
        /// <param name="parentId">父Id</param>
        /// <returns>区域列表</returns>
        private List<AreaModel> GetAllChildren(DbConnection connection, string parentId)
        {
            List<AreaModel> areaCollection = new List<AreaModel>();
            DataSet dataSet = null;

            string sqlStr = string.Empty;
            // Root rows are those whose parentId is NULL or empty, the same test
            // GetCollectedChildren uses.
            if (string.IsNullOrEmpty(parentId))
            {
                sqlStr = @"select id,parentId,name,displayName,url,level,cityX,cityY,shouldCollect from area where parentId is null or parentId=''";

                dataSet = DbHelper.ExecuteDataset(connection, CommandType.Text, PrepareSql(sqlStr));
            }
            else
            {
                sqlStr = @"select id,parentId,name,displayName,url,level,cityX,cityY,shouldCollect from area where parentId=@parentId";
                DbParameter[] prms = new DbParameter[] 
                {
                    DbHelper.MakeInParameter("@parentId", DbType.String, 64, parentId)
                };
                dataSet = DbHelper.ExecuteDataset(connection, CommandType.Text, this.PrepareSql(sqlStr), prms);
            }

            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    ExtAreaTreeNodeModel area = new ExtAreaTreeNodeModel();
                    area.Id = dr["id"].ToString();
                    area.Name = dr["name"].ToString();
                    area.DisplayName = dr["displayName"].ToString();
                    area.ParentId = dr["parentId"].ToString();
                    area.Url = dr["url"].ToString();
                    area.CityX = dr["cityX"].ToString();
                    area.CityY = dr["cityY"].ToString();
                    // Only a lowercase 'y' counts as checked here, unlike the case-insensitive
                    // test in FindById.
                    area.Checked = dr["shouldCollect"].ToString() == "y";
                    area.Level = int.Parse(dr["level"].ToString());

                    // Text is set to the display name, while Name keeps the stored name.
                    area.Text = area.DisplayName;
                    // Each node runs its own query for its children, so a tree of N areas takes
                    // about N+1 queries, and a parentId cycle would recurse without end.
                    area.Children = this.GetAllChildren(connection, area.Id);

                    areaCollection.Add(area);
                }
            }

            return areaCollection;
        }

        /// <summary>
        /// 获取需要被采集的区域列表
        /// </summary>
        /// <param name="parentId">父Id</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>区域列表</returns>
        private List<AreaModel> GetCollectedChildren(DbConnection connection, string parentId)
        {
            List<AreaModel> areaCollection = new List<AreaModel>();
            DataSet dataSet = null;

            string sqlStr = string.Empty;
            if (string.IsNullOrEmpty(parentId))
            {
                sqlStr = @"select id,parentId,name,displayName,url,level,cityX,cityY,shouldCollect from area where parentId is null or parentId=''";

                dataSet = DbHelper.ExecuteDataset(connection, CommandType.Text, PrepareSql(sqlStr));
            }
            else
            {
                sqlStr = @"select id,parentId,name,displayName,url,level,cityX,cityY,shouldCollect from area where parentId=@parentId ";
                DbParameter[] prms = new DbParameter[] 
                {
                    DbHelper.MakeInParameter("@parentId", DbType.String, 64, parentId)
                };
                dataSet = DbHelper.ExecuteDataset(connection, CommandType.Text, this.PrepareSql(sqlStr), prms);
            }

            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    ExtAreaTreeNodeModel area = new ExtAreaTreeNodeModel();
                    area.Id = dr["id"].ToString();
                    area.Name = dr["name"].ToString();
                    area.DisplayName = dr["displayName"].ToString();
                    area.ParentId = dr["parentId"].ToString();
                    area.Url = dr["url"].ToString();
                    area.CityX = dr["cityX"].ToString();
                    area.CityY = dr["cityY"].ToString();
                    area.Checked = dr["shouldCollect"].ToString() == "y";
                    area.Level = int.Parse(dr["level"].ToString());

                    area.Text = area.DisplayName;
                    // Children are built first, because whether this node is kept depends on them.
                    area.Children = this.GetCollectedChildren(connection, area.Id);

                    // A node is kept if it is checked or any descendant was kept. An unchecked
                    // leaf is dropped, but an unchecked region with one checked city below it
                    // stays as the path to that city.
                    if (area.Children.Count > 0 || area.Checked)
                        areaCollection.Add(area);
                }
            }

            return areaCollection;
        }
        #endregion
    }
}
