/*
 * Declares the data access for on-demand video. It covers categories and their group links, groups
 * with a default setting, films with their video and icon resources, review of films, and order
 * numbers. Paged reads take start and limit and return the total through an out count, and several
 * also take the current UserModel. Writes take a userId or Account string, or a UserModel.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model.DB.WM;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of OnDemandServiceDAO.</summary>
    public interface IOnDemandServiceDAO
    {
        List<OnDemandCategoryModel> GetAllCategoryInfo(int start, int limit, out int count, string categoryName, DbConnection connection, UserModel user);
        bool DeleteCategoryInfo(List<string> categoryIds, DbConnection connection);
        bool AddCategoryInfo(OnDemandCategoryModel model, string userId, DbConnection connection);
        bool AddCategoryGroupRel(OnDemandCategoryModel model, string userId, DbConnection connection);
        bool ModifyCategoryInfo(OnDemandCategoryModel model, string userId, DbConnection connection);
        bool ModifyCategoryGroupRel(OnDemandCategoryModel model, string userId, DbConnection connection);
        /// <summary>
        /// GetAllGroupInfo adds a wardName filter beside groupName, and GetAllVideoInfo below takes
        /// id, name, category, state and check-state strings.
        /// </summary>
        List<OnDemandGroupModel> GetAllGroupInfo(int start, int limit, out int count, string groupName, string wardName, DbConnection connection, UserModel user);
        bool DeleteGroupInfo(List<string> groupIds, DbConnection connection);
        bool AddGroupInfo(OnDemandGroupModel model, string userId, DbConnection connection);
        bool ModifyGroupInfo(OnDemandGroupModel model, string userId, DbConnection connection);
        bool SetAllOnDemandGroupNotDefault(DbConnection conn);
        OnDemandCategoryModel GetwmVodCateGroupById(string groupId, DbConnection conneciton);
        /// <summary>
        /// The public and private variants share groupId, Belong and WardCode, while
        /// GetAlreadySelectedOnDemand needs only the groupId.
        /// </summary>
        List<OnDemandCategoryModel> GetCanSelectedOnDemandByPublic(string groupId,string Belong,string WardCode, DbConnection conneciton);
        /// <summary>
        /// Returns a string for a category id and film name; CheckVideoExist at the end takes the
        /// same pair and returns a bool.
        /// </summary>
        string GetWmFilmInfoByVodcateId(string vodcateId, string filmName, DbConnection connection);
        List<OnDemandCategoryModel> GetCanSelectedOnDemandByPrivate(string groupId, string Belong, string WardCode, DbConnection conneciton);
        List<OnDemandCategoryModel> GetAlreadySelectedOnDemand(string groupId, DbConnection conneciton);
        bool DeleteGroupOnDemandRel(string groupId, DbConnection connection);
        bool AddGroupOnDemandRel(int i, string channelId, string groupId, string userId, DbConnection connection);
        bool SetDefaultOnDemandGroup(string id, DbConnection conn);
        List<OnDemandVideoModel> GetAllVideoInfo(int start, int limit, out int count, string id, string videoName, string videoCategory, string videoState, string videoCheckState, DbConnection connection, UserModel user);
        OnDemandVideoModel GetVideoInfo(string filmId, DbConnection connection, UserModel userModel);
        /// <summary>
        /// AddVideoInfo and AddImageInfo take a WmResourceModel with the UserModel and return a
        /// string. AddWmFilmInfo returns an OnDemandVideoModel, and AddWmFilmVideoRefInfo takes a
        /// WmFilmVideoRefModel.
        /// </summary>
        string AddVideoInfo(WmResourceModel model, DbConnection connection, UserModel user);
        string AddImageInfo(WmResourceModel model, DbConnection connection, UserModel user);
        OnDemandVideoModel AddWmFilmInfo(OnDemandVideoModel model, DbConnection connection);
        bool AddWmFilmVideoRefInfo(WmFilmVideoRefModel model, DbConnection connection);
        bool ModifyVideoInfo(OnDemandVideoModel model, string Account, DbConnection connection);
        string GetImagePath(string id, DbConnection connection);
        WmResourceModel GetVideoState(string id, DbConnection connection);
        bool DeleteVideoInfo(List<string> videoIds, DbConnection connection);
        /// <summary>
        /// Deletion is split: DeleteVideoInfo takes video ids, while DeleteVideoResourceInfo and
        /// DeleteIconResourceInfo take film ids.
        /// </summary>
        bool DeleteVideoResourceInfo(List<string> filmIds, DbConnection connection);
        bool DeleteIconResourceInfo(List<string> filmIds, DbConnection connection);
        bool DeleteWmResourceInfo(string ResourceId, DbConnection connection);
        bool UpdateWmResourceInfo(WmResourceModel model, DbConnection connection);
        bool UpdateWmResourceByState(List<string> list, DbConnection connection);
        /// <summary>
        /// Resource updates come in three forms: a whole model, a list of ids with no state value,
        /// or one resource id with explicit State and StateCode strings.
        /// </summary>
        bool UpdateWmResourceByStateAndStateCode(string State, string StateCode, string ResourceId, DbConnection connection);
        bool UpdateWmflilmByEnable(List<string> videoIds, DbConnection connection);
        List<WmResourceModel> SelectVideoResourceInfo(List<string> videoIds, DbConnection connection);
        List<WmResourceModel> SelectIconResourceInfo(List<string> IconIds, DbConnection connection);
        WmResourceModel SelectWmResourceByPath(string Ids, DbConnection connection);
        /// <summary>
        /// GetMaxOrderNoCategoryInfo is scoped by ward code alone.
        /// </summary>
        int GetMaxOrderNoCategoryInfo(string wardCode, DbConnection conn);
        List<WmWardModel> SelectWardByVod(DbConnection connection, UserModel user);
        /// <summary>
        /// CheckVideoInfo takes the connection first, then the user, the film ids, a check state
        /// and a check word.
        /// </summary>
        bool CheckVideoInfo(DbConnection connection, UserModel user, List<string> filmIds, string checkState, string checkWord);
        /// <summary>
        /// GetMaxOrderNoFilmByCate is scoped by a category id; GetMaxFilmByCate takes only the
        /// connection and returns an int.
        /// </summary>
        int GetMaxOrderNoFilmByCate(string cateId, DbConnection conn);
        int GetMaxFilmByCate(DbConnection conn);
        bool CheckVideoExist(DbConnection connection,string cateId, string filmName);
    }
}
