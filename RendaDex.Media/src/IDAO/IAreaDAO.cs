/*
 * Declares the operations on AreaModel entries from Model.SecondaryDB: building single entries and
 * trees, clearing and counting, and lookups by a list of ids or by a should-collect flag.
 * SetCollect applies one bool value to a whole id list, while SaveCollect takes only the list of
 * collected ids.
 */
using System;
using System.Collections.Generic;
using RendaDex.Media.Model.SecondaryDB;
using System.Data.Common;
using System.Data;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of AreaDAO.</summary>
    public interface IAreaDAO
    {
        bool Build(AreaModel model, DbConnection connection);
        List<AreaModel> BuildCollectTree(DbConnection connection);
        List<AreaModel> BuildTree(DbConnection connection);
        bool Clear(DbConnection connection);
        int Count(DbConnection connection);
        List<AreaModel> FindById(List<string> ids, DbConnection connection);
        List<AreaModel> FindByShouldCollect(Boolean shouldCollect, DbConnection connection);
        bool SaveCollect(List<string> collectedIds, DbConnection connection);
        bool SetCollect(List<string> ids, bool value, DbConnection connection);
    }
}
