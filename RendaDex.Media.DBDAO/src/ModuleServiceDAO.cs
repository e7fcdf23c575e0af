/*
 * Builds MySQL text commands for TV module administration and runs them through DbHelper on a
 * connection the caller supplies. The commands page and edit modules; create, edit and delete
 * module groups; link modules to groups through wm_tv_module_group_detail; and link players to
 * groups through wm_tv_module_ref. Every string argument passes through EscapeSql before it is
 * formatted into the SQL, while numeric values are formatted directly. The two list methods run a
 * count query and a page query with the same filters, so the out count and the returned page
 * agree. No method opens, closes or transacts the connection, so a sequence such as clearing every
 * default flag and then setting one depends on the order the caller uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data;
using RendaDex.Media.Model.DB;
using RendaDex.DBUtility;
using RendaDex.Media.Model.DB.WM;
namespace RendaDex.Media.DBDAO
{
    public class ModuleServiceDAO : BaseDAO, RendaDex.Media.IDAO.IModuleServiceDAO
    {
        /// <summary>
        /// Doubles each backslash and each single quote so the value can sit inside a single-quoted
        /// MySQL literal; for example O'Brien becomes O''Brien and a\b becomes a\\b. A null input
        /// returns null, which String.Format then renders as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns one page of wm_tv_module rows and sets count to the number of rows that match
        /// the same name filter across all pages. start is the zero-based row offset and limit is
        /// the page size; both go to MySQL's LIMIT offset,count.
        /// </summary>
        public List<WmTvModuleModel> GetAllModuleInfo(int start, int limit, out int count, string ModuleName, DbConnection connection)
        {
            List<WmTvModuleModel> resultlist = new List<WmTvModuleModel>();
            //总数
            StringBuilder cntBuilder = new StringBuilder();
            cntBuilder.AppendFormat("select count(*) from wm_tv_module where 1=1");
            //查询条件检索
            if (ModuleName != "")
            {
                cntBuilder.AppendFormat(" and module_name like '%{0}%'", EscapeSql(ModuleName));
            }
            // The scalar count is converted to a string and then parsed, so this works whatever
            // numeric type the provider returns for count(*).
            count = int.Parse(DbHelper.ExecuteScalar(connection, CommandType.Text, cntBuilder.ToString()).ToString());
            StringBuilder builder = new StringBuilder();
            builder.Append("select * from wm_tv_module where 1=1");
            //查询条件检索
            if (ModuleName != "")
            {
                builder.AppendFormat(" and module_name like '%{0}%'", EscapeSql(ModuleName));
            }
            // Example: start 20 and limit 10 produce "limit 20,10", which returns the 21st to 30th
            // rows ordered by order_no, then module_name, then newest create_time.
            builder.AppendFormat(" order by order_no,module_name,create_time desc limit {0},{1}", start, limit);

            using (DbDataReader dr = DbHelper.ExecuteReader(connection, System.Data.CommandType.Text, PrepareSql(builder)))
            {
                while (dr.Read())
                {
                    // NULL text columns become empty strings and NULL numbers become 0. A NULL
                    // create_time or modify_time becomes the current local time, so callers cannot
                    // tell a missing timestamp from the moment of reading.
                    WmTvModuleModel module = new WmTvModuleModel
                    {
                        Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                        ModuleCode = Convert.IsDBNull(dr["Module_code"]) ? "" : dr["Module_code"].ToString(),
                        ModuleName = Convert.IsDBNull(dr["Module_name"]) ? "" : dr["Module_name"].ToString(),
                        ModuleValue = Convert.IsDBNull(dr["Module_value"]) ? "" : dr["Module_value"].ToString(),
                        ModuleIcon = Convert.IsDBNull(dr["Module_icon"]) ? "" : dr["Module_icon"].ToString(),
                        Enable = Convert.IsDBNull(dr["enable"]) ? 0 : Convert.ToInt32(dr["enable"].ToString()),
                        OrderNo = Convert.IsDBNull(dr["order_no"]) ? 0 : Convert.ToInt32(dr["order_no"].ToString()),
                        CreateId = Convert.IsDBNull(dr["Create_id"]) ? "" : dr["Create_id"].ToString(),
                        CreateTime = Convert.IsDBNull(dr["create_time"]) ? DateTime.Now : DateTime.Parse(dr["create_time"].ToString()),
                        ModifyId = Convert.IsDBNull(dr["Modify_id"]) ? "" : dr["Modify_id"].ToString(),
                        ModifyTime = Convert.IsDBNull(dr["modify_time"]) ? DateTime.Now : DateTime.Parse(dr["modify_time"].ToString()),
                    };
                    resultlist.Add(module);
                }
            }
            return resultlist;
        }

        /// <summary>
        /// Updates the name, enable flag, order number and icon of the module whose id is model.Id.
        /// The numeric Enable and OrderNo are written inside quotes, which MySQL converts. Returns
        /// true only when at least one row was affected.
        /// </summary>
        public bool ModifyModuleInfo(WmTvModuleModel model, string userId, DbConnection connection)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("update wm_tv_module set module_name='{1}',enable='{2}',order_no='{3}',module_icon='{4}' where id='{0}'",
                EscapeSql(model.Id), EscapeSql(model.ModuleName), model.Enable, model.OrderNo, EscapeSql(model.ModuleIcon));
            return DbHelper.ExecuteNonQuery(connection, System.Data.CommandType.Text, builder.ToString()) > 0;
        }

        /// <summary>
        /// Pages module groups joined to their ward, using the same count-then-page pattern as
        /// GetAllModuleInfo. A non-admin user sees only groups whose ward_code is in
        /// user.WardCodeList.
        /// </summary>
        public List<WmTvModuleGroupModel> GetAllModuleGroup(int start, int limit, out int count, string groupName, DbConnection connection, UserModel user)
        {
            List<WmTvModuleGroupModel> resultlist = new List<WmTvModuleGroupModel>();
            //总数
            StringBuilder cntBuilder = new StringBuilder();
            cntBuilder.AppendFormat("select count(*) from wm_tv_module_group where 1=1");
            if (!user.IsAdmin)
            {
                // Example: ward codes A1 and B2 become "in ('A1','B2')". An empty list becomes "in
                // ('')", which matches only an empty ward_code.
                cntBuilder.AppendFormat(" and ward_code in ('{0}')", string.Join("','", user.WardCodeList.Select(x => EscapeSql(x)).ToArray()));
            }
            //查询条件检索
            if (groupName != "")
            {
                cntBuilder.AppendFormat(" and name like '%{0}%'", EscapeSql(groupName));
            }
            count = int.Parse(DbHelper.ExecuteScalar(connection, CommandType.Text, cntBuilder.ToString()).ToString());
            StringBuilder builder = new StringBuilder();
            // The join adds the ward's name as ward_name. The filters below are qualified with
            // wmmg because wm_ward also has name and ward_code columns.
            builder.Append("select wmmg.*,WMW.name ward_name, WMW.order_no,WMW.type  from wm_tv_module_group wmmg  LEFT OUTER JOIN wm_ward WMW ON wmmg.ward_code = WMW.ward_code where 1=1");
            if (!user.IsAdmin)
            {
                builder.AppendFormat(" and wmmg.ward_code in ('{0}')", string.Join("','", user.WardCodeList.Select(x => EscapeSql(x)).ToArray()));
            }
            //查询条件检索
            if (groupName != "")
            {
                builder.AppendFormat(" and wmmg.name like '%{0}%'", EscapeSql(groupName));
            }
            // Sorts groups by belong, then puts default groups first, then orders by ward type,
            // ward order and ward code. A group with no matching ward gets NULL ward columns from
            // the outer join.
            builder.AppendFormat(" order by wmmg.belong, wmmg.is_default desc,WMW.type, WMW.order_no,WMW.ward_code limit {0},{1}", start, limit);

            using (DbDataReader dr = DbHelper.ExecuteReader(connection, System.Data.CommandType.Text, PrepareSql(builder)))
            {
                while (dr.Read())
                {
                    // WardName comes from the joined ward and is empty when no ward matched.
                    WmTvModuleGroupModel moduleGroup = new WmTvModuleGroupModel
                    {
                        Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                        Name = Convert.IsDBNull(dr["name"]) ? "" : dr["name"].ToString(),
                        Belong = Convert.IsDBNull(dr["belong"]) ? "" : dr["belong"].ToString(),
                        WardCode = Convert.IsDBNull(dr["ward_code"]) ? "" : dr["ward_code"].ToString(),
                        WardName = Convert.IsDBNull(dr["ward_name"]) ? "" : dr["ward_name"].ToString(),
                        IsDefault = Convert.IsDBNull(dr["is_default"]) ? "" : dr["is_default"].ToString(),
                        CreateId = Convert.IsDBNull(dr["create_id"]) ? "" : dr["create_id"].ToString(),
                        CreateTime = Convert.IsDBNull(dr["create_time"]) ? DateTime.Now : DateTime.Parse(dr["create_time"].ToString()),
                        ModifyId = Convert.IsDBNull(dr["modify_id"]) ? "" : dr["modify_id"].ToString(),
                        ModifyTime = Convert.IsDBNull(dr["modify_time"]) ? DateTime.Now : DateTime.Parse(dr["modify_time"].ToString()),
                    };
                    resultlist.Add(moduleGroup);
                }
            }
            return resultlist;
        }

        /// <summary>
        /// Returns true when at least one of the given ids names a wm_tv_module_group row with
        /// is_default=1.
        /// </summary>
        public bool SelectModuleGroupByIsDefault(List<string> televisionIds, DbConnection connection)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("select count(*) from wm_tv_module_group where id in('{0}') and is_default=1",
                string.Join("','", televisionIds.Select(x => EscapeSql(x)).ToArray()));
            return int.Parse(DbHelper.ExecuteScalar(connection, System.Data.CommandType.Text, builder.ToString()).ToString()) > 0;
        }

        /// <summary>
        /// Removes every module link of the listed groups. Any non-negative affected count is
        /// treated as success, so deleting nothing still returns true.
        /// </summary>
        public bool DeleteGroupModuleRel(List<string> groupIds, DbConnection connection)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("delete from wm_tv_module_group_detail where module_group_id in ('{0}')",
                string.Join("','", groupIds.Select(x => EscapeSql(x)).ToArray()));
            return DbHelper.ExecuteNonQuery(connection, System.Data.CommandType.Text, builder.ToString()) >= 0;
        }

        /// <summary>
        /// Lists modules that can still be added to the group: those whose module_code is absent
        /// from this group's detail rows, or that have no detail row at all. distinct collapses the
        /// duplicate rows the outer join produces when a module belongs to several groups.
        /// </summary>
        public List<ModuleInfoModel> GetModuleCanSelectedChannel(string groupId, DbConnection conneciton)
        {
            List<ModuleInfoModel> modules = new List<ModuleInfoModel>();
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("select distinct WMC.id,WMC.module_name from wm_tv_module WMC left outer join wm_tv_module_group_detail WMCGD on WMC.module_code=WMCGD.module_code where WMC.module_code not in(select module_code from wm_tv_module_group_detail where module_group_id = '{0}') or WMCGD.module_group_id is null order by WMC.order_no,WMC.module_name", EscapeSql(groupId));
            using (DbDataReader dr = DbHelper.ExecuteReader(conneciton, System.Data.CommandType.Text, builder.ToString()))
            {
                while (dr.Read())
                {
                    modules.Add(new ModuleInfoModel()
                    {
                        Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                        ModuleName = Convert.IsDBNull(dr["module_name"]) ? "" : dr["module_name"].ToString(),
                    });
                }
            }
            return modules;
        }

        /// <summary>
        /// Lists the group's modules in their stored detail order_no. The where clause on the
        /// detail column drops the outer join's unmatched rows, so only linked modules are
        /// returned.
        /// </summary>
        public List<ModuleInfoModel> GetModuleAlreadySelectedChannel(string groupId, DbConnection conneciton)
        {
            List<ModuleInfoModel> modules = new List<ModuleInfoModel>();
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("select WMC.id,WMC.Module_name from wm_tv_module WMC left outer join wm_tv_module_group_detail WMCGD on WMC.module_code=WMCGD.module_code where WMCGD.module_group_id = '{0}' order by WMCGD.order_no,WMC.module_name", EscapeSql(groupId));
            using (DbDataReader dr = DbHelper.ExecuteReader(conneciton, System.Data.CommandType.Text, builder.ToString()))
            {
                while (dr.Read())
                {
                    modules.Add(new ModuleInfoModel()
                    {
                        Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                        ModuleName = Convert.IsDBNull(dr["Module_name"]) ? "" : dr["Module_name"].ToString(),
                    });
                }
            }
            return modules;
        }

        /// <summary>
        /// Links one module to a group. i becomes the link's order_no, and userId fills both
        /// create_id and modify_id. The module_code is looked up from the module id in a subquery,
        /// so an unknown id gives that subquery a NULL result.
        /// </summary>
        public bool AddGroupModuleRel(int i, string ModeleId, string groupId, string userId, DbConnection connection)
        {
            StringBuilder builder = new StringBuilder();
            string NewId = NewID();
            builder.AppendFormat("insert into wm_tv_module_group_detail (id,module_group_id,module_code,create_id,order_no,create_time,modify_id,modify_time) values('{0}','{1}',(select module_code from wm_tv_module where id='{2}'),'{3}',{4},NOW(),'{3}',NOW())",
                EscapeSql(NewId), EscapeSql(groupId), EscapeSql(ModeleId), EscapeSql(userId), i);
            return DbHelper.ExecuteNonQuery(connection, System.Data.CommandType.Text, builder.ToString()) > 0;
        }

        /// <summary>
        /// Sets the flag on one group without touching the others. Calling
        /// SetModuleAllGroupNotDefault first leaves this group as the only default.
        /// </summary>
        public bool SetModuleDefaultGroup(string id, DbConnection conn)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("update wm_tv_module_group set is_default=1 where id='{0}'", EscapeSql(id));
            return DbHelper.ExecuteNonQuery(conn, System.Data.CommandType.Text, builder.ToString()) > 0;
        }

        /// <summary>
        /// Clears is_default on every group. Zero affected rows is accepted, so this returns true
        /// even when the table is empty.
        /// </summary>
        public bool SetModuleAllGroupNotDefault(DbConnection conn)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update wm_tv_module_group set is_default=0");
            return DbHelper.ExecuteNonQuery(conn, System.Data.CommandType.Text, builder.ToString()) >= 0;
        }

        /// <summary>
        /// Gives the model a fresh id before the insert, so the caller sees the new id in the model
        /// even when no row is written.
        /// </summary>
        public bool AddModuleGroup(WmTvModuleGroupModel model, string userId, DbConnection connection)
        {
            StringBuilder builder = new StringBuilder();
            model.Id = NewID();
            // The row is selected from dual only when no group already has the same belong and
            // ward_code. In that duplicate case zero rows are affected and the method returns
            // false; for example, if a group with belong 1 and ward A1 exists, adding another for
            // 1/A1 returns false.
            builder.AppendFormat(@"insert into wm_tv_module_group (id,name,belong, ward_code,is_default,create_id,create_time,modify_id, modify_time)  
                               select '{0}', '{1}', '{2}', '{3}', '{4}', '{5}',now(), '{6}',now()
                               from dual  
                               where not exists ( select * from wm_tv_module_group where belong = '{2}' and ward_code ='{3}' );"
                , EscapeSql(model.Id), EscapeSql(model.Name), EscapeSql(model.Belong), EscapeSql(model.WardCode), EscapeSql(model.IsDefault), EscapeSql(userId), EscapeSql(userId));
            return DbHelper.ExecuteNonQuery(connection, System.Data.CommandType.Text, builder.ToString()) > 0;
        }

        /// <summary>
        /// Updates the name and order_no and stamps modify_id and modify_time. Returns true when a
        /// row was affected.
        /// </summary>
        public bool ModifyModuleGroup(WmTvModuleGroupModel model, string userId, DbConnection connection)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("update wm_tv_module_group set name='{1}',order_no='{2}',modify_id='{3}',modify_time=NOW() where id='{0}'",
                EscapeSql(model.Id), EscapeSql(model.Name), EscapeSql(Convert.ToString(model.OrderNo)), EscapeSql(userId));
            return int.Parse(DbHelper.ExecuteNonQuery(connection, System.Data.CommandType.Text, builder.ToString()).ToString()) > 0;
        }

        /// <summary>
        /// Removes every player link of one group. A zero count still returns true.
        /// </summary>
        public bool DeleteModuleGroupTelevisionRel(string groupId, DbConnection connection)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("delete from wm_tv_module_ref where module_group_id='{0}'",
                EscapeSql(groupId));
            return DbHelper.ExecuteNonQuery(connection, System.Data.CommandType.Text, builder.ToString()) >= 0;
        }

        /// <summary>
        /// Removes the group links of the listed players, matching on playerId. A zero count still
        /// returns true.
        /// </summary>
        public bool DeleteModuleGroupTelevisionRelByTelevisionId(List<string> televisionIds, DbConnection connection)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("delete from wm_tv_module_ref where playerId in ('{0}')",
                string.Join("','", televisionIds.Select(x => EscapeSql(x)).ToArray()));
            return DbHelper.ExecuteNonQuery(connection, System.Data.CommandType.Text, builder.ToString()) >= 0;
        }

        /// <summary>
        /// Deletes the listed groups and returns true only if at least one was removed. The
        /// statement touches only wm_tv_module_group; DeleteGroupModuleRel and
        /// DeleteModuleGroupTelevisionRel remove the link rows.
        /// </summary>
        public bool DeleteModuleGroup(List<string> groupIds, DbConnection connection)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("delete from wm_tv_module_group where id in ('{0}')",
                string.Join("','", groupIds.Select(x => EscapeSql(x)).ToArray()));
            return DbHelper.ExecuteNonQuery(connection, System.Data.CommandType.Text, builder.ToString()) > 0;
        }

        /// <summary>
        /// Binds one player to a group in wm_tv_module_ref under a new id. userId fills both
        /// create_id and modify_id.
        /// </summary>
        public bool AddModuleGroupTelevisionRel(string televisionId, string groupId, string userId, DbConnection connection)
        {
            StringBuilder builder = new StringBuilder();
            string NewId = NewID();
            builder.AppendFormat("insert into wm_tv_module_ref (id,playerId,module_group_id,create_id,create_time,modify_id,modify_time) values('{0}','{1}','{2}','{3}',NOW(),'{3}',NOW())",
                EscapeSql(NewId), EscapeSql(televisionId), EscapeSql(groupId), EscapeSql(userId));
            return DbHelper.ExecuteNonQuery(connection, System.Data.CommandType.Text, builder.ToString()) > 0;
        }

        /// <summary>
        /// Deletes link rows by their own id rather than by player or group. Returns true only if
        /// at least one row was removed.
        /// </summary>
        public bool DeleteTelevisionModuleGroupRel(List<string> dataIds, DbConnection connection)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("delete from wm_tv_module_ref where id in ('{0}')",
                string.Join("','", dataIds.Select(x => EscapeSql(x)).ToArray()));
            return DbHelper.ExecuteNonQuery(connection, System.Data.CommandType.Text, builder.ToString()) > 0;
        }

        /// <summary>
        /// Lists players that have no wm_tv_module_ref row, meaning no group is bound to them yet,
        /// sorted by name.
        /// </summary>
        public List<PlayerModel> GetModuleCanSelectedTelevision(DbConnection conneciton)
        {
            List<PlayerModel> players = new List<PlayerModel>();
            StringBuilder builder = new StringBuilder();
            builder.Append("select P.id,P.`name` from player P where P.id not in(select playerId from wm_tv_module_ref WMTLR) order by P.name");
            using (DbDataReader dr = DbHelper.ExecuteReader(conneciton, System.Data.CommandType.Text, builder.ToString()))
            {
                while (dr.Read())
                {
                    players.Add(new PlayerModel()
                    {
                        Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                        Name = Convert.IsDBNull(dr["name"]) ? "" : dr["name"].ToString(),
                    });
                }
            }
            return players;
        }

        /// <summary>
        /// Lists the players bound to the given group, sorted by name.
        /// </summary>
        public List<PlayerModel> GetModuleAlreadySelectedTelevision(string groupId, DbConnection conneciton)
        {
            List<PlayerModel> players = new List<PlayerModel>();
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("select P.id,P.`name` from player P where P.id in(select playerId from wm_tv_module_ref WMTLR where WMTLR.module_group_id='{0}')  order by P.name", EscapeSql(groupId));
            using (DbDataReader dr = DbHelper.ExecuteReader(conneciton, System.Data.CommandType.Text, builder.ToString()))
            {
                while (dr.Read())
                {
                    players.Add(new PlayerModel()
                    {
                        Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                        Name = Convert.IsDBNull(dr["name"]) ? "" : dr["name"].ToString(),
                    });
                }
            }
            return players;
        }

        /// <summary>
        /// Returns wards that have no module group yet, plus a synthetic ward whose code is 'all'.
        /// Non-admin users see only codes in their WardCodeList.
        /// </summary>
        public List<WmWardModel> SelectWardByModule(DbConnection connection, UserModel user)    
        {
            StringBuilder builder = new StringBuilder();
            if (user.IsAdmin)
            {
                // The synthetic row has type and order_no set to -1, so it sorts ahead of any ward
                // with a higher type. It drops out once a group with ward_code 'all' exists.
                builder.AppendFormat(@"select * from (select ward_code, name,order_no,type from Wm_Ward  union (select 'all' ward_code, '全院' name,-1 order_no,-1 type from dual ) ) A where A.ward_code not in (select ward_code from wm_tv_module_group ) order by A.type,A.order_no,A.ward_code ");
            }
            else
            {
                builder.AppendFormat(@"select * from (select ward_code, name,order_no,type from Wm_Ward  union (select 'all' ward_code, '全院' name,-1 order_no,-1 type from dual ) ) A where A.ward_code not in (select ward_code from wm_tv_module_group ) and A.ward_code in ('{0}') order by A.type,A.order_no,A.ward_code ", string.Join("','", user.WardCodeList.Select(x => EscapeSql(x)).ToArray()));
            }
            List<WmWardModel> models = new List<WmWardModel>();
            using (DbDataReader odr = DbHelper.ExecuteReader(connection, System.Data.CommandType.Text, builder.ToString()))
            {
                while (odr.Read())
                {
                    WmWardModel model = new WmWardModel();
                    // There is no DBNull check here; for a NULL column, DBNull.ToString() yields
                    // an empty string.
                    model.WardCode = odr["ward_code"].ToString();
                    model.Name = odr["name"].ToString();
                    models.Add(model);
                }
            }
            return models;
        }
    }
}
