/*
 * Tests the file-backed action and login log DAOs. Each test runs inside a new AppDomain whose
 * base folder is a new temporary directory holding copies of the test's DLLs, so any log files the
 * DAOs write under the program folder land there. The domain is unloaded and the folder deleted
 * afterwards. The action log is searched by user, by keyword and by date range. The login log
 * returns its id and matches user names by exact case.
 */
using System;
using System.IO;
using System.Linq;
using RendaDex.Media.FileDAO;
using RendaDex.Media.Model.File;
using Xunit;

public class FileDAOTests
{
    // The DAOs keep their files under the program's folder: each test runs in a domain whose base is a new temporary folder.
    static void InTempFolder(CrossAppDomainDelegate test)
    {
        // The trailing separator matters because file paths are built by plain concatenation
        // below.
        string tmp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(tmp);
        // The copied assemblies let the new domain load the DAOs and the test from its own base
        // folder.
        foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            File.Copy(f, tmp + Path.GetFileName(f));
        AppDomain d = AppDomain.CreateDomain("FileDAO", null, new AppDomainSetup { ApplicationBase = tmp });
        // The domain is unloaded before the delete, so it no longer holds the copied assemblies.
        try { d.DoCallBack(test); }
        finally { AppDomain.Unload(d); Directory.Delete(tmp, true); }
    }

    [Fact]
    public void ActionLogIsFoundByUserAndByKeywordWithinDates() => InTempFolder(() =>
    {
        var dao = new ActionLogFileDAO();
        var day = new DateTime(2024, 3, 5);
        dao.Add(new ActionLogModel { Time = day.AddHours(9), UserName = "ann", Actions = "login ok" });
        dao.Add(new ActionLogModel { Time = day.AddDays(2).AddHours(9), UserName = "bob", Actions = "deleted program 7" });
        new LoginLogFileDAO().Add(new LoginLogModel { UserName = "ann" });
        // The login entry written just above does not show up in the action log.
        Assert.Equal("login ok", dao.FindByUserName("ann").Single().Actions);
        Assert.Equal("bob", dao.Find("program", day, day.AddDays(3)).Single().UserName);
        // With the end at midnight of day 2, bob's entry at 09:00 that day falls outside; ending
        // on day 3 includes it.
        Assert.Empty(dao.Find("program", day, day.AddDays(2)));
        Assert.Empty(dao.Find("program", day, day.AddDays(3), "ann"));
        // Without a keyword, the same day-to-day+2 range does return bob's 09:00 entry, giving 2
        // rows.
        Assert.Equal(2, dao.Find(day, day.AddDays(2)).Count);
        // The user filter here matches "BOB" to "bob", unlike the exact-case FindByUserName of the
        // login log.
        Assert.Equal("bob", dao.Find(day, day.AddDays(2), "BOB").Single().UserName);
    });

    [Fact]
    public void LoginLogRoundTrips() => InTempFolder(() =>
    {
        var dao = new LoginLogFileDAO();
        string id = dao.Add(new LoginLogModel { UserName = "ann" });
        Assert.Equal(id, dao.FindByUserName("ann").Single().Id);
        Assert.Empty(dao.FindByUserName("ANN"));
    });
}
