/*
 * Declares storage and reporting for face log rows. Writes go through a DataTable from
 * NewMemoryTable, which Insert sends on the caller's connection; TableName maps a date to a table
 * name and CreateTable creates a table by name. Reads filter by device ids, a date range and an
 * int age range, with count, full-list and page variants. The Stat group filters by a resource
 * list instead of a type string.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of FaceLogDAO.</summary>
    public interface IFaceLogDAO
    {
        DataTable NewMemoryTable();
        DataTable NewMemoryTable(string name);
        bool Insert(DataTable data, DbConnection connection);
        bool CreateTable(string name, DbConnection connection);
        /// <summary>
        /// TableName takes only a date and no connection, so the name comes from the date alone;
        /// CreateTable then needs the connection to make the table.
        /// </summary>
        string TableName(DateTime date);
        int GetStatisticCount(List<string> deviceIds, string type, DateTime startDate, DateTime endDate, int minAge, int maxAge, DbConnection connection);
        int GetDetailCount(List<string> deviceIds, string type, DateTime startDate, DateTime endDate, int minAge, int maxAge, DbConnection connection);
        /// <summary>
        /// GetStatCount shares the device, resource, date and age parameters of FindStat and
        /// FindStatPage.
        /// </summary>
        int GetStatCount(List<string> deviceIds, List<string> resources, DateTime startDate, DateTime endDate, int minAge, int maxAge, DbConnection connection);
        List<FaceLogStatModel> FindStat(List<string> deviceIds, List<string> resources, DateTime startDate, DateTime endDate, int minAge, int maxAge, DbConnection connection);
        /// <summary>
        /// The page variants add start and limit but return no total, so a caller pairs them with
        /// the matching Get...Count method.
        /// </summary>
        List<FaceLogStatModel> FindStatPage(List<string> deviceIds, List<string> resources, DateTime startDate, DateTime endDate, int minAge, int maxAge, int start, int limit, DbConnection connection);
        List<FaceLogStatisticModel> FindStatistic(List<string> deviceIds, string type, DateTime start, DateTime end, int minAge, int maxAge, DbConnection connection);
        List<FaceLogStatisticModel> FindStatisticPage(List<string> deviceIds, string type, DateTime startDate, DateTime endDate, int minAge, int maxAge, int start, int limit, DbConnection connection);
        List<FaceLogModel> FindDetail(List<string> deviceIds, string type, DateTime startDate, DateTime endDate, int minAge, int maxAge, DbConnection connection);
        List<FaceLogModel> FindDetailPage(List<string> deviceIds, string type, DateTime startDate, DateTime endDate, int minAge, int maxAge, int start, int limit, DbConnection connection);
        int GetAllRecordCount(DbConnection connection);
        /// <summary>
        /// The FaceStat methods take no age range, only device ids and dates, and return lists of
        /// StatModel.
        /// </summary>
        List<StatModel> FaceStatAge(List<string> deviceIds, DateTime startDate, DateTime endDate, DbConnection connection);
        List<StatModel> FaceStatPlayer(List<string> deviceIds, DateTime startDate, DateTime endDate, DbConnection connection);
        List<StatModel> FaceStatTimeGroup(List<string> deviceIds, DateTime startDate, DateTime endDate, DbConnection connection);
    }
}
