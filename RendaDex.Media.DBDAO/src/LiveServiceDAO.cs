/*
 * Reads and writes the live-streaming tables (channel groups, group-to-channel links, categories,
 * servers and channels) by building MySQL-style SQL text and running it through DbHelper on the
 * connection each method is given. Every string value is passed through Escape or EscapeJoin
 * before it is placed between single quotes. The paged list methods run a count query and a data
 * query with the same filters, then return the total through an out parameter and the page as a
 * list of models. Deleting groups or channels has companion methods that clear
 * wm_channel_group_detail, and the caller decides the order, because no method here calls another
 * public method of this class. Write methods report success by testing the value DbHelper returns
 * against zero.
 */
using RendaDex.DBUtility;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model.DB.WM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// Holds no state of its own: every method builds its SQL from its arguments and runs it on the
    /// connection it receives. It relies on NewID and PrepareSql, which it inherits from BaseDAO.
    /// </summary>
    public class LiveServiceDAO : BaseDAO, ILiveServiceDAO
    {
        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string Escape(string value)
        {
            // Doubles each backslash and then each single quote, so a value such as O'x\y becomes
            // O''x\\y. A null input returns null, and AppendFormat then writes it as an empty
            // string.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 转义并拼接ID集合
        /// </summary>
        private static string EscapeJoin(IEnumerable<string> values)
        {
            // The separator ',' means callers only add the outer quotes. For example, a and b'c
            // become a','b''c, which is written as in ('a','b''c'). An empty collection yields in
            // (''). A null element comes back from Escape as null, and string.Join writes it as
            // nothing.
            return string.Join("','", values.Select(v => Escape(v)).ToArray());
        }

        /// <summary>
        /// 获取直播分组信息
        /// </summary>
        public List<ChannelGroupModel> GetAllGroup(int start, int limit, out int count, string groupName, DbConnection connection, UserModel user)
        {
            // The count and the page are built from the same filters so that the out count matches
            // the rows the page is drawn from.
            List<ChannelGroupModel> channelGroups = new List<ChannelGroupModel>();
            StringBuilder countSB = new StringBuilder();

            countSB.AppendFormat(@"select count(*) from wm_channel_group where 1=1");

            // Users who are not administrators only see groups whose ward_code is in their own
            // ward list. Administrators get no ward filter.
            if (!user.IsAdmin)
            {
                countSB.AppendFormat(@" and ward_code in ('{0}')", EscapeJoin(user.WardCodeList.ToArray()));
            }
            // An empty name means no name filter. A null name is not equal to "", so it still adds
            // the clause, and the clause then formats as like '%%'.
            if (groupName != "")
            {
                countSB.AppendFormat(" and name like '%{0}%'", Escape(groupName));
            }
            // ExecuteScalar's result is turned into text and then parsed, so the count must come
            // back as an integer-looking value.
            count = int.Parse((DbHelper.ExecuteScalar(connection, CommandType.Text, countSB.ToString())).ToString());

            StringBuilder dataSB = new StringBuilder();

            // The left join keeps groups whose ward_code has no wm_ward row. Their ward_name,
            // order_no and type are then null, and the row count stays the same as in the count
            // query, which has no join.
            dataSB.Append(@"select WMCG.*, WMW.name ward_name, WMW.order_no,WMW.type from wm_channel_group WMCG LEFT OUTER JOIN wm_ward WMW ON WMCG.ward_code = WMW.ward_code where 1=1");

            if (!user.IsAdmin)
            {
                dataSB.AppendFormat(@" and WMCG.ward_code in ('{0}')", EscapeJoin(user.WardCodeList.ToArray()));
            }

            if (groupName != "")
            {
                dataSB.AppendFormat(" and WMCG.name like '%{0}%'", Escape(groupName));
            }
            // MySQL's limit offset,count form: start 20 with limit 10 returns rows 21 to 30 of
            // this ordering. Default groups sort first within each belong value because of
            // is_default desc.
            dataSB.AppendFormat(" order by WMCG.belong, WMCG.is_default desc,WMW.type, WMW.order_no,WMW.ward_code limit {0},{1}", start, limit);

            // This using statement has no braces and wraps the while loop, so the reader is
            // disposed only after every row has been read.
            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(dataSB)))
            while (dr.Read())
            {
                // Null text columns become "", and null timestamps become the current time, so a
                // model never carries a null string or a missing date.
                ChannelGroupModel model = new ChannelGroupModel()
                {
                    Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                    Name = Convert.IsDBNull(dr["name"]) ? "" : dr["name"].ToString(),
                    Belong = Convert.IsDBNull(dr["belong"]) ? "" : dr["belong"].ToString(),
                    WardCode = Convert.IsDBNull(dr["ward_code"]) ? "" : dr["ward_code"].ToString(),
                    WardName = Convert.IsDBNull(dr["ward_name"]) ? "" : dr["ward_name"].ToString(),
                    IsDefault = Convert.IsDBNull(dr["is_default"]) ? "" : dr["is_default"].ToString(),
                    CreateTime = Convert.IsDBNull(dr["create_time"]) ? DateTime.Now : DateTime.Parse(dr["create_time"].ToString()),
                    ModifyTime = Convert.IsDBNull(dr["modify_time"]) ? DateTime.Now : DateTime.Parse(dr["modify_time"].ToString()),
                };

                channelGroups.Add(model);
            }

            return channelGroups;
        }

        /// <summary>
        /// 删除分组
        /// </summary>
        public bool DeleteGroup(List<string> groupIds, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from wm_channel_group where id in ('{0}')", EscapeJoin(groupIds));
            // A result of zero counts as failure, so deleting ids that no longer exist returns
            // false.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }

        /// <summary>
        /// 删除分组下的直播频道关系
        /// </summary>
        public bool DeleteGroupChannelRel(List<string> groupIds, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from wm_channel_group_detail where channel_group_id in ('{0}')", EscapeJoin(groupIds));
            // The test is >= 0, so a group with no channel links still counts as success. It can
            // therefore run before or after DeleteGroup without failing on an empty result.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) >= 0;
        }

        /// <summary>
        /// 新增分组
        /// </summary>
        public bool AddGroup(ChannelGroupModel model, string userId, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            //新增分组
            model.Id = NewID();
            // The select from dual ... where not exists inserts nothing when a group with the same
            // belong and ward_code already exists. In that case ExecuteNonQuery yields 0 and the
            // method returns false. model.Id has already been replaced with a fresh NewID value
            // either way. {5} fills both create_id and modify_id.
            sb.AppendFormat(@"insert into wm_channel_group (id,name,belong, ward_code,is_default,create_id,create_time,modify_id,modify_time)  
                               select '{0}', '{1}', '{2}', '{3}', '{4}', '{5}',now(), '{5}',now()  
                               from dual  
                               where not exists ( select * from wm_channel_group where belong = '{2}' and ward_code ='{3}' );", Escape(model.Id), Escape(model.Name), Escape(model.Belong), Escape(model.WardCode), Escape(model.IsDefault), Escape(userId));

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }

        /// <summary>
        /// 获取可选择的直播频道集合
        /// </summary>
        public List<ChannelInfoModel> GetCanSelectedChannel(string groupId, DbConnection conneciton)
        {
            List<ChannelInfoModel> channelInfos = new List<ChannelInfoModel>();
            StringBuilder sb = new StringBuilder();

            // Returns enabled channels that are not yet linked to this group. A channel linked to
            // several other groups appears once per link through the left join, and distinct
            // collapses those rows back to one per channel.
            sb.AppendFormat("select distinct WMC.id,WMC.channel_name from wm_channel WMC left outer join wm_channel_group_detail WMCGD on WMC.id=WMCGD.channel_id where WMC.id not in(select channel_id from wm_channel_group_detail where channel_group_id = '{0}') and WMC.enable = 1 order by WMC.order_no,WMC.channel_name", Escape(groupId));

            using (DbDataReader dr = DbHelper.ExecuteReader(conneciton, CommandType.Text, sb.ToString()))
            while (dr.Read())
            {
                channelInfos.Add(new ChannelInfoModel
                {
                    Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                    ChannelName = Convert.IsDBNull(dr["channel_name"]) ? "" : dr["channel_name"].ToString()
                });
            }
            return channelInfos;
        }

        /// <summary>
        /// 获取已选择的直播频道集合
        /// </summary>
        public List<ChannelInfoModel> GetAlreadySelectedChannel(string groupId, DbConnection conneciton)
        {
            List<ChannelInfoModel> channelInfos = new List<ChannelInfoModel>();
            StringBuilder sb = new StringBuilder();

            // The where clause on WMCGD.channel_group_id drops channels with no link, so the left
            // join acts as an inner join here. Results follow the link's order_no, which
            // AddGroupChannelRel writes.
            sb.AppendFormat("select WMC.id,WMC.channel_name from wm_channel WMC left outer join wm_channel_group_detail WMCGD on WMC.id=WMCGD.channel_id where WMCGD.channel_group_id = '{0}' and WMC.enable = 1 order by WMCGD.order_no,WMC.channel_name", Escape(groupId));

            using (DbDataReader dr = DbHelper.ExecuteReader(conneciton, CommandType.Text, sb.ToString()))
            while (dr.Read())
            {
                channelInfos.Add(new ChannelInfoModel
                {
                    Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                    ChannelName = Convert.IsDBNull(dr["channel_name"]) ? "" : dr["channel_name"].ToString()
                });
            }
            return channelInfos;
        }

        /// <summary>
        /// 添加分组和频道关系
        /// </summary>
        public bool AddGroupChannelRel(int i, string channelId,string groupId,string userId, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            string id = NewID();
            // i is written unquoted into order_no, and it is the value GetAlreadySelectedChannel
            // sorts by. {4} fills both the creator and modifier columns.
            sb.AppendFormat("insert into wm_channel_group_detail (id,channel_group_id,channel_id,order_no,create_id,create_time,modify_id,modify_time) values('{0}','{1}','{2}',{3},'{4}',NOW(),'{4}',NOW())", Escape(id), Escape(groupId), Escape(channelId), i, Escape(userId));

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }

        /// <summary>
        /// 判断选中的直播分组是否为默认分组，true is-default,false not-default
        /// </summary>
        public bool SelectGroupByIsDefault(List<string> televisionIds, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            // Returns true if at least one of the given group ids has is_default=1, so a mixed
            // list counts as default.
            sb.AppendFormat("select count(*) from wm_channel_group where id in('{0}') and is_default=1", EscapeJoin(televisionIds));
            return int.Parse((DbHelper.ExecuteScalar(connection, CommandType.Text, sb.ToString())).ToString()) > 0;
        }

        /// <summary>
        /// 删除分组下的直播频道关系
        /// </summary>
        public bool DeleteGroupChannelRel(string groupId, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from wm_channel_group_detail where channel_group_id='{0}'", Escape(groupId));
            // Clears the links of one group. As with the list overload, zero rows removed still
            // returns true.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) >= 0;
        }


        /// <summary>
        /// 获取最新所有直播分类信息
        /// </summary>
        public List<ChannelCategoryModel> GetAllCategory(int start, int limit, out int count, string categoryName, DbConnection connection)
        {
            List<ChannelCategoryModel> channelCategories = new List<ChannelCategoryModel>();
            StringBuilder countSB = new StringBuilder();

            countSB.AppendFormat(@"select count(*) from wm_channel_category where 1=1");
            // Category search applies only the name filter, with no ward restriction, and the same
            // clause is repeated on the data query below.
            if (categoryName != "")
            {
                countSB.AppendFormat(" and name like '%{0}%'", Escape(categoryName));
            }
            count = int.Parse((DbHelper.ExecuteScalar(connection, CommandType.Text, countSB.ToString())).ToString());

            StringBuilder dataSB = new StringBuilder();
            
            dataSB.Append(@"select * from wm_channel_category where 1=1");
            if (categoryName != "")
            {
                dataSB.AppendFormat(" and name like '%{0}%'", Escape(categoryName));

            }
            // Same paging as the group list: start is the offset and limit is the number of rows.
            // The trailing create_time desc only breaks ties between equal order_no and name.
            dataSB.AppendFormat(" order by order_no, name,create_time desc limit {0},{1}", start, limit);

            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(dataSB)))
            while (dr.Read())
            {
                ChannelCategoryModel model = new ChannelCategoryModel()
                {
                    Id = Convert.IsDBNull(dr["id"]) ? "" : dr["ID"].ToString(),
                    Name = Convert.IsDBNull(dr["name"]) ? "" : dr["Name"].ToString(),
                    OrderNo = Convert.IsDBNull(dr["order_no"]) ? "" : dr["order_no"].ToString(),
                    CreateTime = Convert.IsDBNull(dr["create_time"]) ? DateTime.Now : DateTime.Parse(dr["create_time"].ToString()),
                    ModifyTime = Convert.IsDBNull(dr["modify_time"]) ? DateTime.Now : DateTime.Parse(dr["modify_time"].ToString()),
                };

                channelCategories.Add(model);
            }

            return channelCategories;
        }

        /// <summary>
        /// 删除分类信息
        /// </summary>
        public bool DeleteCategory(List<string> categoryIds, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from wm_channel_category where id in ('{0}')", EscapeJoin(categoryIds));
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }

        /// <summary>
        /// 新增分类信息
        /// </summary>
        public bool AddCategory(ChannelCategoryModel model, string userId, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            //新增分类信息
            model.Id = NewID();
            // The placeholders are numbered out of order: {3} is OrderNo and {2} is userId. A null
            // OrderNo is stored as an empty string.
            sb.AppendFormat("insert into wm_channel_category set id='{0}',name='{1}',order_no='{3}',create_id='{2}',create_time=NOW(),modify_id='{2}',modify_time=NOW()", Escape(model.Id), Escape(model.Name), Escape(userId), Escape(model.OrderNo==null?"":model.OrderNo));

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }

        /// <summary>
        /// 编辑分类信息
        /// </summary>
        public bool ModifyCategory(ChannelCategoryModel model, string userId, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            //编辑分类信息
            sb.AppendFormat("update wm_channel_category set name='{0}',order_no='{3}', modify_id='{1}',modify_time=NOW() where id='{2}'", Escape(model.Name), Escape(userId), Escape(model.Id), Escape(model.OrderNo == null ? "" : model.OrderNo));

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }


        /// <summary>
        /// 获取服务器基本信息
        /// </summary>
        public List<ChannelServerModel> GetAllServerInfo(int start, int limit, out int count, string serverName, string serverType, DbConnection connection)
        {
            List<ChannelServerModel> channelServers = new List<ChannelServerModel>();
            StringBuilder countSB = new StringBuilder();

            //获取查询数量
            countSB.AppendFormat(@"select count(*) from wm_server where 1=1");
            // The name filter skips only an exact "", while the type filter below also skips null,
            // because it uses string.IsNullOrEmpty.
            if (serverName != "")
            {
                countSB.AppendFormat(" and name like '%{0}%'", Escape(serverName));
            }
            if (!string.IsNullOrEmpty(serverType))
            {
                countSB.AppendFormat(" and type = '{0}'", Escape(serverType));
            }
            count = int.Parse((DbHelper.ExecuteScalar(connection, CommandType.Text, countSB.ToString())).ToString());

            //获取查询信息
            StringBuilder dataSB = new StringBuilder();

            dataSB.Append(@"select * from wm_server where 1=1");
            if (serverName != "")
            {
                dataSB.AppendFormat(" and name like '%{0}%'", Escape(serverName));
            }
            if (!string.IsNullOrEmpty(serverType))
            {
                dataSB.AppendFormat(" and type = '{0}'", Escape(serverType));
            }
            dataSB.AppendFormat(" order by order_no, name,create_time desc limit {0},{1}", start, limit);

            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(dataSB)))
            while (dr.Read())
            {
                ChannelServerModel model = new ChannelServerModel()
                {
                    Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                    Name = Convert.IsDBNull(dr["name"]) ? "" : dr["name"].ToString(),
                    CreateTime = Convert.IsDBNull(dr["create_time"]) ? DateTime.Now : DateTime.Parse(dr["create_time"].ToString()),
                    ModifyTime = Convert.IsDBNull(dr["modify_time"]) ? DateTime.Now : DateTime.Parse(dr["modify_time"].ToString()),
                    Ip = Convert.IsDBNull(dr["ip"]) ? "" : dr["ip"].ToString(),
                    Port = Convert.IsDBNull(dr["port"]) ? "" : dr["port"].ToString(),
                    PublishPath = Convert.IsDBNull(dr["publish_path"]) ? "" : dr["publish_path"].ToString(),
                    Type = Convert.IsDBNull(dr["type"]) ? "" : dr["type"].ToString(),
                    Protocol = Convert.IsDBNull(dr["protocol"]) ? "" : dr["protocol"].ToString(),
                    Enable = Convert.IsDBNull(dr["enable"]) ? "" : dr["enable"].ToString(),
                    OrderNo = Convert.IsDBNull(dr["order_no"]) ? "" : dr["order_no"].ToString(),
                };

                channelServers.Add(model);
            }
            return channelServers;
        }

        /// <summary>
        /// 删除服务器信息
        /// </summary>
        public bool DeleteServerInfo(List<string> serverIds, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();

            //判断删除的服务器设备绑定的频道数量
            sb.AppendFormat("select count(*) from wm_server a,wm_channel b where a.id=b.server_id and a.id in ('{0}')", EscapeJoin(serverIds));
            bool isBinderTV = int.Parse((DbHelper.ExecuteScalar(connection, CommandType.Text, sb.ToString())).ToString()) > 0;

            // If even one server in the list still has a channel, nothing is deleted and false is
            // returned. For example, deleting servers A and B when only B has a channel leaves
            // both in place.
            if (isBinderTV)
            {
                return false;
            }
            else
            {
                // Clear empties the same builder so it can be reused for the delete statement.
                sb = sb.Clear();
                sb.AppendFormat("delete from wm_server where id in ('{0}')", EscapeJoin(serverIds));
                return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
            }

        }

        /// <summary>
        /// 新增服务器信息
        /// </summary>
        public bool AddServerInfo(ChannelServerModel model, string userId, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            //新增服务器信息
            model.Id = NewID();
            // Null OrderNo and PublishPath are stored as empty strings. The other fields go in as
            // given, and a null one is written as ''.
            sb.AppendFormat("insert into wm_server set id='{0}',name='{1}',create_id='{2}',create_time=NOW(),modify_id='{2}',modify_time=NOW(),ip='{3}',port='{4}',type='{5}',protocol='{6}',enable='{7}',order_no='{8}',publish_path='{9}'", Escape(model.Id), Escape(model.Name), Escape(userId), Escape(model.Ip), Escape(model.Port), Escape(model.Type), Escape(model.Protocol), Escape(model.Enable), Escape(model.OrderNo == null ? "" : model.OrderNo), Escape(model.PublishPath == null ? "" : model.PublishPath));

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }



        /// <summary>
        /// 编辑服务器信息
        /// </summary>
        public bool ModifyServerInfo(ChannelServerModel model, string userId, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            //编辑服务器信息
            sb.AppendFormat("update wm_server set name='{0}', modify_id='{1}',modify_time=NOW(),ip='{3}',port='{4}',type='{5}',protocol='{6}',enable='{7}' ,order_no='{8}',publish_path='{9}' where id='{2}'", Escape(model.Name), Escape(userId), Escape(model.Id), Escape(model.Ip), Escape(model.Port), Escape(model.Type), Escape(model.Protocol), Escape(model.Enable), Escape(model.OrderNo == null ? "" : model.OrderNo), Escape(model.PublishPath == null ? "" : model.PublishPath));

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }



        /// <summary>
        /// 获取直播频道基本信息
        /// </summary>
        public List<ChannelInfoModel> GetAllChannelInfo(int start, int limit, out int count, string channelName, DbConnection connection)
        {
            List<ChannelInfoModel> channelInfos = new List<ChannelInfoModel>();
            StringBuilder countSB = new StringBuilder();

            countSB.AppendFormat(@"select count(*) from wm_channel where 1=1");
            if (channelName != "")
            {
                countSB.AppendFormat(" and channel_name like '%{0}%'", Escape(channelName));
            }
            count = int.Parse((DbHelper.ExecuteScalar(connection, CommandType.Text, countSB.ToString())).ToString());

            StringBuilder dataSB = new StringBuilder();

            // The aliases (channelName, serverId and so on) are the names the reader uses below.
            // The server's protocol, ip, port and publish_path are selected so that a playback
            // path can be built for each channel. Both joins are outer, so channels with no
            // category or no server still appear, with null values.
            dataSB.Append(@"SELECT
	                    WMC.id id,
	                    WMC.channel_name channelName,
                        WMC.service_name serviceName,
	                    WMC.channel_cate_id channelCateId,
	                    WMCC.`name` channelCateName,
	                    WMC.server_id serverId,
	                    WMS.`name` serverName,
											WMS.protocol,
											WMS.ip,
											WMS.`port`,
											WMS.publish_path,
	                    WMC.`enable` enable,
	                    WMC.create_time createTime,
	                    WMC.modify_time modifyTime,
                        WMC.order_no
                    FROM
	                    wm_channel WMC
                    LEFT OUTER JOIN wm_channel_category WMCC ON WMC.channel_cate_id = WMCC.id
                    LEFT OUTER JOIN wm_server WMS ON WMC.server_id = WMS.id where 1=1");
            if (channelName != "")
            {
                dataSB.AppendFormat(" and WMC.channel_name like '%{0}%'", Escape(channelName));
            }
            dataSB.AppendFormat(" order by WMC.order_no,WMC.channel_name,WMC.create_time desc limit {0},{1}", start, limit);

            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(dataSB)))
            while (dr.Read())
            {
                ChannelInfoModel model = new ChannelInfoModel()
                {
                    Id = Convert.IsDBNull(dr["id"]) ? "" : dr["id"].ToString(),
                    ChannelName = Convert.IsDBNull(dr["channelName"]) ? "" : dr["channelName"].ToString(),
                    ServiceName = Convert.IsDBNull(dr["serviceName"]) ? "" : dr["serviceName"].ToString(),
                    ChannelCateId = Convert.IsDBNull(dr["channelCateId"]) ? "" : dr["channelCateId"].ToString(),
                    ChannelCateName = Convert.IsDBNull(dr["channelCateName"]) ? "" : dr["channelCateName"].ToString(),
                    ServerId = Convert.IsDBNull(dr["serverId"]) ? "" : dr["serverId"].ToString(),
                    ServerName = Convert.IsDBNull(dr["serverName"]) ? "" : dr["serverName"].ToString(),
                    OrderNo = Convert.IsDBNull(dr["order_no"]) ? "" : dr["order_no"].ToString(),
                    Enable = Convert.IsDBNull(dr["enable"]) ? "" : dr["enable"].ToString(),
                    CreateTime = Convert.IsDBNull(dr["createTime"]) ? DateTime.Now : DateTime.Parse(dr["createTime"].ToString()),
                    ModifyTime = Convert.IsDBNull(dr["modifyTime"]) ? DateTime.Now : DateTime.Parse(dr["modifyTime"].ToString()),
                };

                string protocol = Convert.IsDBNull(dr["protocol"]) ? "" : dr["protocol"].ToString();
                string ip = Convert.IsDBNull(dr["ip"]) ? "" : dr["ip"].ToString();
                // A null port, which includes a channel with no matching server, defaults to 80. A
                // non-null port must parse as an integer or Convert.ToInt32 throws.
                int port = Convert.IsDBNull(dr["port"]) ? 80 : Convert.ToInt32(dr["port"].ToString());
                string publishPath = Convert.IsDBNull(dr["publish_path"]) ? "" : dr["publish_path"].ToString();

                //拼接获取服务路径
                string path = "";
                // An empty publish path, or one that is exactly "/", gives an empty Path. A
                // channel without a server therefore gets no path.
                if (!string.IsNullOrEmpty(publishPath) && !publishPath.Equals("/"))
                {
                    // Makes sure exactly one slash sits between the port and a publish path that
                    // does not start with one.
                    if (publishPath.Substring(0, 1).Equals("/"))
                    {
                        path = protocol + "://" + ip + ":" + port.ToString() + publishPath;
                    }
                    else
                    {
                        path = protocol + "://" + ip + ":" + port.ToString() + "/" + publishPath;
                    }

                    if (publishPath.Substring(publishPath.Length - 1, 1).Equals("/"))
                    {
                        path = path + model.ServiceName;
                    }
                    else
                    {
                        path = path + "/" + model.ServiceName;
                    }
                    
                }
                else
                {
                    path = "";
                }
                model.Path = path;

                channelInfos.Add(model);
            }

            return channelInfos;
        }

        /// <summary>
        /// 删除频道信息
        /// </summary>
        public bool DeleteChannelInfo(List<string> channelIds, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from wm_channel where id in ('{0}')", EscapeJoin(channelIds));
            // Removes only the channel rows. Their group links are cleared separately by
            // DeleteChannelGroupRel.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }

        /// <summary>
        /// 删除频道关联的分组
        /// </summary>
        public bool DeleteChannelGroupRel(List<string> channelIds, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("delete from wm_channel_group_detail where channel_id in ('{0}')", EscapeJoin(channelIds));
            // The test is >= 0, so channels that belong to no group still count as success.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) >= 0;
        }
        /// <summary>
        /// 新增频道信息
        /// </summary>
        public bool AddChannelInfo(ChannelInfoModel model, string userId, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            //新增频道信息
            model.Id = NewID();
            // {5} fills both the creator and modifier ids. A null OrderNo is stored as an empty
            // string. ServiceName is the value GetAllChannelInfo appends to the server's publish
            // path.
            sb.AppendFormat("insert into wm_channel(id,channel_cate_id,server_id,channel_name,enable,create_id,create_time,modify_id,modify_time,order_no,service_name) values('{0}','{1}','{2}','{3}','{4}','{5}',NOW(),'{5}',NOW(),'{6}','{7}')", Escape(model.Id), Escape(model.ChannelCateId), Escape(model.ServerId), Escape(model.ChannelName), Escape(model.Enable), Escape(userId), Escape(model.OrderNo == null ? "" : model.OrderNo), Escape(model.ServiceName));

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }

        /// <summary>
        /// 编辑频道信息
        /// </summary>
        public bool ModifyChannelInfo(ChannelInfoModel model, string userId, DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            //编辑频道信息
            sb.AppendFormat("update wm_channel set channel_cate_id='{0}',server_id='{1}',channel_name='{2}',service_name='{7}',enable='{3}',modify_id='{4}',modify_time=NOW(),order_no='{6}' where id='{5}'", Escape(model.ChannelCateId), Escape(model.ServerId), Escape(model.ChannelName), Escape(model.Enable), Escape(userId), Escape(model.Id), Escape(model.OrderNo == null ? "" : model.OrderNo), Escape(model.ServiceName));

            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sb.ToString()) > 0;
        }


        /// <summary>
        /// Lists wards that can still be given a channel group. It adds a pseudo-ward 'all' with
        /// order_no -1 and type -1, so it sorts ahead of the real wards. Any ward code already used
        /// by a wm_channel_group row is left out.
        /// </summary>
        public List<WmWardModel> SelectWardByLive(DbConnection connection,UserModel user)
        {
            StringBuilder sb = new StringBuilder();
            if (user.IsAdmin)
            {
                 sb.AppendFormat(@"select * from (select ward_code, name,order_no,type from Wm_Ward  union (select 'all' ward_code, '全院' name,-1 order_no,-1 type from dual ) ) A where A.ward_code not in (select ward_code from wm_channel_group ) order by A.type,A.order_no,A.ward_code ");
            }
            else
            {
                 // Users who are not administrators only get codes from their own ward list, so
                 // the 'all' entry appears for them only if that list contains 'all'.
                 sb.AppendFormat(@"select * from (select ward_code, name,order_no,type from Wm_Ward  union (select 'all' ward_code, '全院' name,-1 order_no,-1 type from dual ) ) A where A.ward_code not in (select ward_code from wm_channel_group ) and A.ward_code in ('{0}') order by A.type,A.order_no,A.ward_code ", EscapeJoin(user.WardCodeList.ToArray()));
            }

            List<WmWardModel> wms = new List<WmWardModel>();

            using (DbDataReader dr = DbHelper.ExecuteReader(connection, CommandType.Text, sb.ToString()))
            {
                while (dr.Read())
                {
                    WmWardModel wm = new WmWardModel();
                    // These columns are read without a DBNull check. DBNull.ToString returns an
                    // empty string, so a null shows up as "". Only WardCode and Name are filled
                    // in; order_no and type are used only for sorting.
                    wm.WardCode = dr["ward_code"].ToString();
                    wm.Name = dr["name"].ToString();
                    wms.Add(wm);
                }
            }
            return wms;
        }

    }
}
