/*
 * Declares storage for time parts within time lines, on a caller-supplied DbConnection. It covers
 * listing by time line or user, finding by id, adding, modifying, and deleting by model, id or
 * time line.
 */
using RendaDex.Media.Model.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of TimePartDAO.</summary>
    public interface ITimePartDAO
    {
        List<Model.DB.TimePartModel> FindByTimeLine(string timelineId, DbConnection connection);
        TimePartModel FindByID(string id, DbConnection connection);
        string Add(Model.DB.TimePartModel model, DbConnection connection);
        bool Modify(Model.DB.TimePartModel model, DbConnection connection);
        /// <summary>
        /// Deletion comes in three forms: by model here, by id, and by time line.
        /// </summary>
        bool Delete(Model.DB.TimePartModel model, DbConnection connection);
        bool DeleteById(string id, DbConnection connection);
        bool DeleteByTimeLine(string timeline, DbConnection connection);
        /// <summary>
        /// Looks up by user id rather than by time line.
        /// </summary>
        List<TimePartModel> FindByUser(string userId, DbConnection connection);
    }
}
