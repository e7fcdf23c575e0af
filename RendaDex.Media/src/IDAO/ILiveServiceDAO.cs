/*
 * Declares the data access for live channels in four areas: channel groups, categories, servers
 * and channel info. Each area has a paged read that returns the total through an out count, delete
 * by id list, and add and modify methods that take a userId. Group-to-channel links have their own
 * delete and add methods, and SelectWardByLive returns wards for the given user.
 */
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model.DB.WM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of LiveServiceDAO.</summary>
    public interface ILiveServiceDAO
    {
        List<ChannelGroupModel> GetAllGroup(int start, int limit, out int count, string groupName, DbConnection connection, UserModel user);
        bool DeleteGroup(List<string> groupIds, DbConnection connection);
        /// <summary>
        /// This overload takes a list of group ids; the DeleteGroupChannelRel overload below takes
        /// a single group id.
        /// </summary>
        bool DeleteGroupChannelRel(List<string> groupIds, DbConnection connection);
        bool AddGroup(ChannelGroupModel model, string userId, DbConnection connection);
        List<ChannelInfoModel> GetCanSelectedChannel(string groupId, DbConnection conneciton);
        List<ChannelInfoModel> GetAlreadySelectedChannel(string groupId, DbConnection conneciton);
        /// <summary>
        /// The leading int i is the only per-link number passed, and each call takes one channel id
        /// and one group id.
        /// </summary>
        bool AddGroupChannelRel(int i, string channelId,string groupId,string userId, DbConnection connection);
        bool SelectGroupByIsDefault(List<string> televisionIds, DbConnection connection);
        bool DeleteGroupChannelRel(string groupId, DbConnection connection);
        List<ChannelCategoryModel> GetAllCategory(int start, int limit, out int count, string categoryName, DbConnection connection);
        bool DeleteCategory(List<string> categoryIds, DbConnection connection);
        bool AddCategory(ChannelCategoryModel model, string userId, DbConnection connection);
        bool ModifyCategory(ChannelCategoryModel model, string userId, DbConnection connection);
        List<ChannelServerModel> GetAllServerInfo(int start, int limit, out int count, string serverName, string serverType, DbConnection connection);
        bool DeleteServerInfo(List<string> serverIds, DbConnection connection);
        bool AddServerInfo(ChannelServerModel model, string userId, DbConnection connection);
        bool ModifyServerInfo(ChannelServerModel model, string userId, DbConnection connection);
        List<ChannelInfoModel> GetAllChannelInfo(int start, int limit, out int count, string channelName, DbConnection connection);
        bool DeleteChannelInfo(List<string> channelIds, DbConnection connection);
        /// <summary>
        /// DeleteChannelGroupRel is keyed by channel ids, the reverse of DeleteGroupChannelRel,
        /// which is keyed by group ids.
        /// </summary>
        bool DeleteChannelGroupRel(List<string> channelIds, DbConnection connection);
        bool AddChannelInfo(ChannelInfoModel model, string userId, DbConnection connection);
        bool ModifyChannelInfo(ChannelInfoModel model, string userId, DbConnection connection);
        List<WmWardModel> SelectWardByLive(DbConnection connection,UserModel user);
    }
}
