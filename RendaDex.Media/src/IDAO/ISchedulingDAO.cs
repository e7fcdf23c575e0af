/*
 * Declares storage for schedulings on a caller-supplied DbConnection. It covers add, delete,
 * modify, listing all, listing for a set of user ids, and finding by id.
 */
using System.Data;
using System.Data.Common;
using System;
using System.Collections.Generic;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Constant;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of SchedulingDAO.</summary>
    public interface ISchedulingDAO
    {
        string Add(SchedulingModel model, DbConnection connection);
        bool Delete(string id, DbConnection connection);
        bool Modify(SchedulingModel model, DbConnection connection);
        List<SchedulingModel> FindAll(DbConnection connection);
        /// <summary>
        /// Takes a list of user ids as its filter.
        /// </summary>
        List<SchedulingModel> FindAllGroup(List<string> userIds, DbConnection connection);
        SchedulingModel FindById(string id, DbConnection connection);
    }
}
