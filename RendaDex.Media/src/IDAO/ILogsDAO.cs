/*
 * Declares storage and queries for log rows. A DataTable from NewMemoryTable is sent by Insert,
 * and TableName with CreateTable map a date to a named table. Reads filter by device ids, a type
 * string and a date range, and FindHardwareInfo returns string pairs for device ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of LogsDAO.</summary>
    public interface ILogsDAO
    {
        DataTable NewMemoryTable();
        DataTable NewMemoryTable(string name);
        bool Insert(DataTable data, DbConnection connection);
        List<Tuple<string, string>> FindHardwareInfo(List<string> deviceIds, DbConnection connection);
        bool CreateTable(string name, DbConnection connection);
        string TableName(DateTime date);
        int GetCount(List<string> deviceIds,string type, DateTime startDate, DateTime endDate, DbConnection connection);
        List<LogModel> Find(List<string> deviceIds, string type, DateTime start, DateTime end, DbConnection connection);
        /// <summary>
        /// FindPage takes a start index and a limit size, and it returns the total for the whole
        /// match through the out totalCount.
        /// </summary>
        List<LogModel> FindPage(List<string> deviceIds, string type, DateTime beginDate, DateTime endDate,int startIndex,int limitSize,out int totalCount,DbConnection connection);
        int GetAllRecordCount(DbConnection connection);
    }
}
