/*
 * Runs the LED engine service inside the test process and drives it through its client. Each
 * result is checked against the state that the panel stub records for an IP and port. LEDHost is
 * shared by every test of the class, so each test uses its own port number to keep panel state
 * apart. A failed call comes back as false, with the exception message in message.
 */
using LEDEngineAPI;
using LEDEngineAPI.ServiceReference1;
using LEDSDK;
using Queue.Helper;
using RendaDex.Media.Model.DB;
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Xunit;

// The example host serves LEDEngineContract on a free loopback port; the tests call it through LEDEngine.API's LEDEngineWCF
// and read what the panel stand-in (stubs/LEDSDK) recorded for the panel's address.
public class LEDHost : IDisposable
{
    public ServiceHost Host;
    public LEDEngineWCF Wcf;

    public LEDHost()
    {
        // Binding port 0 lets the OS pick a free port; the listener is stopped at once so the
        // service host can take that number.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        string address = "net.tcp://localhost:" + port + "/LEDEngine";
        Host = LEDEngine.LEDEngineHost.Start(address);
        Wcf = new LEDEngineWCF(address);
    }

    public void Dispose() { Wcf.Dispose(); Host.Close(); }
}

public class LEDEngineTests : IClassFixture<LEDHost>
{
    private readonly LEDEngineContractClient led;
    public LEDEngineTests(LEDHost host) { led = host.Wcf.Client; }

    private static string Led(int port)
    {
        var m = new LEDModel();
        // Each entry is split on '=' into attribute name and value; the IP together with
        // remoteport is the key Panels.Find looks up.
        foreach (var a in new[] { "ip=127.0.0.1", "remoteport=" + port, "width=64", "height=32", "pixelmode=1", "modeltype=BX_5Q1" })
            m.Attributes.Add(new LEDAttributeModel { Name = a.Split('=')[0], Value = a.Split('=')[1] });
        return m.GetOuterXml();
    }

    private static string Program(string element)
    {
        return new LEDProgramModel { Xml = "<program>" + element + "</program>" }.GetOuterXml();
    }

    [Fact]
    public void AddProgramShowsTheTextOnThePanel()
    {
        string message;
        Assert.True(led.AddProgram(out message, Led(15001), Program("<element type=\"singletext\" content=\"A001 请到 01 号窗口\" forecolor=\"green\" left=\"2\" top=\"1\"/>"), new program_File_content[0]), message);
        var area = Panels.Find("127.0.0.1", 15001).Areas[0];
        // The area takes the panel's full width of 64, left and top arrive unchanged, and
        // forecolor green is expected to arrive as 2L.
        Assert.Equal(new object[] { "text", "A001 请到 01 号窗口", 2L, 2, 1, 64 }, new object[] { area.Kind, area.Text, area.Color, area.X, area.Y, area.Width });
    }

    [Fact]
    public void ElementTypesAndUnknownType()
    {
        string message;
        Assert.True(led.AddProgram(out message, Led(15002), Program("<element type=\"datetime\" format=\"HH:mm:ss\"/>"), null), message);
        // A datetime element with format HH:mm:ss becomes a clock area whose text names the time
        // style.
        Assert.Equal("clock time eHH_MM_SS_COLON", Panels.Find("127.0.0.1", 15002).Areas[0].Kind + " " + Panels.Find("127.0.0.1", 15002).Areas[0].Text);
        // Element types match case-sensitively: SingleText is refused with ArgumentException's
        // default message, and the clock area from the previous call stays on the panel.
        Assert.False(led.AddProgram(out message, Led(15002), Program("<element type=\"SingleText\" content=\"x\"/>"), null));
        Assert.Equal(new ArgumentException().Message, message);
        Assert.Equal("clock", Panels.Find("127.0.0.1", 15002).Areas[0].Kind);
    }

    [Fact]
    public void PowerOffThenOn()
    {
        string message;
        Assert.True(led.PowerOff(out message, Led(15003)), message);
        Assert.False(Panels.Find("127.0.0.1", 15003).PowerOn);
        Assert.True(led.PowerOn(out message, Led(15003)), message);
        Assert.True(Panels.Find("127.0.0.1", 15003).PowerOn);
    }

    [Fact]
    public void ScreenStatusGoesToTheStatusFile()
    {
        string message, ini = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScreenStatus.ini");
        Assert.True(led.PowerOff(out message, Led(15005)), message);
        Assert.True(led.GetScreenStatus(out message, Led(15005)), message);
        // The status file beside the test binaries gets the address, screen parameters and power
        // state; a lowercase model type is not recognized and its name appears in the message.
        Assert.Contains("Address=127.0.0.1:15005\r\nScreen=model 342, 64x32, screen type 0, pixel mode 1, DA 0, OE 0, row order 0\r\nPower=off", System.IO.File.ReadAllText(ini));
        Assert.False(led.GetScreenStatus(out message, Led(15005).Replace("BX_5Q1", "bx_5q1")));
        Assert.Contains("bx_5q1", message);
    }

    [Fact]
    public void TimerPowerOnOff()
    {
        string message;
        // Segments are split on '|' with the flag last; seconds are dropped, so 13:30:45-18:00 is
        // stored as 13:30-18:00, and the panel clock is set too.
        Assert.True(led.SetScreenTimerPowerOnOff(out message, Led(15004), "08:00-12:00|13:30:45-18:00|true"), message);
        Assert.Equal(new[] { "08:00-12:00", "13:30-18:00" }, Panels.Find("127.0.0.1", 15004).Timers);
        Assert.NotNull(Panels.Find("127.0.0.1", 15004).ClockSetAt);
        // With no flag segment after the range the code cancels the schedule.
        Assert.True(led.SetScreenTimerPowerOnOff(out message, Led(15004), "08:00-18:00"), message);
        Assert.Empty(Panels.Find("127.0.0.1", 15004).Timers);
        // A range with no end time fails with IndexOutOfRangeException's default message rather
        // than being skipped.
        Assert.False(led.SetScreenTimerPowerOnOff(out message, Led(15004), "08:00|true"));
        Assert.Equal(new IndexOutOfRangeException().Message, message);
    }

    [Fact]
    public void MalformedLedXmlComesBackFalse()
    {
        string message, expected = null;
        // The expected text is whatever XmlHelper throws for the same broken XML, so the check
        // does not depend on the parser's wording.
        try { XmlHelper.FromOuterXml<LEDModel>("<led><Attributes>"); } catch (Exception e) { expected = e.Message; }
        Assert.False(led.AddProgram(out message, "<led><Attributes>", Program("<element content=\"x\"/>"), null));
        Assert.Equal(expected, message);
        Assert.False(led.PowerOn(out message, ""));
        Assert.Equal("parameter is null", message);
    }
}
