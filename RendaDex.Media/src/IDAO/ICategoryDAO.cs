/*
 * Declares the data access for CategoryModel records, which have string ids. It covers add,
 * modify, a full list, and lookups by id, by type, or by type and user id. Two Delete overloads
 * remove either one id or a list of ids, and Count filters on name and type and returns a long.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using RendaDex.Media.Model.DB;
using System.Data;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of CategoryDAO.</summary>
    public interface ICategoryDAO
    {
        string Add(CategoryModel model, DbConnection connection);
        bool Delete(string id, DbConnection connection);
        List<CategoryModel> List(DbConnection connection);
        bool Modify(CategoryModel model, DbConnection connection);
        long Count(string name, string type, DbConnection connection);
        List<CategoryModel> FindByType(string type, DbConnection connection);
        List<CategoryModel> FindByTypeUserId(string type, string userId, DbConnection connection);
        CategoryModel FindById(string id, DbConnection connection);
        bool Delete(List<string> ids, DbConnection connection);
    }
}
