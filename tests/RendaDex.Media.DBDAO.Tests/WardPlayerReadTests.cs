/*
 * Sets up a ward with one department and links a television device to it through the back-office
 * DAOs. It then publishes doctors, live channels, hospital information, on-demand films and
 * questionnaires, and reads each one back through the WmPlayer DAOs using only the device id. The
 * device reaches its content through the ward recorded by AddWmTvWardRefInfo, so removing that
 * link at the end must hide the ward's channels. Orders set on relations and categories come back
 * as ordering fields on what the television reads. Questionnaires reach the television only after
 * approval and publishing.
 */
using System.Collections.Generic;
using System.Linq;
using RendaDex.Media.Model.DB;
using RendaDex.Media.Model.DB.WM;
using Xunit;

namespace RendaDex.Media.DBDAO.Tests
{
    public class WardPlayerReadTests : DaoTest
    {
        [Fact]
        public void BedsideTelevisionReadsWhatItsWardPublishes()
        {
            string ward = NewId("W"), dept = NewId("K"), did = NewId("D"), name = NewId("N"), user = "admin";
            var admin = new UserModel { Account = user, Code = user };
            var area = new WmAreaDAO();
            var w = new WmWardModel { WardCode = ward, Name = name, Type = "1" };
            var d = new WmDeptModel { DeptCode = dept, DeptName = name, Type = "1", OrderNo = "1" };
            Assert.True(area.AddWmWardInfo(w, user, c) && area.AddWmDeptInfo(d, user, c) && area.AddWmWardRel(0, d.Id, w.Id, user, c));
            // The television is linked to the ward without a room.
            Assert.True(area.AddWmTvWardRefInfo(did, ward, user, "", "8001", "0", c));

            var doctors = new WmPlayerDoctorDAO();
            new WmDoctorInfoDAO().AddDoctor(new WmDoctorInfoModel { DoctorName = "Li", DoctorCode = NewId(), DeptCode = dept, WardCode = ward, DoctorType = "1", Sex = "1" }, c, admin);
            // The department is found from the device alone, through the ward it is linked to.
            Assert.Equal(dept, doctors.GetDeptList(did, c).DeptList.First().DeptCode);
            // The doctor listing, paged with the strings "0" and "10", reports the ward's name for
            // the doctor added above.
            Assert.Equal(name, doctors.GetDoctorList(dept, did, "0", "10", "127.0.0.1", 80, c).DoctorInfoList.Single().WardName);

            var live = new LiveServiceDAO();
            var server = new ChannelServerModel { Name = name, Ip = "127.0.0.1", Port = "8080", Type = "1", Protocol = "http", Enable = "1", PublishPath = "live" };
            var category = new ChannelCategoryModel { Name = name, OrderNo = "2" };
            Assert.True(live.AddServerInfo(server, user, c) && live.AddCategory(category, user, c));
            var channel = new ChannelInfoModel { ChannelCateId = category.Id, ServerId = server.Id, ChannelName = name, ServiceName = "news", Enable = "1", OrderNo = "1" };
            var group = new ChannelGroupModel { Name = name, Belong = "1", WardCode = ward, IsDefault = "0" };
            // The 3 passed to AddGroupChannelRel comes back below as the channel order, and the
            // category's OrderNo "2" as the category order.
            Assert.True(live.AddChannelInfo(channel, user, c) && live.AddGroup(group, user, c) && live.AddGroupChannelRel(3, channel.Id, group.Id, user, c));
            var channels = new WmPlayerLiveDAO();
            var seen = channels.GetChannelList(c, did).Single();
            Assert.Equal(new object[] { channel.Id, name, 3, 2 }, new object[] { seen.ChannelId, seen.CateName, seen.ChannelOrder, seen.CateOrder });
            // The URL the television gets joins server protocol, ip, port, publish path and
            // service name, as in the back-office listing.
            Assert.Equal("http://127.0.0.1:8080/live/news", channels.GetChannelUrl(c, channel.Id, did).ChannelUrl);

            var info = new HospitalInfoServiceDAO();
            var cate = new HospitalInfoCategoryModel { Name = name, ParentId = "", Belong = "1", WardCode = ward, Category = "1", OrderNo = "1", Enable = "1" };
            var infoGroup = new HospitalInfoGroupModel { Name = name, IsDefault = "0", OrderNo = "1", WardCode = ward, Belong = "1" };
            // The category is tied to the ward through an information group and the group-category
            // relation. That is how it reaches the device's listing.
            Assert.True(info.AddCategory(cate, user, c) && info.AddGroupInfo(infoGroup, user, c) && info.AddGroupHospitalInfoRel(1, cate.Id, infoGroup.Id, user, c));
            Assert.True(info.AddHospitalInfo(new HospitalInfoModel { CategoryId = cate.Id, Name = "visiting hours", Remark = "9-17", OrderNo = "1" }, user, c));
            var hospital = new WmPlayerHospitalDAO();
            Assert.Equal(cate.Id, hospital.GetHospitalInfoCateList(did, "127.0.0.1", 80, c).InfoCateList.Single().CateId);
            // Items are listed by category id for the device; the item's Remark "9-17" comes back
            // unchanged.
            Assert.Equal("9-17", hospital.GetHospitalInfoItemList(cate.Id, did, "127.0.0.1", 80, c).InfoItemList.Single().Remark);

            var vod = new OnDemandServiceDAO();
            var vodCate = new OnDemandCategoryModel { Id = NewId(), Name = name, Belong = "1", WardCode = ward, OrderNo = "1", Enable = "1" };
            var vodGroup = new OnDemandGroupModel { Name = name, Belong = "1", WardCode = ward, IsDefault = "0" };
            Assert.True(vod.AddCategoryInfo(vodCate, user, c) && vod.AddGroupInfo(vodGroup, user, c) && vod.AddGroupOnDemandRel(1, vodCate.Id, vodGroup.Id, user, c));
            // The category list starts with a "vod_latest" entry, followed by the ward's own
            // category.
            Assert.Equal(new[] { "vod_latest", vodCate.Id }, new WmPlayerVodDAO().GetVodCateList(did, c).VodCateList.Select(v => v.VodCateId));
            // AddImageInfo returns the resource id that the film's video link uses below.
            string video = vod.AddImageInfo(new WmResourceModel { Name = name, Path = "v/a.mp4", Size = "1", Category = "1", Duration = "60", State = 1 }, c, admin);
            var film = vod.AddWmFilmInfo(new OnDemandVideoModel { CategoryId = vodCate.Id, Name = name, Enable = "1", CheckState = "2", PlayCount = "0" }, c);
            Assert.True(vod.AddWmFilmVideoRefInfo(new WmFilmVideoRefModel { FilmId = film.Id, FilmResourceId = video, OrderNo = "1" }, c));
            // The film shows up both in its own category and under "vod_latest", with a Total of 1
            // in each.
            foreach (var films in new[] { vodCate.Id, "vod_latest" }.Select(cate => new WmPlayerVodDAO().GetFilmList(cate, did, "0", "10", "127.0.0.1", 80, c)))
                Assert.Equal(new object[] { film.Id, 1 }, new object[] { films.FilmList.Single().FilmId, films.Total });

            // A questionnaire reaches the televisions once it is approved and published.
            var survey = new QuestionnaireServiceDAO();
            var model = new QuestionaireModel { name = name, startWord = "hi", endWord = "bye", questionaireQuestions = new List<QuestionaireQuestionModel> {
                new QuestionaireQuestionModel { question = "food?", optionType = 1, questionOptions = new List<QuestionOptionModel> { new QuestionOptionModel { questionOption = "good" } } } } };
            Assert.True(survey.addQuestionaireinfo(model, admin, c));
            var questionnaires = new WmPlayerQuestionnairesDAO();
            // Right after it is added, the questionnaire is not offered to the television.
            Assert.DoesNotContain(questionnaires.getQuestionnaireList(c, did), q => q.Id == model.questionaireId);
            // The same holds for one of the television's own ward.
            var wardOnly = new QuestionaireModel { name = name, startWord = "hi", endWord = "bye", questionaireQuestions = new List<QuestionaireQuestionModel>() };
            // Setting belong and ward_code directly on the row to this ward is still not enough:
            // the questionnaire stays hidden until it is approved and published.
            Assert.True(survey.addQuestionaireinfo(wardOnly, admin, c) && survey.UpdateField("wm_questionaire", "id", wardOnly.questionaireId, "belong", 1, c) && survey.UpdateField("wm_questionaire", "id", wardOnly.questionaireId, "ward_code", ward, c));
            Assert.DoesNotContain(questionnaires.getQuestionnaireList(c, did), q => q.Id == wardOnly.questionaireId);
            // Approval with state 2, then publishing with state 2, is what makes the questionnaire
            // appear in the device's list.
            Assert.True(survey.checkStateQuestionaireinf(model.questionaireId, admin, 2, "", c));
            Assert.True(survey.publishQuestionaireInfostate(model.questionaireId, 2, admin, c));
            Assert.Contains(questionnaires.getQuestionnaireList(c, did), q => q.Id == model.questionaireId);
            // The interface questionnaire feeds getQuesion, and that result feeds
            // getQuestionOption, to build what the television displays.
            var shown = questionnaires.getQuestionOption(c, questionnaires.getQuesion(c, questionnaires.getInterfaceQuestionnaire(c, model.questionaireId, did)));
            string option = shown.QuestionList.Single().QuestionOptionList.Single().Id;
            // The option belongs to a questionnaire that is open for answers, so the state check
            // passes.
            Assert.True(questionnaires.checkQuestionnaireStateByOptionId(c, option));
            Assert.True(questionnaires.setInterfaceAnswer(c, ward, did, option, "b1"));
            // An answer naming an option id that does not exist is refused.
            Assert.False(questionnaires.setInterfaceAnswer(c, ward, did, NewId(), "b1"));
            // Questions added while editing take their places in the list.
            model.questionaireQuestions.InsertRange(0, new[] { "bed?", "tv?" }.Select(q => new QuestionaireQuestionModel { question = q, optionType = 1, questionOptions = new List<QuestionOptionModel>() }));
            Assert.True(survey.updateQuestionaireinfo(model, admin, c));
            // The two questions inserted at the front come before the existing "food?" when the
            // questionnaire is read back after the update.
            Assert.Equal(new[] { "bed?", "tv?", "food?" }, survey.getQuestionaireinfo(model.questionaireId, c).questionaireQuestions.Select(q => q.question));
            // Moves the questionnaire to state 3.
            Assert.True(survey.updatequestionaireinfoState(new List<string> { model.questionaireId }, 3, c));

            Assert.True(area.DelWmTvWardRef(new List<string> { did }, c));
            // Once the device's ward link is removed, the ward's channel no longer appears for it.
            Assert.Empty(channels.GetChannelList(c, did).Where(x => x.ChannelId == channel.Id));
        }
    }
}
