/*
 * Checks that a press from presses.txt in the PADSTUB_DIR directory comes back through the pointer
 * arguments, and that setNumber writes one reply line.
 */
using System;
using System.IO;
using syvaTra;
using Xunit;

public class CallPadApiTests
{
    [Fact]
    public unsafe void PadPressComesOutAndTheNumberSentBackIsRecorded()
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Environment.SetEnvironmentVariable("PADSTUB_DIR", dir);
        // The line beginning with 1 matches the address passed in, and its fields fill the result
        // and v, type and pj.
        File.WriteAllText(Path.Combine(dir, "presses.txt"), "2 30\n1 23,5 7 3 4\n");
        var api = new CallPadApi(AppDomain.CurrentDomain.BaseDirectory);
        int addr = 1, v = 0, type = 0, pj = 0;
        Assert.Equal("23,5", api.GetResponseCommand(&addr, &v, &type, &pj));
        Assert.Equal(new[] { 1, 7, 3, 4 }, new[] { addr, v, type, pj });
        // A second read yields an empty string, so the press is consumed by the first.
        Assert.Equal("", api.GetResponseCommand(&addr, &v, &type, &pj));
        Assert.True(api.setNumber(1, "A001", 30));
        api.Dispose();
        // A second Dispose must neither throw nor add a reply line.
        api.Dispose();
        Assert.Equal(new[] { "setNumber\t1\tA001\t30" }, File.ReadAllLines(Path.Combine(dir, "replies.txt")));
    }
}
