/*
 * Declares the queries behind evaluation statistics, each scoped to a list of group ids. The
 * detail, business and staff queries share one filter set: a date range plus business type, staff
 * and window strings. They report the matching total through an out int, while
 * FindSearchBusinessType and FindSearchStaff take only the group ids.
 */
using RendaDex.Media.Model.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of EvaluateStatisticDAO.</summary>
    public interface IEvaluateStatisticDAO
    {
        /// <summary>
        /// Start, limit, sort and dir select one page of rows. The out totalCount gives the caller
        /// the size of the whole matching set beyond that page.
        /// </summary>
        List<DetailSearchModel> DetailSearch(List<string> groupIds, DateTime beginDate, DateTime endDate, string businessType, string staff, string window, int start, int limit, string sort, string dir, out int totalCount, DbConnection connection);
        List<BusinessStatisticModel> BusinessStatistic(List<string> groupIds, DateTime beginDate, DateTime endDate, string businessType, string staff, string window, int start, int limit, string sort, string dir, out int totalCount, DbConnection connection);
        /// <summary>
        /// The chart variants drop start, limit, sort and dir but keep the out totalCount.
        /// </summary>
        List<BusinessStatisticModel> FindBusinessChart(List<string> groupIds, DateTime beginDate, DateTime endDate, string businessType, string staff, string window, out int totalCount, DbConnection connection);
        List<StaffStatisticModel> FindStaff(List<string> groupIds, DateTime beginDate, DateTime endDate, string businessType, string staff, string window, int start, int limit, string sort, string dir, out int totalCount, DbConnection connection);
        List<StaffStatisticModel> FindStaffChart(List<string> groupIds, DateTime beginDate, DateTime endDate, string businessType, string staff, string window, out int totalCount, DbConnection connection);
        List<BusinessTypeModel> FindSearchBusinessType(List<string> groupIds, DbConnection connection);
        List<StaffModel> FindSearchStaff(List<string> groupIds, DbConnection connection);
    }
}
