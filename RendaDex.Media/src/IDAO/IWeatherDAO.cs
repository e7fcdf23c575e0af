/*
 * Declares data access for weather records: adding one record or a list of lists, clearing all,
 * counting, deleting by one or many city ids, and loading by city id or in full.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model.SecondaryDB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of WeatherDAO.</summary>
    public interface IWeatherDAO
    {
        bool Add(WeatherModel model, DbConnection connection);
        bool AddRange(List<List<WeatherModel>> lstModels, DbConnection connection);
        bool Clear(DbConnection connection);
        int Count(DbConnection connection);
        bool DeleteByCityId(string id, DbConnection connection);
        bool DeleteByCityId(List<string> ids, DbConnection connection);
        List<WeatherModel> FindByCityId(string id, DbConnection connection);
        List<WeatherModel> LoadAll(DbConnection connection);
    }
}
