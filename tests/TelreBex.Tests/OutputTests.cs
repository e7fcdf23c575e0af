using LEDSDK;
using NetPeers;
using Newtonsoft.Json;
using Queue.Helper;
using RendaDex.Media.Model.API;
using RendaDex.Media.Model.Queue;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using TelreBex;
using Xunit;

// What a software caller's command makes TelreBex send: screen frames to the address the web
// platform gives for a player, the YangBang LED panel's lines (the template of the window's state),
// the rating device's messages; and how an announcement is read out as clips.
[Collection("TelreBex")]
public class OutputTests
{
    private static readonly string Base = AppDomain.CurrentDomain.BaseDirectory;
    private static WebPlatform web;
    private static UdpDevice Screen;
    private readonly TelreBexHost host;

    // The web platform and the screens, at the addresses of App.config, once the host has read it.
    public OutputTests(TelreBexHost host)
    {
        this.host = host;
        if (web != null) return;
        web = new WebPlatform(ConfigurationManager.AppSettings["WebUrl"], Path.Combine(Base, "players.json"));
        Screen = new UdpDevice("screen", int.Parse(ConfigurationManager.AppSettings["UdpPort"]), "gbk");
    }

    private static string Unique() { return Guid.NewGuid().ToString("N").Substring(0, 8); }

    // A window with the LED panel on 127.0.0.1, the combined screen show01 and the given rating
    // device, serving a new type, with a user and a ticket waiting.
    private queuewin NewWindow(string account, int ratingPort, out queuerecord ticket)
    {
        var t = new queueservertype { TypeID = Unique(), TypeName = "t", CallPrev = "Z", CallNumS = "001", CallNumE = "999", AllowCallCount = 3 };
        foreach (var p in typeof(queueservertype).GetProperties())
            if (p.Name.EndsWith("MorningCount") || p.Name.EndsWith("AfternoonCount")) p.SetValue(t, 100);
        AppEngineExec.Insertqueueservertype(t);
        var win = new queuewin { WinID = Unique(), WinNumber = "O" + Unique().Substring(0, 6), WinName = "窗口" + Unique().Substring(0, 4), LEDID = "4|127.0.0.1", ShowNumID = "3|show01", EvaluatingID = "1|127.0.0.1:" + ratingPort };
        AppEngineExec.Insertqueuewin(win);
        AppEngineExec.Insertqueuewin2servertype(new queuewin2servertype { WinID = win.WinID, TypeID = t.TypeID });
        var user = new queueuser { UserID = Unique(), Account = account, Password = "pw", UserName = account };
        AppEngineExec.Insertqueueuser(user);
        AppEngineExec.Insertqueuewin2user(new queuewin2user { WinID = win.WinID, UserID = user.UserID });
        DBManager.ClearAllObjs();
        ticket = AppEngineExec.QueueRecordService_TakeTicket(t.TypeID, null, "Qian", null, "130");
        return win;
    }

    private ResponseModel Send(string winNumber, string cmd, string session, string account = null)
    {
        using (var client = new UdpClient())
        {
            client.Client.ReceiveTimeout = 20000;
            byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new RequestModel { WinNumber = winNumber, Cmd = cmd, Session = session, Account = account }) + "\n");
            client.Send(data, data.Length, "127.0.0.1", host.Port);
            IPEndPoint from = null;
            return JsonConvert.DeserializeObject<ResponseModel>(Encoding.UTF8.GetString(client.Receive(ref from)));
        }
    }

    // The two lines the LED panel at 127.0.0.1 shows (the last text of its areas 0 and 1 in the
    // stand-in's record) once they are the expected ones, or after 10 s.
    private static string[] Led(params string[] expected)
    {
        string file = Path.Combine(Panels.LogFolder, "127.0.0.1_5005.log");
        string[] texts = null;
        for (int i = 0; i < 100 && (texts == null || !texts.SequenceEqual(expected)); i++, Thread.Sleep(100))
        {
            try
            {
                var lines = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
                texts = new[] { 0, 1 }.Select(n => lines.Select(l => Regex.Match(l, ": area " + n + " .* text \"(.*)\" ")).LastOrDefault(m => m.Success)?.Groups[1].Value).ToArray();
            }
            catch (IOException) { }
        }
        return texts;
    }

    // A state's two LED lines: the template of that state in the Global "screenTypeData" row.
    private static string[] Lines(string state, string ticket, string name, queuewin win)
    {
        var m = JsonConvert.DeserializeObject<List<ScreenTypeModel>>(AppEngineExec.GetqueueconfigsByFlag("Global").Find(c => c.SysName == "screenTypeData").MoreInfo).Find(s => s.State == state);
        return new[] { m.First, m.Second }.Select(s => s.Replace("{ticket}", ticket).Replace("{window}", win.WinNumber).Replace("{winName}", win.WinName).Replace("{name}", name)).ToArray();
    }

    [Fact]
    public void ACallSendsTheTicketToTheScreenTheLedPanelAndTheRatingDevice()
    {
        using (var rating = new UdpDevice("rating", 0, "gb2312"))
        {
            string account = "o" + Unique();
            queuerecord ticket;
            queuewin win = NewWindow(account, rating.Port, out ticket);
            string session = Send(win.WinNumber, "Q," + account, null, account).Session;
            Assert.NotNull(rating.WaitFor("{\"command\":\"login\",\"account\":\"" + account + "\"}"));

            Assert.True(Send(win.WinNumber, "T", session).Success);
            Assert.NotNull(Screen.WaitFor(string.Format("D,Qian,{0},{1},0,W,{2},E", win.WinNumber, ticket.Queue, win.WinName)));
            Assert.Equal(Lines("call", ticket.Queue, "Qian", win), Led(Lines("call", ticket.Queue, "Qian", win)));
            Assert.NotNull(rating.WaitFor("{\"command\":\"tips\",\"tipsContent\":\"\""));
        }
    }

    [Fact]
    public void ProcessingAndPauseShowTheirOwnTemplatesAndRatingMessages()
    {
        using (var rating = new UdpDevice("rating", 0, "gb2312"))
        {
            string account = "p" + Unique();
            queuerecord ticket;
            queuewin win = NewWindow(account, rating.Port, out ticket);
            string session = Send(win.WinNumber, "Q," + account, null, account).Session;
            Assert.True(Send(win.WinNumber, "T", session).Success);

            Assert.True(Send(win.WinNumber, "S," + ticket.Queue, session).Success);
            Assert.Equal(Lines("work", ticket.Queue, "Qian", win), Led(Lines("work", ticket.Queue, "Qian", win)));
            Assert.NotNull(rating.WaitFor("{\"command\":\"process\",\"ticket\":\"" + ticket.Queue + "\"}"));

            Assert.True(Send(win.WinNumber, "E", session).Success);
            Assert.Equal(Lines("pause", "", "", win), Led(Lines("pause", "", "", win)));
            Assert.NotNull(rating.WaitFor("暂停服务"));
        }
    }

    // The Show routes take their QueueAPIModel as a JSON string (a Bare string parameter) and answer
    // the ResponseModel as one.
    private ResponseModel Show(string route, QueueAPIModel model)
    {
        using (var client = new WebClient { Encoding = Encoding.UTF8 })
        {
            client.Headers[HttpRequestHeader.ContentType] = "application/json";
            string raw = client.UploadString("http://127.0.0.1:" + host.Port + "/API/" + route, JsonConvert.SerializeObject(JsonConvert.SerializeObject(model)));
            return JsonConvert.DeserializeObject<ResponseModel>(JsonConvert.DeserializeObject<string>(raw));
        }
    }

    // ShowWindow shows its frame on the device's screen, also after many ShowSynthesize without a device;
    // ShowSynthesize with a device answers success.
    [Fact]
    public void TheShowWindowRouteShowsItsFrameOnTheDevicesScreen()
    {
        for (int i = 0; i < 21; i++) Show("ShowSynthesize", new QueueAPIModel { Type = "T" });
        string ticket = "S" + Unique().Substring(0, 4);
        Assert.True(Show("ShowWindow", new QueueAPIModel { DeviceId = "screen01", Type = "S", Ticket = ticket, Window = "09", Alias = "窗口九", Name = "Sun" }).Success);
        Assert.NotNull(Screen.WaitFor("D,Sun,09," + ticket + ",,S,窗口九,E"));
        Assert.True(Show("ShowSynthesize", new QueueAPIModel { DeviceId = "show01", Type = "S", Ticket = ticket, Window = "09", Alias = "窗口九", Name = "Sun" }).Success);
    }

    // Each character of the sentence is a clip, a run of characters one clip where it has one, and
    // the window number after 到 is read in Chinese units (12 as 十 2); characters without a clip
    // are skipped.
    [Fact]
    public void AnAnnouncementIsReadOutAsTheClipsOfItsCharacters()
    {
        string folder = Path.Combine(Base, "Music", "Chinese");
        Directory.CreateDirectory(folder);
        foreach (string clip in "请 A 0 1 2 十 号 到 窗口".Split(' ')) File.WriteAllText(Path.Combine(folder, clip + ".wav"), "");

        var clips = PlayMusic.GetMusicFile_ByName("请A001号到12号窗口!").Select(Path.GetFileNameWithoutExtension);
        Assert.Equal("请 A 0 0 1 号 到 十 2 号 窗口".Split(' '), clips);
    }
}
