/*
 * Exercises the program data access classes in dependency order. A category is created first, then
 * a program in it with long content, a template with its content, and a program line with a time
 * line, time parts and a user linked to a part. Each step uses ids returned by the previous ones.
 * Teardown removes children before parents: parts, time lines, program lines, the program and
 * finally the category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RendaDex.Media.Model.DB;
using Xunit;

namespace RendaDex.Media.DBDAO.Tests
{
    public class ProgramTests : DaoTest
    {
        [Fact]
        public void ProgramWithContentTemplateAndTimeline()
        {
            string name = NewId("G"), user = NewId("U");
            var categories = new CategoryDAO();
            string category = categories.Add(new CategoryModel { Id = NewId(), Name = name, Type = "program" }, c);
            // A second category with the same name and type is refused: Add returns an empty
            // string, and the count stays at 1.
            Assert.Equal("", categories.Add(new CategoryModel { Id = NewId(), Name = name, Type = "program" }, c));
            Assert.Equal(1, categories.Count(name, "program", c));

            var programs = new ProgramDAO();
            string id = programs.Add(new ProgramModel { Name = name, State = "n", CategoryId = category, CreateUserId = user, CreateTime = DateTime.Now, ModifyTime = DateTime.Now }, c);
            Assert.True(programs.ModifyProgramName(id, name + "x", c));
            Assert.Equal(category, programs.FindByName(name + "x", c).Single().CategoryId);
            // Filters by state n together with the creating user, and finds only this program.
            Assert.Equal(id, programs.FindByStateUserId("n", user, c).Single().Id);

            // Content is stored in blocks of 50000 characters and read back joined in order.
            var contents = new ProgramContentDAO();
            // 50010 characters fill one block of 50000 and start a second block of 10, so the read
            // must join them in order.
            string content = new string('a', 50000) + new string('b', 10);
            Assert.True(contents.Add(id, content, c));
            Assert.Equal(content, contents.Find(id, c));

            var templates = new ProgramTemplateDAO();
            // Templates take a ProgramModel too. The one found by the returned id keeps the given
            // name.
            string template = templates.AddTemplate(new ProgramModel { Name = name, State = "n", CategoryId = category, CreateTime = DateTime.Now, ModifyTime = DateTime.Now }, c);
            Assert.Equal(name, templates.FindTemplateById(template, c).Name);
            var templateContents = new ProgramTemplateContentDAO();
            Assert.True(templateContents.Add(template, "<t/>", c));
            Assert.Equal("<t/>", templateContents.Find(template, c));
            Assert.True(templateContents.Delete(template, c));
            Assert.True(templates.DeleteTemplate(template, c));
            Assert.Null(templates.FindTemplateById(template, c));

            var lines = new ProgramLineDAO();
            string line = lines.Add(new ProgramLineModel { ProgramId = id, ProgramName = name, BeginTime = DateTime.Today, EndTime = DateTime.Today.AddDays(1), Weeks = "1,2", DeviceIds = "D1" }, c);
            // Renaming by program id also changes the program name stored on the program line, as
            // FindById shows.
            Assert.True(lines.ModifyProgramName(id, name + "y", c));
            Assert.Equal(name + "y", lines.FindById(line, c).ProgramName);
            var timeLines = new TimeLineDAO();
            string timeLine = timeLines.Add(new TimeLineModel { PlineId = line, EleId = "e1", EleName = "video" }, c);
            Assert.Equal(timeLine, timeLines.FindByProgramLine(line, c).Single().ID);
            var parts = new TimePartDAO();
            string part = parts.Add(new TimePartModel { LineId = timeLine, Name = "morning", IsTiming = "y", Begintime = "08:00", Length = 60, Mode = "loop" }, c);
            // Modify replaces the fields of the part with the given ID, and the single part on the
            // time line then reads noon.
            Assert.True(parts.Modify(new TimePartModel { ID = part, LineId = timeLine, Name = "noon", IsTiming = "y", Begintime = "12:00", Length = 30, Mode = "loop" }, c));
            Assert.Equal("noon", parts.FindByTimeLine(timeLine, c).Single().Name);
            // Adding a null model throws ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => parts.Add(null, c));

            var shaft = new TimerShaftDAO();
            // Linking the user to the time part makes FindByUser return exactly that part.
            Assert.True(shaft.AssociatedUsers(new TimeSlotUserModel { Id = NewId(), UserId = user, TimeSlotId = part, Order = 1, CreateTime = DateTime.Now, ModifyTime = DateTime.Now }, c));
            Assert.Equal(part, parts.FindByUser(user, c).Single().ID);
            // The link is looked up by user and part, and its Id is what DeleteAssociatedUsersById
            // removes.
            var link = shaft.FindTimeSlotModelByUserId(user, part, c);
            Assert.True(shaft.DeleteAssociatedUsersById(link.Id, c));
            Assert.Empty(shaft.FindAssociatedUsersByTimeSlotId(part, c));

            Assert.True(parts.DeleteByTimeLine(timeLine, c));
            Assert.True(timeLines.DeleteByProgramLine(line, c));
            // Delete takes the program lines found for the program id.
            Assert.True(lines.Delete(lines.FindByProgramId(id, c), c));
            Assert.True(programs.Delete(id, c));
            Assert.Null(programs.FindById(id, c));
            // Content was never deleted on its own, yet once the program is gone Find returns an
            // empty string, not null.
            Assert.Equal("", contents.Find(id, c));
            // The category is deleted last, after the program that referenced it.
            Assert.True(categories.Delete(category, c));
        }
    }
}
