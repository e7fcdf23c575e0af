/*
 * Reads live channel data for a player device by building SQL text and running it through DbHelper
 * on a connection the caller supplies. GetChannelList finds the channel groups tied to the
 * device's wards, falls back to the default groups when there are none, and then loads each
 * group's enabled channels in group order. GetChannelUrl looks up one channel together with its
 * server row and builds a stream address from the server's fields. Both methods put their
 * arguments into quoted SQL literals after passing them through Escape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RendaDex.Media.Model.DB.WM.Player;
using RendaDex.DBUtility;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.DBDAO
{
    public class WmPlayerLiveDAO : BaseDAO, IDAO.IWmPlayerLiveDAO
    {
        /// <summary>
        /// Doubles each backslash, then each single quote, so the value can sit between single
        /// quotes in SQL text; for example O'Brien becomes O''Brien. Null is returned as null, and
        /// AppendFormat writes a null argument as an empty string.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        public List<RendaDex.Media.Model.DB.WM.Player.Channel> GetChannelList(DbConnection connection,string deviceId)
        {
            StringBuilder sql = new StringBuilder();


            // distinct keeps each group id once, even when several ward rows link the device to
            // the same group.
            sql.AppendFormat("select distinct A.id from wm_channel_group A , wm_player_ward_ref  B  where A.ward_code = B.ward_code  and B.deviceId = '{0}'",Escape(deviceId));
            List<RendaDex.Media.Model.DB.WM.Player.Channel> channels = new List<Channel>();
            List<Channel> channelGroups = new List<Channel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
            {
                while (reader.Read())
                {
                    Channel channelGroup = new Channel();
                    channelGroup.ChannelId = reader["id"].ToString();
                    channelGroups.Add(channelGroup);
                }
            }
           
            // Runs only when the device matched no group; every default group with belong = 0 is
            // used instead.
            if (channelGroups.Count == 0 || channelGroups == null)
            {
                sql = sql.Clear();
                sql.AppendFormat("select A.id from wm_channel_group A where A.belong = 0 and A.is_default = '1'");
                using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
                {
                    while (reader.Read())
                    {
                        Channel channelGroup = new Channel();
                        channelGroup.ChannelId = reader["id"].ToString();
                        channelGroups.Add(channelGroup);
                    }
                }
            }
            // Runs one query per group and appends the rows in group order, so a channel that
            // belongs to two groups is listed twice. Within a group, rows follow the group detail
            // order_no, and channels whose enable flag is not 1 are left out.
            foreach (var grp in channelGroups)
            {
                sql = sql.Clear();
                sql.AppendFormat(@"select A.id,A.channel_name,C.order_no channel_order, B.name cate_name, B.order_no cate_order from wm_channel A ,
                    wm_channel_category B ,wm_channel_group_detail C where A.channel_cate_id = B.id and A.id = C.channel_id and C.channel_group_id ='{0}' and A.`enable` = 1 order by C.order_no ",Escape(grp.ChannelId));
                using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
                {
                    while (reader.Read())
                    {
                        Channel channel = new Channel();
                        channel.ChannelId = reader["id"].ToString();
                        channel.ChannelName = reader["channel_name"].ToString();
                        // Both order columns are parsed from their text with Convert.ToInt32; a
                        // NULL reads as an empty string, and Convert.ToInt32 throws
                        // FormatException on that.
                        channel.ChannelOrder = Convert.ToInt32(reader["channel_order"].ToString());
                        channel.CateName = reader["cate_name"].ToString();
                        channel.CateOrder = Convert.ToInt32(reader["cate_order"].ToString());
                        channels.Add(channel);
                    }
                }
            }
            return channels;
        }
        public Channel GetChannelUrl(DbConnection connection, string ChannelId, string deviceId)
        {
            StringBuilder sql = new StringBuilder();


            sql.AppendFormat("SELECT a.ip,a.port,a.protocol,a.publish_path,b.id,b.channel_name,b.service_name  from wm_server A,wm_channel B where a.id=b.server_id and b.id='{0}'",Escape(ChannelId));
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sql.ToString()))
            {
                // Stays null when the channel id matches no row; if several rows match, the last
                // row read is returned.
                Channel channel = null ;
                while (reader.Read())
                {
                    channel = new Channel();
                    channel.ChannelId = reader["id"].ToString();
                    channel.ChannelUrl = reader["protocol"].ToString()+"://"+ reader["ip"].ToString() + ":"+ reader["port"].ToString()+"/"+ reader["publish_path"].ToString()+"/"+reader["service_name"].ToString();
                    channel.ChannelName = reader["channel_name"].ToString();
                }
                return channel;
            }
        }
    }
}
