using Queue.Engine;
using Queue.Engine.API;
using Queue.Helper;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Xunit;

// Starts the real engine host (SvcManager, settings from App.config) once; every call goes through AppEngineWCF.
public class EngineHost : IDisposable
{
    public EngineHost() { SvcManager.Start(); }
    public void Dispose() { SvcManager.Stop(); }
}

public class ClientTests : IClassFixture<EngineHost>
{
    static AppEngineWCF AE() { return new AppEngineWCF(ConfigurationManager.AppSettings["AppEngine"]); }
    static string Id() { return Guid.NewGuid().ToString("N"); }

    static object Call(AppEngineWCF ae, string name, params object[] args)
    {
        try { return typeof(AppEngineClient).GetMethod(name).Invoke(ae, args); }
        catch (System.Reflection.TargetInvocationException e) { throw e.InnerException; }
    }

    // Insert, Get/TryGet by key, Get…By column, Count, Search with paging, Save, Delete on one table.
    static void Maintain<T>(AppEngineWCF ae, string key, string col) where T : new()
    {
        string t = typeof(T).Name;
        Type ct = typeof(T).GetProperty(col).PropertyType;
        int r = new Random().Next(1000000, 9000000);
        object u = ct == typeof(int) ? r : ct == typeof(DateTime) ? new DateTime(2100, 1, 1).AddDays(r / 10) : (object)Id();
        object u2 = ct == typeof(int) ? r + 1 : ct == typeof(DateTime) ? ((DateTime)u).AddDays(1) : (object)(u + "2");
        var row = new T();
        foreach (var k in key.Split('_')) typeof(T).GetProperty(k).SetValue(row, Id().Substring(0, 18));
        typeof(T).GetProperty(col).SetValue(row, u);
        object[] keys = key.Split('_').Select(k => typeof(T).GetProperty(k).GetValue(row)).ToArray();
        Assert.Equal(1, Call(ae, "Insert" + t, row));
        Assert.Equal(u, typeof(T).GetProperty(col).GetValue(Call(ae, "Get" + t + "By" + key, keys)));
        Assert.Null(Call(ae, "TryGet" + t + "By" + key, keys.Select(k => (object)"none").ToArray()));
        Assert.Single((System.Collections.IList)Call(ae, "Get" + t + "sBy" + col, u));
        Assert.Equal(1m, Call(ae, "Count" + t + "sBy" + col, u));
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
            var e = Assert.Throws<ExSys>(() => ae.GetqueuewinByWinID("none"));
            Assert.Contains("The queuewin does not exist!", e.Message);
        }
    }
}
