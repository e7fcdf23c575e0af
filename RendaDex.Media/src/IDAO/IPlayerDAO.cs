/*
 * Declares the storage operations for players. They cover lookups by device id, group, code or id
 * set, paging and counting with filters, state and variation updates, and counts for summaries.
 * Each member runs on a DbConnection supplied by the caller. Counting and paging mostly come in
 * pairs that take the same filter arguments.
 */
using System;
using System.Collections.Generic;
using RendaDex.Media.Model.DB;
using System.Data.Common;
using System.Data;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of PlayerDAO.</summary>
    public interface IPlayerDAO
    {
        List<PlayerModel> GetPlayerListByGroupId(string groupId, DbConnection conn);
        List<PlayerModel> GetAllPlayerList(DbConnection conn);
        bool Modify(PlayerModel playerModel, DbConnection conn);
        string Add(PlayerModel playerModel, DbConnection conn);
        PlayerModel FindByDeviceId(string deviceId, DbConnection connection);
        int Count(DbConnection connection);
        /// <summary>
        /// start and limit select the page, while sort and direction are passed through as strings.
        /// </summary>
        IList<PlayerModel> PageFind(int start, int limit, string sort, string direction, DbConnection connection);
        IList<PlayerModel> PageFindDetalMsg(int start, int limit, List<string> playerIds, DbConnection connection);
        List<PlayerModel> FindAllUnregistered(DbConnection connection);
        List<PlayerModel> FindByIDSet(List<string> idSet, DbConnection connection);
        List<PlayerModel> FindByCode(string code, DbConnection connection);
        List<PlayerModel> FindByGroup(List<string> groupIds, DbConnection connection);
        /// <summary>
        /// Returns an int, where most other writes in this contract return a bool.
        /// </summary>
        int ActivateByDeviceId(string deviceId, string key, DbConnection connection);
        bool DeleteByID(string id, DbConnection connection);
        List<PlayerModel> FindAllOnEnabled(DbConnection connection);
        bool AllocationGroup(string childId, string parentId, DbConnection connection);
        /// <summary>
        /// The Obsolete attribute makes every call site raise a warning. FindAllDidNames has the
        /// same return type and argument.
        /// </summary>
        [Obsolete]
        List<string> FindAllDeviceIds(DbConnection connection);
        List<string> FindAllDidNames(DbConnection connection);
        List<PlayerModel> FindAllDidNamesByIds(List<string> ids, DbConnection connection);
        /// <summary>
        /// There are three SetState overloads. This one sets a uint value for one device id. The
        /// next takes all values as a single string. The last takes a list of tuples, each holding
        /// a string, a uint, an sbyte and a DateTime.
        /// </summary>
        bool SetState(string deviceId, uint value, DbConnection connection);
        bool SetState(string values, DbConnection connection);
        bool SetState(List<Tuple<string, uint, sbyte, DateTime>> data, DbConnection connection);
        bool SetVariation(List<string> deviceIds, int variation, DbConnection connection);
        /// <summary>
        /// Returns nothing, so a caller cannot learn from it whether any rows changed.
        /// </summary>
        void ResetPlayerStatus(DbConnection connection);
        /// <summary>
        /// Returns a StringBuilder rather than a string, so the caller can append to it before
        /// rendering it.
        /// </summary>
        System.Text.StringBuilder ExportPlayerState(DbConnection connection);
        /// <summary>
        /// The next overload also takes a dids list. GetPlayerIdsByState takes the same arguments
        /// as that overload but returns only strings.
        /// </summary>
        List<PlayerModel> GetPlayersByState(uint state, DbConnection connection);
        List<PlayerModel> GetPlayersByState(uint state, List<string> dids, DbConnection connection);
        List<string> GetPlayerIdsByState(uint state, List<string> dids, DbConnection connection);
        /// <summary>
        /// This overload takes an int variation. The parameterless overload below takes none.
        /// </summary>
        List<PlayerModel> FindVariation(int variation, DbConnection connection);
        List<PlayerModel> FindVariation(DbConnection connection);
        List<string> FindAbnormalPlayerIds(DbConnection connection);
        bool RepairAbnormalPalyers(DbConnection connection);
        bool SetScreenState(PlayerModel model, DbConnection connection);
        bool SetDeviceTime(string deviceId, DateTime dt, DbConnection connection);
        bool SetSDInfo(string deviceId, DateTime dt, string value, DbConnection connection);
        /// <summary>
        /// GetCountByGroupId has no page partner in this contract. GetCountByDefaultGroup,
        /// GetCountByRoot and GetCountByGroupIds each pair with a FindPage method that adds start
        /// and limit to the same filterString, codeList and notCodeList arguments.
        /// </summary>
        int GetCountByGroupId(string groupId, string filterString, List<string> codeList, List<string> notCodeList, DbConnection connection);
        int GetCountByDefaultGroup(string filterString, List<string> codeList, List<string> notCodeList, DbConnection connection);
        List<PlayerModel> FindPageByDefaultGroup(string filterString, List<string> codeList, List<string> notCodeList, int start, int limit, DbConnection connection);
        int GetCountByRoot(string filterString, List<string> codeList, List<string> notCodeList, DbConnection connection);
        List<PlayerModel> FindPageByRoot(string filterString, List<string> codeList, List<string> notCodeList, int start, int limit, DbConnection connection);
        int GetCountByGroupIds(List<string> groupIds, string filterString, List<string> codeList, List<string> notCodeList, DbConnection connection);
        List<PlayerModel> FindPageByGroupIds(List<string> groupIds, string filterString, List<string> codeList, List<string> notCodeList, int start, int limit, DbConnection connection);
        List<string> GetChildGroupsByGroupId(string groupId, DbConnection connection);
        /// <summary>
        /// Takes both a single groupId and a groupIds list. Its state is an int, while SetState and
        /// GetPlayersByState use uint.
        /// </summary>
        int GetPlayerCountByGroupIdAndState(string groupId, List<String> groupIds, int state, List<string> codeList, List<string> notCodeList, DbConnection connection);
        int GetPlayerCountByState(int state, List<String> groupIds, DbConnection connection);
        int GetPlayerCountByStateAndPlatform(int state, string platform, List<String> groupIds, DbConnection connection);
        int GetPlayerCountByAttribute(string name, string value, List<string> groupIds, DbConnection connection);
        int GetPlayerNotLoginToday(List<string> groupIds, DbConnection connection);
        /// <summary>
        /// The int days argument is the only difference from GetPlayerNotLoginToday.
        /// </summary>
        int GetPlayerNotLoginManyDays(int days, List<string> groupIds, DbConnection connection);
    }
}
