/*
 * Declares storage for per-device player passwords. A password can be created, read by device id
 * or by a set of device ids, and enabled, and results can be paged by group and filter text,
 * always on a caller-supplied DbConnection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of PlayerPasswordDAO.</summary>
    public interface IPlayerPasswordDAO
    {
        string CreatePassword(string deviceId, string password, DbConnection connection);
        PlayerPasswordModel FindByDeviceID(string deviceId, DbConnection connection);
        /// <summary>
        /// Find and Find4Player take the same device id list but return different types,
        /// PlayerPasswordModel and PlayerPasswordResult.
        /// </summary>
        List<PlayerPasswordModel> Find(List<string> deviceIdSet, DbConnection connection);
        List<PlayerPasswordResult> Find4Player(List<string> deviceIdSet, DbConnection connection);
        void EnablePassword(string deviceId, DbConnection connection);
        /// <summary>
        /// GetPasswordCount and FindPasswordPage share groupId and filterString, and the page
        /// method adds start and limit.
        /// </summary>
        int GetPasswordCount(string groupId, string filterString, DbConnection connection);
        List<PlayerPasswordResult> FindPasswordPage(string groupId, string filterString, int start, int limit, DbConnection connection);
    }
}
