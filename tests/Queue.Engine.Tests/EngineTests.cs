/*
 * Tests the queue engine end to end. A class fixture starts the engine host once for the whole
 * class and opens a net.tcp channel to it. The tests call commands by name through Exec, with each
 * argument and the result carried as XML by XmlHelper. Other checks go straight to AppEngineExec
 * and to the background jobs, and then look at the records each job leaves behind. The fixture's
 * Dispose stops the host after the last test of the class.
 */
using Queue.Engine;
using Queue.Helper;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel;
using Xunit;

// Starts the real engine host (SvcManager, settings from App.config) once and calls it through the contract.
public class EngineHost : IDisposable
{
    /// <summary>
    /// Set on the start thread. The Join in the constructor makes it visible before any test reads
    /// it.
    /// </summary>
    public AppEngineContract Channel;

    public EngineHost()
    {
        // On a thread of its own: on Mono, opening the net.tcp channel leaves an ambient
        // System.Transactions transaction on the opening thread, which MySql.Data would then join.
        var start = new System.Threading.Thread(() =>
        {
            SvcManager.Start();
            var binding = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue };
            // MaxReceivedMessageSize is raised from WCF's default of 65536 bytes so that large XML
            // replies, such as whole lists, are not refused.
            Channel = new ChannelFactory<AppEngineContract>(binding, "net.tcp://localhost:10610/AppEngine").CreateChannel();
        });
        start.Start();
        // Blocks until the host is started and the channel exists, so every test sees a ready
        // Channel.
        start.Join();
    }

    public void Dispose() { SvcManager.Stop(); }
}

public class EngineTests : IClassFixture<EngineHost>
{
    private readonly AppEngineContract engine;
    public EngineTests(EngineHost host) { engine = host.Channel; }

    /// <summary>
    /// Each argument becomes its outer XML, and the command name and these strings go through the
    /// channel. The XML reply is read back as T.
    /// </summary>
    private T Exec<T>(string name, params object[] args)
    {
        return XmlHelper.FromOuterXml<T>(engine.Exec(name, Array.ConvertAll(args, XmlHelper.GetOuterXml)));
    }

    /// <summary>
    /// Gives a fresh type a random 32-hex TypeID and calls numbered 001 to 999. It is inserted
    /// directly, not through the channel.
    /// </summary>
    internal static queueservertype NewType(string prefix)
    {
        var t = new queueservertype { TypeID = Guid.NewGuid().ToString("N"), TypeName = "type " + prefix, CallPrev = prefix, CallNumS = "001", CallNumE = "999", IsAutoYY = 1, AutoYYCount = 5 };
        // Sets every property named ...MorningCount or ...AfternoonCount to 100 by reflection, so
        // each such count is covered without naming it.
        foreach (var p in typeof(queueservertype).GetProperties())
            if (p.Name.EndsWith("MorningCount") || p.Name.EndsWith("AfternoonCount")) p.SetValue(t, 100);
        AppEngineExec.Insertqueueservertype(t);
        return t;
    }

    [Fact]
    public void ServesWindowsAndTickets()
    {
        // The tick count modulo 100000 varies the number between runs; ticks ending in 12345 give
        // "E12345".
        var win = new queuewin { WinID = Guid.NewGuid().ToString("N"), WinNumber = "E" + DateTime.Now.Ticks % 100000, WinName = "engine test" };
        Assert.Equal(1, Exec<int>("Insertqueuewin", win));
        Assert.Contains(Exec<List<queuewin>>("Getqueuewins"), w => w.WinID == win.WinID && w.WinName == "engine test");

        // Second 3 and millisecond 27 give "EDB": 'A'+3 is D, and 27 % 26 = 1 is B.
        string prefix = "E" + (char)('A' + DateTime.Now.Second % 26) + (char)('A' + DateTime.Now.Millisecond % 26);
        var type = NewType(prefix);
        var ticket = Exec<queuerecord>("QueueRecordService_TakeTicket", type.TypeID, null, "Zhang", null, "123");
        // The first ticket of a new type is its prefix plus CallNumS, "001".
        Assert.Equal(prefix + "001", ticket.Queue);
        // Reading the ticket back through AppEngineExec shows the channel call stored it.
        Assert.Equal(ticket.Queue, AppEngineExec.GetqueuerecordByID(ticket.ID).Queue);
    }

    [Fact]
    public void UnknownCommandComesBackAsFaultWithItsMessage()
    {
        // An unknown command name comes back to the client as a FaultException whose message names
        // the command.
        var fault = Assert.ThrowsAny<FaultException>(() => engine.Exec("NoSuchCommand", new string[0]));
        Assert.Contains("NoSuchCommand", fault.Message);
        // An unknown type id is refused with the engine's own message text, checked just below.
        var refused = Assert.ThrowsAny<FaultException>(() => Exec<queuerecord>("QueueRecordService_TakeTicket", "no-such-type", null, null, null, null));
        Assert.Contains("业务不存在", refused.Message);
    }

    [Fact]
    public void BackgroundJobsDoTheirWork()
    {
        // Two days old, so Remove2His.Dowork must move it to history.
        var old = new queuerecord { ID = Guid.NewGuid().ToString("N"), Queue = "Z001", TypeID = "t", CreateTime = DateTime.Now.AddDays(-2) };
        AppEngineExec.Insertqueuerecord(old);
        AutoProcess_Remove2His.Dowork();
        Assert.Null(AppEngineExec.TryGetqueuerecordByID(old.ID));
        Assert.Equal("Z001", AppEngineExec.GetqueuerecordhisByID(old.ID).Queue);

        var type = NewType("YY");
        // Dowork is non-public and static, so it is called by reflection with no instance and no
        // arguments.
        typeof(AutoCreateYYTime).GetMethod("Dowork", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        Assert.Equal(2, AppEngineExec.QueueYYTimeService_GetByDate(type.TypeID, DateTime.Now.AddDays(3)).Count);

        // Forty days old, so BackTransferRecord moves it from the transfer table to the backup
        // table.
        var transfer = new queuetransferrecord { ID = Guid.NewGuid().ToString("N"), QueueID = old.ID, CreatedTime = DateTime.Now.AddDays(-40) };
        AppEngineExec.Insertqueuetransferrecord(transfer);
        AppEngineExec.QueueTransferRecordService_BackTransferRecord();
        Assert.Null(AppEngineExec.TryGetqueuetransferrecordByID(transfer.ID));
        Assert.NotNull(AppEngineExec.TryGetqueuetransferrecord_bakByID(transfer.ID));
    }

    [Fact]
    public void MoveToHistoryKeepsTheRecordWhenTheHistoryInsertFails()
    {
        var r = new queuerecord { ID = Guid.NewGuid().ToString("N"), Queue = "Z002", TypeID = "t", CreateTime = DateTime.Now };
        AppEngineExec.Insertqueuerecord(r);
        // A history row with the same ID already exists, so the history insert made by Move fails.
        AppEngineExec.Insertqueuerecordhis(new queuerecordhis { ID = r.ID, Queue = "Z001", CreateTime = DateTime.Now });
        Assert.ThrowsAny<Exception>(() => AutoProcess_Remove2His.Move(new List<queuerecord> { r }));
        // The record must still be there, so the move does not delete it before a successful
        // history insert.
        Assert.NotNull(AppEngineExec.TryGetqueuerecordByID(r.ID));
        AppEngineExec.DeletequeuerecordByID(r.ID);
    }
}
