/*
 * Declares statistics queries on a caller-supplied DbConnection. It covers hourly and daily
 * roll-ups for a time span, daily and hourly reads per device list and type, and resource
 * statistics with counts and pages. Count and page methods take the same device and date
 * arguments, and the page forms add start and limit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of StatisticDAO.</summary>
    public interface IStatisticDAO
    {
        /// <summary>
        /// Both roll-ups take a start and end DateTime and return an int.
        /// </summary>
        int Statistic_Hour(System.DateTime start, System.DateTime end, DbConnection connection);
        int Statistic_Day(System.DateTime start, System.DateTime end, DbConnection connection);
        int GetFindDayCount(List<string> deviceIds, DateTime start, DateTime end, string type, DbConnection connection);
        List<StatisticsModel> FindDay(List<string> deviceIds, DateTime start, DateTime end, string type, DbConnection connection);
        /// <summary>
        /// The date range is named startDate and endDate here because start and limit are the
        /// paging arguments.
        /// </summary>
        List<StatisticsModel> FindDayPage(List<string> deviceIds, DateTime startDate, DateTime endDate, string type, int start, int limit, DbConnection connection);
        List<StatisticsModel> FindHour(List<string> deviceIds, DateTime start, DateTime end, string type, DbConnection connection);
        /// <summary>
        /// GetStatCount, StatPage and Stat all take both deviceIds and a resources list.
        /// </summary>
        int GetStatCount(List<string> deviceIds, List<string> resources, System.DateTime startDate, System.DateTime endDate, DbConnection connection);
        List<LogStatModel> StatPage(List<string> deviceIds, List<string> resources, DateTime startDate, DateTime endDate, int start, int limit, DbConnection connection);
        List<LogStatModel> Stat(List<string> deviceIds, List<string> resources, System.DateTime startDate, System.DateTime endDate, DbConnection connection);
        /// <summary>
        /// Takes device ids and a date range, but no type or resources.
        /// </summary>
        List<StatModel> StatItemType(List<string> deviceIds, DateTime startDate, System.DateTime endDate, DbConnection connection);
    }
}
