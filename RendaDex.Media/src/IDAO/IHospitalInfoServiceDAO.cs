/*
 * Declares the data access for hospital info items, their categories and the groups that collect
 * them. Paged reads take start and limit and return the total through an out count, and some also
 * take the current UserModel. Writes take a userId string beside the model. The links between
 * groups and categories have their own methods: one deletes by group, another adds a single link.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model.DB.WM;
using RendaDex.Media.Constant;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of HospitalInfoServiceDAO.</summary>
    public interface IHospitalInfoServiceDAO
    {
        List<HospitalInfoModel> GetAllHospitalInfo(string hospitalInfoName, int start, int limit, out int count, string groupid, DbConnection conn);
        bool DeleteResource(List<string> ids, DbConnection conn);
        bool DeleteHospitalInfo(List<string> ids, DbConnection conn);
        bool SaveHospitalInfos(List<string> ids, DbConnection conn);
        /// <summary>
        /// Unlike the other paged reads, this one puts the connection before a trailing UserModel,
        /// and it takes group name and ward code strings.
        /// </summary>
        List<HospitalInfoCategoryModel> GetHospitalAllCategoryInfo(int start, int limit, out int count, string groupName, string wardCode, DbConnection conn, UserModel user);
        List<HospitalInfoCategoryModel> GetAllCategoryInfo(DbConnection conn);
        bool AddHospitalInfo(HospitalInfoModel model, string userId, DbConnection conn);
        bool ModifyHospitalInfo(HospitalInfoModel model, string userId, DbConnection conn);
        bool AddCategory(HospitalInfoCategoryModel model, string userId, DbConnection conn);
        bool AddCategoryGroupRel(HospitalInfoCategoryModel model, string userId, DbConnection conn);
        bool DeleteCategoryGroupRel(HospitalInfoCategoryModel model, DbConnection conn);
        bool ModifyCategory(HospitalInfoCategoryModel model, string userId, DbConnection conn);
        bool ModifyChildCategory(HospitalInfoCategoryModel model, string userId, DbConnection conn);
        bool DeleteCategory(List<string> ids, DbConnection conn);
        List<WmResourceModel> GetWmHospitalInfoItemById(List<string> ids, DbConnection conn);
        List<HospitalInfoGroupModel> GetAllGroupInfo(int start, int limit, out int count, string groupName, DbConnection conn, UserModel user);
        bool DeleteGroupInfo(List<string> ids, DbConnection conn);
        /// <summary>
        /// SetAllNotDefault has no id parameter, while UodateGroupInfoisdefaul below takes a single
        /// Id.
        /// </summary>
        bool SetAllNotDefault(DbConnection conn);
        bool AddGroupInfo(HospitalInfoGroupModel model, string userId, DbConnection conn);
        bool ModifyGroupInfo(HospitalInfoGroupModel model, string userId, DbConnection conn);
        bool UodateGroupInfoisdefaul(string Id ,DbConnection conn);
        bool DeleteGroupHospitalInfoRel(string groupId, DbConnection connection);
        /// <summary>
        /// The leading int i is passed on each call, and each call takes one category id and one
        /// group id, so linking several categories takes one call per category.
        /// </summary>
        bool AddGroupHospitalInfoRel(int i, string cateId, string groupId, string userId, DbConnection connection);
        HospitalInfoCategoryModel GetWmHospitalInfoGroupById(string groupId, DbConnection conneciton);
        /// <summary>
        /// The public and private variants share the groupId, Belong and WardCode parameters, while
        /// GetAlreadySelectedHospitalInfo needs only the groupId.
        /// </summary>
        List<HospitalInfoCategoryModel> GetCanSelectedHospitalInfoByPublic(string groupId, string Belong, string WardCode, DbConnection conneciton);
        List<HospitalInfoCategoryModel> GetCanSelectedHospitalInfoByPrivate(string groupId, string Belong, string WardCode, DbConnection conneciton);
        List<HospitalInfoCategoryModel> GetAlreadySelectedHospitalInfo(string groupId, DbConnection conneciton);
        /// <summary>
        /// Both max-order queries return an int: the category query is scoped by belong, ward code
        /// and parent id, and the item query by group id.
        /// </summary>
        int GetMaxOrderNoHospitalCategoryInfo(string belong, string wardCode, string parentId, DbConnection conn);
        int GetMaxOrderNoHospitalInfoItem(string groupid, DbConnection conn);
        List<WmWardModel> SelectWardByHospitalInfo(DbConnection connection, UserModel user);
    }
}
