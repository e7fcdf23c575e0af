/*
 * Builds ward back-office records against the database and then removes them in dependency order.
 * The records cover wards, departments, rooms, beds, a television's ward link, doctors, live
 * channel servers, categories, channels, channel groups and monitors. Several Add methods fill the
 * Id of the model passed in, and later calls use those ids (w.Id, d.Id, bed.Id, server.Id,
 * channel.Id). Listings join names from related rows: the ward name on beds, doctors and monitors,
 * the department name on doctors, the bed name on rooms. A server still used by a channel cannot
 * be deleted until that channel is gone.
 */
using System.Collections.Generic;
using System.Linq;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model.DB.WM;
using Xunit;

namespace RendaDex.Media.DBDAO.Tests
{
    public class WardBackOfficeTests : DaoTest
    {
        [Fact]
        public void WardsDeptsRoomsBedsTelevisionsDoctorsChannelsAndMonitors()
        {
            string ward = NewId("W"), dept = NewId("K"), did = NewId("D"), code = NewId("C"), name = NewId("N"), user = "admin";
            int count;
            var area = new WmAreaDAO();
            var w = new WmWardModel { WardCode = ward, Name = name, Type = "1", OrderNo = "1" };
            Assert.True(area.AddWmWardInfo(w, user, c));
            // A second ward with the same WardCode is refused.
            Assert.False(area.AddWmWardInfo(new WmWardModel { WardCode = ward, Name = "again" }, user, c));
            var d = new WmDeptModel { DeptCode = dept, DeptName = "heart", Type = "1", OrderNo = "1" };
            Assert.True(area.AddWmDeptInfo(d, user, c));
            // Links the department to the ward through the ids filled by the two Add calls above.
            Assert.True(area.AddWmWardRel(0, d.Id, w.Id, user, c));
            Assert.Equal("heart", area.GetAlreadySelectedDept(w.Id, c).Single().Name);
            // The room add returns its id, while the bed add below returns a bool and fills
            // bed.Id.
            string room = area.AddWmWardRoomInfo(new WmWardRoomModel { WardCode = ward, Room = "101", Enable = "1", OrderNo = "1" }, user, c);
            var bed = new WmWardBedModel { WardCode = ward, Bed = "1", OrderNo = "1" };
            Assert.True(area.AddWmWardBedInfo(bed, user, c));
            // Renaming a bed keeps its ward.
            bed.Bed = "2";
            Assert.True(area.ModifyWmWardBedInfo(bed, user, c));
            // Assigns the renamed bed to the room. The room listing then reports the bed name "2".
            Assert.True(area.ModifyWmWardBedByBedId(room, new List<string> { bed.Id }, c));
            Assert.Equal("2", area.GetAllWmWardRoomInfo(0, 10, out count, "", ward, c).Single().BedName);
            // The bed listing carries the name of its ward through the ward code.
            Assert.Equal(name, area.GetAllWmWardBedInfo(0, 10, out count, ward, c).Single().WardName);
            Assert.True(area.AddWmTvWardRefInfo(did, ward, user, room, "8001", "0", c));
            // The device registered above maps back to exactly this ward code.
            Assert.Equal(ward, area.GetWardCodeByPlayer(did, c).Single());
            // A list of one code lists the group's players of that code only.
            var players = new PlayerDAO();
            var groups = new GroupDAO();
            string playerGroup = groups.Add(new GroupModel { Name = name, Code = name }, c);
            // Two players join the group: the device registered to the ward and one other device.
            var playerIds = new[] { did, NewId("D") }.Select(p => players.Add(new PlayerModel { Name = name, DeviceId = p }, c)).ToList();
            Assert.True(playerIds.All(p => players.AllocationGroup(p, playerGroup, c)));
            // Only the first device gets the "code" attribute, which is what the listing below
            // filters on.
            Assert.True(new PlayerAttributeDAO().UpdateAttributes(did, new[] { "code" }, new[] { code }, c));
            // Filtering by code and group returns only the coded device, and the count output
            // reports 1.
            Assert.Equal(did, area.GetAllWmTvWardRefInfo(0, 10, out count, new List<string> { code }, "", new List<string> { playerGroup }, "", c).Single().Id);
            Assert.Equal(1, count);
            Assert.True(playerIds.All(p => players.DeleteByID(p, c)) && groups.Delete(playerGroup, c));

            var doctors = new WmDoctorInfoDAO();
            string doctor = doctors.AddDoctor(new WmDoctorInfoModel { DoctorName = "Li", DoctorCode = code, DeptCode = dept, WardCode = ward, DoctorType = "1", Sex = "1", DoctorTitle = "chief" }, c, new UserModel { Account = user });
            // An admin user sees the doctor, joined with department name "heart" and the ward's
            // name.
            var found = doctors.GetAllDoctor(c, 0, 10, out count, ward, "", "", "", new UserModel { IsAdmin = true }).Single();
            Assert.Equal(new[] { doctor, "heart", name }, new[] { found.Id, found.DeptName, found.WardName });
            // Looking up by doctor code and department returns the doctor's id.
            Assert.Equal(doctor, doctors.SelectDoctorInfoByDoctorCode(code, dept, c));

            var live = new LiveServiceDAO();
            var server = new ChannelServerModel { Name = name, Ip = "127.0.0.1", Port = "8080", Type = "1", Protocol = "http", Enable = "1", PublishPath = "live" };
            Assert.True(live.AddServerInfo(server, user, c));
            var category = new ChannelCategoryModel { Name = name, OrderNo = "1" };
            Assert.True(live.AddCategory(category, user, c));
            var channel = new ChannelInfoModel { ChannelCateId = category.Id, ServerId = server.Id, ChannelName = name, ServiceName = "news", Enable = "1", OrderNo = "1" };
            Assert.True(live.AddChannelInfo(channel, user, c));
            Assert.Equal("http://127.0.0.1:8080/live/news", live.GetAllChannelInfo(0, 10, out count, name, c).Single().Path);
            var group = new ChannelGroupModel { Name = name, Belong = "1", WardCode = ward, IsDefault = "0" };
            Assert.True(live.AddGroup(group, user, c));
            Assert.True(live.AddGroupChannelRel(0, channel.Id, group.Id, user, c));
            Assert.Equal(channel.Id, live.GetAlreadySelectedChannel(group.Id, c).Single().Id);
            // A server that still carries channels is kept.
            Assert.False(live.DeleteServerInfo(new List<string> { server.Id }, c));

            var monitors = new WmAvcMonitorDAO();
            Assert.True(monitors.AddWmAvcMonitor(new WmAvcMonitorModel { WardCode = ward, MonitorName = name, Address = "rtsp://127.0.0.1/1", OrderNo = "1" }, c));
            // Searching by monitor name and ward returns the one monitor, with its ward's name.
            var monitor = monitors.GetAllWmAvcMonitorInfo(name, ward, c).Single();
            Assert.Equal(name, monitor.WardName);
            Assert.True(monitors.RemoveWmAvcMonitor(new List<string> { monitor.Id }, c));

            // Teardown runs from dependents to parents: channel relations before the group, the
            // channel before its server and category, the ward's links and rooms before the ward
            // itself.
            Assert.True(live.DeleteGroupChannelRel(group.Id, c));
            Assert.True(live.DeleteGroup(new List<string> { group.Id }, c));
            Assert.True(live.DeleteChannelInfo(new List<string> { channel.Id }, c));
            Assert.True(live.DeleteServerInfo(new List<string> { server.Id }, c));
            Assert.True(live.DeleteCategory(new List<string> { category.Id }, c));
            // The doctor is removed with DeleteWmDeptInfo, given the doctor's id.
            Assert.True(doctors.DeleteWmDeptInfo(new List<string> { doctor }, c));
            Assert.True(area.DeleteWmTvWardRefInfo(did, c));
            Assert.True(area.DeleteWmWardBedInfo(new List<string> { bed.Id }, c));
            Assert.True(area.DeleteWmWardRoomInfo(new List<string> { room }, c));
            Assert.True(area.DeleteWmDeptInfo(new List<string> { d.Id }, c));
            Assert.True(area.DeleteWmWardInfo(new List<string> { w.Id }, c));
            // Once the ward is deleted, searching by its name finds nothing.
            Assert.Empty(area.GetAllWmWardInfo(0, 10, out count, name, null, c));
        }
    }
}
