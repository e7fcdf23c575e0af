/*
 * Contract for ad data access in which the caller supplies the DbConnection for every call. It
 * covers adding, changing and deleting single ads, bulk check, uncheck, resubmit and delete over
 * ID lists, and ad state. It also handles links between ads and players, and finds the ads to play
 * on a device within a date window.
 */
using System;
using System.Collections.Generic;
using RendaDex.Media.Model.DB;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of AdDAO.</summary>
    public interface IAdDAO
    {
        List<AdModel> FindByAdListId(string adListId,DbConnection connection);
        string Add(AdModel model, DbConnection connection);
        bool Delete(string id, DbConnection connection);
        bool Modify(AdModel model, DbConnection connection);
        /// <summary>
        /// Bulk methods take a list of IDs, plus the acting user ID and a time for check, uncheck
        /// and resubmit, and return an int.
        /// </summary>
        int CheckByIDSet(List<string> idSet, string userID, DateTime dateTime,DbConnection connection);
        int UnCheckByIDSet(System.Collections.Generic.List<string> idSet, string userID, DateTime dateTime,DbConnection connection);
        int ResubmitIDSet(System.Collections.Generic.List<string> idSet, string userID, DateTime dateTime, DbConnection connection);
        int DeleteByIDSet(System.Collections.Generic.List<string> idSet, DbConnection connection);
        bool RemoveFromPlayer(string adId, string playerId, DbConnection connection);
        bool CleanPlayers(string adId, DbConnection connection);
        bool CleanPlayersByAdListId(string adListId, DbConnection connection);
        List<String> FindPlayerIds(string adListId, DbConnection connection);
        bool SetState(string id, string state, DbConnection connection);
        bool DeleteByAdListId(string adListId, DbConnection connection);
        List<AdModel> FindAdToPlay(string adListId, string deviceId, DateTime beginDate, DateTime endDate, DbConnection connection);
        List<string> FindDeviceIds(List<string> adIds, DbConnection connection);
        List<AdModel> findByIds(List<string> adIds, DbConnection connection);
    }
}
