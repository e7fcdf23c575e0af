/*
 * Declares storage for queue entries held in SecondaryDB models, on a caller-supplied
 * DbConnection. It covers add, find, delete, filtered paging, unsent entries per device,
 * send-state and business-count updates, and reads by index range.
 */
using System;
using System.Collections.Generic;
using RendaDex.Media.Model.SecondaryDB;
using System.Data.Common;
using System.Data;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of QueueDAO.</summary>
    public interface IQueueDAO
    {
        QueueModel FindByID(string id, DbConnection connection);
        string Add(QueueModel model, DbConnection connection);
        bool Delete(string id, DbConnection connection);
        IList<QueueModel> PageFind(int start, int limit, string sort, string direction, string filter, DbConnection connection);
        IList<QueueModel> FindUnSend(string deviceId, DbConnection connection);
        /// <summary>
        /// Takes only ids, while UpdateSendState and UpdateBusinessCount take full models.
        /// </summary>
        bool SetSendState(List<string> ids, DbConnection connection);
        bool UpdateSendState(List<QueueModel> modes, DbConnection connection);
        bool UpdateBusinessCount(List<QueueModel> modes, DbConnection connection);
        /// <summary>
        /// Takes a startIndex and a lastIndex, not the start and limit that PageFind uses.
        /// </summary>
        List<QueueModel> GetQueueData(int startIndex, int lastIndex, DbConnection connection);
    }
}
