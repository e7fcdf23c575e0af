/*
 * Declares the data access for AdListModel records, with add, modify, delete and finders by id,
 * name, user id or everything. A stored modify time can be read and written by id. Every method
 * works on a DbConnection the caller passes in, so opening it, closing it and any transaction stay
 * with the caller.
 */
using System;
using System.Collections.Generic;
using RendaDex.Media.Model.DB;
using System.Data.Common;
using System.Data;
using RendaDex.Media.Constant;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of AdListDAO.</summary>
    public interface IAdListDAO
    {
        string Add(AdListModel model, System.Data.Common.DbConnection connection);
        bool Delete(string id, System.Data.Common.DbConnection connection);
        bool Modify(AdListModel model, DbConnection connection);
        List<AdListModel> FindAll(DbConnection connection);
        AdListModel FindById(String id, DbConnection connection);
        List<AdListModel> FindByName(String name, DbConnection connection);
        DateTime FindAdModifyTime(string id, DbConnection connection);
        bool SetAdModifyTime(string id, DateTime adModifyTime, DbConnection connection);
        List<AdListModel> FindByUserId(string userId, DbConnection connection);
    }
}
