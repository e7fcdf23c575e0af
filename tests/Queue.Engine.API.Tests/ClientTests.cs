/*
 * Tests the engine service end to end through its WCF client. EngineHost starts the engine once
 * for the test class, and each test opens its own AppEngineWCF. Rows get GUID keys, so tests do
 * not see each other's data. The helpers create service types and windows, move a called ticket to
 * history, and run a generic insert, read, count, search, save and delete check on any table whose
 * client methods follow the names Maintain builds. The tests then cover ticket taking, serving,
 * transfer, attendance, reservations, statistics and scrolling messages.
 */
using Queue.Engine;
using Queue.Engine.API;
using Queue.Helper;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

// Starts the real engine host (SvcManager, settings from App.config) once; every call goes through AppEngineWCF.
public class EngineHost : IDisposable
{
    public EngineHost() { SvcManager.Start(); }
    public void Dispose() { SvcManager.Stop(); }
}

public class ClientTests : IClassFixture<EngineHost>
{
    /// <summary>
    /// The service address comes from the AppEngine setting; each test's using block disposes the
    /// client.
    /// </summary>
    static AppEngineWCF AE() { return new AppEngineWCF(ConfigurationManager.AppSettings["AppEngine"]); }
    static string Id() { return Guid.NewGuid().ToString("N"); }

    static queueservertype NewType(AppEngineWCF ae, int limit)
    {
        // Only the GUID's letter digits are kept and the first four are uppercased, giving a
        // prefix such as QBEAF; numbers then run from 001 to 999.
        string prefix = "Q" + new string(Id().Where(char.IsLetter).Take(4).ToArray()).ToUpper();
        var t = new queueservertype { TypeID = Id(), TypeName = "api", CallPrev = prefix, CallNumS = "001", CallNumE = "999" };
        // Every half-day limit property is set by reflection, so limit caps the tickets of each
        // morning or afternoon, as TakesTickets checks with 2.
        foreach (var p in typeof(queueservertype).GetProperties().Where(p => p.Name.EndsWith("MorningCount") || p.Name.EndsWith("AfternoonCount")))
            p.SetValue(t, limit);
        ae.Insertqueueservertype(t);
        return t;
    }

    static queuewin NewWin(AppEngineWCF ae, params queueservertype[] types)
    {
        var w = new queuewin { WinID = Id(), WinNumber = "W" + Id().Substring(0, 8), WinName = "api" };
        ae.Insertqueuewin(w);
        // Binding the window to a type is what puts that type's tickets into the window's waiting
        // count and GetTop.
        foreach (var t in types) ae.Insertqueuewin2servertype(new queuewin2servertype { WinID = w.WinID, TypeID = t.TypeID });
        return w;
    }

    // A called ticket leaves queuerecord for queuerecordhis, as TelreBex's DB_Move2His does.
    static queuerecordhis Move2His(AppEngineWCF ae, queuerecord r, queuewin win)
    {
        var h = new queuerecordhis { ID = r.ID, Queue = r.Queue, TypeID = r.TypeID, TypeName = r.TypeName, CreateTime = r.CreateTime, WinID = win.WinID, WinName = win.WinName, IsCall = 1, CallTime = DateTime.Now };
        // The queuerecord row is deleted before the history row is inserted, so the ticket does
        // not sit in both tables at once; it keeps its ID and Queue.
        ae.DeletequeuerecordByID(r.ID);
        ae.Insertqueuerecordhis(h);
        return h;
    }

    static object Call(AppEngineWCF ae, string name, params object[] args)
    {
        // Methods are found by name on AppEngineClient, and Invoke's wrapper exception is
        // unwrapped so Assert.Throws and failures see the service's own exception.
        try { return typeof(AppEngineClient).GetMethod(name).Invoke(ae, args); }
        catch (System.Reflection.TargetInvocationException e) { throw e.InnerException; }
    }

    // Insert, Get/TryGet by key, Get…By column, Count, Search with paging, Save, Delete on one table.
    static void Maintain<T>(AppEngineWCF ae, string key, string col) where T : new()
    {
        // t is the entity name that every method name is built from, as in Insertqueuewin or
        // CountqueuewinsByWinName.
        string t = typeof(T).Name;
        Type ct = typeof(T).GetProperty(col).PropertyType;
        int r = new Random().Next(1000000, 9000000);
        // u is a fresh value of the column's type: the random int, a day far in the future, or a
        // GUID string, and u2 always differs from it. With r = 4200000 and an int column, u is
        // 4200000 and u2 is 4200001. Both are unique, so counts by column see only this row.
        object u = ct == typeof(int) ? r : ct == typeof(DateTime) ? new DateTime(2100, 1, 1).AddDays(r / 10) : (object)Id();
        object u2 = ct == typeof(int) ? r + 1 : ct == typeof(DateTime) ? ((DateTime)u).AddDays(1) : (object)(u + "2");
        var row = new T();
        // A composite key such as WinID_TypeID is split on '_', and each part gets its own
        // 18-character id; the key values are then passed to Get, TryGet, Save and Delete in that
        // order.
        foreach (var k in key.Split('_')) typeof(T).GetProperty(k).SetValue(row, Id().Substring(0, 18));
        typeof(T).GetProperty(col).SetValue(row, u);
        object[] keys = key.Split('_').Select(k => typeof(T).GetProperty(k).GetValue(row)).ToArray();
        Assert.Equal(1, Call(ae, "Insert" + t, row));
        Assert.Equal(u, typeof(T).GetProperty(col).GetValue(Call(ae, "Get" + t + "By" + key, keys)));
        // TryGet with keys that match no row gives null, whereas Get on a missing row throws
        // ExSys, as MaintainsTheTables checks at its end.
        Assert.Null(Call(ae, "TryGet" + t + "By" + key, keys.Select(k => (object)"none").ToArray()));
        Assert.Single((System.Collections.IList)Call(ae, "Get" + t + "sBy" + col, u));
        Assert.Equal(1m, Call(ae, "Count" + t + "sBy" + col, u));
        // The search model is Queue.Helper.Search_ plus the entity name, taken from the entity's
        // assembly; filtering on the first key part with page size 1 must report a total of 1, and
        // Count results are decimal.
        var search = Activator.CreateInstance(typeof(T).Assembly.GetType("Queue.Helper.Search_" + t));
        search.GetType().GetProperty(key.Split('_')[0]).SetValue(search, keys[0]);
        ((SearchPageInfo)search.GetType().GetProperty("Info").GetValue(search)).PageSize = 1;
        dynamic found = Call(ae, "Search" + t, search);
        Assert.Equal(1, (int)found.Total);
        typeof(T).GetProperty(col).SetValue(row, u2);
        Assert.Equal(1, Call(ae, "Save" + t + "By" + key, row));
        Assert.Equal(1m, Call(ae, "Count" + t + "sBy" + col, u2));
        Assert.Equal(1, Call(ae, "Delete" + t + "By" + key, keys));
        Assert.Equal(0m, Call(ae, "Count" + t + "sBy" + col, u2));
    }

    [Fact]
    public void MaintainsTheTables()
    {
        using (var ae = AE())
        {
            Maintain<queueservertype>(ae, "TypeID", "Remark");
            Maintain<queuewin>(ae, "WinID", "WinName");
            Maintain<queuewin2servertype>(ae, "WinID_TypeID", "Priority");
            Maintain<queueuser>(ae, "UserID", "UserName");
            Maintain<queueservergroup>(ae, "ID", "Remark");
            Maintain<queueconfig>(ae, "ID", "SysName");
            Maintain<queueprintconfig>(ae, "ID", "C1");
            Maintain<queueholiday>(ae, "ID", "Date");
            Maintain<queuecustomer>(ae, "ID", "Name");
            Maintain<queuebwuser>(ae, "ID", "Name");
            Maintain<queue_wx_templatenewssend>(ae, "id", "templateId");
            var day = new DateTime(2031, 1, 1).AddDays(new Random().Next(0, 30000));
            var days = new[] { 0, 1, 2 }.Select(n => new queueholiday { ID = Id(), Date = day.AddDays(n), Record = 1, CreateTime = DateTime.Now }).ToList();
            days.ForEach(h => ae.Insertqueueholiday(h));
            // The three consecutive days are searched from the first to the third date; the result
            // holds 2 with the first two, so the DateTo day itself is left out.
            var holidays = ae.QueueHolidayService_SearchSimple(new Search_queueholiday { DateFrom = day, DateTo = day.AddDays(2) });
            // The holidays are deleted before the assertion, so they are gone even if it fails.
            days.ForEach(h => ae.DeletequeueholidayByID(h.ID));
            Assert.Equal(new object[] { 2m, days[0].ID, days[1].ID }, new object[] { holidays.Total }.Concat(holidays.Objs.OrderBy(h => h.Date).Select(h => h.ID)));
            var e = Assert.Throws<ExSys>(() => ae.GetqueuewinByWinID("none"));
            Assert.Contains("The queuewin does not exist!", e.Message);
        }
    }

    [Fact]
    public void TakesTickets()
    {
        using (var ae = AE())
        {
            var type = NewType(ae, 2);
            string card = Id();
            // The reservation for this card today makes the booked ticket take its phone and
            // OpenID from the reservation, 139 and wx, instead of the 137 passed in.
            ae.Insertqueueyyinfo(new queueyyinfo { YYID = Id(), TypeID = type.TypeID, IdCardNo = card, Phone = "139", OpenID = "wx", YYStartTime = DateTime.Today, YYEndTime = DateTime.Today.AddHours(23) });
            var first = ae.QueueRecordService_TakeTicket(type.TypeID, null, "Li", null, "138");
            var booked = ae.QueueRecordService_TakeTicket(type.TypeID, card, "Wang", null, "137");
            Assert.Equal(new[] { type.CallPrev + "001", type.CallPrev + "002" }, new[] { first.Queue, booked.Queue });
            Assert.Equal(new[] { "138", "139", "wx" }, new[] { first.CustomPhone, booked.CustomPhone, booked.OpenId });
            // With a limit of 2, the third ticket of the half-day is refused with the limit
            // message.
            Assert.Contains("超出取号数量限制", Assert.Throws<ExSys>(() => ae.QueueRecordService_TakeTicket(type.TypeID, null, null, null, null)).Message);
            ae.Insertqueuebwuser(new queuebwuser { ID = Id(), IdCardNo = card, Type = 0, Record = 1 });
            // The type is already at its limit, yet the message names the blacklist, so the
            // blacklist check comes before the limit check.
            Assert.Contains("黑名单", Assert.Throws<ExSys>(() => ae.QueueRecordService_TakeTicket(type.TypeID, card, null, null, null)).Message);
            // A counter row left from an earlier day is reused: today's first ticket still counts toward the half-day limit.
            var one = NewType(ae, 1);
            ae.Insertqueueconfig(new queueconfig { ID = Id(), Flag = "Flag_TaskTicketCount", SysName = one.TypeID, Remarks = one.CallPrev, N1 = 5, N2 = 3, N3 = 2, T1 = DateTime.Today.AddDays(-1) });
            ae.QueueRecordService_TakeTicket(one.TypeID, null, null, null, null);
            Assert.Contains("超出取号数量限制", Assert.Throws<ExSys>(() => ae.QueueRecordService_TakeTicket(one.TypeID, null, null, null, null)).Message);
        }
    }

    [Fact]
    public void ServesAWindow()
    {
        using (var ae = AE())
        {
            var type = NewType(ae, 100);
            var win = NewWin(ae, type);
            var a = ae.QueueRecordService_TakeTicket(type.TypeID, null, null, null, null);
            var b = ae.QueueRecordService_TakeTicket(type.TypeID, null, null, null, null);
            Assert.Equal(2, ae.QueueRecordService_GetWaitPersionByWinNumber(win.WinNumber));
            // GetTop lists the window's waiting tickets oldest first, and a was taken first.
            var top = ae.QueueRecordService_GetTop(win.WinNumber, 1).Single();
            Assert.Equal(a.ID, top.ID);
            top.IsCall = 1;
            ae.UpdatequeuerecordByID(top);
            var his = Move2His(ae, top, win);
            // Once a is in history, the waiting count drops to 1 and the window's processed count
            // rises to 1.
            Assert.Equal(1, ae.QueueRecordService_GetWaitPersionByWinNumber(win.WinNumber));
            Assert.Equal(1, ae.QueueRecordHisService_GetProcessPersionByWinNumber(win.WinNumber));
            Assert.Equal(b.ID, ae.QueueRecordService_GetTop(win.WinNumber, 1).Single().ID);
            // A ticket with no window, of a type this window serves and a minute older than a,
            // goes to the head of this window's queue.
            var unbound = new queuerecord { ID = Id(), Queue = "N001", TypeID = type.TypeID, CreateTime = a.CreateTime.AddMinutes(-1), WinNumber = null };
            ae.Insertqueuerecord(unbound);
            Assert.Equal(unbound.ID, ae.QueueRecordService_GetTop(win.WinNumber, 1).Single().ID);
            his.N1 = 1; his.IsProcessed = 1; his.IsFinish = 1; his.Sorce = 2; his.Evaluation = "满意";
            ae.SavequeuerecordhisByID(his);
            var done = ae.QueueRecordHisService_TryGetQueueRecordHisByQueue(his.Queue);
            // N1 comes back as decimal and IsFinish as byte, so the expected values are typed to
            // match.
            Assert.Equal(new object[] { his.ID, 1m, (byte)1, 2, "满意" }, new object[] { done.ID, done.N1, done.IsFinish, done.Sorce, done.Evaluation });
            // A window number with no window gives -1, not 0.
            Assert.Equal(-1, ae.QueueRecordHisService_GetProcessPersionByWinNumber("none"));
        }
    }

    [Fact]
    public void TransfersATicket()
    {
        using (var ae = AE())
        {
            var type = NewType(ae, 100);
            var other = NewType(ae, 100);
            var target = NewWin(ae, other);
            var t = ae.QueueRecordService_TakeTicket(type.TypeID, null, null, null, null);
            Move2His(ae, t, NewWin(ae, type));
            // Msg holds the ID of the new queuerecord the transfer creates.
            var toWin = JObject.Parse(ae.QueueRecordService_Transfer(t.ID, 1, target.WinNumber));
            Assert.Equal("True", (string)toWin["Success"]);
            var moved = ae.GetqueuerecordByID((string)toWin["Msg"]);
            // A window transfer keeps the queue number and the original type and sets the target
            // window number.
            Assert.Equal(new[] { t.Queue, target.WinNumber, type.TypeID }, new[] { moved.Queue, moved.WinNumber, moved.TypeID });
            var toType = JObject.Parse(ae.QueueRecordService_Transfer(t.ID, 2, other.TypeID));
            // The type transfer queues a ticket of type other, and target serves other, so that
            // ticket is target's next.
            Assert.Equal((string)toType["Msg"], ae.QueueRecordService_GetTop(target.WinNumber, 1).Single().ID);
            var refused = JObject.Parse(ae.QueueRecordService_Transfer("none", 1, target.WinNumber));
            Assert.Equal(new[] { "False", "原办理记录不存在" }, new[] { (string)refused["Success"], (string)refused["Msg"] });
        }
    }

    [Fact]
    public void LogsInAndKeepsAttendance()
    {
        using (var ae = AE())
        {
            var group = new queueservergroup { ID = Id(), GroupName = Id() };
            ae.Insertqueueservergroup(group);
            var type = NewType(ae, 1);
            type.GroupID = group.ID;
            ae.SavequeueservertypeByTypeID(type);
            // The type is found through its group's name once Save has stored the new GroupID.
            Assert.Equal(type.TypeID, ae.QueueServerTypeService_SearchByGroupIDs(new Search_queueservertype { GroupName = group.GroupName }, null).Objs.Single().TypeID);
            var user = new queueuser { UserID = Id(), Account = Id(), Password = "pw", UserName = Id(), GroupID = group.ID };
            ae.Insertqueueuser(user);
            var win = NewWin(ae);
            ae.Insertqueuewin2user(new queuewin2user { WinID = win.WinID, UserID = user.UserID });
            // Saving the existing window–user link by its composite key updates one row.
            Assert.Equal(1, ae.Savequeuewin2userByWinID_UserID(new queuewin2user { WinID = win.WinID, UserID = user.UserID }));
            Assert.True(ae.QueueUserService_CheckUserLogin(win.WinID, user.Account, "pw"));
            Assert.False(ae.QueueUserService_CheckUserLogin(win.WinID, user.Account, "wrong"));
            Assert.Equal(user.UserID, ae.QueueUserService_GetByWinID(win.WinID).Single().UserID);
            // The first sign-in of the day returns 1 and a repeat returns 0; the sign-out that
            // follows returns 1.
            Assert.Equal(1, ae.queueattendanceService_QueueKQInfo(user.Account, user.UserName, win.WinNumber));
            Assert.Equal(0, ae.queueattendanceService_QueueKQInfo(user.Account, user.UserName, win.WinNumber));
            Assert.Equal(1, ae.queueattendanceService_QueueAfterWork(user.Account, user.UserName, win.WinNumber));
            // One called history record for the user today gives the report one attendance day and
            // one handled ticket, for page "0" of size "10".
            ae.Insertqueuerecordhis(new queuerecordhis { ID = Id(), UserID = user.UserID, WinID = win.WinID, CreateTime = DateTime.Now, CallTime = DateTime.Now, IsCall = 1 });
            string day = DateTime.Today.ToString("yyyy-MM-dd");
            var report = JObject.Parse(ae.QueueAttendanceService_GetAttendance(new List<string> { group.ID }, new List<string> { user.UserID }, day, day, "0", "10"));
            var row = report["Data"].Single();
            Assert.Equal(new[] { 1, 1 }, new[] { (int)row["AttendanceDays"], (int)row["HandleCount"] });
            var rows = JObject.Parse(ae.QueueAttendanceService_GetQueueAttendancesRow(new List<string> { group.ID }, new List<string> { user.UserID }, day, day, "0", "10"));
            Assert.Equal(user.UserName, (string)rows["Data"].Single()["UserName"]);
        }
    }

    [Fact]
    public void BooksReservations()
    {
        using (var ae = AE())
        {
            var type = NewType(ae, 100);
            var day = DateTime.Today.AddDays(3);
            // Two slots are given as comma-separated HH:mm-HH:mm ranges on a day three days ahead;
            // the call returns 1.
            Assert.Equal(1, ae.Savequeueyytimesbydate(type.TypeID, "09:00-10:00,10:00-11:00", day, 0, "2"));
            var slots = ae.QueueYYTimeService_GetByDate(type.TypeID, day).Select(s => ae.GetqueueyytimeById(s.Id)).OrderBy(s => s.StartTime).ToList();
            Assert.Equal(new[] { day.AddHours(9), day.AddHours(10) }, slots.Select(s => s.StartTime));
            var booked = ae.SaveQueueYYInfo(new queueyyinfo { TimeID = slots[0].Id, TypeID = type.TypeID, IdCardNo = Id(), Phone = "139" });
            // Booking a slot sets the reservation's end to the slot's end, 10:00, and raises the
            // slot's HasCount to 1.
            Assert.Equal(day.AddHours(10), ae.GetqueueyyinfoByYYID(booked.YYID).YYEndTime);
            Assert.Equal(1, ae.GetqueueyytimeById(slots[0].Id).HasCount);
            // Only slots that overlap the range are returned: 9:30–10:30 touches both slots and
            // 9:15–9:45 only the first. 11:00–12:00 returns none, because the second slot ends
            // exactly at 11:00.
            Assert.Equal(2, ae.CheckYYTime(type.TypeID, day.AddHours(9.5), day.AddHours(10.5)).Count);
            Assert.Equal(slots[0].Id, ae.CheckYYTime(type.TypeID, day.AddHours(9.25), day.AddHours(9.75)).Single().Id);
            Assert.Empty(ae.CheckYYTime(type.TypeID, day.AddHours(11), day.AddHours(12)));
        }
    }

    [Fact]
    public void CountsStatistics()
    {
        using (var ae = AE())
        {
            var type = NewType(ae, 100);
            var win = NewWin(ae, type);
            var now = DateTime.Now;
            ae.Insertqueuerecordhis(new queuerecordhis { ID = Id(), Queue = "S1", WinID = win.WinID, WinName = win.WinName, TypeID = type.TypeID, CreateTime = now, CallTime = now, StartTime = now, FinishTime = now.AddSeconds(60), IsCall = 1, IsProcessed = 1, IsFinish = 1 });
            ae.Insertqueuerecordhis(new queuerecordhis { ID = Id(), Queue = "S2", WinID = win.WinID, WinName = win.WinName, TypeID = type.TypeID, CreateTime = now });
            var count = ae.StatisticsService_WindowCount(now.AddMinutes(-1), now.AddMinutes(1), new List<string> { win.WinID }).Single();
            // S1 was called, processed and finished, while S2 was never called and counts as
            // abandoned: 2 in total, 1 processed, 1 abandoned.
            Assert.Equal(new[] { 2, 1, 1 }, new[] { count.Total, count.Processed, count.Abandoned });
            // StartTime to FinishTime is 60 seconds, the window's longest; the last argument is a
            // raw SQL condition.
            Assert.Equal(60, ae.MonitoringService_GetWindowMonitoring(0, 10, null, null, "WinNumber='" + win.WinNumber + "'").Single().MaxProcessTime);
            var states = ae.StatisticsService_QueueRecordHis(0, 10, "Queue", "ASC", "ProcessWindowNumber='" + win.WinNumber + "'").Select(h => h.State);
            // Sorted by Queue ascending, S1 comes first as finished and S2 follows as abandon.
            Assert.Equal(new[] { "finished", "abandon" }, states);
            Assert.Empty(ae.StatisticsService_WindowCount(now.AddMinutes(-1), now.AddMinutes(1), new List<string>()));
        }
    }

    [Fact]
    public void KeepsScrollingMessages()
    {
        using (var ae = AE())
        {
            string device = Id();
            Func<string, queueinterstitial> msg = text => new queueinterstitial { ID = Id(), DeviceId = device, Content = text, StartTime = DateTime.Now.AddHours(-1), EndTime = DateTime.Now.AddHours(1), CreateTime = DateTime.Now, Record = 1 };
            // Both messages run from an hour ago to an hour ahead, so the list shows a and b.
            Assert.Equal(1, ae.QueueInterstitial_Insert(msg("a")));
            Assert.Equal(1, ae.QueueInterstitial_BatchInsert(new List<queueinterstitial> { msg("b") }));
            var shown = ae.Queueinterstitial_GetAllRecordsWithList(new List<string> { device }, null, "0", "10");
            Assert.Equal(new[] { "a", "b" }, shown.Select(m => m.Content).OrderBy(c => c));
            // Cancelling hides a message from the list, yet DeleteRowsInArray still deletes it,
            // returning 2 for both IDs.
            Assert.Equal(1, ae.QueueIntersititial_CancelWithID(new List<string> { shown[0].ID }));
            Assert.Single(ae.Queueinterstitial_GetAllRecordsWithList(new List<string> { device }, null, "0", "10"));
            Assert.Equal(2, ae.Queueinterstitial_DeleteRowsInArray(shown.Select(m => m.ID).ToList()));
            // An empty ID list gives -2.
            Assert.Equal(-2, ae.QueueIntersititial_CancelWithID(new List<string>()));
            var end = DateTime.Today.AddDays(2);
            // Both messages start the day before end; d0 ends at noon on end and d1 at noon a day
            // later.
            ae.QueueInterstitial_BatchInsert(new[] { 0, 1 }.Select(n => new queueinterstitial { ID = Id(), DeviceId = device, Content = "d" + n, StartTime = end.AddDays(-1), EndTime = end.AddDays(n).AddHours(12), CreateTime = DateTime.Now, Record = 1 }).ToList());
            // Queried for the date of end, only d0, which ends on that date, is returned, by both
            // the single-device call and the list call.
            Assert.Equal("d0", ae.QueueInterstitial_GetRecords(device, null, end.ToString("yyyy-MM-dd"), "0", null).Single().Content);
            var upTo = JObject.Parse(ae.QueueInterstitial_GetRecordsWithList(new List<string> { device }, null, end.ToString("yyyy-MM-dd"), "0", "10"));
            Assert.Equal(new object[] { 1, "d0" }, new object[] { (int)upTo["Total"], (string)upTo["Data"].Single()["Content"] });
        }
    }
}
