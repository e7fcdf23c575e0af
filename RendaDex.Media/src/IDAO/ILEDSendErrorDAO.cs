/*
 * Declares the data access for LedSendErrorModel records: add, a full list, a list for one date,
 * and delete by id, each on the caller's connection.
 */
using RendaDex.Media.Model.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of LEDSendErrorDAO.</summary>
    public interface ILEDSendErrorDAO
    {
        string Add(LedSendErrorModel model, DbConnection connection);
        IList<LedSendErrorModel> FindByDate(DateTime date, DbConnection connection);
        IList<LedSendErrorModel> Find(DbConnection connection);
        bool DeleteById(string id, DbConnection connection);
    }
}
