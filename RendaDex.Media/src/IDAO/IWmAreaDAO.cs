/*
 * Declares data access for wards, departments, ward rooms, ward beds, and the Tv ward references
 * keyed by device id. Listing methods take start and limit for a page and return the total match
 * count through an out parameter. Ward-to-department links are written through paired delete and
 * add methods. The can-select and already-selected queries return PlayerModel lists for either
 * side of that link, and every method takes the caller's DbConnection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model;
using RendaDex.Media.Model.DB.WM;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of WmAreaDAO.</summary>
    public interface IWmAreaDAO
    {
        /// <summary>
        /// Returns one page of wards and sets count to the total across pages, so paging needs only
        /// this call; it also takes a module name and a ward code list.
        /// </summary>
        List<WmWardModel> GetAllWmWardInfo(int start, int limit, out int count, string ModuleName, List<string> WardCode, DbConnection connection);
        bool DeleteWmWardRel(string WmWardId, DbConnection connection);
        /// <summary>
        /// Takes the department ids as a single string rather than a list, together with one ward
        /// id and the acting user id.
        /// </summary>
        bool AddWmWardRel(int i, string WmDeptIds, string WmWardId, string userId, DbConnection connection);
        bool DeleteWmDeptRel(string WmDeptId, DbConnection connection);
        /// <summary>
        /// Mirrors AddWmWardRel with the roles swapped: the ward ids come as one string and there
        /// is one department id.
        /// </summary>
        bool AddWmDeptRel(int i, string WmWardIds, string WmDeptId, string userId, DbConnection connection);
        List<PlayerModel> GetCanSelectedDept(string WardCodeId, DbConnection conneciton);
        List<PlayerModel> GetAlreadySelectedDept(string WardCodeId, DbConnection conneciton);
        List<PlayerModel> GetCanSelectedWard(string deptCodeId, DbConnection conneciton);
        List<PlayerModel> GetAlreadySelectedWard(string deptCodeId, DbConnection conneciton);
        bool DeleteWmWardInfo(List<string> wardIds, DbConnection connection);
        bool DeleteWmDeptInfo(List<string> deptIds, DbConnection connection);
        bool DeleteWmWardRoomInfo(List<string> deptIds, DbConnection connection);
        bool DeleteWmWardBedInfo(List<string> BedIds, DbConnection connection);
        List<WmDeptModel> GetAllWmDeptInfo(int start, int limit, out int count, string categoryName, DbConnection connection);
        List<WmWardRoomModel> GetAllWmWardRoomInfo(int start, int limit, out int count, string categoryName, string WardCode, DbConnection connection);
        List<WmWardBedModel> GetAllWmWardBedInfo(int start, int limit, out int count, string wardCode, DbConnection connection);
        int GetWardRefInfoMaxOrderNO(DbConnection connection);
        int GetDeptInfoMaxOrderNO(DbConnection connection);
        List<WmTvWardRefModel> GetAllWmTvWardRefInfo(int start, int limit, out int count, List<string> codeList, string wardcode, List<string> groupIdList, string TvName, DbConnection connection);
        bool AddWmWardInfo(WmWardModel model, string userId, DbConnection connection);
        bool ModifyWmWardInfo(WmWardModel model, string userId, DbConnection connection);
        /// <summary>
        /// Returns a string, unlike the other add methods here, which return bool.
        /// </summary>
        string AddWmWardRoomInfo(WmWardRoomModel model, string userId, DbConnection connection);
        bool AddWmWardBedInfo(WmWardBedModel model, string userId, DbConnection connection);
        /// <summary>
        /// Beds can be modified for a room either by the room id alone or by the room id together
        /// with a list of bed ids.
        /// </summary>
        bool ModifyWmWardBedByRoomId(string RoomId, DbConnection connection);
        bool ModifyWmWardBedByBedId(string RoomId, List<string> BedIds, DbConnection connection);
        bool ModifyWmWardRoomInfo(WmWardRoomModel model, string userId, DbConnection connection);
        bool ModifyWmWardBedInfo(WmWardBedModel model, string userId, DbConnection connection);
        bool AddWmDeptInfo(WmDeptModel model, string userId, DbConnection connection);
        bool ModifyWmDeptInfo(WmDeptModel model, string userId, DbConnection connection);
        bool AddWmTvWardRefInfo(string deviceId, string wardCode, string userId, string roomId, string callNumber, string enable, DbConnection connection);
        bool AddWmTvWardBedRefInfo(string deviceId, string wardCode, string bed, string bedId, string userId, string roomId, string callNumber, string enable, DbConnection connection);
        /// <summary>
        /// The overloads delete by a list of device ids within one ward code, or by a single device
        /// id; DelWmTvWardRef takes only a list of device ids.
        /// </summary>
        bool DeleteWmTvWardRefInfo(List<string> deviceIds, string wardCode, DbConnection connection);
        bool DeleteWmTvWardRefInfo(string deviceId, DbConnection connection);
        bool DelWmTvWardRef(List<string> deviceIds, DbConnection connection);
        List<String> GetWardCodeByPlayer(string deviceId, DbConnection connection);
    }
}
