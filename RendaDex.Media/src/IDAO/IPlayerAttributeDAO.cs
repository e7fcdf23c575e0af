/*
 * Declares the storage operations for player attribute records, reached by player id, by device id
 * plus attribute name, or by player id plus attribute name. Every member takes a DbConnection from
 * the caller, so the connection's lifetime belongs to the caller and not to this contract.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of PlayerAttributeDAO.</summary>
    public interface IPlayerAttributeDAO
    {
        /// <summary>
        /// The PlayerModel parameter is optional and defaults to null, so a caller holding only a
        /// player id can leave it out.
        /// </summary>
        List<PlayerAttributeModel> FindListByPlayerId(string playerId, DbConnection connection, PlayerModel player = null);
        /// <summary>
        /// Chosen over the other overload when a bool needRemark is passed as the second argument.
        /// </summary>
        List<PlayerAttributeModel> FindListByPlayerId(string playerId, bool needRemark, DbConnection connection);
        bool Modify(PlayerAttributeModel model, DbConnection connection);
        string Add(PlayerAttributeModel model, DbConnection connection);
        bool DeleteByPlayerId(string playerId, DbConnection connection);
        bool DeleteById(string id, DbConnection connection);
        PlayerAttributeModel FindByDeviceIdAndName(string deviceId, string name, DbConnection connection);
        PlayerAttributeModel FindByPlayerIdAndName(string playerId, string name, DbConnection connection);
        bool DeleteByDeviceIdAndName(string deviceId, string name, DbConnection connection);
        bool DeleteByPlayerIdAndName(string playerId, string name, DbConnection connection);
        /// <summary>
        /// Takes keys and values as two separate arrays for one device id, and reports the whole
        /// set with a single bool.
        /// </summary>
        bool UpdateAttributes(string deviceId, string[] keys, string[] values, DbConnection connection);
        List<string> FindSwitchTimes(string deviceid, DbConnection connection);
    }
}
