/*
 * Walks one player through the player DAOs against the database in a single test, each step
 * reading back what the one before wrote. The player is added first, because the state, attribute,
 * password, runtime, task and group calls all key on its device id or returned id. The attributes
 * written before the sync group steps supply the IP that the group listing reports. Deleting the
 * player at the end must also empty its group's player list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RendaDex.Media.Model.DB;
using Xunit;

namespace RendaDex.Media.DBDAO.Tests
{
    public class PlayerTests : DaoTest
    {
        [Fact]
        public void PlayerWithAttributesPasswordRuntimeVariationTaskAndGroup()
        {
            string did = NewId("D"), name = NewId("P");
            var players = new PlayerDAO();
            string id = players.Add(new PlayerModel { Name = name, DeviceId = did }, c);
            // The lookup with the lowercased device id must still find the player, so matching on
            // device id may not depend on the case of the stored id.
            Assert.Equal(id, players.FindByDeviceId(did.ToLower(), c).Id);

            // "deviceId$state$variation$time": online with variation -1 is traced for the warning report.
            Assert.True(players.SetState(did + "$1$-1$" + DateTime.Now.ToString("s"), c));
            // A state string with only the device and state parts is rejected, and the state of 1
            // set by the full string above stays in place.
            Assert.False(players.SetState(did + "$1", c));
            Assert.Equal(1u, players.FindByDeviceId(did, c).State);
            // The warning report must hold a tuple of device id, player name and state 1 for the
            // record written by the first SetState.
            Assert.Contains(new PlayerVariationDAO().FindWarn(10, 0, DateTime.Now.AddMinutes(1), c), w => w.Item1 == did && w.Item2 == name && w.Item3 == 1);

            var attributes = new PlayerAttributeDAO();
            Assert.True(attributes.UpdateAttributes(did, new[] { "mac", "version" }, new[] { "AA", "1.0" }, c));
            // Only "version" is sent here, so it takes the new value while "mac" stays stored, as
            // the delete below confirms.
            Assert.True(attributes.UpdateAttributes(did, new[] { "version" }, new[] { "2.0" }, c));
            Assert.Equal("2.0", attributes.FindByDeviceIdAndName(did, "version", c).Value);
            Assert.True(attributes.DeleteByDeviceIdAndName(did, "mac", c));
            // Read back by player id rather than device id, so both key paths must reach the same
            // attribute rows.
            Assert.Null(attributes.FindByPlayerIdAndName(id, "mac", c));

            var passwords = new PlayerPasswordDAO();
            // A player with no password yet is left out of the full listing, which still reads.
            Assert.DoesNotContain(passwords.Find4Player(null, c), p => p.PlayerName == name);
            passwords.CreatePassword(did, "pw1", c);
            Assert.Equal("pw1", passwords.FindByDeviceID(did, c).Password);
            // After enabling, a second CreatePassword keeps the old one: pw1 then pw2 leaves
            // LastPassword "pw1" and Password "pw2".
            passwords.EnablePassword(did, c);
            passwords.CreatePassword(did, "pw2", c);
            var password = passwords.FindByDeviceID(did, c);
            Assert.Equal(new[] { "pw1", "pw2" }, new[] { password.LastPassword, password.Password });

            var runtimes = new PlayerRuntimeDAO();
            runtimes.Add(new PlayerRuntimeModel { DeviceId = did, LogDate = DateTime.Today, Runtime = 60 }, c);
            runtimes.Add(new PlayerRuntimeModel { DeviceId = did, LogDate = DateTime.Today, Runtime = 90 }, c);
            // Two runtimes for the same device and day leave one row holding the later 90, not the
            // 150 a sum would give.
            Assert.Equal(90, runtimes.Find(did, DateTime.Today, DateTime.Today, c).Single().Runtime);

            var tasks = new PlayerUpdateTaskDAO();
            // Mac carries the device id, and that link lets the unfinished task report the
            // player's name.
            string task = tasks.Add(new PlayerUpdateTaskModel { Mac = did, PackageName = "p.apk", CreateTime = DateTime.Now, FinishTime = DateTime.Now, Bak0 = "0" }, c);
            Assert.Equal(name, tasks.GetUnfinishedTaskByMac(did, c).PlayerName);
            Assert.Equal(1, tasks.SetTaskFinished(task, c));
            // Once finished, the task no longer counts as unfinished for the device.
            Assert.Null(tasks.GetUnfinishedTaskByMac(did, c));
            Assert.Equal(1, tasks.DeleteByIDSet(new List<string> { task }, c));

            var groups = new GroupDAO();
            string group = groups.Add(new GroupModel { Name = name, Code = name }, c);
            Assert.True(players.AllocationGroup(id, group, c));
            Assert.Equal(group, groups.FindGroupByDeviceId(did, c).Id);
            Assert.Equal(id, players.GetPlayerListByGroupId(group, c).Single().Id);

            // A sync group lists its players with their IP (player_local_ip before ip); rows keep their times, on a page too.
            Assert.True(attributes.UpdateAttributes(did, new[] { "player_local_ip", "ip" }, new[] { "10.0.0.5", "10.0.0.6" }, c));
            var sync = new SycGroupDAO();
            var sg = new SycGroupModel { Name = name, CreateTime = DateTime.Today };
            // AddSycGroup fills sg.TagKey, which the member row then uses as its Name, with the
            // device id as its Value.
            Assert.True(sync.AddSycGroup(sg, c) && sync.SaveSycGroup(new SycGroupModel { Value = did, Name = sg.TagKey, CreateTime = DateTime.Today }, c));
            var member = sync.FindSyncMedicalPlayersByGroupId(sg.TagKey, c).Single();
            Assert.Equal(new object[] { "10.0.0.5", DateTime.Today, DateTime.Today, DateTime.Today }, new object[] { member.PlayerIP, member.CreateTime, sync.FindSycGroupByGroupId(sg.TagKey, c).CreateTime, sync.FindPlayerPageByGroupId(sg.TagKey, 0, 10, null, null, null, c).Single().CreateTime });
            // The devices are looked up in the group asked for only.
            Assert.Equal(new[] { 1, 0 }, new[] { sg.TagKey, NewId() }.Select(g => sync.FindExistPlayers(g, new List<string> { did }, c).Count));

            Assert.True(players.DeleteByID(id, c));
            Assert.Null(players.FindByDeviceId(did, c));
            // The group survives the player's deletion, but its player list is empty.
            Assert.Empty(players.GetPlayerListByGroupId(group, c));
            Assert.True(groups.Delete(group, c));
        }
    }
}
