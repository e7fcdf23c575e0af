/*
 * Declares storage for CurrentWeatherModel entries keyed by a city id. It offers single and batch
 * adds, loading everything, find or delete by one city id or a list of them, a clear and a count.
 * The qualified and unqualified model names in these signatures are the same type from
 * Model.SecondaryDB.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model;
using RendaDex.Media.Model.SecondaryDB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of CurrentWeatherDAO.</summary>
    public interface ICurrentWeatherDAO
    {
        bool Add(Model.SecondaryDB.CurrentWeatherModel model, DbConnection connection);
        List<Model.SecondaryDB.CurrentWeatherModel> LoadAll(DbConnection connection);
        bool DeleteByCityID(string id, DbConnection connection);
        Model.SecondaryDB.CurrentWeatherModel FindByCityId(string id, DbConnection connection);
        bool Clear(DbConnection connection);
        int Count(DbConnection connection);
        bool AddRange(List<CurrentWeatherModel> models, DbConnection connection);
        bool DeleteByCityID(List<string> ids, System.Data.Common.DbConnection connection);
    }
}
