using System;
using System.Collections.Generic;
using System.Linq;
using RendaDex.Media.Model.DB;
using Xunit;

namespace RendaDex.Media.DBDAO.Tests
{
    /// <summary>
    /// Walks one LED screen through its lifecycle with the shared connection c. The steps add a
    /// screen, an attribute, a group, a program with long content, a send record and errors. Each
    /// write is read back through a different query of the same DAO, so writes and lookups must
    /// agree. The test then deletes everything in reverse order and checks the lookups come back
    /// empty.
    /// </summary>
    public class LedTests : DaoTest
    {
        [Fact]
        public void ScreensAttributesProgramsSendsAndErrors()
        {
            string did = NewId("L"), ip = NewId("ip"), group = NewId("G");
            DateTime now = DateTime.Now;
            var leds = new LEDDAO();
            string id = leds.Add(new LEDModel { Name = "hall", DeviceId = did, CreateTime = now }, c);
            Assert.Equal(id, leds.FindByDeviceId(did, c).Id);
            // A screen with no group yet is listed under the empty group id.
            Assert.Contains(leds.FindByGroupId("", c), l => l.Id == id);

            // A screen of model "yangbang" takes its own id as device number.
            var yangbang = new LEDModel { Name = "door", DeviceId = did, CreateTime = now };
            // The value is written "YangBang", so the model check must not depend on case.
            yangbang.Attributes.Add(new LEDAttributeModel { Name = "model", Value = "YangBang" });
            string second = leds.Add(yangbang, c);
            // Added with DeviceId did, the screen is stored with its own id as device id.
            Assert.Equal(second, leds.FindById(second, c).DeviceId);
            Assert.True(leds.DeleteLED(second, c));
            // Deleting it a second time finds nothing and returns false.
            Assert.False(leds.DeleteLED(second, c));

            string attr = leds.AddAttribute(new LEDAttributeModel { LEDId = id, Name = "ip", Value = ip }, c);
            // FindByIp looks the screen up by the value of its "ip" attribute.
            Assert.Equal(id, leds.FindByIp(ip, c).Single().Id);
            Assert.True(leds.ModifyAttribute(new LEDAttributeModel { Id = attr, LEDId = id, Name = "ip", Value = ip + "x" }, c));
            // After the attribute changes, the old address finds nothing.
            Assert.Empty(leds.FindByIp(ip, c));
            Assert.True(leds.AllocationGroup(id, group, c));
            Assert.Equal(id, leds.FindByGroupId(group, c).Single().Id);

            var programs = new LEDProgramDAO();
            string program = programs.Add(new LEDProgramModel { Name = ip, Type = "text", CreateTime = now, ModifyTime = now }, c);
            Assert.True(programs.Modify(new LEDProgramModel { Id = program, Name = ip + "x", Type = "text", CreateTime = now, ModifyTime = now }, c));
            Assert.Equal(program, programs.FindByName(ip + "x", c).Single().Id);
            // Content is stored in pieces of 2000 characters and read back joined in order.
            string content = new string('a', 2000) + new string('b', 2000) + "c";
            Assert.True(programs.AddProgramContent(program, content, c));
            Assert.Equal(content, programs.FindProgramContent(program, c));

            var sends = new LEDSendDAO();
            string send = sends.Add(new LEDSendModel { ProgramId = program, Name = "p", DeviceId = did, Type = "text", SendState = "wait", CheckState = "unchecked",
                BeginTime = now, EndTime = now.AddHours(1), SendTime = now, CheckTime = now, UncheckTime = now }, c);
            Assert.True(sends.CheckById(send, "u", now, c));
            Assert.True(sends.UpdateSendState(send, "success", c));
            // Only "hall" still has device id did, because the second screen was deleted above.
            var sent = sends.FindByDeviceId(did, c).Single();
            // LedName comes from the screen. CheckById set the check state and UpdateSendState set
            // the send state.
            Assert.Equal(new[] { "hall", "checked", "success" }, new[] { sent.LedName, sent.CheckState, sent.SendState });
            Assert.True(sends.DeleteById(send, c));

            var errors = new LEDSendErrorDAO();
            string error = errors.Add(new LedSendErrorModel { LedName = "hall", ProgramName = ip, ErrorType = "net", ErrorContent = "timeout", CreatedTime = now }, c);
            // An error of the day before is not listed for today.
            string yesterday = errors.Add(new LedSendErrorModel { LedName = "hall", ProgramName = ip, ErrorType = "net", ErrorContent = "timeout", CreatedTime = now.Date.AddDays(-1) }, c);
            // Filtering by this program's name ignores other rows of the same day. The row dated
            // yesterday at midnight falls outside.
            Assert.Equal(new[] { error }, errors.FindByDate(now.Date, c).Where(e => e.ProgramName == ip).Select(e => e.ID));
            Assert.True(errors.DeleteById(error, c) && errors.DeleteById(yesterday, c));

            Assert.True(programs.DeleteProgramContent(program, c));
            Assert.True(programs.Delete(program, c));
            Assert.Null(programs.FindById(program, c));
            // DeleteAttribute takes the screen's id, not the attribute's id.
            Assert.True(leds.DeleteAttribute(id, c));
            Assert.True(leds.DeleteLED(id, c));
            Assert.Null(leds.FindById(id, c));
        }
    }
}
