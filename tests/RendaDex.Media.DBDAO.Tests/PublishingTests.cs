/*
 * Runs one test through program sends, schedules, ad lists and ads, the message queue and the data
 * exchange queue, each against the database. Sends and ads stay out of the playing queries until
 * they are checked, so each is read before and after its CheckByIDSet. Child rows are removed
 * before their parents: scheduling contents before the scheduling, ads before their list. Messages
 * are stored twice and popped until none is left. Exchange items move from state 0 to 1 while
 * still listed, and at state 2 they disappear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RendaDex.Media.Constant;
using RendaDex.Media.Model.DB;
using Xunit;

namespace RendaDex.Media.DBDAO.Tests
{
    public class PublishingTests : DaoTest
    {
        [Fact]
        public void SendsSchedulingAdsMessagesAndDataExchange()
        {
            string did = NewId("D"), program = NewId("G"), batch = NewId("B"), user = NewId("U");
            DateTime now = DateTime.Now;

            var sends = new ProgramSendDAO();
            string send = sends.Add(new ProgramSendModel { ProgramId = program, Name = "p", DeviceId = did, Type = "normal", SendState = "success", CheckState = "unchecked",
                BeginTime = now.AddHours(-1), EndTime = now.AddHours(1), Priority = 1, Batch = batch, SendTime = now, CheckTime = now, UncheckTime = now, CancelTime = now }, c);
            // A send that is still unchecked is not playing, even though now falls between its
            // BeginTime and EndTime.
            Assert.Empty(sends.FindPlayingProgramByDeviceId(did, c));
            // The check records the checking user on the send, which the next assertion reads
            // back.
            Assert.Equal(1, sends.CheckByIDSet(new List<string> { send }, user, now, c));
            Assert.Equal(user, sends.FindById(send, c).CheckUserId);
            Assert.Equal(send, sends.FindPlayingProgramByDeviceId(did, c).Single().Id);
            // FindByBatchAndProgram returns a count of matching sends, here 1.
            Assert.Equal(1, sends.FindByBatchAndProgram(batch, program, c));
            Assert.Equal(1, sends.DeleteByIDSet(new List<string> { send }, c));
            Assert.Null(sends.FindById(send, c));

            var schedulings = new SchedulingDAO();
            string scheduling = schedulings.Add(new SchedulingModel { Name = "week", CreateUserId = user, CreateTime = now, ModifyTime = now }, c);
            var items = new SchedulingContentDAO();
            string item = items.Add(new SchedulingContentModel { SchedulingId = scheduling, ProgramId = program, Name = "p", BeginTime = now, EndTime = now.AddHours(1) }, c);
            Assert.Equal(item, items.FindBySchedulingId(scheduling, c).Single().Id);
            // Modify replaces the row found by Id, so the name changes from "p" to "q".
            Assert.True(items.Modify(new SchedulingContentModel { Id = item, SchedulingId = scheduling, ProgramId = program, Name = "q", BeginTime = now, EndTime = now }, c));
            Assert.Equal("q", items.FindBySchedulingId(scheduling, c).Single().Name);
            Assert.True(items.DeleteBySchedulingId(scheduling, c));
            Assert.True(schedulings.Delete(scheduling, c));
            Assert.Null(schedulings.FindById(scheduling, c));

            var adLists = new AdListDAO();
            string adList = adLists.Add(new AdListModel { Name = batch, Type = "video", CreateUserId = user, CreateTime = now, AdModifyTime = now }, c);
            // Only the date part of CreateTime is compared.
            Assert.Equal(now.Date, adLists.FindById(adList, c).CreateTime.Date);
            var ads = new AdDAO();
            string ad = ads.Add(new AdModel { Id = NewId(), AdListId = adList, Name = "a.mp4", Path = "/a.mp4", Type = "video", Length = 10, State = "unchecked",
                BeginDate = now.Date, EndDate = now.Date.AddDays(1), BeginTime = now, SendTime = now, ModifyTime = now, CheckTime = now, UncheckTime = now, ResubmitTime = now }, c);
            // The same gating applies to ads: the unchecked ad is not played until CheckByIDSet
            // approves it.
            Assert.Empty(ads.FindAdToPlay(adList, did, now.Date, now.Date, c));
            Assert.Equal(1, ads.CheckByIDSet(new List<string> { ad }, user, now, c));
            Assert.Equal(ad, ads.FindAdToPlay(adList, did, now.Date, now.Date, c).Single().Id);
            Assert.True(ads.DeleteByAdListId(adList, c));
            Assert.Empty(ads.FindByAdListId(adList, c));
            Assert.True(adLists.Delete(adList, c));

            var messages = new MessageDAO();
            var message = new MessageModel { MessageId = NewId(), SourceId = "s", TargetId = did, Category = 1, Type = 2, Data = new byte[] { 1, 2, 3 }, DataLength = 3,
                CreateTime = now, ExpiredTime = now.AddHours(1), State = (int)MessageStatusEnum.Ready };
            messages.StoreMessage(message, c);
            message.MessageId = NewId();
            // The second store passes true and gets a new MessageId but keeps the same target,
            // category and type. After both stores, only one pop yields a message.
            messages.StoreMessage(message, true, c);
            Assert.True(messages.Exist(did, 1, 2, c));
            var popped = messages.PopMessage(did, c);
            // The payload bytes come back unchanged.
            Assert.Equal(new byte[] { 1, 2, 3 }, popped.Data);
            Assert.Null(messages.PopMessage(did, c));
            messages.Delete(popped.MessageId, c);
            // Exist without a type argument is false once the popped message is deleted.
            Assert.False(messages.Exist(did, 1, c));

            var exchanges = new DataExchangeDAO();
            string exchange = exchanges.Add(new DataExchangeModel { Id = NewId(), TargetId = did, Category = 1, Type = 1, InTime = now, OutTime = now, Content = "{}" }, c);
            // A new exchange item is listed under state 0.
            Assert.Contains(exchanges.FindByState(0, c), e => e.Id == exchange);
            // An item being processed stays queued until it is done.
            exchanges.SetState(exchange, 1, c);
            Assert.Contains(exchanges.FindByState(1, c), e => e.Id == exchange);
            exchanges.SetState(exchange, 2, c);
            // State 2 removes the item, so it can no longer be found by id.
            Assert.Null(exchanges.FindById(exchange, c));
            // Setting a state on the removed item throws ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => exchanges.SetState(exchange, 2, c));
        }
    }
}
