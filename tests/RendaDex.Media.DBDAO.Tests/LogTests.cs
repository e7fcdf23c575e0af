using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RendaDex.DBUtility;
using Xunit;

namespace RendaDex.Media.DBDAO.Tests
{
    /// <summary>
    /// Exercises the day-split play-log tables, the daily and hourly statistics built from them,
    /// and the face-log tables and their reports. Rows are built in a DataTable from NewMemoryTable
    /// and written in one Insert. Counts, pages and statistics are then read back for a single
    /// device id made for the test. The day is random so its tables start empty. At the end the
    /// play table is dropped and only this test's face rows are deleted.
    /// </summary>
    public class LogTests : DaoTest
    {
        [Fact]
        public void DayTablesPagedPlayLogDailyAndHourlyStatisticsAndFaceLogs()
        {
            // A day of its own in the past, so the day table is new and can be dropped afterwards.
            DateTime day = new DateTime(1990, 1, 1).AddDays(new Random().Next(7000));
            var did = new List<string> { NewId("D") };
            var logs = new LogsDAO();
            string table = logs.TableName(day);
            // Before the day's table exists, the count is 0 rather than an error.
            Assert.Equal(0, logs.GetCount(did, "", day, day.AddDays(1), c));
            Assert.True(logs.CreateTable(table, c));
            DataTable rows = logs.NewMemoryTable(table);
            // Each string splits into time, type, url and length. The video rows at 10:05 and
            // 10:15 give 2 plays totalling 60.
            foreach (var r in new[] { "10:05 video a.mp4 30", "10:15 video a.mp4 30", "11:00 image b.jpg 5" }.Select(s => s.Split(' ')))
                rows.Rows.Add(did[0], day + TimeSpan.Parse(r[0]), "play", r[1], r[2], int.Parse(r[3]), "");
            Assert.True(logs.Insert(rows, c));
            // "VIDEO" matches the stored "video", so the type filter ignores case.
            Assert.Equal(2, logs.GetCount(did, "VIDEO", day, day.AddDays(1), c));
            int total;
            // The first page holds 2 of the 3 rows, newest first: 11:00 b.jpg, then 10:15 a.mp4.
            var page = logs.FindPage(did, "", day, day.AddDays(1), 0, 2, out total, c);
            Assert.Equal(3, total);
            Assert.Equal(new[] { "b.jpg", "a.mp4" }, page.Select(l => l.Url));
            // A count over two days takes both day tables.
            string next = logs.TableName(day.AddDays(1));
            Assert.True(logs.CreateTable(next, c));
            DataTable nextRows = logs.NewMemoryTable(next);
            nextRows.Rows.Add(did[0], day.AddDays(1).AddHours(9), "play", "video", "c.mp4", 30, "");
            Assert.True(logs.Insert(nextRows, c));
            // The range runs to 12:00 of the next day, so it spans both tables: 2 rows plus 1 row
            // makes 3.
            Assert.Equal(3, logs.GetCount(did, "video", day, day.AddDays(1).AddHours(12), c));
            DbHelper.ExecuteNonQuery(c, CommandType.Text, "drop table " + next);

            var statistics = new StatisticDAO();
            // Two, matching the video and image groups read back below.
            Assert.Equal(2, statistics.Statistic_Day(day, day.AddDays(1).AddSeconds(-1), c));
            var video = statistics.FindDay(did, day, day, "video", c).Single();
            Assert.Equal(new long[] { 60, 2 }, new[] { video.Len, video.Times });
            Assert.Equal(1, statistics.GetFindDayCount(did, day, day, "image", c));
            // Two hours have rows: 10:00 with two videos and 11:00 with one image.
            Assert.Equal(2, statistics.Statistic_Hour(day, day.AddDays(1).AddSeconds(-1), c));
            Assert.EndsWith(" 10时", statistics.FindHour(did, day, day, "video", c).Single().LogDate);

            var faces = new FaceLogDAO();
            string faceTable = faces.TableName(day);
            Assert.True(faces.CreateTable(faceTable, c));
            DataTable faceRows = faces.NewMemoryTable(faceTable);
            // Fields are gender, age and a third value. The two "b2" rows count once, so Total is
            // 2 of 3 rows: one of gender 1 (ManCount) and one of gender 0 (WomanCount).
            foreach (var r in new[] { "1 25 b1", "0 50 b2", "0 50 b2" }.Select(s => s.Split(' ')))
                faceRows.Rows.Add(NewId(), did[0], day.AddHours(9), "face", "video", "a.mp4", "", int.Parse(r[0]), r[1], r[2]);
            Assert.True(faces.Insert(faceRows, c));
            var seen = faces.FindStatistic(did, "", day, day.AddDays(1), 0, 100, c).Single();
            Assert.Equal(new[] { 2, 1, 1 }, new[] { seen.Total, seen.ManCount, seen.WomanCount });
            // Age 25 falls in "18-30" and age 50 in "46-60".
            Assert.Equal(new[] { "18-30", "46-60" }, faces.FaceStatAge(did, day, day.AddDays(1), c).Select(s => s.Type).OrderBy(t => t));
            // A device id with an apostrophe is counted like any other.
            string odd = "O'" + NewId("D");
            faceRows.Clear();
            faceRows.Rows.Add(NewId(), odd, day.AddHours(9), "face", "video", "a.mp4", "", 1, "25", "b3");
            Assert.True(faces.Insert(faceRows, c));
            Assert.Equal(1, faces.FaceStatAge(new List<string> { odd }, day, day.AddDays(1), c).Single().Count1);
            Assert.Equal(1, faces.FaceStatPlayer(new List<string> { odd }, day, day.AddDays(1), c).Single().Count1);
            Assert.Equal(1, faces.FaceStatTimeGroup(new List<string> { odd }, day, day.AddDays(1), c).Single().Count1);
            // A face whose gender is not known reads as -1 in the detail lists.
            faceRows.Clear();
            // Gender is DBNull for this row.
            faceRows.Rows.Add(NewId(), odd, day.AddHours(10), "face", "video", "a.mp4", "", DBNull.Value, "25", "b4");
            Assert.True(faces.Insert(faceRows, c));
            // Newest first: the 10:00 row with unknown gender, then the 9:00 row with gender 1.
            Assert.Equal(new[] { -1, 1 }, faces.FindDetail(new List<string> { odd }, "", day, day.AddDays(1), 0, 100, c).Select(f => f.Gender));
            // Page 0 of size 1 holds only the newest row.
            Assert.Equal(new[] { -1 }, faces.FindDetailPage(new List<string> { odd }, "", day, day.AddDays(1), 0, 100, 0, 1, c).Select(f => f.Gender));

            DbHelper.ExecuteNonQuery(c, CommandType.Text, "drop table " + table);
            DbHelper.ExecuteNonQuery(c, CommandType.Text, "delete from " + faceTable + " where deviceId=?d", DbHelper.MakeInParameter("@d", DbType.String, 64, did[0]));
            // The apostrophe id goes in as a parameter, like the other id.
            DbHelper.ExecuteNonQuery(c, CommandType.Text, "delete from " + faceTable + " where deviceId=?d", DbHelper.MakeInParameter("@d", DbType.String, 64, odd));
        }
    }
}
