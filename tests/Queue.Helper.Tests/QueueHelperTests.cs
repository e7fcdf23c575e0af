/*
 * Checks that XmlHelper round-trips values and that AppEngineExec's generated loaders work against
 * a local MySQL queue database. RoundTrip serializes and then deserializes, so each assertion
 * compares a value with its copy after a trip through XML. The database tests set the static
 * DBProvider and DBConnStr before their first call, and these stay set for the rest of the
 * process. The zero-date test inserts raw rows and expects each single-row and list loader to
 * throw MySqlConversionException instead of returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Queue.Helper;
using Xunit;

// XmlHelper is the wire format between the client and the engine; the CRUD test runs one
// generated path of AppEngineExec on the queue database that Queue.Helper/sql creates.
public class QueueHelperTests
{
    /// <summary>
    /// The cast hands the serializer an object, the way Exec in the engine tests passes its
    /// arguments. FromOuterXml&lt;T&gt; must then restore T.
    /// </summary>
    static T RoundTrip<T>(T value) => XmlHelper.FromOuterXml<T>(XmlHelper.GetOuterXml((object)value));

    [Fact]
    public void XmlHelperCarriesSearchModelsEntitiesAndNull()
    {
        var sm = new SearchModel<queuewin> { Total = 7 };
        // The characters <, &, > and " must be escaped in the XML and come back unchanged.
        sm.Objs.Add(new queuewin { WinID = "w1", WinNumber = "01", GroupID = 3, TackTicketID = "t<&>\"1" });
        sm.Objs.Add(new queuewin { WinID = "w2", WinNumber = "02", N1 = 2.50m, T1 = new DateTime(2024, 5, 6, 7, 8, 9) });
        var back = RoundTrip(sm);
        Assert.Equal(7, back.Total);
        Assert.Equal(new[] { "w1", "w2" }, back.Objs.ConvertAll(w => w.WinID));
        Assert.Equal(3, back.Objs[0].GroupID);
        Assert.Equal("t<&>\"1", back.Objs[0].TackTicketID);
        // Decimal equality treats 2.50 and 2.5 as equal, so trailing zeros are not checked here.
        Assert.Equal(2.50m, back.Objs[1].N1);
        Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), back.Objs[1].T1);

        // This record tests the edge cases: milliseconds, a negative decimal with four places,
        // spaces and CRLF kept in Remark, and a null string.
        var r = new queuerecord { ID = "r1", Queue = "A001", CreateTime = new DateTime(2024, 1, 2, 3, 4, 5, 678), N2 = -1234.5678m, IsAdd = 1, QueueLevel = 2, Remark = " two\r\nlines ", OpenId = null };
        var rb = RoundTrip(r);
        Assert.Equal(r.GetDescription(), rb.GetDescription());
        // Compared on its own, so the 678 milliseconds must survive the trip.
        Assert.Equal(r.CreateTime, rb.CreateTime);
        Assert.Null(rb.OpenId);

        // A null value round-trips to null of the requested type.
        Assert.Null(RoundTrip<queuerecord>(null));
        // The ends of the byte range, 0 and 255, must survive.
        Assert.Equal(new byte[] { 0, 255, 7 }, RoundTrip(new byte[] { 0, 255, 7 }));
        // A null element and an empty string must stay distinct.
        Assert.Equal(new[] { "a", null, "" }, RoundTrip(new[] { "a", null, "" }));
    }

    [Fact]
    public void InsertThenGetByColumnAndCount()
    {
        AppEngineExec.DBProvider = "mysql";
        AppEngineExec.DBConnStr = "Server=127.0.0.1;Port=3306;Database=queue;Uid=backend;Pwd=backend;CharSet=utf8mb4;";
        // "h" plus 12 hex digits gives a fresh key for each run.
        string id = "h" + Guid.NewGuid().ToString("N").Substring(0, 12);
        Assert.Equal(1, AppEngineExec.Insertqueuewin(new queuewin { WinID = id, WinNumber = id, WinName = "N" + id, TackTicketID = "T" + id }));
        // Both windows share WinName and TackTicketID, so the by-column queries below must return
        // both rows.
        Assert.Equal(1, AppEngineExec.Insertqueuewin(new queuewin { WinID = id + "b", WinNumber = id + "b", WinName = "N" + id, TackTicketID = "T" + id }));
        List<queuewin> wins = AppEngineExec.GetqueuewinsByTackTicketID("T" + id);
        // Sorted ordinally, because the query's row order is not assumed. The shorter id comes
        // before id + "b".
        Assert.Equal(new[] { id, id + "b" }, wins.Select(w => w.WinID).OrderBy(w => w, StringComparer.Ordinal));
        Assert.All(wins, w => Assert.Equal("N" + id, w.WinName));
        // The count comes back as a decimal, 2m.
        Assert.Equal(2m, AppEngineExec.CountqueuewinsByWinName("N" + id));
        // A name with no rows counts 0.
        Assert.Equal(0m, AppEngineExec.CountqueuewinsByWinName("N" + id + "x"));
    }

    [Fact]
    public void LoadByIdThrowsOnAnUnreadableDateInsteadOfAHalfFilledRecord()
    {
        AppEngineExec.DBProvider = "mysql";
        AppEngineExec.DBConnStr = "Server=127.0.0.1;Port=3306;Database=queue;Uid=backend;Pwd=backend;CharSet=utf8mb4;";
        string id = "z" + Guid.NewGuid().ToString("N").Substring(0, 12);
        using (var c = new MySql.Data.MySqlClient.MySqlConnection(AppEngineExec.DBConnStr))
        {
            c.Open();
            // A zero date, which MySQL stores for an invalid date outside strict mode, cannot become a DateTime.
            var cmd = new MySql.Data.MySqlClient.MySqlCommand("INSERT INTO queueyyinfo (YYID, UserId, Name, CreateTime) VALUES (?id, ?id, 'Ann', '0000-00-00 00:00:00');"
                + "INSERT INTO queue_wx_templatenewssend (id, msgid, create_time) VALUES (?id, 'm1', '0000-00-00 00:00:00');"
                + "INSERT INTO queueservertype (TypeID, GroupID, T1) VALUES (?id, ?id, '0000-00-00 00:00:00');"
                + "INSERT INTO queueconfig (ID, T1) VALUES (?id, '0000-00-00 00:00:00');"
                + "INSERT INTO queueattendance (KQID, Remark, InWorkTime) VALUES (?id, ?id, '0000-00-00 00:00:00');"
                + "INSERT INTO queueevaluation (ID, T1) VALUES (?id, '0000-00-00 00:00:00')", c);
            // A single parameter feeds the ?id placeholder of all six statements in one command.
            cmd.Parameters.AddWithValue("id", id);
            cmd.ExecuteNonQuery();
        }
        try
        {
            // Each line covers one generated path, by key (TryGet...By) or by column (Get...sBy).
            // Every one must throw on the zero date.
            Assert.ThrowsAny<MySql.Data.Types.MySqlConversionException>(() => AppEngineExec.TryGetqueueyyinfoByYYID(id));
            Assert.ThrowsAny<MySql.Data.Types.MySqlConversionException>(() => AppEngineExec.TryGetqueue_wx_templatenewssendByid(id));
            Assert.ThrowsAny<MySql.Data.Types.MySqlConversionException>(() => AppEngineExec.GetqueueyyinfosByUserId(id));
            Assert.ThrowsAny<MySql.Data.Types.MySqlConversionException>(() => AppEngineExec.Getqueue_wx_templatenewssendsBymsgid("m1"));
            Assert.ThrowsAny<MySql.Data.Types.MySqlConversionException>(() => AppEngineExec.GetqueueservertypesByGroupID(id));
            Assert.ThrowsAny<MySql.Data.Types.MySqlConversionException>(() => AppEngineExec.TryGetqueueconfigByID(id));
            Assert.ThrowsAny<MySql.Data.Types.MySqlConversionException>(() => AppEngineExec.GetqueueattendancesByRemark(id));
            Assert.ThrowsAny<MySql.Data.Types.MySqlConversionException>(() => AppEngineExec.TryGetqueueevaluationByID(id));
        }
        finally
        {
            // These tables are loaded whole elsewhere, so the unreadable rows must not stay.
            using (var c = new MySql.Data.MySqlClient.MySqlConnection(AppEngineExec.DBConnStr))
            {
                c.Open();
                var cmd = new MySql.Data.MySqlClient.MySqlCommand("DELETE FROM queueservertype WHERE TypeID=?id; DELETE FROM queueconfig WHERE ID=?id;"
                    + "DELETE FROM queueattendance WHERE KQID=?id; DELETE FROM queueevaluation WHERE ID=?id", c);
                cmd.Parameters.AddWithValue("id", id);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
