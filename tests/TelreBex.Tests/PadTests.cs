/*
 * Drives TelreBex's pad path end to end: a press is appended to the file the pad stub reads, one
 * pass of SvcManager.PhysicalCall handles it, and the replies the stub wrote are filtered to this
 * pad's address. Each test gets a new service type with two waiting tickets, its own pad address
 * and two windows, so tests in the shared TelreBex collection don't see each other's queues.
 * Results are checked both in the reply lines and in the queue and history tables read through
 * AppEngineExec.
 */
using Queue.Helper;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using Text = RendaDex.Media.Localization.LocalizationManager;
using TelreBexSvc = TelreBex.SvcManager;

// Pads on the stand-ins of stubs/PadDevice fed through PADSTUB_DIR, with the engine and TelreBex of
// the TelreBex collection; each press runs one pass of the pad loop (SvcManager.PhysicalCall).
// TelreBex's engine calls run on threads of their own (see TelreBexHost).
[Collection("TelreBex")]
public class PadTests
{
    /// <summary>
    /// One folder for the whole run, shared by every test of the class.
    /// </summary>
    private static readonly string dir = Path.Combine(Path.GetTempPath(), "pads" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// A random start times ten, incremented for each test instance, gives each test a pad address
    /// that other runs are unlikely to share.
    /// </summary>
    private static int lastAddress = new Random().Next(1000, 100000) * 10;
    private readonly int address = Interlocked.Increment(ref lastAddress);
    private readonly queueservertype type;
    private readonly string account = "k" + Unique().Substring(0, 6), winNumber = Number(), otherWin = Number();
    private readonly queuerecord[] tickets;

    private static string Unique() { return Guid.NewGuid().ToString("N").Substring(0, 10); }
    /// <summary>
    /// Seeding from a Guid's hash gives a nine-digit number that differs even for instances made in
    /// the same tick.
    /// </summary>
    private static string Number() { return new Random(Guid.NewGuid().GetHashCode()).Next(100000000, 999999999).ToString(); }

    // A type with two waiting tickets, a window on this pad (channel 1) serving it with its user,
    // and another window (numbers only: pads move tickets by window number). Earlier pad windows
    // leave the pads, so that each pass of the loop polls this test's pad only.
    public PadTests()
    {
        Directory.CreateDirectory(dir);
        Environment.SetEnvironmentVariable("PADSTUB_DIR", dir);
        // Maps three hex characters to capital letters for the ticket prefix; '0' (48) gives 48 %
        // 26 = 22, which is 'W'.
        string prefix = new string(Unique().Take(3).Select(c => (char)('A' + c % 26)).ToArray());
        type = new queueservertype { TypeID = Unique(), TypeName = "pad " + prefix, CallPrev = prefix, CallNumS = "001", CallNumE = "999", AllowCallCount = 3, NextTypeID = "" };
        foreach (var p in typeof(queueservertype).GetProperties())
            if (p.Name.EndsWith("MorningCount") || p.Name.EndsWith("AfternoonCount")) p.SetValue(type, 100);
        AppEngineExec.Insertqueueservertype(type);
        TelreBex.DBManager.ClearAllObjs();
        queuewin[] stale = null;
        // Stale windows are those bound to this address on channel 1, and earlier pad windows that
        // are still bound to any pad.
        OwnThread(() => stale = TelreBex.DBManager.GetAllWins().Where(w => w.CallID == "1|" + address || w.WinName == "pad window" && w.CallID != "").ToArray());
        foreach (var w in stale)
        {
            w.CallID = "";
            AppEngineExec.UpdatequeuewinByWinID(w);
        }
        foreach (string n in new[] { winNumber, otherWin })
        {
            // Only the first window gets CallID "1|" + address, the form that binds it to channel
            // 1 of this pad.
            var win = new queuewin { WinID = Unique(), WinNumber = n, WinName = "pad window", CallID = n == winNumber ? "1|" + address : "" };
            AppEngineExec.Insertqueuewin(win);
            AppEngineExec.Insertqueuewin2servertype(new queuewin2servertype { WinID = win.WinID, TypeID = type.TypeID });
            var user = new queueuser { UserID = Unique(), Account = n == winNumber ? account : "o" + account, Password = "pw", UserName = "staff " + n };
            AppEngineExec.Insertqueueuser(user);
            AppEngineExec.Insertqueuewin2user(new queuewin2user { WinID = win.WinID, UserID = user.UserID });
        }
        TelreBex.DBManager.ClearAllObjs();
        // The tickets are taken in order, so tickets[0] is the one the first call gets.
        tickets = new[] { "Li", "Wang" }.Select(n => AppEngineExec.QueueRecordService_TakeTicket(type.TypeID, null, n, null, "139")).ToArray();
    }

    // Feeds one press of this pad, runs one pass of the pad loop and returns what went back to the pad.
    private string[] Press(string command)
    {
        string replies = Path.Combine(dir, "replies.txt");
        // Counts the reply lines already written, so only lines added by this press are returned.
        int before = File.Exists(replies) ? File.ReadAllLines(replies).Length : 0;
        // A press line is the pad address, a space and the comma-separated command.
        File.AppendAllText(Path.Combine(dir, "presses.txt"), address + " " + command + "\n");
        OwnThread(TelreBexSvc.PhysicalCall);
        // Replies carry the address between tabs, which picks this pad's lines out of the shared
        // file.
        return File.ReadAllLines(replies).Skip(before).Where(l => l.Contains("\t" + address + "\t")).ToArray();
    }

    private static void OwnThread(ThreadStart work)
    {
        var t = new Thread(work);
        t.Start();
        t.Join();
    }

    /// <summary>
    /// Command 21 carries the account and password of the window's user.
    /// </summary>
    private string[] Login(string password) { return Press("21,0," + account + "," + password); }

    private queuerecord[] Waiting(string queue)
    {
        return AppEngineExec.Searchqueuerecord(new Search_queuerecord { Queue = queue }).Objs.Where(r => r.TypeID == type.TypeID).ToArray();
    }

    /// <summary>
    /// Polls up to 40 more times, 250 ms apart (about ten seconds), for changes that land later;
    /// the last value is returned even if ok never held.
    /// </summary>
    private static T Eventually<T>(Func<T> read, Func<T, bool> ok)
    {
        T value = read();
        for (int i = 0; i < 40 && !ok(value); i++) { Thread.Sleep(250); value = read(); }
        return value;
    }

    [Fact]
    public void PadCallsTheNextTicketAndGetsItsNumber()
    {
        Assert.Contains("TCP02_responselogin\t" + address + "\t2\t0\tstaff " + winNumber + "\t0", Login("pw"));
        // After login, command 23 calls the first ticket: it leaves the waiting table and appears
        // in history as called by the window's user.
        Assert.Contains("TCP02_sendNumber\t0\t" + address + "\t" + tickets[0].Queue + "\t2\t0\t600\t", Press("23"));
        Assert.Null(AppEngineExec.TryGetqueuerecordByID(tickets[0].ID));
        var called = AppEngineExec.GetqueuerecordhisByID(tickets[0].ID);
        Assert.Equal("1 staff " + winNumber, called.IsCall + " " + called.UserName);
    }

    [Fact]
    public void CommandsWaitForALoginAndAWrongPasswordIsRefused()
    {
        string refused = "TCP02_responselogin\t" + address + "\t2\t0\t" + Text.Get("PagerLogin") + "\t1";
        // Before a login, a call is answered with the login prompt; a wrong password gets the
        // failure text and the pad stays logged out, so no ticket is called.
        Assert.Equal(new[] { refused }, Press("23"));
        Assert.Equal(new[] { "TCP02_responselogin\t" + address + "\t2\t0\t" + Text.Get("Loginfailed") + "\t1" }, Login("wrong"));
        Assert.Equal(new[] { refused }, Press("23"));
        Assert.NotNull(AppEngineExec.TryGetqueuerecordByID(tickets[0].ID));
    }

    [Fact]
    public void MoveAndDelayPutTheCalledTicketBackInAQueue()
    {
        Login("pw");
        Press("23");
        // Command 28 ending in otherWin moves the called ticket back into the queue for that
        // window, uncalled.
        Press("28,0,0,0,0," + otherWin);
        Assert.Contains(Waiting(tickets[0].Queue), r => r.WinNumber == otherWin && r.IsCall == 0);
        Press("27");
        Press("23");
        Assert.Equal(1, AppEngineExec.GetqueuerecordhisByID(tickets[1].ID).IsCall);
        // Command 34 puts the newly called second ticket back into the waiting queue with an empty
        // window number.
        Press("34");
        Assert.Contains(Waiting(tickets[1].Queue), r => r.WinNumber == "" && r.IsCall == 0);
    }

    [Fact]
    public void RecallProcessAndFinishTheCalledTicket()
    {
        Login("pw");
        Press("23");
        string q = tickets[0].Queue;
        // Command 36 with the queue number recalls the ticket; the history row's N1 then reads 2.
        Assert.Contains("TCP02_sendNumber\t0\t" + address + "\t" + q + "\t1\t1\t600\t", Press("36," + q));
        Assert.Equal(2m, AppEngineExec.GetqueuerecordhisByID(tickets[0].ID).N1);
        // 26 marks the ticket processed and 27 finishes it; the finish is polled with Eventually.
        Press("26," + q);
        Assert.Equal(1, AppEngineExec.GetqueuerecordhisByID(tickets[0].ID).IsProcessed);
        Press("27");
        Assert.Equal(1, Eventually(() => AppEngineExec.GetqueuerecordhisByID(tickets[0].ID), h => h.IsFinish == 1).IsFinish);
    }

    [Fact]
    public void AFinishAfterWaitWritesTheTicketOffAndTheRatingIsKept()
    {
        Login("pw");
        Press("23");
        Press("25,0");
        Press("27");
        Assert.Equal(1, Eventually(() => AppEngineExec.GetqueuerecordhisByID(tickets[0].ID), h => h.IsFinish == 1).IsFinish);
        // Command 29 with last field 4 rates the finished ticket; the history row then holds score
        // 1 and the evaluation text.
        Press("29,0,0,0,0,0,4");
        var rated = AppEngineExec.GetqueuerecordhisByID(tickets[0].ID);
        Assert.Equal("1 非常满意", rated.Sorce + " " + rated.Evaluation);
    }
}
