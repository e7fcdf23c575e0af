/*
 * Calls AppEngineExec's static services directly against the MySQL queue database. Rows are seeded
 * and checked with plain ADO.NET on a separate connection. The static constructor points
 * AppEngineExec at that same database before any test runs. Type seeds a service type and His
 * seeds a called history record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Queue.Helper;
using Xunit;

// Runs AppEngineExec, as the Queue Engine does, on the queue database that Queue.Helper/sql
// creates (.ci/db.sh). Every row has fresh ids; assertions look at those rows only.
public class QueueDatabaseTests
{
    const string ConnStr = "Server=127.0.0.1;Port=3306;Database=queue;Uid=backend;Pwd=backend;CharSet=utf8mb4;";

    static QueueDatabaseTests()
    {
        AppEngineExec.DBProvider = "mysql";
        AppEngineExec.DBConnStr = ConnStr;
    }

    /// <summary>
    /// Yields "t" plus 12 hex digits, 13 characters in all; callers cut substrings of it to make
    /// prefixes and queue names.
    /// </summary>
    static string Id() => "t" + Guid.NewGuid().ToString("N").Substring(0, 12);

    static object Sql(string sql, params object[] args)
    {
        using (var c = new MySqlConnection(ConnStr))
        {
            c.Open();
            var cmd = new MySqlCommand(sql, c);
            // Arguments bind in order to @p0, @p1 and so on; ExecuteScalar returns the first
            // column of the first row, and MySQL COUNT(*) comes back as a long, hence 1L and 2L
            // below.
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i]);
            return cmd.ExecuteScalar();
        }
    }

    /// <summary>
    /// Numbers run from 001 to 999 after the prefix, and each of the fourteen morning and afternoon
    /// limits is 50.
    /// </summary>
    static void Type(string typeId, string prefix) =>
        Sql("INSERT INTO queueservertype (TypeID, TypeName, CallPrev, CallNumS, CallNumE, MonMorningCount, MonAfternoonCount, TueMorningCount," +
            " TueAfternoonCount, WedMorningCount, WedAfternoonCount, ThuMorningCount, ThuAfternoonCount, FriMorningCount, FriAfternoonCount," +
            " SatMorningCount, SatAfternoonCount, SunMorningCount, SunAfternoonCount) VALUES (@p0, @p1, @p2, '001', '999'" +
            string.Concat(Enumerable.Repeat(", 50", 14)) + ")", typeId, "N" + typeId, prefix);

    static void His(string id, string queue, string typeId, string winId, DateTime created, int processed) =>
        Sql("INSERT INTO queuerecordhis (ID, Queue, WinID, TypeID, TypeName, CreateTime, IsCall, IsProcessed) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 1, @p6)",
            id, queue, winId, typeId, "N" + typeId, created, processed);

    [Fact]
    public void TakeTicketWritesNumberedRecordsThatOutliveTheUncommittedTransaction()
    {
        // For an id tabcdef…, the prefix is Pabcde, so the two tickets are numbered Pabcde001 and
        // Pabcde002.
        string typeId = Id(), prefix = "P" + typeId.Substring(1, 5);
        Type(typeId, prefix);
        var first = AppEngineExec.QueueRecordService_TakeTicket(typeId, "", "Ann", "", "123");
        var second = AppEngineExec.QueueRecordService_TakeTicket(typeId, "", "Bob", "", "456");
        Assert.Equal(prefix + "001", Sql("SELECT Queue FROM queuerecord WHERE ID = @p0", first.ID));
        Assert.Equal(prefix + "002", Sql("SELECT Queue FROM queuerecord WHERE ID = @p0 AND TypeID = @p1", second.ID, typeId));
        // A type id with no queueservertype row raises a plain Exception.
        Assert.Throws<Exception>(() => AppEngineExec.QueueRecordService_TakeTicket(Id(), "", "", "", ""));
    }

    [Fact]
    public void TransferPutsTheTicketUnderTheNewWindowOrServiceType()
    {
        string winId = Id(), winNumber = "W" + winId.Substring(1, 6), hisId = Id(), typeId = Id(), queue = "X" + hisId.Substring(1, 5);
        Sql("INSERT INTO queuewin (WinID, WinNumber, WinName) VALUES (@p0, @p1, 'w')", winId, winNumber);
        Type(typeId, "Y");
        His(hisId, queue, "other", "", DateTime.Now, 1);

        // Mode 1 targets a window number and mode 2 a service type id; each success writes a new
        // queuerecord carrying the original Queue.
        Assert.Contains("\"Success\":\"True\"", AppEngineExec.QueueRecordService_Transfer(hisId, 1, winNumber));
        Assert.Equal(queue, Sql("SELECT Queue FROM queuerecord WHERE WinNumber = @p0 AND IsCall = 0", winNumber));
        Assert.Contains("\"Success\":\"True\"", AppEngineExec.QueueRecordService_Transfer(hisId, 2, typeId));
        Assert.Equal(queue, Sql("SELECT Queue FROM queuerecord WHERE TypeID = @p0 AND TypeName = @p1", typeId, "N" + typeId));

        // An unknown window and an unknown history id both report False and write nothing, so
        // exactly two records carry the queue.
        Assert.Contains("\"Success\":\"False\"", AppEngineExec.QueueRecordService_Transfer(hisId, 1, "no" + winNumber));
        Assert.Contains("\"Success\":\"False\"", AppEngineExec.QueueRecordService_Transfer(Id(), 1, winNumber));
        Assert.Equal(2L, Sql("SELECT COUNT(*) FROM queuerecord WHERE Queue = @p0", queue));
    }

    [Fact]
    public void StatisticsAndMonitorCountTheTicketsOfTheRange()
    {
        string typeId = Id(), winId = Id();
        var day = new DateTime(2031, 3, 4, 9, 0, 0);
        His(Id(), "S1", typeId, winId, day, 1);
        His(Id(), "S2", typeId, winId, day.AddHours(1), 0);
        His(Id(), "S3", typeId, winId, day.AddDays(1), 1);
        His(Id(), "S4", typeId, winId, day.AddDays(40), 1);
        Sql("INSERT INTO queuerecord (ID, Queue, TypeID, TypeName, CreateTime) VALUES (@p0, 'S5', @p1, @p2, @p3)", Id(), typeId, "N" + typeId, day.AddHours(2));

        // The range covers the first two days. S1, S2 and the waiting S5 make 3 on day one, and S3
        // makes 1 on day two. S4, forty days on, falls outside. Waiting records count as well as
        // history.
        var days = AppEngineExec.StatisticsService_ServerDay(day.Date, day.AddDays(2), new List<string> { typeId });
        Assert.Equal(new[] { "2031-03-04:3", "2031-03-05:1" }, days.Select(d => d.Title + ":" + d.Count));
        Assert.All(days, d => Assert.Equal("N" + typeId, d.TypeName));

        // Only processed history in range counts: S1 and S3 give 2, while S2 is unprocessed and S4
        // is out of range.
        var processed = AppEngineExec.MonitorService_Type_ProcessCount(day.Date, day.AddDays(2)).Single(m => m.Title == "N" + typeId);
        Assert.Equal(2d, processed.Value);
    }

    [Fact]
    public void ArchiveMovesTransferRecordsOlderThanThirtyDaysToTheBakTable()
    {
        string oldId = Id(), newId = Id();
        Sql("INSERT INTO queuetransferrecord (ID, RecordType, CreatedTime) VALUES (@p0, 1, @p1), (@p2, 1, @p3)",
            oldId, DateTime.Now.AddDays(-40), newId, DateTime.Now);
        // The 40-day-old record is copied to queuetransferrecord_bak and deleted from the live
        // table, while today's record stays.
        AppEngineExec.QueueTransferRecordService_BackTransferRecord();
        Assert.Equal(1L, Sql("SELECT COUNT(*) FROM queuetransferrecord_bak WHERE ID = @p0", oldId));
        Assert.Equal(0L, Sql("SELECT COUNT(*) FROM queuetransferrecord WHERE ID = @p0", oldId));
        Assert.Equal(1L, Sql("SELECT COUNT(*) FROM queuetransferrecord WHERE ID = @p0", newId));
    }
}
