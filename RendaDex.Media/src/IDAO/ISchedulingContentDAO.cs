/*
 * Declares storage for scheduling content rows on a caller-supplied DbConnection. Rows can be
 * added, modified, deleted by id list or by scheduling id, and listed in full or by scheduling id.
 */
using System;
using System.Collections.Generic;
using RendaDex.Media.Model.DB;
using System.Data.Common;
using System.Data;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of SchedulingContentDAO.</summary>
    public interface ISchedulingContentDAO
    {
        string Add(SchedulingContentModel model, DbConnection connection);
        /// <summary>
        /// Takes a list of ids and returns one bool for the whole batch.
        /// </summary>
        bool Delete(List<string> ids, DbConnection connection);
        bool DeleteBySchedulingId(string schedulingId, DbConnection connection);
        bool Modify(SchedulingContentModel model, DbConnection connection);
        List<SchedulingContentModel> FindAll( DbConnection connection);
        List<SchedulingContentModel> FindBySchedulingId(string schedulingId, DbConnection connection);
    }
}
