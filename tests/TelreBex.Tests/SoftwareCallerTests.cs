/*
 * Integration tests that drive a window's caller commands over UDP and HTTP against a running
 * engine and TelreBex service. TelreBexHost is shared by every test through the "TelreBex"
 * collection fixture: it starts the engine in a second application domain, points Queue.Helper at
 * MySQL, starts TelreBex on a thread of its own and waits for it, and Dispose stops both. Each
 * test writes its own service type, window and user rows with GUID-derived identifiers, so tests
 * do not share data. It then logs in for a session and sends JSON RequestModel commands, checking
 * each ResponseModel and the database rows, and polls with Eventually where an effect is not
 * immediate.
 */
using Newtonsoft.Json;
using Queue.Helper;
using RendaDex.Media.Model.API;
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;
using Engine = Queue.Engine.SvcManager;
using TelreBexSvc = TelreBex.SvcManager;

// Starts the real engine host in an application domain of its own and TelreBex's SvcManager here
// (settings from App.config, Global rows from TelreBex/sql). On Mono, opening a net.tcp channel
// leaves an ambient System.Transactions transaction on the opening thread; TelreBex opens its
// channels on pool threads, which the engine's MySql.Data would then join if it shared them.
public class TelreBexHost : IDisposable
{
    public readonly int Port = int.Parse(ConfigurationManager.AppSettings["CaldeZoPort"]);
    private readonly EngineDomain engine;

    public TelreBexHost()
    {
        // Once System.Web (HttpUtility) has run in this application domain, Mono answers no
        // appSettings here; TelreBex's App keeps these once read, so they are read first.
        foreach (string s in "WebUrl IsSound UdpPort ThroughScreenPort ThroughScreenCode UdpInterval SoundServer".Split(' '))
            typeof(TelreBexSvc).Assembly.GetType("TelreBex.App").GetProperty(s).GetValue(null);
        // The new domain gets this domain's setup information, so it reads the same configuration
        // file.
        var domain = AppDomain.CreateDomain("Queue.Engine", null, AppDomain.CurrentDomain.SetupInformation);
        // EngineDomain derives from MarshalByRefObject, so engine is a proxy and Start and Stop
        // run inside the engine's domain.
        engine = (EngineDomain)domain.CreateInstanceAndUnwrap(typeof(EngineDomain).Assembly.FullName, typeof(EngineDomain).FullName);
        engine.Start();
        // The tests write their own rows straight through Queue.Helper, as the engine does.
        AppEngineExec.DBProvider = "mysql";
        AppEngineExec.DBConnStr = ConfigurationManager.AppSettings["DBConnStr"];
        // The thread is joined at once, so startup is synchronous, and any ambient state
        // StartThread leaves behind stays on a thread that then ends.
        var start = new Thread(() => { NTrace.AddFileListeners("TelreBex"); TelreBexSvc.StartThread(); });
        start.Start();
        start.Join();
        // Polls IsVirtualCall up to 60 times at 500 ms, about 30 seconds. If it never becomes
        // true, the constructor carries on after the extra second rather than failing.
        for (int i = 0; i < 60 && !TelreBexSvc.IsVirtualCall; i++) Thread.Sleep(500);
        Thread.Sleep(1000);
    }

    public void Dispose()
    {
        // Shutdown runs in the reverse order of startup: TelreBex first, then the engine.
        TelreBexSvc.StopThread();
        engine.Stop();
    }
}

/// <summary>
/// Gives the engine's static SvcManager an instance that can be created and called across
/// application domains.
/// </summary>
public class EngineDomain : MarshalByRefObject
{
    public void Start() { Engine.Start(); }
    public void Stop() { Engine.Stop(); }
}

/// <summary>
/// Every class marked with this collection shares one TelreBexHost, and xUnit does not run those
/// classes in parallel with each other.
/// </summary>
[CollectionDefinition("TelreBex")]
public class TelreBexCollection : ICollectionFixture<TelreBexHost> { }

[Collection("TelreBex")]
public class SoftwareCallerTests
{
    private readonly TelreBexHost host;
    public SoftwareCallerTests(TelreBexHost host) { this.host = host; }

    /// <summary>
    /// The first 10 hex characters of a new GUID, used for identifiers and, cut shorter, for
    /// accounts and window numbers.
    /// </summary>
    private static string Unique() { return Guid.NewGuid().ToString("N").Substring(0, 10); }

    // A service type (prefix of letters), a window serving it and a user of that window.
    private static queueservertype NewType(int allowCallCount = 3, string nextTypeID = "")
    {
        string prefix = "";
        // Maps three hex characters to upper-case letters by character code modulo 26. For
        // example, '0' is 48, 48 % 26 = 22, giving 'W'; 'a' is 97, 97 % 26 = 19, giving 'T'.
        foreach (char c in Unique().Substring(0, 3)) prefix += (char)('A' + c % 26);
        var t = new queueservertype { TypeID = Unique(), TypeName = "type " + prefix, CallPrev = prefix, CallNumS = "001", CallNumE = "999", AllowCallCount = allowCallCount, NextTypeID = nextTypeID };
        // Sets every property whose name ends in MorningCount or AfternoonCount to 100, whatever
        // its prefix.
        foreach (var p in typeof(queueservertype).GetProperties())
            if (p.Name.EndsWith("MorningCount") || p.Name.EndsWith("AfternoonCount")) p.SetValue(t, 100);
        AppEngineExec.Insertqueueservertype(t);
        return t;
    }

    private string NewWindow(queueservertype type, string account)
    {
        var win = new queuewin { WinID = Unique(), WinNumber = "W" + Unique().Substring(0, 6), WinName = "window" };
        // Links the window to the type and to a new user, so a login with this account reaches
        // that window.
        AppEngineExec.Insertqueuewin(win);
        AppEngineExec.Insertqueuewin2servertype(new queuewin2servertype { WinID = win.WinID, TypeID = type.TypeID });
        var user = new queueuser { UserID = Unique(), Account = account, Password = "pw", UserName = "staff " + account };
        AppEngineExec.Insertqueueuser(user);
        AppEngineExec.Insertqueuewin2user(new queuewin2user { WinID = win.WinID, UserID = user.UserID });
        // Runs only after all five inserts, because the tests expect TelreBex to see these rows on
        // the next login.
        TelreBex.DBManager.ClearAllObjs();
        // The window number, not WinID, is what requests carry in WinNumber.
        return win.WinNumber;
    }

    private string Udp(string line)
    {
        using (var client = new UdpClient())
        {
            // Receive throws a SocketException if no reply arrives within 20 seconds.
            client.Client.ReceiveTimeout = 20000;
            // Requests end with a newline, and replies are trimmed before parsing.
            byte[] data = Encoding.UTF8.GetBytes(line + "\n");
            client.Send(data, data.Length, "127.0.0.1", host.Port);
            // Receive fills this with the sender's endpoint; the reply is accepted from any
            // sender.
            IPEndPoint from = null;
            return Encoding.UTF8.GetString(client.Receive(ref from)).Trim();
        }
    }

    private static string Request(string winNumber, string cmd, string session, string account = null)
    {
        return JsonConvert.SerializeObject(new RequestModel { WinNumber = winNumber, Cmd = cmd, Session = session, Account = account });
    }

    private ResponseModel ByUdp(string winNumber, string cmd, string session, string account = null)
    {
        return JsonConvert.DeserializeObject<ResponseModel>(Udp(Request(winNumber, cmd, session, account)));
    }

    // WCF answers the string the service returns as a JSON string. (Not HttpUtility: on Mono its
    // first use swaps in System.Web's configuration, and appSettings read empty from then on.)
    private ResponseModel ByHttp(string winNumber, string cmd, string session, bool post)
    {
        using (var web = new WebClient { Encoding = Encoding.UTF8 })
        {
            string url = "http://127.0.0.1:" + host.Port + "/API/";
            string json = Request(winNumber, cmd, session);
            web.Headers[HttpRequestHeader.ContentType] = "text/plain";
            // A GET passes the escaped JSON in the data query parameter of Caller, while a POST
            // sends it as the text/plain body to CallerPost. The header is set before either
            // request.
            string raw = post ? web.UploadString(url + "CallerPost", json) : web.DownloadString(url + "Caller?data=" + Uri.EscapeDataString(json));
            // Two deserializations: the first unwraps the JSON string the service returns, and the
            // second parses that text into a ResponseModel.
            return JsonConvert.DeserializeObject<ResponseModel>(JsonConvert.DeserializeObject<string>(raw));
        }
    }

    private static T Eventually<T>(Func<T> read, Func<T, bool> ok)
    {
        T value = read();
        // At most 41 reads, 250 ms apart, about 10 seconds. The last value is returned even if ok
        // never held, and the caller's assertion then fails.
        for (int i = 0; i < 40 && !ok(value); i++) { Thread.Sleep(250); value = read(); }
        return value;
    }

    private static string Login(Func<string, string, string, ResponseModel> send, string winNumber, string account)
    {
        // Login is the Q command followed by the account, sent with no session; the reply's
        // Session is used for every later command.
        ResponseModel login = send(winNumber, "Q," + account, null);
        Assert.True(login.Success);
        Assert.False(string.IsNullOrEmpty(login.Session));
        return login.Session;
    }

    [Fact]
    public void UdpCallerCallsProcessesAndFinishesATicket()
    {
        var type = NewType();
        string account = "u" + Unique().Substring(0, 6), winNumber = NewWindow(type, account);
        var ticket = AppEngineExec.QueueRecordService_TakeTicket(type.TypeID, null, "Li", null, "139");

        // Malformed JSON still gets a reply, with Success false and a non-empty message.
        ResponseModel bad = JsonConvert.DeserializeObject<ResponseModel>(Udp("{not json"));
        Assert.False(bad.Success);
        Assert.False(string.IsNullOrEmpty(bad.Msg));

        string session = Login((w, c, s) => ByUdp(w, c, s, account), winNumber, account);
        ResponseModel call = ByUdp(winNumber, "T", session, account);
        Assert.True(call.Success, call.Msg);
        Assert.Contains(ticket.Queue, JsonConvert.SerializeObject(call.Data));
        // After a call, the ticket's row is gone from queuerecord and its history row is marked
        // IsCall = 1.
        Assert.Null(AppEngineExec.TryGetqueuerecordByID(ticket.ID));
        Assert.Equal(1, AppEngineExec.GetqueuerecordhisByID(ticket.ID).IsCall);
        Assert.Equal(1, ByUdp(winNumber, "W", session).Success ? 1 : 0);

        Assert.True(ByUdp(winNumber, "S," + ticket.Queue, session).Success);
        Assert.Equal(1, AppEngineExec.GetqueuerecordhisByID(ticket.ID).IsProcessed);
        Assert.True(ByUdp(winNumber, "L", session).Success);
        // Finishing is polled because the history row's IsFinish is checked until it reaches 1.
        Assert.Equal(1, Eventually(() => AppEngineExec.GetqueuerecordhisByID(ticket.ID), h => h.IsFinish == 1).IsFinish);
        // Call, process and finish leave at least three transfer records for the ticket.
        Assert.True(AppEngineExec.CountqueuetransferrecordsByQueueID(ticket.ID) >= 3);
    }

    [Fact]
    public void ACallWhoseHistoryRowCannotBeWrittenKeepsTheTicket()
    {
        var type = NewType();
        string account = "k" + Unique().Substring(0, 6), winNumber = NewWindow(type, account);
        var ticket = AppEngineExec.QueueRecordService_TakeTicket(type.TypeID, null, "Sun", null, "136");
        // Writes a history row with the ticket's ID in advance, so the call cannot write its own
        // history row.
        AppEngineExec.Insertqueuerecordhis(new queuerecordhis { ID = ticket.ID, Queue = "Z001", CreateTime = DateTime.Now });
        // The call's reply is not checked; the test asserts only that the ticket's queue record is
        // still there.
        ByUdp(winNumber, "T", Login((w, c, s) => ByUdp(w, c, s, account), winNumber, account), account);
        Assert.NotNull(AppEngineExec.TryGetqueuerecordByID(ticket.ID));
    }

    [Fact]
    public void HttpCallerCallsAndTransfersATicketToAnotherWindow()
    {
        var type = NewType();
        string account = "h" + Unique().Substring(0, 6), winNumber = NewWindow(type, account), other = NewWindow(type, "o" + account);
        var ticket = AppEngineExec.QueueRecordService_TakeTicket(type.TypeID, null, "Wang", null, "138");

        string session = Login((w, c, s) => ByHttp(w, c, s, false), winNumber, account);
        Assert.True(ByHttp(winNumber, "T", session, false).Success);
        // B transfers the ticket to another window, given the queue number and the target window
        // number followed by a trailing comma, and is sent by POST.
        ResponseModel move = ByHttp(winNumber, "B," + ticket.Queue + "," + other + ",", session, true);
        Assert.True(move.Success, move.Msg);
        var moved = AppEngineExec.Searchqueuerecord(new Search_queuerecord { Queue = ticket.Queue }).Objs;
        Assert.Contains(moved, r => r.WinNumber == other && r.TypeID == type.TypeID);
    }

    [Fact]
    public void CommandsNeedTheSessionOfTheLogin()
    {
        var type = NewType();
        string account = "s" + Unique().Substring(0, 6), winNumber = NewWindow(type, account);
        // A command with no session is refused with the localized AgainLogin message.
        ResponseModel refused = ByUdp(winNumber, "T", null);
        Assert.False(refused.Success);
        Assert.Equal(RendaDex.Media.Localization.LocalizationManager.Get("AgainLogin"), refused.Msg);
        Assert.False(ByUdp(winNumber, "T", "wrong-session").Success);
        // Login with an account that is not linked to this window fails.
        Assert.False(ByUdp(winNumber, "Q,x" + account, null).Success);
        Assert.True(ByUdp(winNumber, "W", Login((w, c, s) => ByUdp(w, c, s, account), winNumber, account)).Success);
    }

    [Fact]
    public void RecallStopsOnceTheCallCountPassesAllowCallCount()
    {
        // With AllowCallCount 1, the initial call plus one recall bring N1 to 2, and the next
        // recall is refused with [2] in its message while N1 stays at 2.
        var type = NewType(allowCallCount: 1);
        string account = "r" + Unique().Substring(0, 6), winNumber = NewWindow(type, account);
        var ticket = AppEngineExec.QueueRecordService_TakeTicket(type.TypeID, null, "Zhao", null, "137");
        string session = Login((w, c, s) => ByUdp(w, c, s, account), winNumber, account);

        Assert.True(ByUdp(winNumber, "T", session).Success);
        ResponseModel again = ByUdp(winNumber, "P," + ticket.Queue, session);
        Assert.True(again.Success, again.Msg);
        Assert.Equal(2m, AppEngineExec.GetqueuerecordhisByID(ticket.ID).N1);
        ResponseModel refused = ByUdp(winNumber, "P," + ticket.Queue, session);
        Assert.False(refused.Success);
        Assert.Contains("[2]", refused.Msg);
        Assert.Equal(2m, AppEngineExec.GetqueuerecordhisByID(ticket.ID).N1);
    }

    [Fact]
    public void FinishingAProcessedTicketTransfersItToTheNextType()
    {
        var next = NewType();
        // Type's NextTypeID points at next, which sets where a processed ticket goes when it is
        // finished.
        var type = NewType(nextTypeID: next.TypeID);
        string account = "n" + Unique().Substring(0, 6), winNumber = NewWindow(type, account);
        var ticket = AppEngineExec.QueueRecordService_TakeTicket(type.TypeID, null, "Sun", null, "136");
        string session = Login((w, c, s) => ByUdp(w, c, s, account), winNumber, account);

        Assert.True(ByUdp(winNumber, "T", session).Success);
        Assert.True(ByUdp(winNumber, "L", session).Success);
        // The first ticket was finished without S, so no queue record is left under its queue
        // number.
        Assert.Empty(AppEngineExec.Searchqueuerecord(new Search_queuerecord { Queue = ticket.Queue }).Objs);

        var second = AppEngineExec.QueueRecordService_TakeTicket(type.TypeID, null, "Zhou", null, "135");
        Assert.True(ByUdp(winNumber, "T", session).Success);
        Assert.True(ByUdp(winNumber, "S," + second.Queue, session).Success);
        Assert.True(ByUdp(winNumber, "L", session).Success);
        var moved = AppEngineExec.Searchqueuerecord(new Search_queuerecord { Queue = second.Queue }).Objs;
        // The processed ticket reappears under the next type, not yet called.
        Assert.Contains(moved, r => r.TypeID == next.TypeID && r.IsCall == 0);
    }
}
