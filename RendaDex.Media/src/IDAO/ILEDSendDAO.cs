/*
 * Declares the data access for LEDSendModel records. They can be added, found by id, by device id,
 * or by a begin time, end time and device id, and deleted by id. UpdateSendState sets a string
 * state, and CheckById and UncheckById each take a user id and a time.
 */
using RendaDex.Media.Model.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of LEDSendDAO.</summary>
    public interface ILEDSendDAO
    {
        string Add(LEDSendModel model, DbConnection connection);
        List<LEDSendModel> FindByDateAndDeviceId(DateTime beginTime, DateTime endTime, string deviceId, DbConnection connection);
        bool UpdateSendState(string id, string sendState, DbConnection connection);
        /// <summary>
        /// Find takes sort, direction and filter strings but no start or limit, so there is no
        /// paging here.
        /// </summary>
        IList<LEDSendModel> Find(string sort, string direction, string filter, DbConnection connection);
        LEDSendModel FindById(string id, DbConnection connection);
        List<LEDSendModel> FindByDeviceId(string deviceId, DbConnection connection);
        bool UncheckById(string id, string userId, DateTime dateTime, DbConnection connection);
        bool CheckById(string id, string userId, DateTime dateTime, DbConnection connection);
        bool DeleteById(string id, DbConnection connection);
    }
}
