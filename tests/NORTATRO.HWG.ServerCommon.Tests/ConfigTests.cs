/*
 * Writes configuration rows to MySQL and checks how Config and Config_Self pick between a
 * department row and the department-less row, between ParamValue and DefaultValue, and what a
 * missing code gives.
 */
using DapperExtensions.Sql;
using NORTATRO.HWG.Model;
using NORTATRO.HWG.Server.Common;
using Xunit;

public class ConfigTests
{
    static ConfigTests()
    {
        // DapperExtensions writes SQL Server syntax unless its host picks the dialect.
        DapperExtensions.DapperExtensions.SqlDialect = new MySqlDialect();
    }

    static void Put(string code, int stopFlag, string dep = null)
    {
        // Both values carry the department id, so a result such as "pD1" or "d" shows which row
        // and which column was read.
        DB.Insert("mysql", new Configs { ParamCode = code, ParamValue = "p" + dep, DefaultValue = "d" + dep, StopFlag = stopFlag, DepartmentID = dep });
    }

    [Fact]
    public void SettingsInsertedThroughDBAreReadByStopFlagAndDepartment()
    {
        DB.ExecuteSql("mysql", "DELETE FROM configs WHERE ParamCode IN @codes", new { codes = new[] { "0100001", "0100008", "0100002" } });
        Put("0100001", 0);
        Put("0100001", 0, "D1");
        Put("0100008", 1);
        Assert.Equal("p", Config.MediaServiceURL(""));
        Assert.Equal("pD1", Config.MediaServiceURL("D1"));
        // D2 has no row of its own, so the department-less row answers.
        Assert.Equal("p", Config.MediaServiceURL("D2"));
        // Code 0100008 has StopFlag 1, and its DefaultValue is returned.
        Assert.Equal("d", Config.WechatHttpURL());
        Assert.Equal("d", Config_Self.MediaServiceURL(""));
        Assert.Equal("dD1", Config_Self.MediaServiceURL("D1"));
        // Code 0100002 has no row at all, which gives "-1".
        Assert.Equal("-1", Config.ImageServerURL("D1"));
        Assert.Equal(1, DB.ExecuteSql_First<int>("mysql", "SELECT StopFlag FROM configs WHERE ParamCode = @c", new { c = "0100008" }));
    }

    [Fact]
    public void OnlineCountRefusesWhateverIsStored()
    {
        DB.ExecuteSql("mysql", "DELETE FROM configs WHERE ParamCode = '0200004'", null);
        // The stored value is "p" ("p" plus null), not a number, and both readers give 0.
        Put("0200004", 0);
        Assert.Equal(0, Config.OnlineCount());
        Assert.Equal(0, Config_Self.OnlineCount());
    }
}
