/*
 * Declares storage for questionnaires on a caller-supplied DbConnection. It covers paged listing
 * with filters, state and check-state changes, publishing, adding and updating. It also covers
 * statistics over a time span, log entries, answer counts and ordering. Most writes take the
 * acting UserModel alongside the questionnaire data.
 */
using System;
using RendaDex.Media.Model.DB.WM;
using RendaDex.Media.Model.DB;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

namespace RendaDex.Media.IDAO
{
    /// <summary>The methods of QuestionnaireServiceDAO.</summary>
    public interface IQuestionnaireServiceDAO
    {
        /// <summary>
        /// Returns one page of rows and hands a count back through the out parameter. The filters
        /// questionaireName, owardName, checkState and state are all strings.
        /// </summary>
        List<RendaDex.Media.Model.DB.WM.QuestionnaireModel> getAllWmQuestionaireInfo(int start, int limit, out int count, string questionaireName, string owardName, string checkState, string state, DbConnection connection);
        /// <summary>
        /// Applies one int state to a whole list of ids and returns a single bool.
        /// </summary>
        bool updatequestionaireinfoState(List<string> questionaireinfoId, int state, DbConnection conn);
        bool publishQuestionaireInfostate(string questionaireinfoId, int state, UserModel userModel, DbConnection conn);
        bool insertQuestionaireLogOperation(string questionaireinfoId, string Operation, UserModel userModel, DbConnection conn);
        bool checkStateQuestionaireinf(string questionaireinfoId, UserModel userModel, int checkState, string checkWord, DbConnection conn);
        /// <summary>
        /// Takes a QuestionaireModel, a different type from the WM QuestionnaireModel returned by
        /// the listing.
        /// </summary>
        bool addQuestionaireinfo(QuestionaireModel model, UserModel userModel, DbConnection conn);
        bool updateQuestionaireinfo(QuestionaireModel model, UserModel userModel, DbConnection conn);
        QuestionaireModel getQuestionaireinfo(string questionaireinfoId, DbConnection connection);
        /// <summary>
        /// startTime and endTime arrive as strings, not DateTime values.
        /// </summary>
        QuestionaireModel statisticsQuestionaireinfo(string questionaireinfoId, string startTime, string endTime, string wardcode, DbConnection connection);
        bool insertQuestionaireLog(WmQuestionaireLogModel questionaireLogModel, UserModel userModel, DbConnection conn);
        QuestionnaireModel getQuestionOptionCheckWord(string questionaireinfoId, DbConnection conn);
        /// <summary>
        /// Takes only a question option id, with no questionnaire id or user.
        /// </summary>
        bool updateQuestionaireAnswerCount(string questionOptionId, DbConnection conn);
        bool updateQuestionnaireOrderNo(string questionaireinfoId, string orderNo, DbConnection connection);
    }
}
